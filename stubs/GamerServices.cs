// Stand-in for XNA 4.0's Microsoft.Xna.Framework.GamerServices, which MonoGame does not have.
// Sign-in, the marketplace and the avatar renderer are Xbox services, so these are plain
// stand-ins with only the members the game calls: nobody is signed in, the marketplace answers
// unpaid (the game stays in trial unless a test's own call sets SimulateTrialMode to false), a
// message box prints its title and text and completes with its default button, and the avatar
// renderer draws nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum MessageBoxIcon { None, Error, Warning, Alert }

    public enum AvatarAnimationPreset { Stand0, MaleYawn, MaleCry, FemaleAngry, FemaleIdleGlanceRight }

    public struct AvatarExpression { }

    /// <summary>
    /// An asynchronous call that has already finished when it is handed back.
    /// </summary>
    internal class CompletedResult : IAsyncResult
    {
        public CompletedResult(object state, object value)
        {
            AsyncState = state;
            Value = value;
        }

        public object Value { get; }
        public object AsyncState { get; }
        public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
        public bool CompletedSynchronously => true;
        public bool IsCompleted => true;

        public static IAsyncResult Complete(AsyncCallback callback, object state, object value)
        {
            IAsyncResult result = new CompletedResult(state, value);
            callback?.Invoke(result);
            return result;
        }
    }

    public static class Guide
    {
        /// <summary>
        /// The marketplace here never sells the game: it stays in trial unless a test sets this.
        /// </summary>
        public static bool SimulateTrialMode { get; set; } = true;

        public static bool IsTrialMode => SimulateTrialMode;

        public static bool IsVisible => false;

        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace for " + player + ": no purchase can be made here.");
        }

        public static IAsyncResult BeginShowMessageBox(string title, string text, IEnumerable<string> buttons,
            int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            Console.WriteLine(title + ": " + text + " [" + buttons.ElementAt(focusButton) + "]");
            return CompletedResult.Complete(callback, state, (int?)focusButton);
        }

        public static int? EndShowMessageBox(IAsyncResult result)
        {
            return (int?)((CompletedResult)result).Value;
        }
    }

    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }

        public override void Update(GameTime gameTime)
        {
            Storage.StorageDevice.CheckDevice();
            base.Update(gameTime);
        }
    }

    public class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer { }

    /// <summary>
    /// Nobody can sign in here, so every slot is empty.
    /// </summary>
    public class SignedInGamerCollection
    {
        public SignedInGamer this[PlayerIndex index] => null;
    }

    public class AvatarDescription
    {
        public static AvatarDescription CreateRandom()
        {
            return new AvatarDescription();
        }

        public static IAsyncResult BeginGetFromGamer(Gamer gamer, AsyncCallback callback, object state)
        {
            return CompletedResult.Complete(callback, state, new AvatarDescription());
        }

        public static AvatarDescription EndGetFromGamer(IAsyncResult result)
        {
            return (AvatarDescription)((CompletedResult)result).Value;
        }
    }

    public class AvatarAnimation
    {
        // An avatar skeleton has 71 bones.
        private readonly Matrix[] bones = Enumerable.Repeat(Matrix.Identity, 71).ToArray();

        public AvatarAnimation(AvatarAnimationPreset preset) { }

        public TimeSpan CurrentPosition { get; set; }

        public AvatarExpression Expression => new AvatarExpression();

        public ReadOnlyCollection<Matrix> BoneTransforms => Array.AsReadOnly(bones);

        public void Update(TimeSpan elapsedAnimationTime, bool loop)
        {
            CurrentPosition += elapsedAnimationTime;
        }
    }

    /// <summary>
    /// The avatar renderer is the console's own: here it draws nothing.
    /// </summary>
    public class AvatarRenderer
    {
        public AvatarRenderer(AvatarDescription avatarDescription, bool useLoadingEffect) { }

        public Matrix World { get; set; }
        public Matrix View { get; set; }
        public Matrix Projection { get; set; }

        public void Draw(IList<Matrix> bones, AvatarExpression expression) { }
    }
}

using System;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Xunit;

// One Game1 at a time: the tests share one window system and one audio device.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsGame2.Tests
{
    /// <summary>
    /// Starts Game1 as Program does, with its saves in a folder of the test's own, and drives it
    /// frame by frame through the controller stand-in.
    /// </summary>
    sealed class Play : IDisposable
    {
        public readonly Game1 Game;
        public readonly string SaveFolder;

        public Play(string saveFolder = null)
        {
            SaveFolder = saveFolder ?? Path.Combine(Path.GetTempPath(), "WindowsGame2.Tests", Guid.NewGuid().ToString("N"));
            StorageDevice.RootFolder = SaveFolder;
            Guide.SimulateTrialMode = true;
            GamePad.PlayerOne = new GamePadState();
            Game = new Game1();
            Game.IsFixedTimeStep = false;
            Game.RunOneFrame();
        }

        public string SaveFile => Path.Combine(SaveFolder, "Storage for Flying Zombie Invasion", "Save File");

        public T Get<T>(string field) => (T)Field(field).GetValue(Game);

        public void Set(string field, object value) => Field(field).SetValue(Game, value);

        /// <summary>
        /// Runs frames with the pad as given (nothing held when it is left out).
        /// </summary>
        public void Frames(int count, GamePadState pad = default)
        {
            GamePad.PlayerOne = pad;
            for (int i = 0; i < count; i++)
            {
                Game.RunOneFrame();
            }
            GamePad.PlayerOne = new GamePadState();
        }

        /// <summary>
        /// Presses and releases buttons, a frame each, then lets the menus settle.
        /// </summary>
        public void Press(Buttons buttons, int settle = 2)
        {
            Frames(1, Pad(buttons));
            Frames(settle);
        }

        public static GamePadState Pad(Buttons buttons = 0, Vector2 left = default, Vector2 right = default, float leftTrigger = 0, float rightTrigger = 0)
        {
            return new GamePadState(new GamePadThumbSticks(left, right), new GamePadTriggers(leftTrigger, rightTrigger),
                new GamePadButtons(buttons), new GamePadDPad());
        }

        /// <summary>
        /// Start on the start screen, then waits for the main menu to slide in.
        /// </summary>
        public void ToMainMenu()
        {
            Press(Buttons.Start, 30);
        }

        /// <summary>
        /// From the start screen through the level list into a level, which opens on its start
        /// prompt once its loading screen is gone.
        /// </summary>
        public void StartLevel(int level)
        {
            ToMainMenu();
            Press(Buttons.A, 40);
            Set("levelvalue", level);
            Press(Buttons.A, 8);
        }

        /// <summary>
        /// Starts a level and answers its start prompt with A.
        /// </summary>
        public void BeginLevel(int level)
        {
            StartLevel(level);
            Press(Buttons.A);
        }

        /// <summary>
        /// Plays a level to its level-up screen and waits until that screen takes input.
        /// </summary>
        public void ClearLevel(int level)
        {
            BeginLevel(level);
            Set("score", Get<float>("scoreneeded"));
            Set("bossCurrent", 0);
            Frames(40);
        }

        /// <summary>
        /// Holds the left stick long enough for one step of a menu's input delay.
        /// </summary>
        public void Step(Vector2 stick)
        {
            Frames(1, Pad(left: stick));
            Frames(16);
        }

        public GameObject Ship => Get<GameObject>("character");

        private static FieldInfo Field(string name) =>
            typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            ?? throw new ArgumentException("Game1 has no field " + name);

        public void Dispose()
        {
            GamePad.PlayerOne = null;
            Game.Dispose();
        }
    }
}

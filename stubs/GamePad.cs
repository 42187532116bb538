// Stand-in for the Xbox 360 controller. The game reads nothing but GamePad, and no pad can be
// had on these machines, so this class, in the game's own namespace, is what its GamePad calls
// reach. A connected pad is handed on to MonoGame's GamePad as it is; otherwise player one's
// pad is read from the keyboard (keys in the README) and players two to four are not connected.
// A test sets player one's pad through PlayerOne.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace WindowsGame2
{
    public static class GamePad
    {
        /// <summary>
        /// Player one's pad as a test sets it; while it is null the keyboard stands in.
        /// </summary>
        public static GamePadState? PlayerOne { get; set; }

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            if (playerIndex == PlayerIndex.One && PlayerOne.HasValue)
            {
                return PlayerOne.Value;
            }
            GamePadState pad = Microsoft.Xna.Framework.Input.GamePad.GetState(playerIndex);
            if (pad.IsConnected || playerIndex != PlayerIndex.One)
            {
                return pad;
            }
            KeyboardState keys = Keyboard.GetState();
            Buttons buttons = 0;
            if (keys.IsKeyDown(Keys.Space)) buttons |= Buttons.A;
            if (keys.IsKeyDown(Keys.B)) buttons |= Buttons.B;
            if (keys.IsKeyDown(Keys.X)) buttons |= Buttons.X;
            if (keys.IsKeyDown(Keys.Y)) buttons |= Buttons.Y;
            if (keys.IsKeyDown(Keys.Enter)) buttons |= Buttons.Start;
            if (keys.IsKeyDown(Keys.Escape)) buttons |= Buttons.Back;
            if (keys.IsKeyDown(Keys.Z)) buttons |= Buttons.LeftShoulder;
            if (keys.IsKeyDown(Keys.C)) buttons |= Buttons.RightShoulder;
            return new GamePadState(
                new GamePadThumbSticks(Stick(keys, Keys.A, Keys.D, Keys.S, Keys.W), Stick(keys, Keys.Left, Keys.Right, Keys.Down, Keys.Up)),
                new GamePadTriggers(keys.IsKeyDown(Keys.Q) ? 1f : 0f, keys.IsKeyDown(Keys.E) ? 1f : 0f),
                new GamePadButtons(buttons),
                new GamePadDPad());
        }

        public static bool SetVibration(PlayerIndex playerIndex, float leftMotor, float rightMotor)
        {
            return Microsoft.Xna.Framework.Input.GamePad.SetVibration(playerIndex, leftMotor, rightMotor);
        }

        // A stick held fully over by its keys; up is positive Y, as on a pad.
        private static Vector2 Stick(KeyboardState keys, Keys left, Keys right, Keys down, Keys up)
        {
            return new Vector2((keys.IsKeyDown(right) ? 1f : 0f) - (keys.IsKeyDown(left) ? 1f : 0f),
                (keys.IsKeyDown(up) ? 1f : 0f) - (keys.IsKeyDown(down) ? 1f : 0f));
        }
    }
}

/*
 * Drives Game1 from its start screen through the main menu, level list, options and pause menus,
 * checking cursor positions, which items open or close which menu, and the volumes handed to
 * SoundEffect and MediaPlayer. The settle counts given to Press are the frames a menu is left to
 * slide before it takes input.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace WindowsGame2.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Up is positive Y as on a pad, so Down is what moves a vertical cursor to later items.
        /// </summary>
        static readonly Vector2 Up = new Vector2(0, 1), Down = new Vector2(0, -1), Left = new Vector2(-1, 0), Right = new Vector2(1, 0);

        [Fact]
        public void StartMakesItsPadTheOneReadAndSlidesTheMainMenuIn()
        {
            using (var play = new Play())
            {
                // Holding A for three frames leaves the start screen up; Start, as ToMainMenu
                // presses it, leaves it and sets p1.
                play.Frames(3, Play.Pad(Buttons.A));
                Assert.True(play.Get<bool>("intro"));
                play.ToMainMenu();
                Assert.False(play.Get<bool>("intro"));
                Assert.True(play.Get<bool>("p1"));
                Assert.Equal(200f, play.Get<GameObject>("mMenu").position.Y);
            }
        }

        [Fact]
        public void MainMenuMovesItsSelectorAndQuitEndsTheProgram()
        {
            using (var play = new Play())
            {
                bool exiting = false;
                play.Game.Exiting += (sender, e) => exiting = true;
                play.ToMainMenu();
                play.Step(Down);
                play.Step(Down);
                play.Step(Down);
                // Three steps down leave the cursor at 3 and no further, and A there quits, so 3
                // is the last item.
                Assert.Equal(3, play.Get<int>("mMenuPos"));
                play.Step(Up);
                Assert.Equal(2, play.Get<int>("mMenuPos"));
                play.Step(Down);
                play.Press(Buttons.A);
                Assert.True(exiting);
            }
        }

        [Fact]
        public void LevelListStartsOnlyUnlockedLevelsAndBGoesBack()
        {
            using (var play = new Play())
            {
                play.ToMainMenu();
                play.Press(Buttons.A, 40);
                Assert.True(play.Get<bool>("lMenuActive"));
                play.Press(Buttons.B, 20);
                Assert.False(play.Get<bool>("lMenuActive"));
                // Leaving the list by B puts the main menu cursor at 1, the same value the options
                // test expects after leaving options.
                Assert.Equal(1, play.Get<int>("mMenuPos"));

                play.Press(Buttons.A, 40);
                play.Step(Right);
                Assert.Equal(2, play.Get<int>("levelvalue"));
                // Level 2 is still locked, so A on it starts nothing and the main menu flag stays
                // set.
                play.Press(Buttons.A);
                Assert.True(play.Get<bool>("mainmenu"));
                play.Step(Down);
                // A step down adds 5 to the level number (2 to 7); up then left brings it back to
                // 1, which A does start.
                Assert.Equal(7, play.Get<int>("levelvalue"));
                play.Step(Up);
                play.Step(Left);
                Assert.Equal(1, play.Get<int>("levelvalue"));
                play.Press(Buttons.A);
                Assert.False(play.Get<bool>("mainmenu"));
                Assert.True(play.Get<bool>("updategame"));
                Assert.True(play.Get<int>("holdoff") > 0);
            }
        }

        [Fact]
        public void PauseSetsVolumesResumesAndGoesBackToTheMainMenu()
        {
            using (var play = new Play())
            {
                play.ToMainMenu();
                play.Press(Buttons.A, 40);
                play.Press(Buttons.A);
                play.Press(Buttons.Start);
                Assert.True(play.Get<bool>("gamepause"));
                play.Press(Buttons.Start);
                Assert.False(play.Get<bool>("gamepause"));
                Assert.True(play.Get<bool>("updategame"));

                play.Press(Buttons.Start);
                play.Step(Down);
                // The pause items run resume, sound effects, music, back to main menu: one step
                // down and left lowers sfx to 8, one more down and left lowers music to 4, two ups
                // and A resume, and three downs and A leave for the main menu.
                play.Step(Left);
                Assert.Equal(8f, play.Get<float>("sfx"));
                play.Step(Down);
                play.Step(Left);
                Assert.Equal(4f, play.Get<float>("mus"));
                play.Step(Up);
                play.Step(Up);
                play.Press(Buttons.A);
                Assert.False(play.Get<bool>("gamepause"));

                play.Press(Buttons.Start);
                play.Step(Down);
                play.Step(Down);
                play.Step(Down);
                play.Press(Buttons.A);
                Assert.True(play.Get<bool>("mainmenu"));
            }
        }

        [Fact]
        public void OptionsSetBothVolumesAndLeave()
        {
            using (var play = new Play())
            {
                play.ToMainMenu();
                play.Step(Down);
                play.Press(Buttons.A, 60);
                Assert.True(play.Get<bool>("oMenuActive"));
                play.Step(Left);
                Assert.Equal(8f, play.Get<float>("sfx"));
                // SoundEffect.MasterVolume follows sfx / 10, so 8 gives 0.8.
                Assert.Equal(0.8f, SoundEffect.MasterVolume, 3);
                play.Step(Down);
                play.Step(Right);
                Assert.Equal(6f, play.Get<float>("mus"));
                // MediaPlayer.Volume follows mus / 25: 6 gives 0.24, and with the pause test's
                // left step giving 4, music moves by 1 a step from 5.
                Assert.Equal(6f / 25, MediaPlayer.Volume, 3);
                play.Step(Down);
                play.Press(Buttons.A, 60);
                Assert.False(play.Get<bool>("oMenuActive"));
                Assert.Equal(1, play.Get<int>("mMenuPos"));
            }
        }
    }
}

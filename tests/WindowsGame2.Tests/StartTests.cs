/*
 * Checks that a new game, after five frames, is on its intro and main menu with its font and song
 * loaded.
 */
using Xunit;

namespace WindowsGame2.Tests
{
    public class StartTests
    {
        [Fact]
        public void GameStartsOnItsStartScreen()
        {
            using (var play = new Play())
            {
                play.Frames(5);
                Assert.True(play.Get<bool>("intro"));
                Assert.True(play.Get<bool>("mainmenu"));
                Assert.NotNull(play.Get<object>("font7"));
                Assert.NotNull(play.Get<object>("song"));
            }
        }
    }
}

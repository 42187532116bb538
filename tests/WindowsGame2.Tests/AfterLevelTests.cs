/*
 * Plays levels to their end with the Play helper and checks what follows: the level-up screen's
 * next, replay and back-to-list items, the shop that opens level 2, and the ending after level 25.
 * Fields are read and set by name, so a renamed Game1 field fails here with an ArgumentException
 * rather than at compile time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace WindowsGame2.Tests
{
    public class AfterLevelTests
    {
        /// <summary>
        /// Left-stick pushes for Play.Step; Right moves a horizontal cursor forward.
        /// </summary>
        static readonly Vector2 Left = new Vector2(-1, 0), Right = new Vector2(1, 0);

        [Fact]
        public void AOnLevelUpGoesToTheNextLevelAndUnlocksIt()
        {
            using (var play = new Play())
            {
                play.ClearLevel(1);
                play.Press(Buttons.A);
                Assert.False(play.Get<bool>("showlevelup"));
                Assert.False(play.Get<bool>("gameover"));
                Assert.Equal(2, play.Get<int>("levelvalue"));
                // The replay test below expects the same 2, so the clear itself unlocks the next
                // level, whichever item is then chosen.
                Assert.Equal(2f, play.Get<float>("levelscomplete"));
            }
        }

        [Fact]
        public void BOnLevelUpReplaysTheLevel()
        {
            using (var play = new Play())
            {
                play.ClearLevel(1);
                play.Press(Buttons.B);
                Assert.False(play.Get<bool>("showlevelup"));
                Assert.Equal(1, play.Get<int>("levelvalue"));
                Assert.Equal(2f, play.Get<float>("levelscomplete"));
                // drawStart2 marks the level's start prompt, so replaying starts the level afresh.
                Assert.True(play.Get<bool>("drawStart2"));
            }
        }

        [Fact]
        public void LevelUpCursorReachesItsLastItemWhichGoesBackToTheLevelList()
        {
            using (var play = new Play())
            {
                play.ClearLevel(1);
                play.Step(Right);
                play.Step(Right);
                play.Step(Right);
                // Three steps right stop at 2, so 2 is the cursor's last item and it neither wraps
                // nor runs past.
                Assert.Equal(2, play.Get<int>("u1MenuPos"));
                play.Step(Left);
                Assert.Equal(1, play.Get<int>("u1MenuPos"));
                play.Step(Right);
                play.Press(Buttons.A, 40);
                Assert.True(play.Get<bool>("mainmenu"));
                Assert.True(play.Get<bool>("lMenuActive"));
                Assert.Equal(2f, play.Get<float>("levelscomplete"));
            }
        }

        [Fact]
        public void ShopSellsEachUpgradeAtItsPriceAndStartBeginsTheLevel()
        {
            using (var play = new Play())
            {
                // Once levelscomplete marks level 2 unlocked, it opens on drawStart1, the prompt
                // whose X leads into the shop.
                play.Set("levelscomplete", 2f);
                play.StartLevel(2);
                Assert.True(play.Get<bool>("drawStart1"));
                play.Press(Buttons.X);
                Assert.True(play.Get<bool>("isConfiguring"));
                // Traced prices: upgrade 1 costs 150 (600 to 450), upgrade 3 costs 100 (to 350)
                // and upgrade 5 costs 50 (to 300); cmenupos counts from 0, so item 4 is upgrade 5.
                play.Set("moneyValue", 600f);

                play.Press(Buttons.A);
                Assert.Equal(450f, play.Get<float>("moneyValue"));
                Assert.Equal(1f, play.Get<float>("upgradeValue1"));
                play.Step(Right);
                play.Step(Right);
                play.Press(Buttons.A);
                Assert.Equal(350f, play.Get<float>("moneyValue"));
                Assert.Equal(1f, play.Get<float>("upgradeValue3"));
                play.Step(Right);
                play.Step(Right);
                Assert.Equal(4f, play.Get<float>("cmenupos"));
                play.Press(Buttons.A);
                Assert.Equal(300f, play.Get<float>("moneyValue"));
                Assert.Equal(1f, play.Get<float>("upgradeValue5"));

                // An upgrade already at 10 is not sold again, and upgrade 4 is not sold with 149
                // in hand, so it costs more than that.
                play.Set("upgradeValue5", 10f);
                play.Press(Buttons.A);
                Assert.Equal(300f, play.Get<float>("moneyValue"));
                play.Step(Left);
                play.Set("moneyValue", 149f);
                play.Press(Buttons.A);
                Assert.Equal(149f, play.Get<float>("moneyValue"));
                Assert.Equal(0f, play.Get<float>("upgradeValue4"));

                play.Press(Buttons.Start);
                Assert.False(play.Get<bool>("isConfiguring"));
                Assert.Equal(0, play.Get<int>("holdoff"));
                Assert.Equal(20 + 3, play.Get<int>("type1ammo"));
            }
        }

        [Fact]
        public void AOnTheLastLevelsLevelUpShowsTheEndingAndReturnsToTheMainMenu()
        {
            using (var play = new Play())
            {
                // Level 25 is unlocked here so it can be cleared; A on its level-up screen shows
                // the ending and puts the level number back to 1.
                play.Set("levelscomplete", 25f);
                play.ClearLevel(25);
                play.Press(Buttons.A);
                Assert.True(play.Get<bool>("showending"));
                Assert.True(play.Get<bool>("mainmenu"));
                Assert.Equal(1, play.Get<int>("levelvalue"));
            }
        }
    }
}

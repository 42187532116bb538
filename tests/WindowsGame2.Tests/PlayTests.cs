/*
 * Plays level 1 and a few staged later levels and checks play itself: ship movement and its
 * limits, the three shot colors and the heat they build, the firing hints, death and restart,
 * kills, coins, clearing a level, drift by orbit parity, boss-pushed spikes and pad rumble. Each
 * test reaches play with BeginLevel or StartLevel, sets Game1 fields by name to stage a case, then
 * runs exact frame counts, so the asserted numbers rest on one update per RunOneFrame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace WindowsGame2.Tests
{
    public class PlayTests
    {
        /// <summary>
        /// Stick directions with up as positive Y; the tests aim the right stick with Up to fire.
        /// </summary>
        static readonly Vector2 Up = new Vector2(0, 1), Right = new Vector2(1, 0);

        [Fact]
        public void AOnTheStartPromptBeginsTheLevel()
        {
            using (var play = new Play())
            {
                play.StartLevel(1);
                Assert.True(play.Get<bool>("drawStart2"));
                // The start prompt comes up with a positive holdoff, and answering it with A sets
                // holdoff to 0.
                Assert.True(play.Get<int>("holdoff") > 0);
                play.Press(Buttons.A);
                Assert.Equal(0, play.Get<int>("holdoff"));
                Assert.False(play.Get<bool>("drawStart2"));
            }
        }

        [Fact]
        public void LeftStickMovesTheShipWithinThePlayArea()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                float x = play.Ship.position.X;
                play.Frames(10, Play.Pad(left: Right));
                // Ten frames at full right move the ship 70, 7 a frame.
                Assert.Equal(x + 70, play.Ship.position.X, 1);
                play.Frames(100, Play.Pad(left: Right + Up));
                // A hundred frames pushing right and up leave the ship held at (1180, 125), the
                // corner where the test expects the play area to stop it.
                Assert.Equal(new Vector2(1180, 125), play.Ship.position);
            }
        }

        [Fact]
        public void BlueShotsMakeNoHeatRedShotsDoAndHeatDrainsAfterItsTimer()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                play.Frames(30, Play.Pad(right: Up));
                // Aiming the right stick alone fires blue shots, which leave overheated at 0.
                Assert.Equal(0f, play.Get<float>("overheated"));
                Assert.Contains(play.Get<GameObject[]>("pulses"), p => p.alive && p.blue);

                play.Frames(1, Play.Pad(right: Up, rightTrigger: 1));
                // One frame of right trigger fires red, adding 8 heat and setting coolTimer to 12.
                Assert.Equal(8f, play.Get<float>("overheated"));
                Assert.Equal(12, play.Get<int>("coolTimer"));
                play.Frames(12);
                Assert.Equal(8f, play.Get<float>("overheated"));
                play.Frames(2);
                // Heat stays at 8 through the 12 timer frames, then drains; the drop of 1 over 2
                // frames fits the uncooled 0.5 a frame noted in the next test.
                Assert.Equal(7f, play.Get<float>("overheated"));
            }
        }

        [Fact]
        public void HeatAt100LocksTheGunOutUntilItIsGoneAndCoolingSpeedsTheDrain()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                // upgradeValue3 at 10 is the cooling that speeds the drain; from 80 heat, two red
                // frames already set alarm1 to 12.
                play.Set("upgradeValue3", 10f);
                play.Set("overheated", 80f);
                play.Frames(2, Play.Pad(right: Up, rightTrigger: 1));
                Assert.Equal(12, play.Get<int>("alarm1"));
                play.Frames(20, Play.Pad(right: Up, rightTrigger: 1));
                Assert.True(play.Get<bool>("isOverheated"));
                Assert.Equal(100f, play.Get<float>("overheated"));
                // At 100 the gun locks, and coolTimer ends above the 12 that one red shot sets.
                Assert.True(play.Get<int>("coolTimer") > 12);

                var pulses = play.Get<GameObject[]>("pulses");
                play.Frames(40);
                play.Frames(20, Play.Pad(right: Up));
                // Aiming while locked fires nothing: every pulse stays dead.
                Assert.DoesNotContain(pulses, p => p.alive);
                Assert.True(play.Get<bool>("isOverheated"));
                // 0.5 + 10/30 a frame empties 100 in 120 frames, where 200 are needed uncooled.
                play.Frames(120);
                Assert.False(play.Get<bool>("isOverheated"));
                play.Frames(2, Play.Pad(right: Up));
                Assert.Contains(pulses, p => p.alive);
            }
        }

        [Fact]
        public void FireHintsRunBlueRedWhiteAndTheFirstWhiteShotLetsEnemiesIn()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                play.Frames(2, Play.Pad(right: Up, leftTrigger: 1));
                // A white shot before any blue or red one does not end the hints.
                Assert.False(play.Get<bool>("tutfire"));
                play.Frames(20, Play.Pad(right: Up));
                Assert.True(play.Get<bool>("neverfired2"));
                play.Frames(2, Play.Pad(right: Up, rightTrigger: 1));
                Assert.True(play.Get<bool>("neverfired3"));
                play.Frames(30);
                play.Frames(2, Play.Pad(right: Up, leftTrigger: 1));
                // After blue, then red, then white, tutfire is set.
                Assert.True(play.Get<bool>("tutfire"));
                play.Frames(80);
                Assert.Contains(play.Get<GameObject[]>("spikes5"), s => s.alive);
            }
        }

        [Fact]
        public void ASpikeEndsTheRunAndAOnTheFailedScreenRestartsTheLevel()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                // Setting tutfire stands for the hints being done, which the previous test ties to
                // enemies coming in.
                play.Set("tutfire", true);
                var spike = play.Get<GameObject[]>("spikes5")[0];
                spike.alive = true;
                // A spike placed on the ship kills it and ends the run in the same frame.
                spike.position = play.Ship.position;
                play.Frames(1);
                Assert.False(play.Ship.alive);
                Assert.True(play.Get<bool>("gameover"));
                play.Frames(101);
                // 101 frames later the failed screen is up as a pause, and A there restarts level
                // 1 at its start prompt with a live ship.
                Assert.True(play.Get<bool>("gamepause"));
                play.Press(Buttons.A);
                Assert.False(play.Get<bool>("gameover"));
                Assert.True(play.Ship.alive);
                Assert.Equal(1, play.Get<int>("levelvalue"));
                Assert.True(play.Get<bool>("drawStart2"));
            }
        }

        [Fact]
        public void AKillScoresAndDropsACoinThatPaysWhenTouched()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                var spike = play.Get<GameObject[]>("spikes5")[0];
                spike.alive = true;
                // The spike sits 200 above the ship on screen (smaller Y), in the path of shots
                // aimed Up; twelve frames of fire kill it for 5 points.
                spike.position = play.Ship.position - new Vector2(0, 200);
                play.Frames(12, Play.Pad(right: Up));
                Assert.False(spike.alive);
                Assert.Equal(5f, play.Get<float>("score"));

                var coin = System.Array.Find(play.Get<planetObject[]>("collect2"), c => c.alive);
                Assert.NotNull(coin);
                float money = play.Get<float>("moneyValue");
                // Moving the dropped coin onto the ship collects it for 1 money in one frame.
                coin.position = play.Ship.position;
                play.Frames(1);
                Assert.False(coin.alive);
                Assert.Equal(money + 1, play.Get<float>("moneyValue"));
            }
        }

        [Fact]
        public void ReachingTheScoreNeededClearsTheLevelAndPays150()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                float money = play.Get<float>("moneyValue");
                // Score at scoreneeded ends the level on the next frame: the level-up screen
                // shows, gameover is set with it, and 150 is paid.
                play.Set("score", play.Get<float>("scoreneeded"));
                play.Frames(1);
                Assert.True(play.Get<bool>("showlevelup"));
                Assert.True(play.Get<bool>("gameover"));
                Assert.Equal(money + 150, play.Get<float>("moneyValue"));
            }
        }

        [Fact]
        public void AWhiteShotThatHitsABulletLeavesTheOtherShotsMovingOnce()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                play.Frames(1, Play.Pad(right: Up));
                // One blue frame then one white frame leave white shots, marked by bounce, alive
                // together with others.
                play.Frames(1, Play.Pad(right: Up, leftTrigger: 1));
                var pulses = play.Get<GameObject[]>("pulses");
                var white = System.Array.Find(pulses, p => p.alive && p.bounce);
                var others = System.Array.FindAll(pulses, p => p.alive && !p.bounce);
                Assert.NotEmpty(others);
                var bullet = play.Get<GameObject[]>("bullets")[0];
                bullet.alive = true;
                bullet.velocity = Vector2.Zero;
                // Next frame's white hit box starts 64 right and down of the shot; a bullet's starts
                // 10 left and 25 up of the bullet.
                bullet.position = white.position + white.velocity + new Vector2(64 + 10, 64 + 25);
                // Each other shot should move by exactly its own velocity this frame: the white
                // hit must neither move it a second time nor stop it.
                var expected = System.Array.ConvertAll(others, p => p.position + p.velocity);
                play.Frames(1);
                Assert.False(bullet.alive);
                Assert.Equal(expected, System.Array.ConvertAll(others, p => p.position));
            }
        }

        [Fact]
        public void AsteroidsAndCollectablesDriftLeftOnEvenOrbitsAndRightOnOddOnes()
        {
            using (var play = new Play())
            {
                // Level 2 opens on its shop, which Start leaves for the level.
                play.Set("levelscomplete", 2f);
                play.StartLevel(2);
                play.Press(Buttons.X);
                play.Press(Buttons.Start);
                play.Set("tutfire", true);
                var asteroids = play.Get<planetObject[]>("planet1");
                var collect = play.Get<planetObject[]>("collect");
                // Even orbit values (4) should drift left and odd ones (5) right; asteroids read
                // orbit and collectables orbit2.
                asteroids[0].alive = asteroids[1].alive = collect[0].alive = collect[1].alive = true;
                asteroids[0].orbit = 4;
                asteroids[1].orbit = 5;
                collect[0].orbit2 = 4;
                collect[1].orbit2 = 5;
                asteroids[0].position = new Vector2(600, 100);
                asteroids[1].position = new Vector2(900, 100);
                collect[0].position = new Vector2(300, 200);
                collect[1].position = new Vector2(1000, 300);
                play.Frames(1);
                Assert.True(asteroids[0].position.X < 600);
                Assert.True(asteroids[1].position.X > 900);
                Assert.True(collect[0].position.X < 300);
                Assert.True(collect[1].position.X > 1000);
            }
        }

        [Fact]
        public void SpikesAroundTheSecondBossMoveByTheirOwnVelocity()
        {
            using (var play = new Play())
            {
                // Trial mode is turned off for level 9, which opens with the second boss active.
                Guide.SimulateTrialMode = false;
                play.Set("levelscomplete", 9f);
                play.BeginLevel(9);
                Assert.True(play.Get<bool>("boss2active"));
                var spike = play.Get<GameObject[]>("spikes4")[10];
                spike.alive = true;
                spike.velocity = new Vector2(2, 3);
                spike.position = new Vector2(600, 300);
                // X moves by just the spike's 2, Y by 6: its own 3 and 3 more.
                play.Frames(1);
                // The boss's push comes on top of the spike's own fall.
                Assert.Equal(new Vector2(602, 306), spike.position);
            }
        }

        [Fact]
        public void RedAndWhiteShotsRumbleThePadUntilTheCountRunsOut()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                play.Frames(1, Play.Pad(right: Up, rightTrigger: 1));
                // A red shot sets vibrateCount to 16, which falls to 0 over the next 16 frames; a
                // white shot then sets it to 16 again.
                Assert.Equal(16, play.Get<int>("vibrateCount"));
                play.Frames(16);
                Assert.Equal(0, play.Get<int>("vibrateCount"));
                play.Frames(1, Play.Pad(right: Up, leftTrigger: 1));
                Assert.Equal(16, play.Get<int>("vibrateCount"));
            }
        }
    }
}

/*
 * Drives the game through a Play helper to check its trial limits, saving and loading, lost
 * storage and avatar setup. Each test builds a Play in a using block, reads and writes game fields
 * by name with Get and Set, and feeds it buttons and frames. Tests that need the bought game set
 * Guide.SimulateTrialMode to false. Printed captures console text to check what the player is
 * told. Save tests check whether the file exists, how long it is and which float values it holds,
 * in order.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace WindowsGame2.Tests
{
    public class SaveAndTrialTests
    {
        // What the game and its stand-ins print while the action runs.
        static string Printed(Action action)
        {
            // The old writer is kept so the finally block can put it back even when the action
            // throws, and later output is not swallowed.
            TextWriter console = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return printed.ToString();
        }

        [Fact]
        public void TrialStopsAtLevel4AndOffersTheMarketplace()
        {
            using (var play = new Play())
            {
                // With four levels done, clearing level 4 brings up the level-up screen that the
                // later asserts keep checking.
                play.Set("levelscomplete", 4f);
                play.ClearLevel(4);
                Assert.True(play.Get<bool>("showlevelup"));
                // In trial, pressing A on that screen prints a Marketplace prompt.
                Assert.Contains("Marketplace", Printed(() => play.Press(Buttons.A)));
                // After B the screen stays up and the level stays at 4. Because the game is still
                // in trial, no save file is written.
                play.Press(Buttons.B);
                Assert.True(play.Get<bool>("showlevelup"));
                Assert.Equal(4, play.Get<int>("levelvalue"));
                Assert.Equal(4f, play.Get<float>("levelscomplete"));
                Assert.True(Guide.IsTrialMode);
                Assert.False(File.Exists(play.SaveFile));

                bool exiting = false;
                // The handler is attached before Back is pressed so the exit that press raises is
                // seen.
                play.Game.Exiting += (sender, e) => exiting = true;
                play.Press(Buttons.Back);
                Assert.True(exiting);
            }
        }

        [Fact]
        public void YOpensTheMarketplaceFromTheMainMenuInTrial()
        {
            using (var play = new Play())
            {
                play.ToMainMenu();
                Assert.Contains("Marketplace", Printed(() => play.Press(Buttons.Y)));
            }
        }

        [Fact]
        public void ClearingALevelWhenBoughtSavesProgressThatANewGameLoads()
        {
            // The folder outlives the first Play so the second one loads the save the first one
            // wrote.
            string folder;
            using (var play = new Play())
            {
                folder = play.SaveFolder;
                Guide.SimulateTrialMode = false;
                play.Set("tutfire", true);
                play.Set("upgradeValue3", 2f);
                play.Set("moneyValue", 500f);
                play.ClearLevel(1);
                Assert.True(File.Exists(play.SaveFile));
                // BinaryWriter writes each float in four bytes, so 37 bytes means nine floats plus
                // one single-byte value.
                Assert.Equal(4 * 9 + 1, new FileInfo(play.SaveFile).Length);
            }
            using (var play = new Play(folder))
            {
                // Clearing level 1 raised levelscomplete from 1 to 2 in the save.
                Assert.Equal(2f, play.Get<float>("levelscomplete"));
                // The level's save is written before its 150 is paid.
                Assert.Equal(500f, play.Get<float>("moneyValue"));
                Assert.Equal(2f, play.Get<float>("upgradeValue3"));
                Assert.True(play.Get<bool>("tutfire"));
                // Compared to three decimal places because the volume is a float.
                Assert.Equal(0.9f, SoundEffect.MasterVolume, 3);
            }
        }

        [Fact]
        public void AShortSaveLoadsWhatItHoldsAndLeavesTheRestAtTheirDefaults()
        {
            // A fresh temp folder for each run keeps this save apart from other tests, and the
            // container and file names are the ones the game reads.
            string folder = Path.Combine(Path.GetTempPath(), "WindowsGame2.Tests", Guid.NewGuid().ToString("N"));
            string container = Path.Combine(folder, "Storage for Flying Zombie Invasion");
            Directory.CreateDirectory(container);
            using (var writer = new BinaryWriter(File.Create(Path.Combine(container, "Save File"))))
            {
                // Only two floats are written, and they load as levelscomplete and sfx, so the
                // file begins with those two fields.
                writer.Write(7f);
                writer.Write(3f);
            }
            using (var play = new Play(folder))
            {
                Assert.Equal(7f, play.Get<float>("levelscomplete"));
                Assert.Equal(3f, play.Get<float>("sfx"));
                // Fields past the end of the short file keep their defaults, and the load does not
                // fail.
                Assert.Equal(5f, play.Get<float>("mus"));
                Assert.Equal(200f, play.Get<float>("moneyValue"));
                Assert.False(play.Get<bool>("tutfire"));
            }
        }

        [Fact]
        public void WithNoSaveTheGameStartsFromItsDefaults()
        {
            using (var play = new Play())
            {
                Assert.Equal(1f, play.Get<float>("levelscomplete"));
                Assert.Equal(200f, play.Get<float>("moneyValue"));
                Assert.Equal(9f, play.Get<float>("sfx"));
            }
        }

        [Fact]
        public void StartingALevelFromTheShopSavesWhenBought()
        {
            using (var play = new Play())
            {
                Guide.SimulateTrialMode = false;
                play.Set("levelscomplete", 2f);
                play.StartLevel(2);
                play.Press(Buttons.X);
                // The earlier save is removed so the checks below see only a file written by
                // Start, which also shows that A alone writes none.
                File.Delete(play.SaveFile);
                play.Press(Buttons.A);
                Assert.False(File.Exists(play.SaveFile));
                play.Press(Buttons.Start);
                Assert.True(File.Exists(play.SaveFile));
                using (var reader = new BinaryReader(File.OpenRead(play.SaveFile)))
                {
                    // The first float is levelscomplete, the next two are skipped, and the fourth
                    // and fifth must be 50 and 1.
                    Assert.Equal(2f, reader.ReadSingle());
                    reader.ReadSingle();
                    reader.ReadSingle();
                    Assert.Equal(50f, reader.ReadSingle());
                    Assert.Equal(1f, reader.ReadSingle());
                }
            }
        }

        [Fact]
        public void BuyingDuringPlaySavesAtOnce()
        {
            using (var play = new Play())
            {
                play.BeginLevel(1);
                Assert.False(File.Exists(play.SaveFile));
                Guide.SimulateTrialMode = false;
                // One frame after the game becomes bought is enough for the save to appear.
                play.Frames(1);
                Assert.True(File.Exists(play.SaveFile));
            }
        }

        [Fact]
        public void ALostStorageDeviceSwitchesSavingOffAndTellsThePlayer()
        {
            using (var play = new Play())
            {
                Guide.SimulateTrialMode = false;
                play.BeginLevel(1);
                // Removing the save folder makes the next save fail, which the game reports and
                // answers by dropping its storage device.
                Directory.Delete(play.SaveFolder, true);
                string printed = Printed(() => play.Frames(1));
                Assert.Contains("Your storage device was disconnected", printed);
                Assert.Null(play.Get<object>("storageDevice"));
                // Reaching the needed score ends the level. With the device gone the level-up
                // screen still shows, and no folder is made again.
                play.Set("score", play.Get<float>("scoreneeded"));
                play.Frames(2);
                Assert.True(play.Get<bool>("showlevelup"));
                Assert.False(Directory.Exists(play.SaveFolder));
            }
        }

        [Fact]
        public void TheAvatarIsSetUpAtStartAndDrawnEachFrame()
        {
            using (var play = new Play())
            {
                play.ToMainMenu();
                // Reaching the main menu is enough for the avatar's nine leg bones and 71 bone
                // transforms to exist.
                Assert.Equal(9, play.Get<System.Collections.Generic.List<int>>("LegBones").Count);
                Assert.Equal(71, play.Get<System.Collections.Generic.List<Microsoft.Xna.Framework.Matrix>>("combinedBoneTransforms").Count);
                play.BeginLevel(1);
                // Five frames of play must draw the avatar without throwing.
                play.Frames(5);
            }
        }
    }
}

/*
 * Saves progress and settings to a storage container, and sets up the avatar shown on screen. A
 * save first calls checkStorage, which drops a disconnected device. It then opens the container
 * asynchronously and, inside the callback, writes a fixed sequence of fields to one file. The
 * shared donesave flag is false while that write is pending and becomes true once it ends, whether
 * it succeeded or failed. FinishConfig turns upgrade levels into ammo, leaves configuration mode
 * and, outside trial mode, saves through SaveGameData2. initAvatar picks a signed-in gamer's
 * avatar and prepares its renderer, animations, bone lists and matrices.
 */
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;


namespace WindowsGame2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        private void SaveGame(StorageDevice device)
        {

        }

        /// <summary>
        /// Each save method calls this first, so that its availability test sees null rather than a
        /// device that has been unplugged. It does nothing when no device has been set.
        /// </summary>
        void checkStorage()
        {
            // Check to see whether the save device is still available.
            if (storageDevice != null)
            {
                if (!storageDevice.IsConnected)
                {
                    // If not, null it, to indicate no save device is available.
                    storageDevice = null;

                    // The message box is shown without waiting for the player; the callback only
                    // ends it, so the game keeps running while it is up, and index 0 makes OK the
                    // default button.
                    Guide.BeginShowMessageBox("Your storage device was disconnected",
                        "Saving has been disabled.",
                        new string[] { "OK" }, 0, MessageBoxIcon.Warning,
                        (messageResult) => Guide.EndShowMessageBox(messageResult), null);
                }
            }
        }


        static void LoadGame(StorageDevice device)
        {

        }


        /// <summary>
        /// Allows the game to save game data information.
        /// </summary>

        public void SaveGameData()
        {
                // Runs before the test below, so a device unplugged since the last save has
                // already been cleared and the save is skipped.
                checkStorage();
           
                try
                {

                        // Make sure the storage device hasn't been disconnected.
                        if ((storageDevice != null) && (storageDevice.IsConnected))
                        {
                            // Cleared before the asynchronous open so other code can tell a save
                            // is pending; when no device is available the flag is left as it was.
                            donesave = false;
                            // Open the device.
                            storageDevice.BeginOpenContainer("Storage for Flying Zombie Invasion", (openResult) =>
                            {
                                // This callback runs once the open completes, which may be after
                                // SaveGameData has returned, and it reads storageDevice again at
                                // that moment.
                                try
                                {
                                    using (StorageContainer container = storageDevice.EndOpenContainer(openResult))
                                    {


                                        // The order of the writes below fixes the layout of the
                                        // save file, so any code reading it must read the same
                                        // fields in the same order.
                                        using (BinaryWriter writer = new BinaryWriter(container.CreateFile("Save File")))
                                        {

                                        // Each field has its own try, so a write that throws is
                                        // skipped and the remaining fields are still written.
                                        try
                                        {
                                            // Stores one more than levelscomplete: with 3 levels
                                            // complete, 4 is written. SaveGameData2 writes the
                                            // count unchanged.
                                            writer.Write(levelscomplete + 1.0f);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(sfx);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(mus);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(moneyValue);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(upgradeValue1);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(upgradeValue2);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(upgradeValue3);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(upgradeValue4);
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            writer.Write(upgradeValue5);
                                        }
                                        catch
                                        {

                                        }
                                        try
                                        {
                                            writer.Write(tutfire);
                                        }
                                        catch
                                        {

                                        }


                                        // Set inside both using blocks, so it becomes true just
                                        // before the writer and the container are disposed.
                                        donesave = true;

                                        }
                                    }
                                }
                                catch
                                {

                                    // A failure while opening the container or creating the file
                                    // still sets donesave to true, so the flag does not stay false
                                    // after a save that wrote nothing.
                                    donesave = true;
                                }
                            }, null);

                        }

                }
                catch
                {
                }

        }

        /// <summary>
        /// Follows the same steps and field order as SaveGameData, except that levelscomplete is
        /// written as it stands; FinishConfig calls this version.
        /// </summary>
        public void SaveGameData2()
        {
            checkStorage();

            try
            {

                // Make sure the storage device hasn't been disconnected.
                if ((storageDevice != null) && (storageDevice.IsConnected))
                {
                    // Same pending marker as in SaveGameData; it is set back to true on both the
                    // success and the failure paths of the callback.
                    donesave = false;
                    // Open the device.
                    storageDevice.BeginOpenContainer("Storage for Flying Zombie Invasion", (openResult) =>
                    {
                        try
                        {
                            using (StorageContainer container = storageDevice.EndOpenContainer(openResult))
                            {


                                using (BinaryWriter writer = new BinaryWriter(container.CreateFile("Save File")))
                                {

                                try
                                {
                                    // No 1 is added here, so 3 completed levels are stored as 3.
                                    writer.Write(levelscomplete);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(sfx);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(mus);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(moneyValue);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(upgradeValue1);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(upgradeValue2);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(upgradeValue3);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(upgradeValue4);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(upgradeValue5);
                                }
                                catch
                                {

                                }

                                try
                                {
                                    writer.Write(tutfire);
                                }
                                catch
                                {

                                }


                                donesave = true;

                                }
                            }
                        }
                        catch
                        {

                            // Exceptions from the open or from file creation end here, after which
                            // the flag reads as finished.
                            donesave = true;
                        }
                    }, null);

                }

            }
            catch
            {
            }

        }
        /// <summary>
        /// Initialize an Avatar
        /// </summary>
        public void initAvatar()
        {

            // Slots are checked from One to Four, and each signed-in gamer overwrites avatarDesc,
            // so the highest occupied slot wins. For example, with players in One and Three,
            // Three's avatar is used. With nobody signed in, avatarDesc keeps its earlier value.
            if (Gamer.SignedInGamers[PlayerIndex.One] != null)
            {
                // Calling End straight after Begin blocks until the description arrives, so
                // initAvatar does not return before the avatar data is available.
                result = AvatarDescription.BeginGetFromGamer(Gamer.SignedInGamers[PlayerIndex.One], null, null);
                avatarDesc = AvatarDescription.EndGetFromGamer(result);
            }

            if (Gamer.SignedInGamers[PlayerIndex.Two] != null)
            {
                result = AvatarDescription.BeginGetFromGamer(Gamer.SignedInGamers[PlayerIndex.Two], null, null);
                avatarDesc = AvatarDescription.EndGetFromGamer(result);
            }

            if (Gamer.SignedInGamers[PlayerIndex.Three] != null)
            {
                result = AvatarDescription.BeginGetFromGamer(Gamer.SignedInGamers[PlayerIndex.Three], null, null);
                avatarDesc = AvatarDescription.EndGetFromGamer(result);
            }
            if (Gamer.SignedInGamers[PlayerIndex.Four] != null)
            {
                result = AvatarDescription.BeginGetFromGamer(Gamer.SignedInGamers[PlayerIndex.Four], null, null);
                avatarDesc = AvatarDescription.EndGetFromGamer(result);
            }


            // Created after all four checks, so it uses whichever description was chosen last;
            // true turns on the loading effect while the avatar's assets load.
            avatarRenderer = new AvatarRenderer(avatarDesc, true);
            avatarAnimation = new AvatarAnimation(AvatarAnimationPreset.Stand0);
            avatarAnimationLegs = new AvatarAnimation(AvatarAnimationPreset.MaleYawn);
            avatarAnimationLegs2 = new AvatarAnimation(AvatarAnimationPreset.FemaleAngry);
            // Both bone lists are appended to and never cleared here, so each call of initAvatar
            // adds these indices again.
            LegBones.Add(0);
            LegBones.Add(1);
            LegBones.Add(3);
            LegBones.Add(6);
            LegBones.Add(8);
            LegBones.Add(11);
            LegBones.Add(15);
            LegBones.Add(21);
            LegBones.Add(23);
            LegBones2.Add(15);
            LegBones2.Add(3);
            LegBones2.Add(8);
            LegBones2.Add(23);

            // Rotates 240 degrees about Y, then scales uniformly by ToRadians(16), about 0.279,
            // then moves the avatar to (-0.14, 0.55, 0).
            avatarRenderer.World = Matrix.CreateRotationY(MathHelper.ToRadians(240)) * Matrix.CreateScale(MathHelper.ToRadians(16)) * Matrix.CreateTranslation(new Vector3(-0.14f, 0.55f, 0f));
            // A 45 degree field of view with aspect ratio 1, so the projection assumes a square
            // target; near and far planes are 0.01 and 200.
            avatarRenderer.Projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(45), 1, 0.01f, 200);
            // The camera sits 3 units along +Z at height 1 and looks straight back along -Z toward
            // (0, 1, 0).
            avatarRenderer.View = Matrix.CreateLookAt(new Vector3(0, 1, 3), new Vector3(0, 1, 0), Vector3.Up);


        }

        public void FinishConfig()
        {
            FXnav2.Play();
            // upgradeValue1 is truncated to an int before it is tripled. For example, with an
            // upgrade level of 2, the player gets 20 + 6 shots, and 2.9 also counts as 2.
            type1ammo = 20 + ((int)upgradeValue1 * 3);
            // Upgrade level 2 gives 3 + 2 = 5, and because the cast truncates, 2.7 also gives 5.
            type2ammo = 3 + (int)(upgradeValue2);

            scoreneededmod = 0;
            scoreneeded -= scoreneededmod;

            // While any of the five boss flags is set, drawCommand is forced to 1000.
            if(boss1active || boss2active || boss3active || boss4active || boss5active)
            {
                drawCommand = 1000;
            }

            // Configuration mode is left and holdoff reset before the save starts; the save call
            // returns as soon as the container open has begun.
            isConfiguring = false;
            holdoff = 0;

            // In trial mode nothing is written, so upgrades and progress from this screen are not
            // stored.
            if (!Guide.IsTrialMode)
            {
                SaveGameData2();
            }
           
            // powerup2 and both start flags are cleared after the save has been started.
            powerup2.alive = false;
            drawStart1 = false;
            drawStart2 = false;
        }

    }
}

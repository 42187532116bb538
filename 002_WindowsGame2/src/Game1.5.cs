using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace WindowsGame2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        private void SaveGame(StorageDevice device)
        {
        }

        private static void LoadGame(StorageDevice device)
        {
        }

        public void SaveGameData()
        {
            if (storageDevice != null)
            {
                // The write runs in the callback after the container opens, so the method returns
                // before the data is on disk. Nothing is saved while storageDevice is null.
                storageDevice.BeginOpenContainer("GameData", (openResult) =>
                {
                    using (StorageContainer container = storageDevice.EndOpenContainer(openResult))
                    {
                        // Field order is the file format: a reader must read the same types in
                        // this exact order, and CreateFile replaces any earlier ProgressData.
                        using (BinaryWriter writer = new BinaryWriter(container.CreateFile("ProgressData")))
                        {
                            // Stores levelscomplete+1, counting the level just finished;
                            // SaveGameData2 stores it unchanged. With levelscomplete = 2 this
                            // writes 3.
                            writer.Write((levelscomplete+1));
                            writer.Write(sfx);
                            writer.Write(mus);
                            writer.Write(moneyValue);
                            writer.Write(upgradeValue1);
                            writer.Write(upgradeValue2);
                            writer.Write(upgradeValue3);
                            writer.Write(upgradeValue4);
                            writer.Write(upgradeValue5);
                            writer.Write(tutfire);
                        }
                    }
                }, null);
            }
           
        }

        public void SaveGameData2()
        {
            if (storageDevice != null)
            {
                storageDevice.BeginOpenContainer("GameData", (openResult) =>
                {
                    using (StorageContainer container = storageDevice.EndOpenContainer(openResult))
                    {
                        using (BinaryWriter writer = new BinaryWriter(container.CreateFile("ProgressData")))
                        {
                            writer.Write(levelscomplete);
                            writer.Write(sfx);
                            writer.Write(mus);
                            writer.Write(moneyValue);
                            writer.Write(upgradeValue1);
                            writer.Write(upgradeValue2);
                            writer.Write(upgradeValue3);
                            writer.Write(upgradeValue4);
                            writer.Write(upgradeValue5);
                            writer.Write(tutfire);
                        }
                    }
                }, null);
            }

        }

		public void initAvatar()
		{
			if (Gamer.SignedInGamers[PlayerIndex.One] != null)
			{
                result = AvatarDescription.BeginGetFromGamer(Gamer.SignedInGamers[PlayerIndex.One], null, null);
                // EndGetFromGamer blocks until the description arrives, so this call waits for the
                // profile.
                avatarDesc = AvatarDescription.EndGetFromGamer(result);
			}

			// If no gamer is signed in to PlayerIndex.One, avatarDesc keeps whatever value it
			// already held.
			avatarRenderer = new AvatarRenderer(avatarDesc,true);
			avatarAnimation = new AvatarAnimation(AvatarAnimationPreset.Celebrate);
            avatarAnimationLegs = new AvatarAnimation(AvatarAnimationPreset.Wave);
            avatarAnimationLegs2 = new AvatarAnimation(AvatarAnimationPreset.MaleIdleCheckHand);

            // Each call appends, so calling initAvatar again adds these bone indices a second
            // time.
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

            avatarRenderer.World = Matrix.CreateRotationY(MathHelper.ToRadians(240))
                * Matrix.CreateScale(MathHelper.ToRadians(16))
                * Matrix.CreateTranslation(new Vector3(-.14f, .55f, 0));
            avatarRenderer.Projection = Matrix.CreatePerspectiveFieldOfView(
                MathHelper.ToRadians(45.0f), 1.0f, 0.01f, 200f); //camera stuff
            avatarRenderer.View = Matrix.CreateLookAt(
                new Vector3(0, 1, 3), new Vector3(0, 1, 0), Vector3.Up);
		}

      
		

        public void FinishConfig()
        {
            FXnav2.Play();
            //powerup granted
            type1ammo = (int)(maxplode3) + (int)(upgradeValue1)*3;
            // Starts at 3 plus one per upgrade level, so upgradeValue2 = 4 gives 7.
            type2ammo = (3) + (int)(upgradeValue2);
            
            scoreneededmod = 0;
            // The offset is zero here, so scoreneeded does not change.
            scoreneeded -= scoreneededmod;
            
            if (boss1active == true || boss2active == true || boss3active == true || boss4active == true || boss5active == true)
            {
                drawCommand = 1000;
            }
            //start game
            isConfiguring = false;
            holdoff = 0;
            //save game

            if (!Guide.IsTrialMode)
            {
                // Trial mode never saves, and this saves without adding one to levelscomplete.
                SaveGameData2();
            }
            
            powerup2.alive = false;
            drawStart1 = false;
            drawStart2 = false;
        }


    }
}

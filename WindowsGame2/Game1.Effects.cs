/*
 * Runs the game's pooled visual effects: each effect lives in a fixed array of particles, and an
 * alive flag marks which slots are in use. Create methods claim dead slots and place them at a
 * planet, shard, pulse or collectible, or at a fixed screen point. Update methods run once per
 * call to advance rotation, scale, position and fading, then free a slot when its alpha runs out.
 * Most of them also reset the slot's alpha, rotation and scale at that point, which is why the
 * Create methods only set alive, position and sometimes sprite. Draw methods render live slots
 * with SpriteBatch. Some open and close their own batch, while others draw into a batch the caller
 * must already have begun.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace WindowsGame2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Starts sun-burst particles at the centre of a planet's sprite, found by adding half the
        /// sprite's width and height to the planet's top-left position.
        /// </summary>
        public void CreateSunBurst3(int createIndex, int createIndex4)
        {
            for (int i = 0; i < maxsunburst; i++)
            {
                if (particle8[i].alive == false)
                {
                    // founddead is a shared counter that is raised here and never lowered here.
                    // Once it reaches 2, this method activates nothing more until other code
                    // lowers it. One call can claim up to two dead slots, because the loop does
                    // not stop after the first.
                    if (founddead < 2)
                    {
                        founddead++;
                        particle8[i].alive = true;
                        particle8[i].position.X = (planet1[createIndex].position.X + (planet1[createIndex].sprite.Width / 2));
                        particle8[i].position.Y = (planet1[createIndex].position.Y + (planet1[createIndex].sprite.Height / 2));
                    }
                }
            }
        }

        /// <summary>
        /// Claims the first dead fire slot and places it at the planet's position. If every slot is
        /// alive, the request is silently dropped.
        /// </summary>
        public void CreateFire(int createIndex2)
        {
            for (int i = 0; i < maxfire; i++)
            {
                if (particle2[i].alive == false)
                {
                    particle2[i].alive = true;
                    particle2[i].position.X = planet1[createIndex2].position.X;
                    particle2[i].position.Y = planet1[createIndex2].position.Y;
                    // Returning right away limits each call to one new fire particle.
                    return;
                }
            }
        }

       

        /// <summary>
        /// Same first-free-slot rule as CreateFire, but the fire is placed at a collectible's
        /// position instead of a planet's.
        /// </summary>
        public void CreateFire2(int createIndex2)
        {
            for (int i = 0; i < maxfire; i++)
            {
                if (particle2[i].alive == false)
                {
                    particle2[i].alive = true;
                    particle2[i].position.X = collect[createIndex2].position.X;
                    particle2[i].position.Y = collect[createIndex2].position.Y;
                    return;
                }
            }
        }

        /// <summary>
        /// Claims one dead gun-fire slot for a pulse and picks its sprite from the pulse's colour
        /// flags. Blue takes priority over red, and a pulse with neither flag gets the purple
        /// sprite.
        /// </summary>
        public void CreateGunFire(int createIndex2, int index)
        {
            for (int i = 0; i < maxgunburst; i++)
            {
                if (particle9[i].alive == false)
                {
                    particle9[i].alive = true;
                    //bluefire
                    if (pulses[createIndex2].blue == true)
                    {
                        particle9[i].sprite = bluefire;
                    }
                    else if (pulses[createIndex2].red == true)
                    {
                        particle9[i].sprite = redfire;
                    }
                    else
                    {
                        particle9[i].sprite = purplefire;
                    }
                    // The +2 offset shifts the burst slightly right and down from the pulse's
                    // position.
                    particle9[i].position.X = pulses[createIndex2].position.X + 2;
                    particle9[i].position.Y = pulses[createIndex2].position.Y + 2;
                    return;
                }
            }
        }

        /// <summary>
        /// Adds a shard trail particle only while the shard is above y = 500. For a shard at y =
        /// 520, the loop checks every dead slot, but none passes the test, so nothing is created.
        /// </summary>
        public void CreateShardFire(int createIndex3)
        {
            for (int i = 0; i < maxshardfire; i++)
            {
                if (particle7[i].alive == false)
                {
                    if (shard1[createIndex3].position.Y < 500f)
                    {


                        // Only repeat values 0 to 3 assign a sprite. Any other value leaves the
                        // slot with whatever sprite it held before. ContentManager caches loads by
                        // asset name, so repeated loads return the texture already loaded.
                        if (shard1[createIndex3].repeat == 0)
                        {
                            particle7[i].sprite = Content.Load<Texture2D>("Sprites\\shardfire2");
                        }
                        if (shard1[createIndex3].repeat == 1)
                        {
                            particle7[i].sprite = Content.Load<Texture2D>("Sprites\\shardfire2");
                        }
                        if (shard1[createIndex3].repeat == 2)
                        {
                            particle7[i].sprite = Content.Load<Texture2D>("Sprites\\shardfire2");
                        }
                        if (shard1[createIndex3].repeat == 3)
                        {
                            particle7[i].sprite = Content.Load<Texture2D>("Sprites\\shardfire2");
                        }

                        particle7[i].alive = true;
                        particle7[i].position.X = shard1[createIndex3].position.X;
                        particle7[i].position.Y = shard1[createIndex3].position.Y;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Claims flare particles at x = 640 on the bottom edge of the screen. There is no return
        /// after a hit, so every dead flare slot is activated in a single call.
        /// </summary>
        public void CreateFlare()
        {
            for (int i = 0; i < maxflare; i++)
            {
                if (particle5[i].alive == false)
                {
                    particle5[i].alive = true;
                    particle5[i].position.X = 640;
                    particle5[i].position.Y = ScreenHeight;
                }
            }
        }

        /// <summary>
        /// Marks level-menu entries 1 to 25 as present. Slot 0 of both arrays is left untouched.
        /// </summary>
        public void FillLevels()
        {
            for (int i = 1; i < 26; i++)
            {
                lMenuLocked[i].alive = true;
            }

            // Sets the second flag only for levels beyond levelscomplete. With levelscomplete = 3,
            // entries 4 to 25 are set. Flags are only ever set to true here, so entries 1 to 3
            // keep whatever value they already had.
            for (int i = 1; i < 26; i++)
            {
                if (i > levelscomplete)
                    lMenuLocked2[i].alive = true;
            }
        }

        /// <summary>
        /// Marks the first three main-menu entries, indices 0 to 2, as present.
        /// </summary>
        public void FillMainMenu()
        {
            for (int i = 0; i < 3; i++)
            {
                mMenuLocked[i].alive = true;
            }
        }

        /// <summary>
        /// Ages two explosion arrays in step over a fixed 60 slots. Both arrays must hold at least
        /// 60 entries.
        /// </summary>
        public void UpdateExplosion()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < 60; i++)
            {
                if (particle1[i].alive)
                {
                    particle1[i].rotationdraw += (float)particle1[i].rotate;
                    // Alpha falls 0.025 per update from 1, so a particle lives about 40 updates.
                    // Scale falls 0.03 per update, so a particle reset to a scale below 1 passes
                    // zero well before it fades out.
                    particle1[i].scale -= 0.03f;
                    particle1[i].alphavalue -= 0.025f;
                    if (particle1[i].alphavalue < 0)
                    {
                        particle1[i].alive = false;
                        particle1[i].alphavalue = 1;
                        // rand.Next(360) * 10 gives 0 to 3590 degrees in steps of 10, so the
                        // restart angle is always a multiple of 10 degrees.
                        particle1[i].rotationdraw = MathHelper.ToRadians(rand.Next(360) * 10);
                        // The spin rate is between 0 and about 0.0033 radians per update. It is
                        // stored as a double and cast to float when added to rotationdraw.
                        particle1[i].rotate = rand.NextDouble() / 300.0;
                        particle1[i].scale = rand.NextDouble() * 1;
                    }
                }
                // Same ageing and reset as the first array, applied to the second array at the
                // same index.
                if (particle0[i].alive)
                {
                    particle0[i].rotationdraw += (float)particle0[i].rotate;
                    particle0[i].scale -= 0.03f;
                    particle0[i].alphavalue -= 0.025f;
                    if (particle0[i].alphavalue < 0)
                    {
                        particle0[i].alive = false;
                        particle0[i].alphavalue = 1;
                        particle0[i].rotationdraw = MathHelper.ToRadians(rand.Next(360) * 10);
                        particle0[i].rotate = rand.NextDouble() / 300.0;
                        particle0[i].scale = rand.NextDouble() * 1;
                    }
                }

            }
        }

        /// <summary>
        /// Grows blast lights while they fade. At 0.021 alpha per update, a light lasts about 48
        /// updates, and its scale2 rises from 1 to about 1.38.
        /// </summary>
        public void UpdateBlastLight()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxplode3; i++)
            {
                if (particle12[i].alive)
                {
                    particle12[i].scale2.X += 0.008f;
                    particle12[i].scale2.Y += 0.008f;
                    particle12[i].alphavalue -= 0.021f;
                    if (particle12[i].alphavalue < 0)
                    {
                        particle12[i].alive = false;
                        particle12[i].alphavalue = 1;
                        // scale2 goes back to 1 on both axes so the next blast starts at its
                        // original size.
                        particle12[i].scale2.X = 1f;
                        particle12[i].scale2.Y = 1f;
                    }
                }
            }
        }

        /// <summary>
        /// Alpha and scale both move by 0.05 per update, so a light lasts about 20 updates and
        /// grows by about 1.0. Scale is not reset when the slot dies, so whoever reuses the slot
        /// must set it.
        /// </summary>
        public void UpdateBlastLightB()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxplode3; i++)
            {
                if (particle21[i].alive)
                {
                    particle21[i].scale += 0.05f;
                    particle21[i].alphavalue -= 0.05f;
                    if (particle21[i].alphavalue < 0)
                    {
                        particle21[i].alive = false;
                        particle21[i].alphavalue = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Grows and slowly fades flare particles. At 0.0075 alpha per update, a flare lasts about
        /// 134 updates.
        /// </summary>
        public void UpdateFlare()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxflare; i++)
            {
                if (particle5[i].alive)
                {
                    particle5[i].rotationdraw += (float)particle5[i].rotate;
                    // The growth rate depends on the slot index: 0.02 × (i + 1). Slot 0 grows 0.02
                    // per update and slot 4 grows 0.10, so later slots spread wider.
                    particle5[i].scale += ((float)(i + 1) * 2) * 0.01;
                    particle5[i].alphavalue -= 0.0075f;
                    if (particle5[i].alphavalue < 0)
                    {
                        particle5[i].alive = false;
                        particle5[i].alphavalue = 1;
                        // Both the restart angle and the spin rate are multiplied by i. Slot 0
                        // therefore always restarts at angle 0 with no spin, while higher slots
                        // get larger random angles and rates.
                        particle5[i].rotationdraw = MathHelper.ToRadians((rand.Next(360))) * i;
                        particle5[i].rotate = (rand.NextDouble() * i) / 100.0;
                        particle5[i].scale = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Fades the single gem-collected indicator over about 200 updates at 0.005 per update. Its
        /// alpha is restored to 1 when it hides, ready for the next gem.
        /// </summary>
        public void UpdateGotGem()
        {
            if (gotGem.alive)
            {
                gotGem.alphavalue -= 0.005f;
                // This check uses <= rather than the < 0 used by the particle arrays, so the
                // indicator hides as soon as its alpha reaches zero.
                if (gotGem.alphavalue <= 0)
                {
                    gotGem.alive = false;
                    gotGem.alphavalue = 1;
                }
            }
        }

        /// <summary>
        /// Sparks fade at 0.01 per update, so they live about 100 updates, while their scale
        /// shrinks 0.025 per update. A spark that restarts at a scale below 1 passes zero within 40
        /// updates.
        /// </summary>
        public void UpdateSparks()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxsparks; i++)
            {
                if (particle4[i].alive)
                {
                    particle4[i].alphavalue -= 0.01f;
                    particle4[i].rotationdraw += (float)particle4[i].rotate;
                    particle4[i].scale -= 0.025f;
                    if (particle4[i].alphavalue < 0)
                    {
                        particle4[i].alive = false;
                        particle4[i].alphavalue = 1;
                        particle4[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle4[i].rotate = (rand.NextDouble()) / 100.0;
                        particle4[i].scale = (rand.NextDouble());
                    }
                }
            }
        }

        /// <summary>
        /// Same spark behaviour as UpdateSparks, applied to a separate array with its own size
        /// limit, so the two effects can run at once without sharing slots.
        /// </summary>
        public void UpdateSparks2()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxsparks2; i++)
            {
                if (particle15[i].alive)
                {
                    particle15[i].alphavalue -= 0.01f;
                    particle15[i].rotationdraw += (float)particle15[i].rotate;
                    particle15[i].scale -= 0.025f;
                    if (particle15[i].alphavalue < 0)
                    {
                        particle15[i].alive = false;
                        particle15[i].alphavalue = 1;
                        particle15[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle15[i].rotate = (rand.NextDouble()) / 100.0;
                        particle15[i].scale = (rand.NextDouble());
                    }
                }
            }
        }

        /// <summary>
        /// A third independent spark array, with the same fade, spin and shrink rates as the other
        /// two spark updates.
        /// </summary>
        public void UpdateSparks3()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxsparks3; i++)
            {
                if (particle16[i].alive)
                {
                    particle16[i].alphavalue -= 0.01f;
                    particle16[i].rotationdraw += (float)particle16[i].rotate;
                    particle16[i].scale -= 0.025f;
                    if (particle16[i].alphavalue < 0)
                    {
                        particle16[i].alive = false;
                        particle16[i].alphavalue = 1;
                        particle16[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle16[i].rotate = (rand.NextDouble()) / 100.0;
                        particle16[i].scale = (rand.NextDouble());
                    }
                }
            }
        }

        /// <summary>
        /// Rift particles age quickly: alpha falls 0.035 per update, so they last about 28 updates,
        /// and scale falls 0.07. This loop also runs over a fixed 60 slots rather than a size
        /// field.
        /// </summary>
        public void UpdateRift()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < 60; i++)
            {
                if (particle3[i].alive)
                {
                    particle3[i].rotationdraw += (float)particle3[i].rotate;
                    particle3[i].scale -= 0.07f;
                    particle3[i].alphavalue -= 0.035f;
                    if (particle3[i].alphavalue < 0)
                    {
                        particle3[i].alive = false;
                        particle3[i].alphavalue = 1;
                        particle3[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle3[i].rotate = (rand.NextDouble()) / 100.0;
                        particle3[i].scale = (rand.NextDouble());
                    }
                }
            }
        }

        /// <summary>
        /// Disrupt particles fade at 0.01 per update, about 100 updates in all, while their scale
        /// shrinks 0.03 per update.
        /// </summary>
        public void UpdateDisrupt()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxdisrupt; i++)
            {
                if (particle6[i].alive)
                {
                    particle6[i].rotationdraw += (float)particle6[i].rotate;
                    particle6[i].scale -= 0.03f;
                    particle6[i].alphavalue -= 0.01f;
                    if (particle6[i].alphavalue < 0)
                    {
                        particle6[i].alive = false;
                        particle6[i].alphavalue = 1;
                        particle6[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle6[i].rotate = (rand.NextDouble()) / 100.0;
                        particle6[i].scale = (rand.NextDouble());
                    }
                }
            }
        }

        /// <summary>
        /// Swirls grow rather than shrink. Over roughly 80 updates at 0.0125 alpha per update,
        /// their scale rises by about 1.6.
        /// </summary>
        public void UpdateSwirls()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxswirls; i++)
            {
                if (particle10[i].alive)
                {
                    particle10[i].rotationdraw += (float)particle10[i].rotate;
                    particle10[i].scale += 0.02f;
                    particle10[i].alphavalue -= 0.0125f;
                    if (particle10[i].alphavalue < 0)
                    {
                        particle10[i].alive = false;
                        particle10[i].alphavalue = 1;
                        particle10[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle10[i].rotate = (rand.NextDouble()) / 100.0;
                        particle10[i].scale = (rand.NextDouble());
                    }
                }
            }
        }

        /// <summary>
        /// Destruction particles grow 0.01 per update and fade over about 84 updates. On death, the
        /// next scale is drawn at random between 0 and 1.
        /// </summary>
        public void UpdateDestruction()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxdestroy; i++)
            {
                if (particle14[i].alive)
                {
                    particle14[i].scale += 0.01f;
                    particle14[i].alphavalue -= 0.012f;
                    if (particle14[i].alphavalue < 0)
                    {
                        particle14[i].alive = false;
                        particle14[i].alphavalue = 1;
                        particle14[i].scale = (rand.NextDouble());
                    }
                }
            }
        }

        /// <summary>
        /// Ages a single destruction flash rather than an array. Over about 84 updates, its scale
        /// rises from 1 to roughly 5.2.
        /// </summary>
        public void UpdateSuperDestruction()
        {
            if (particle18.alive)
            {
                particle18.scale += 0.05f;
                particle18.alphavalue -= 0.012f;
                if (particle18.alphavalue < 0)
                {
                    particle18.alive = false;
                    particle18.alphavalue = 1;
                    particle18.scale = 1.0;
                }
            }
        }

        /// <summary>
        /// Second-stage destruction particles fade over about 29 updates. Their scale climbs from
        /// the reset value of 0.15 to roughly 0.58, which DrawDestruction2 doubles again when
        /// drawing.
        /// </summary>
        public void UpdateDestruction2()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxdestroy2; i++)
            {
                if (particle17[i].alive)
                {
                    particle17[i].scale += 0.015f;
                    particle17[i].alphavalue -= 0.035f;
                    if (particle17[i].alphavalue < 0)
                    {
                        particle17[i].alive = false;
                        particle17[i].alphavalue = 1;
                        particle17[i].scale = (0.15f);
                    }
                }
            }
        }

        /// <summary>
        /// Fire lights drift left 1 pixel per update and fade within about 20 updates, so each one
        /// trails about 20 pixels.
        /// </summary>
        public void UpdateFireLight()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxfirelight; i++)
            {
                if (particle19[i].alive)
                {
                    particle19[i].position.X -= 1;
                    particle19[i].alphavalue -= 0.05f;
                    if (particle19[i].alphavalue < 0)
                    {
                        particle19[i].alive = false;
                        particle19[i].alphavalue = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Hover lights fall 3 pixels per update and fade over about 40 updates, so each one drops
        /// roughly 120 pixels before it is freed.
        /// </summary>
        public void UpdateHoverLight()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxhoverlight; i++)
            {
                if (particle20[i].alive)
                {
                    particle20[i].position.Y += 3;
                    particle20[i].alphavalue -= 0.025f;
                    if (particle20[i].alphavalue < 0)
                    {
                        particle20[i].alive = false;
                        particle20[i].alphavalue = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Sun-burst particles lose 0.02 of both alpha and scale per update, so each lasts about 50
        /// updates. When one dies, its slot becomes free for CreateSunBurst3 again.
        /// </summary>
        public void UpdateSunBurst()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxsunburst; i++)
            {
                if (particle8[i].alive)
                {
                    particle8[i].rotationdraw += (float)particle8[i].rotate;
                    particle8[i].scale -= 0.02f;
                    particle8[i].alphavalue -= 0.02f;
                    if (particle8[i].alphavalue < 0)
                    {
                        particle8[i].alive = false;
                        particle8[i].alphavalue = 1;
                        particle8[i].rotationdraw = MathHelper.ToRadians(rand.Next(360) * 10);
                        particle8[i].rotate = rand.NextDouble() / 300.0;
                        particle8[i].scale = rand.NextDouble() * 1;
                    }
                }
            }
        }

        /// <summary>
        /// Fire particles spin and fade over about 20 updates without changing size. The random
        /// scale chosen when a slot dies is the size it keeps for its whole next life.
        /// </summary>
        public void UpdateFire()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxfire; i++)
            {
                if (particle2[i].alive)
                {
                    particle2[i].rotationdraw += (float)particle2[i].rotate;
                    particle2[i].alphavalue -= 0.05f;
                    if (particle2[i].alphavalue < 0)
                    {
                        particle2[i].alive = false;
                        particle2[i].alphavalue = 1;
                        particle2[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle2[i].rotate = (rand.NextDouble()) / 100.0;
                        particle2[i].scale = rand.NextDouble();
                    }
                }
            }
        }

        /// <summary>
        /// Gun-fire bursts grow 0.05 per update while they fade at 0.05 per update.
        /// </summary>
        public void UpdateGunFire()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxgunburst; i++)
            {
                if (particle9[i].alive)
                {
                    particle9[i].rotationdraw += (float)particle9[i].rotate;
                    particle9[i].alphavalue -= 0.05f;
                    particle9[i].scale += 0.05f;
                    if (particle9[i].alphavalue < 0)
                    {
                        particle9[i].alive = false;
                        // A freed slot restarts at alpha 0.35 rather than 1. Its next burst
                        // therefore lasts only about 7 updates before it is freed again.
                        particle9[i].alphavalue = 0.35f;
                        particle9[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle9[i].rotate = (rand.NextDouble()) / 100.0;
                        particle9[i].scale = (rand.NextDouble() * 1);
                    }
                }
            }
        }

        /// <summary>
        /// Shard-fire trail particles fade fastest of all, at 0.075 per update, so each lasts about
        /// 13 updates.
        /// </summary>
        public void UpdateShardFire()
        {
            //Update all the particles in the system that are alive
            for (int i = 0; i < maxshardfire; i++)
            {
                if (particle7[i].alive)
                {
                    particle7[i].rotationdraw += (float)particle7[i].rotate;
                    particle7[i].alphavalue -= 0.075f;
                    if (particle7[i].alphavalue < 0)
                    {
                        particle7[i].alive = false;
                        particle7[i].alphavalue = 1;
                        particle7[i].rotationdraw = MathHelper.ToRadians(rand.Next(360));
                        particle7[i].rotate = (rand.NextDouble()) / 100.0;
                        particle7[i].scale = rand.NextDouble();
                    }
                }
            }
        }

        /// <summary>
        /// Draws live planets in their own alpha-blended batch at 0.75 scale. The stored rotation
        /// is divided by 25 before drawing, so planets visibly turn at 1/25 of that value.
        /// </summary>
        public void DrawAsteroids()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            for (int i = 0; i < maxplanets; i++)
            {
                if (planet1[i].alive)
                {
                    spriteBatch.Draw(planet1[i].sprite, planet1[i].position, null, Color.White, planet1[i].rotation / 25f, planet1[i].center, 0.75f, SpriteEffects.None, 0f);
                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws live shards in their own alpha-blended batch, at the same 0.75 scale as planets
        /// but with their rotation used as stored.
        /// </summary>
        public void DrawShards()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            for (int i = 0; i < maxshards; i++)
            {
                if (shard1[i].alive)
                {
                    spriteBatch.Draw(shard1[i].sprite, shard1[i].position, null, Color.White, shard1[i].rotation, shard1[i].center, 0.75f, SpriteEffects.None, 0f);
                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws the fire-ready indicator, if it is live, at full scale in its own alpha-blended
        /// batch.
        /// </summary>
        public void DrawReady()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            if (fireready.alive)
            {
                spriteBatch.Draw(fireready.sprite, fireready.position, null, Color.White, fireready.rotation, fireready.center, 1f, SpriteEffects.None, 0f);
            }
            spriteBatch.End();
        }

        public void DrawFire()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            for (int i = 0; i < maxfire; i++)
            {
                if (particle2[i].alive)
                {
                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws live gun-fire bursts with additive blending, so overlapping bursts brighten one
        /// another.
        /// </summary>
        public void DrawGunFire()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            for (int i = 0; i < maxgunburst; i++)
            {
                if (particle9[i].alive)
                {
                    // Scale is halved when drawn. A burst grown to a stored scale of 1.2 appears
                    // at 0.6.
                    spriteBatch.Draw(particle9[i].sprite, particle9[i].position, null, new Color(255, 255, 255, particle9[i].alphavalue), particle9[i].rotationdraw, particle9[i].center, (float)particle9[i].scale / 2, SpriteEffects.None, 0f);
                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws live shard-fire particles additively. Their alpha is divided by 3, so a fresh
        /// particle at alpha 1 contributes about a third of its brightness.
        /// </summary>
        public void DrawShardFire()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            for (int i = 0; i < maxshardfire; i++)
            {
                if (particle7[i].alive)
                {
                    spriteBatch.Draw(particle7[i].sprite, particle7[i].position, null, new Color(255, 255, 255, particle7[i].alphavalue / 3), particle7[i].rotationdraw, particle7[i].center, ((float)particle7[i].scale), SpriteEffects.None, 0f);
                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws live swirls additively with their current alpha, rotation and growing scale.
        /// </summary>
        public void DrawSwirls()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            for (int i = 0; i < maxswirls; i++)
            {
                if (particle10[i].alive)
                {
                    spriteBatch.Draw(particle10[i].sprite, particle10[i].position, null, new Color(255, 255, 255, particle10[i].alphavalue), particle10[i].rotationdraw, particle10[i].center, (float)particle10[i].scale, SpriteEffects.None, 0f);
                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws live destruction particles additively, unrotated, at their current growing scale.
        /// </summary>
        public void DrawDestruction()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            for (int i = 0; i < maxdestroy; i++)
            {
                if (particle14[i].alive)
                {
                    spriteBatch.Draw(particle14[i].sprite, particle14[i].position, null, new Color(255, 255, 255, particle14[i].alphavalue), 0f, particle14[i].center, (float)particle14[i].scale, SpriteEffects.None, 0f);
                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws the single destruction flash additively, if it is live, with no rotation.
        /// </summary>
        public void DrawSuperDestruction()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            if (particle18.alive)
            {
                spriteBatch.Draw(particle18.sprite, particle18.position, null, new Color(255, 255, 255, particle18.alphavalue), 0f, particle18.center, (float)particle18.scale, SpriteEffects.None, 0f);
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Drawn twice in separate additive batches, the first pass turned by a half turn and with
        /// alpha doubled, so the two layers add up.
        /// </summary>
        public void DrawDestruction2()
        {
            // The first batch must end before the second begins. SpriteBatch refuses a second
            // Begin while a batch is open.
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            for (int i = 0; i < maxdestroy2; i++)
            {
                if (particle17[i].alive)
                {
                    // Red, green and blue are set from the same alpha value, so the layer darkens
                    // as it fades and adds less light under additive blending.
                    spriteBatch.Draw(particle17[i].sprite, particle17[i].position, null, new Color(particle17[i].alphavalue, particle17[i].alphavalue, particle17[i].alphavalue, ((particle17[i].alphavalue) * 2)), particle17[i].rotationdraw + MathHelper.Pi, particle17[i].center, new Vector2((float)particle17[i].scale * 2, (float)particle17[i].scale * 2), SpriteEffects.None, 0f);


                }
            }
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            for (int i = 0; i < maxdestroy2; i++)
            {
                if (particle17[i].alive)
                {
                    // The second layer uses the stored rotation and single alpha, at the same
                    // doubled scale as the first layer.
                    spriteBatch.Draw(particle17[i].sprite, particle17[i].position, null, new Color(particle17[i].alphavalue, particle17[i].alphavalue, particle17[i].alphavalue, particle17[i].alphavalue), particle17[i].rotationdraw, particle17[i].center, new Vector2((float)particle17[i].scale * 2, (float)particle17[i].scale * 2), SpriteEffects.None, 0f);

                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Opens no batch of its own, so the caller must have begun one. Each live fire light is
        /// drawn unrotated at full scale, at a third of its alpha.
        /// </summary>
        public void DrawFireLight()
        {

            for (int i = 0; i < maxfirelight; i++)
            {
                if (particle19[i].alive)
                {
                    spriteBatch.Draw(particle19[i].sprite, particle19[i].position, null, new Color(255, 255, 255, particle19[i].alphavalue / 3), 0f, particle19[i].center, 1f, SpriteEffects.None, 0f);
                }
            }
        }

        public void DrawHoverLight()
        {

            for (int i = 0; i < maxhoverlight; i++)
            {
                // Hover lights are skipped entirely while the character is dead, even if their
                // slots are still live.
                if (particle20[i].alive && character.alive)
                {
                    // Each light is drawn 20 pixels right and 7 down from its stored position, at
                    // 1.5 scale and half alpha. This method also relies on a batch the caller has
                    // already begun.
                    spriteBatch.Draw(particle20[i].sprite, new Vector2(particle20[i].position.X + 20, particle20[i].position.Y + 7), null, new Color(255, 255, 255, particle20[i].alphavalue / 2), particle20[i].rotationdraw, particle20[i].center, new Vector2(1.5f, 1.5f), SpriteEffects.None, 0f);
                }
            }
        }

        /// <summary>
        /// Draws live pulses into the caller's open batch. All four colour channels are set from
        /// the pulse's alpha, so a fading pulse dims as well as becoming more transparent.
        /// </summary>
        public void DrawPulses()
        {
            for (int i = 0; i < maxpulses; i++)
            {
                if (pulses[i].alive)
                {
                    spriteBatch.Draw(pulses[i].sprite, pulses[i].position, null, new Color(pulses[i].alphavalue, pulses[i].alphavalue, pulses[i].alphavalue, pulses[i].alphavalue), pulses[i].rotation, pulses[i].center, 1f, SpriteEffects.None, 0f);
                }
            }
        }

        /// <summary>
        /// Draws live bullets from the first bullet array, untinted and at full scale, into the
        /// caller's open batch.
        /// </summary>
        public void DrawBullets()
        {
            for (int i = 0; i < maxbullets; i++)
            {
                if (bullets[i].alive)
                {
                    spriteBatch.Draw(bullets[i].sprite, bullets[i].position, null, Color.White, bullets[i].rotation, bullets[i].center, 1f, SpriteEffects.None, 0f);
                }
            }
        }

        /// <summary>
        /// Same as DrawBullets, for the second bullet array.
        /// </summary>
        public void DrawBullets2()
        {
            for (int i = 0; i < maxbullets2; i++)
            {
                if (bullets2[i].alive)
                {
                    spriteBatch.Draw(bullets2[i].sprite, bullets2[i].position, null, Color.White, bullets2[i].rotation, bullets2[i].center, 1f, SpriteEffects.None, 0f);
                }
            }
        }

        /// <summary>
        /// Same as DrawBullets, for the third bullet array.
        /// </summary>
        public void DrawBullets3()
        {
            for (int i = 0; i < maxbullets3; i++)
            {
                if (bullets3[i].alive)
                {
                    spriteBatch.Draw(bullets3[i].sprite, bullets3[i].position, null, Color.White, bullets3[i].rotation, bullets3[i].center, 1f, SpriteEffects.None, 0f);
                }
            }
        }

        /// <summary>
        /// Draws the character at 0.85 scale into the caller's open batch, and only while it is
        /// alive.
        /// </summary>
        public void DrawCharacter()
        {
            if (character.alive)
            {
                spriteBatch.Draw(character.sprite, character.position, null, Color.White, character.rotation, character.center, 0.85f, SpriteEffects.None, 0f);
            }
        }

        /// <summary>
        /// Opens and closes its own batch, so it must not be called while another batch is open. It
        /// draws only while the character is alive.
        /// </summary>
        public void DrawHoverboard()
        {
            if (character.alive)
            {

                spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
                // The board is drawn 110 pixels left and 60 up from the character, at 0.55 scale,
                // sharing the character's rotation and origin so the two turn together.
                spriteBatch.Draw(NewShip, new Vector2(character.position.X - 110, character.position.Y - 60), null, Color.White, character.rotation, character.center, 0.55f, SpriteEffects.None, 0f);
                // As a side effect of drawing, ialpha1 rises by 0.05 on each call while points are
                // uncollected on level 1 outside the main menu. It is not capped here, so after 20
                // such calls it has risen by 1.0.
                if (!collectedpoints && levelvalue == 1 && mainmenu == false)
                ialpha1 += 0.05f;
                spriteBatch.End();
            }
        }
    }
}

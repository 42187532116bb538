/*
 * Draws the game's world objects, red debug hit boxes, menus and full-screen overlays through the
 * shared spriteBatch of the Game1 partial class. Two calling conventions are mixed here. The world
 * and menu-piece methods only call spriteBatch.Draw, so the caller must already have begun a
 * batch. DrawPauseSelect, DrawNewConfig, DrawConfig, DrawEnding, DrawControls, DrawPauseMenu,
 * DrawLoad, DrawLoad2, DrawStart and DrawPauseText open and close their own immediate,
 * alpha-blended batch, so they must be called while no batch is active, because SpriteBatch
 * rejects a nested Begin. DrawLoad and DrawLoad2 also change game state (UpdateLevel, LoadContent)
 * as well as drawing.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Stretches the one-pixel texture into red rectangles that show each object's hit box, and
        /// only while the character is alive. Each rectangle is the object's position shifted up
        /// and left, with a size taken from or trimmed from its sprite. These numbers are tuned by
        /// hand per object type, so changing a sprite means retuning its box here. Pulses, bullets
        /// and spikes are boxed for every slot whether alive or not. Planets and collectables are
        /// boxed only when alive.
        /// </summary>
        public void DrawCollision()
        {
            if (character.alive)
            {
                // The character box has a fixed 75x55 size no matter what the sprite is; a
                // character at (100,200) gets the rectangle (80,185,75,55).
                spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(character.position.X) - 20, (int)(character.position.Y) - 15, 75, 55), Color.Red);
                // The ship box trims 45 px off the sprite's width and 30 px off its height,
                // anchored 27 px left of and 18 px above the position.
                spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(ship.position.X) - 27, (int)(ship.position.Y) - 18, ship.sprite.Width - 45, ship.sprite.Height - 30), Color.Red);

                spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(powerup2.position.X) - 24, (int)(powerup2.position.Y) - 24, (powerup2.sprite.Width) - 16, (powerup2.sprite.Height) - 16), Color.Red);

                // Unlike the other boxes, the boss box starts 20 px below the position and 140 px
                // to its left, with large fixed trims off the sprite size.
                spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(boss1.position.X) - 140, (int)(boss1.position.Y) + 20, (boss1.sprite.Width) - 240, (boss1.sprite.Height) - 390), Color.Red);

                for (int i = 0; i < maxpulses; i++)
                {
                    // Pulse boxes are half the sprite size in each direction, anchored 8 px left
                    // and 10 px up.
                    spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(pulses[i].position.X) - 8, (int)(pulses[i].position.Y) - 10, (pulses[i].sprite.Width) / 2, (pulses[i].sprite.Height) / 2), Color.Red);
                }

                for (int i = 0; i < maxplanets; i++)
                {
                    if (planet1[i].alive)
                    {
                        spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(planet1[i].position.X) - 18, (int)(planet1[i].position.Y) - 18, (planet1[i].sprite.Width) - 58, (planet1[i].sprite.Height) - 58), Color.Red);
                    }
                }

                for (int i = 0; i < maxcollect; i++)
                {
                    if (collect[i].alive)
                    {
                        // Collectables use half-size boxes with a symmetric 12 px offset, so a
                        // 48x48 sprite at (50,50) gives (38,38,24,24).
                        spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(collect[i].position.X) - 12, (int)(collect[i].position.Y) - 12, (collect[i].sprite.Width) / 2, (collect[i].sprite.Height) / 2), Color.Red);
                    }

                }

                // All three bullet pools share the same offsets and 14 px trims, so a change to
                // one pool's box should normally be copied to the other two.
                for (int i = 0; i < maxbullets; i++)
                {
                    spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(bullets[i].position.X) - 10, (int)(bullets[i].position.Y) - 25, (bullets[i].sprite.Width) - 14, (bullets[i].sprite.Height) - 14), Color.Red);
                }
                for (int i = 0; i < maxbullets2; i++)
                {
                    spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(bullets2[i].position.X) - 10, (int)(bullets2[i].position.Y) - 25, (bullets2[i].sprite.Width) - 14, (bullets2[i].sprite.Height) - 14), Color.Red);
                }
                for (int i = 0; i < maxbullets3; i++)
                {
                    spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(bullets3[i].position.X) - 10, (int)(bullets3[i].position.Y) - 25, (bullets3[i].sprite.Width) - 14, (bullets3[i].sprite.Height) - 14), Color.Red);
                }

                for (int i = 0; i < maxspikes; i++)
                {
                    spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(spikes[i].position.X) - 18, (int)(spikes[i].position.Y) - 18, (spikes[i].sprite.Width) - 30, (spikes[i].sprite.Height) - 24), Color.Red);
                }

                for (int i = 0; i < maxspikes2; i++)
                {
                    spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(spikes2[i].position.X) - 18, (int)(spikes2[i].position.Y) - 18, (spikes2[i].sprite.Width) - 30, (spikes2[i].sprite.Height) - 24), Color.Red);
                }

                for (int i = 0; i < maxspikes5; i++)
                {
                    // The spikes5 box keeps almost the whole sprite, trimming only 5 px, where the
                    // other spike pools trim 30 by 24.
                    spriteBatch.Draw(mPixelTexture.sprite, new Rectangle((int)(spikes5[i].position.X) - 18, (int)(spikes5[i].position.Y) - 18, (spikes5[i].sprite.Width) - 5, (spikes5[i].sprite.Height) - 5), Color.Red);
                }




                // splash is already a Rectangle, so it is drawn as stored with no offset.
                spriteBatch.Draw(mPixelTexture.sprite, splash, Color.Red);

            }

        }
        public void DrawTurrets()
        {
            for (int i = 0; i < maxturrets; i++)
            {
                if (turrets[i].alive)
                {
                }
            }
        }
        /// <summary>
        /// Draws each alive spike rotated about its own center at scale 1 on layer 0; DrawSpikes2
        /// to DrawSpikes4 repeat this for their own pools and counts.
        /// </summary>
        public void DrawSpikes()
        {
            for (int i = 0; i < maxspikes; i++)
            {
                if (spikes[i].alive)
                {
                    spriteBatch.Draw(spikes[i].sprite, spikes[i].position, null, Color.White, spikes[i].rotation, spikes[i].center, 1.0f, SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes2()
        {
            for (int i = 0; i < maxspikes2; i++)
            {
                if (spikes2[i].alive)
                {
                    spriteBatch.Draw(spikes2[i].sprite, spikes2[i].position, null, Color.White, spikes2[i].rotation, spikes2[i].center, 1.0f, SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes3()
        {
            for (int i = 0; i < maxspikes3; i++)
            {
                if (spikes3[i].alive)
                {
                    spriteBatch.Draw(spikes3[i].sprite, spikes3[i].position, null, Color.White, spikes3[i].rotation, spikes3[i].center, 1.0f, SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes4()
        {
            for (int i = 0; i < maxspikes4; i++)
            {
                if (spikes4[i].alive)
                {
                    spriteBatch.Draw(spikes4[i].sprite, spikes4[i].position, null, Color.White, spikes4[i].rotation, spikes4[i].center, 1.0f, SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes5()
        {
            for (int i = 0; i < maxspikes5; i++)
            {
                if (spikes5[i].alive)
                {
                    // spikes5 is the only spike pool with a flip flag; when it is set, the sprite
                    // is mirrored horizontally without changing its rotation or origin.
                    if (!spikes5[i].flip)
                    {
                        spriteBatch.Draw(spikes5[i].sprite, spikes5[i].position, null, Color.White, spikes5[i].rotation, spikes5[i].center, 1.0f, SpriteEffects.None, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(spikes5[i].sprite, spikes5[i].position, null, Color.White, spikes5[i].rotation, spikes5[i].center, 1.0f, SpriteEffects.FlipHorizontally, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Shields are drawn in two passes with the same transform, first opaque white and then at
        /// twice the shield's alphavalue, so the second pass adds brightness that follows the fade.
        /// Whether a shield is drawn depends on the alive flag of the spike at the same index, not
        /// on the shield itself, so spikessheild must be at least maxspikes long and kept
        /// index-aligned with spikes.
        /// </summary>
        public void DrawSpikesSheild()
        {
            for (int i = 0; i < maxspikes; i++)
            {
                if (spikes[i].alive)
                {
                    // The Vector2 scale stretches the shield to 1.5 times its height while keeping
                    // its width.
                    spriteBatch.Draw(spikessheild[i].sprite, spikessheild[i].position, null, new Color(255, 255, 255, 1f), spikessheild[i].rotation, spikessheild[i].center, new Vector2(1f, 1.5f), SpriteEffects.None, 0);
                    // Alpha is alphavalue times 2, so an alphavalue of 0.25 gives alpha 0.5, and
                    // 0.5 or more gives full opacity.
                    spriteBatch.Draw(spikessheild[i].sprite, spikessheild[i].position, null, new Color(255, 255, 255, (spikessheild[i].alphavalue) * 2f), spikessheild[i].rotation, spikessheild[i].center, new Vector2(1f, 1.5f), SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes2Sheild()
        {
            for (int i = 0; i < maxspikes2; i++)
            {
                if (spikes2[i].alive)
                {
                    // Shields in the second pool are stretched to twice their height.
                    spriteBatch.Draw(spikes2sheild[i].sprite, spikes2sheild[i].position, null, new Color(255, 255, 255, 1f), spikes2sheild[i].rotation, spikes2sheild[i].center, new Vector2(1f, 2f), SpriteEffects.None, 0);
                    spriteBatch.Draw(spikes2sheild[i].sprite, spikes2sheild[i].position, null, new Color(255, 255, 255, (spikes2sheild[i].alphavalue) * 2f), spikes2sheild[i].rotation, spikes2sheild[i].center, new Vector2(1f, 2f), SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes3Sheild()
        {
            for (int i = 0; i < maxspikes3; i++)
            {
                // This shield is hidden after game over and whenever its alphavalue is above 0.7;
                // at exactly 0.7 the second pass would ask for alpha 1.4, which is full opacity.
                if ((spikes3[i].alive) && !gameover && spikes3sheild[i].alphavalue <= 0.7f)
                {
                    // This pool is scaled 1.5 times wide and 2 times tall, larger than the other
                    // shields.
                    spriteBatch.Draw(spikes3sheild[i].sprite, spikes3sheild[i].position, null, new Color(255, 255, 255, 1f), spikes3sheild[i].rotation, spikes3sheild[i].center, new Vector2(1.5f, 2f), SpriteEffects.None, 0);
                    spriteBatch.Draw(spikes3sheild[i].sprite, spikes3sheild[i].position, null, new Color(255, 255, 255, (spikes3sheild[i].alphavalue) * 2f), spikes3sheild[i].rotation, spikes3sheild[i].center, new Vector2(1.5f, 2f), SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes4Sheild()
        {
            for (int i = 0; i < maxspikes4; i++)
            {
                if (spikes4[i].alive)
                {
                    // The spikes4 shield has no opaque base pass, so it is visible only as far as
                    // its alphavalue allows, for example alpha 0.6 at alphavalue 0.3.
                    spriteBatch.Draw(spikes4sheild[i].sprite, spikes4sheild[i].position, null, new Color(255, 255, 255, (spikes4sheild[i].alphavalue) * 2f), spikes4sheild[i].rotation, spikes4sheild[i].center, 1.0f, SpriteEffects.None, 0);
                }
            }
        }
        public void DrawSpikes5Sheild()
        {
            for (int i = 0; i < maxspikes5; i++)
            {
                if (spikes5[i].alive)
                {
                    // The spikes5 base pass uses alpha 0.7, not full opacity, and the shield is
                    // drawn at normal scale.
                    spriteBatch.Draw(spikes5sheild[i].sprite, spikes5sheild[i].position, null, new Color(255, 255, 255, 0.7f), spikes5sheild[i].rotation, spikes5sheild[i].center, 1.0f, SpriteEffects.None, 0);
                    spriteBatch.Draw(spikes5sheild[i].sprite, spikes5sheild[i].position, null, new Color(255, 255, 255, (spikes5sheild[i].alphavalue) * 2f), spikes5sheild[i].rotation, spikes5sheild[i].center, 1.0f, SpriteEffects.None, 0);
                }
            }
        }
        public void DrawTreasures()
        {
            for (int i = 0; i < maxtreasures; i++)
            {
                if (treasures[i].alive)
                {
                }
            }
        }
        public void DrawPowerup()
        {
            // The powerup stays hidden once gameover is set, even if it is still alive.
            if (powerup1.alive && !gameover)
            {
                spriteBatch.Draw(powerup1.sprite, powerup1.position, null, Color.White, powerup1.rotation, powerup1.center, 1.0f, SpriteEffects.None, 0);
            }
        }
        // draw scroll object here
        public void DrawScroll()
        {
            // The five scroll objects are fixed fields rather than a pool; each one is drawn on
            // its own alive flag, so any mix of them may be visible.
            if (ScrollObject1.alive)
            {
                spriteBatch.Draw(ScrollObject1.sprite, ScrollObject1.position, null, Color.White, ScrollObject1.rotation, ScrollObject1.center, 1.0f, SpriteEffects.None, 0);
            }
            if (ScrollObject2.alive)
            {
                spriteBatch.Draw(ScrollObject2.sprite, ScrollObject2.position, null, Color.White, ScrollObject2.rotation, ScrollObject2.center, 1.0f, SpriteEffects.None, 0);
            }
            if (ScrollObject3.alive)
            {
                spriteBatch.Draw(ScrollObject3.sprite, ScrollObject3.position, null, Color.White, ScrollObject3.rotation, ScrollObject3.center, 1.0f, SpriteEffects.None, 0);
            }
            if (ScrollObject4.alive)
            {
                spriteBatch.Draw(ScrollObject4.sprite, ScrollObject4.position, null, Color.White, ScrollObject4.rotation, ScrollObject4.center, 1.0f, SpriteEffects.None, 0);
            }
            if (ScrollObject5.alive)
            {
                spriteBatch.Draw(ScrollObject5.sprite, ScrollObject5.position, null, Color.White, ScrollObject5.rotation, ScrollObject5.center, 1.0f, SpriteEffects.None, 0);
            }
        }

        /// <summary>
        /// The main menu frame is drawn with a vertical shift of mMenuOffset minus mMenuOffset2, so
        /// offsets of 300 and 100 move it 200 px down from mMenu.position.
        /// </summary>
        public void DrawMenuFrame()
        {
            spriteBatch.Draw(mMenu.sprite, new Vector2(mMenu.position.X, mMenu.position.Y + (mMenuOffset - mMenuOffset2)), Color.White);
        }
        /// <summary>
        /// This uses mMenu's position and offsets, not mMenu2's, so the second menu image lines up
        /// exactly with the frame drawn by DrawMenuFrame.
        /// </summary>
        public void DrawMenu2()
        {
            spriteBatch.Draw(mMenu2.sprite, new Vector2(mMenu.position.X, mMenu.position.Y + (mMenuOffset - mMenuOffset2)), Color.White);
        }
        public void DrawLevelFrame()
        {
            spriteBatch.Draw(lMenu.sprite, new Vector2(lMenu.position.X, lMenu.position.Y), Color.White);
        }
        /// <summary>
        /// Selection markers for level, main, upgrade and pause menus are all drawn 10 px left of
        /// their stored position.
        /// </summary>
        public void DrawLevelSelect()
        {
            spriteBatch.Draw(lMenuSelect.sprite, new Vector2(lMenuSelect.position.X - 10, lMenuSelect.position.Y), Color.White);
        }


        /// <summary>
        /// This is the same marker as DrawMainSelect but wrapped in its own batch, so it can be
        /// called outside the caller's Begin/End pair.
        /// </summary>
        public void DrawPauseSelect()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(mMenuSelect.sprite, new Vector2(mMenuSelect.position.X - 10, mMenuSelect.position.Y), Color.White);
            spriteBatch.End();
        }

        public void DrawMainSelect()
        {
            spriteBatch.Draw(mMenuSelect.sprite, new Vector2(mMenuSelect.position.X - 10, mMenuSelect.position.Y), Color.White);
        }

        public void DrawUpgradeSelect()
        {
            spriteBatch.Draw(uMenuSelect.sprite, new Vector2(uMenuSelect.position.X - 10, uMenuSelect.position.Y), Color.White);
        }

        public void DrawNumUpgrades()
        {
            // Completion percentage from stat2 over stat1, truncated by the int cast; for example
            // 7 of 20 gives 35.
            float dval1 = ((float)stat2 / (float)stat1) * 100;
            float dval2 = (int)dval1;


            Vector2 upgradeValue1Size = font.MeasureString("Completion Bonus");
            // Text is centered on a point 15 px left of screen center by subtracting half the
            // measured string size; with a 1280-wide viewport the center x is 625.
            Vector2 upgradeValue1Position = new Vector2(GraphicsDevice.Viewport.Width / 2 - 15, viewportRect.Height - 500);
            // The bonus text is hidden only when the game runs in trial mode and the current level
            // is 4.
            if (!Guide.IsTrialMode || levelvalue != 4)
            {
                spriteBatch.DrawString(font, "Completion Bonus", upgradeValue1Position - (upgradeValue1Size / 2), Color.White);
            }
            string upgradeValue2 = "" + 150.ToString();
            Vector2 upgradeValue2Size = font.MeasureString(upgradeValue2 + " $");
            // The amount line sits 28 px below the heading, because the y values are 472 and 500
            // up from the viewport rectangle's bottom.
            Vector2 upgradeValue2Position = new Vector2(GraphicsDevice.Viewport.Width / 2 - 15, viewportRect.Height - 472);


            if (!Guide.IsTrialMode || levelvalue != 4)
            {
                spriteBatch.DrawString(font, "Completion Bonus", upgradeValue1Position - (upgradeValue1Size / 2), Color.White);
                spriteBatch.DrawString(font, upgradeValue2 + " $", upgradeValue2Position - (upgradeValue2Size / 2), Color.White);

            }
        }

        public void DrawUpgrade1Select()
        {
            spriteBatch.Draw(u1MenuSelect.sprite, new Vector2(u1MenuSelect.position.X - 10, u1MenuSelect.position.Y), Color.White);
        }
        public void DrawLevels()
        {
            // Level-select slots are indexed 1 to 25, so index 0 of lMenuLocked and lMenuLocked2
            // is never drawn.
            if (lMenuLevels.alive)
                spriteBatch.Draw(lMenuLevels.sprite, new Vector2(lMenuLevels.position.X, lMenuLevels.position.Y), Color.White);
            for (int i = 1; i < 26; i++)
            {
                if (lMenuLocked[i].alive && lMenuActive)
                {
                    spriteBatch.Draw(lMenuLocked[i].sprite, new Vector2(lMenuLocked[i].position.X - 10, lMenuLocked[i].position.Y), Color.White);
                }
            }
            if (lMenuActive)
                spriteBatch.Draw(levelnumbers, new Vector2(0, lMenuLocked[1].position.Y - 205), Color.White);

            if (lMenuActive)
            {
                // The second lock layer is drawn after the first, so wherever both are alive for
                // the same slot, it appears on top.
                for (int i = 1; i < 26; i++)
                {
                    if (lMenuLocked2[i].alive && lMenuActive)
                    {
                        spriteBatch.Draw(lMenuLocked2[i].sprite, new Vector2(lMenuLocked2[i].position.X - 10, lMenuLocked2[i].position.Y), Color.White);
                    }
                }


            }

        }
        public void DrawNewConfig()
        {
            // The new-configuration notice appears only when the current level and completed-level
            // count match a milestone.
            if (levelvalue == 10 && levelscomplete == 10f)
            {
                // Each milestone uses its own immediate batch, so this method must be called
                // outside any active batch.
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
                spriteBatch.Draw(newconfig, new Vector2(0f, 500f), Color.White);
                spriteBatch.End();
            }
            // levelscomplete is compared exactly to a float, so only an exact 15 matches; the
            // three milestone blocks draw the same image at the same place.
            if (levelvalue == 15 && levelscomplete == 15f)
            {
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
                spriteBatch.Draw(newconfig, new Vector2(0f, 500f), Color.White);
                spriteBatch.End();
            }
            if (levelvalue == 20 && levelscomplete == 20f)
            {
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
                spriteBatch.Draw(newconfig, new Vector2(0f, 500f), Color.White);
                spriteBatch.End();
            }
            
        }
        public void DrawConfig()
        {

            // Everything on the upgrade screen is drawn inside this one batch, in immediate mode,
            // so later draws cover earlier ones.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

            // Upgrade slots use indices 1 to 5, and their lock images appear only while
            // isConfiguring is set.
            for (int i = 1; i < 6; i++)
            {
                if (isConfiguring)
                {
                    spriteBatch.Draw(cMenuLocked[i].sprite, new Vector2(cMenuLocked[i].position.X - 10, cMenuLocked[i].position.Y), Color.White);
                }
            }
            spriteBatch.Draw(iconspassive, new Vector2(-8f, 0f), Color.White);

            // cmenupos runs from 0 to 4 and maps to slot cmenupos + 1; for example cmenupos 2 puts
            // the highlight on cMenuLocked[3]. Any other value draws no highlight and no upgrade
            // text.
            if (cmenupos == 0)
            {
                spriteBatch.Draw(cMenuSelect.sprite, new Vector2(cMenuLocked[1].position.X - 10, cMenuLocked[1].position.Y), Color.White);
            }
            if (cmenupos == 1)
            {
                spriteBatch.Draw(cMenuSelect.sprite, new Vector2(cMenuLocked[2].position.X - 10, cMenuLocked[2].position.Y), Color.White);
            }
            if (cmenupos == 2)
            {
                spriteBatch.Draw(cMenuSelect.sprite, new Vector2(cMenuLocked[3].position.X - 10, cMenuLocked[3].position.Y), Color.White);
            }
            if (cmenupos == 3)
            {
                spriteBatch.Draw(cMenuSelect.sprite, new Vector2(cMenuLocked[4].position.X - 10, cMenuLocked[4].position.Y), Color.White);
            }
            if (cmenupos == 4)
            {
                spriteBatch.Draw(cMenuSelect.sprite, new Vector2(cMenuLocked[5].position.X - 10, cMenuLocked[5].position.Y), Color.White);
            }
            if (cmenupos == 0)
            {
                // Each case passes the matching upgradeValue, cast to int, as the current rank,
                // along with the last argument as the cost.
                DrawUpgradeText1("Firing torpedos will overheat your ship less quickly ( 150$ )", (int)upgradeValue1, "When you destroy falling stars, the resulting blastwave", "will destroy enemies in a larger radius.", 150);
            }
            if (cmenupos == 1)
            {
                DrawUpgradeText1("Using spread fire will overheat your ship less quickly ( 150$ )", (int)upgradeValue2, "When you collect falling stars, the powerup you earn", "will last longer.", 150);
            }
            if (cmenupos == 2)
            {
                DrawUpgradeText1("Your ship will cool down more quickly ( 100$ )", (int)upgradeValue3, "The number of falling stars in each level will be", "increased.", 100);
            }
            if (cmenupos == 3)
            {
                DrawUpgradeText1("Exploding barrels will parachute down more often ( 150$ )", (int)upgradeValue4, "The amount of bonus cash you earn for completing a level", "will be increased.", 250);
            }
            if (cmenupos == 4)
            {
                DrawUpgradeText1("Coins will fall out of reach more slowly ( 50$ )", (int)upgradeValue5, "Coins will fall more slowly, making it easier to collect", "them.", 50);
            }

            Vector2 moneyStrSize = font6.MeasureString("" + moneyValue + " $");
            // The money readout is centered horizontally 648 px up from the viewport rectangle's
            // bottom, in font6.
            Vector2 moneyPosition = new Vector2(GraphicsDevice.Viewport.Width / 2, viewportRect.Height - 648);
            // The background is drawn before the money string, so in immediate mode the text sits
            // on top of it.
            spriteBatch.Draw(moneyBG1, new Vector2(0, -35f), Color.White);
            spriteBatch.DrawString(font6, "" + moneyValue + " $", moneyPosition - (moneyStrSize / 2), Color.White);

            spriteBatch.End();

        }

        /// <summary>
        /// Centers the upgrade name at y 130 and a rank line such as "Rank: 3 / 10" at y 150, both
        /// at the horizontal center of the viewport in font5. It must run inside an active batch,
        /// as DrawConfig provides.
        /// </summary>
        public void DrawUpgradeText1(string upgradeName, int currentRank, string line1, string line2, int costValue)
        {
            Vector2 upgradeTextSize = font5.MeasureString(upgradeName);
            Vector2 upgradeRankSize = font5.MeasureString("Rank: " + currentRank + " / 10");
            Vector2 upgradeLine1Size = font5.MeasureString(line1);
            Vector2 upgradeLine2Size = font5.MeasureString(line2);
            Vector2 upgradePosition = new Vector2(GraphicsDevice.Viewport.Width / 2, 130);
            Vector2 upgradeRankPosition = new Vector2(GraphicsDevice.Viewport.Width / 2, 150);
            Vector2 descPosition1 = new Vector2(GraphicsDevice.Viewport.Width / 2, 250);
            Vector2 descPosition2 = new Vector2(GraphicsDevice.Viewport.Width / 2, 280);
            Vector2 adjPosition = new Vector2(GraphicsDevice.Viewport.Width / 2, 130);

            spriteBatch.DrawString(font5, upgradeName, upgradePosition - (upgradeTextSize / 2), Color.White);
            spriteBatch.DrawString(font5, "Rank: " + currentRank + " / 10", upgradeRankPosition - (upgradeRankSize / 2), Color.White);

        }


        /// <summary>
        /// Draws the ending image over the full screen from the top-left corner in its own batch.
        /// </summary>
        public void DrawEnding()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(ending, new Vector2(0f, 0f), Color.White);
            spriteBatch.End();

        }
        /// <summary>
        /// Draws the controls image 300 px down from the top of the screen in its own batch.
        /// </summary>
        public void DrawControls()
        {

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(controlpause2, new Vector2(0f, 300f), Color.White);
            spriteBatch.End();
        }
        public void DrawPauseMenu()
        {

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

            // The pause menu reuses the level-select background, drawn only while lMenuLevels is
            // alive.
            if (lMenuLevels.alive)
                spriteBatch.Draw(lMenuLevels.sprite, new Vector2(lMenuLevels.position.X, lMenuLevels.position.Y), Color.White);

            // Unlike the level and upgrade arrays, pause slots are indexed from 0 and all four are
            // drawn with no alive check.
            for (int i = 0; i < 4; i++)
            {
                spriteBatch.Draw(pMenuLocked[i].sprite, new Vector2(pMenuLocked[i].position.X - 10, pMenuLocked[i].position.Y), Color.White);
            }
            spriteBatch.End();

        }
        public void DrawLoad()
        {

            // Shows the loading image and then advances the game inside the same call.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(loadingscreen, new Vector2(0f, 0f), Color.White);
            spriteBatch.End();
            // UpdateLevel runs after the loading image has been batched, so the image is queued
            // before the level changes.
            UpdateLevel();
            // Each call lowers the required score by scoreneededmod, so 1000 with a modifier of 50
            // becomes 950; calling this more than once per load lowers it again each time.
            scoreneeded -= scoreneededmod;
        }
        public void DrawLoad2()
        {

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(loadingscreen, new Vector2(0f, 0f), Color.White);
            spriteBatch.End();
            // Content is reloaded through LoadContent only when showload2 equals 1; any other
            // value leaves this as a plain loading screen.
            if (showload2 == 1)
            {
                LoadContent();
            }

        }
        
        public void DrawStart()
        {


            // Start prompts are drawn 60 px left of and 110 px above the character, so they follow
            // the ship. Both flags are checked independently, so both prompts can appear together.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            if (drawStart1)
            {
                spriteBatch.Draw(Start1, new Vector2(character.position.X - 60, character.position.Y - 110), Color.White);
            }
            if (drawStart2)
            {
                // Level 1 gets its own prompt image, Start0; every other level uses Start2.
                if (levelvalue == 1)
                {
                    spriteBatch.Draw(Start0, new Vector2(character.position.X - 60, character.position.Y - 110), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Start2, new Vector2(character.position.X - 60, character.position.Y - 110), Color.White);
                }
            }
            spriteBatch.End();

        }

        public void DrawPauseText()
        {
            // Draws the pause heading image at pMenu's stored position inside its own batch.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(pMenu.sprite, new Vector2(pMenu.position.X, pMenu.position.Y), Color.White);
            spriteBatch.End();

        }
       
    }
}

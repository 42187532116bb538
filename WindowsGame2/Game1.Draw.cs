/*
 * Renders each frame of the game as part of Game1. Draw first renders the player's avatar into the
 * Avatarget render target. It then layers backgrounds, menus, gameplay effects, HUD text and
 * overlays through a long series of SpriteBatch Begin/End pairs, and the order of those pairs
 * decides what ends up on top. The DrawTextN helpers draw HUD and menu text; most open and close
 * their own batch, while DrawText2 and DrawText6 expect a batch that is already begun. Shared
 * flags such as mainmenu, intro, gameover, gamepause, showlevelup and upgrademenu choose which
 * pieces appear, and DrawText1 also advances counters (scoretime, drawCommand), so repeated frames
 * act as its timers.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Graphics.PackedVector;

namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Draw Functions

        /// <summary>
        /// Draws the in-game HUD inside its own batch. This covers fire hints, either the kill
        /// counter or the boss health number, money overlays, the overheat bar, the command-ship
        /// fade, cash and level-up text. While scorelight is set, it instead shows a short "Points"
        /// popup. Draw calls it only outside the main menu and game-over states.
        /// </summary>
        public void DrawText1()
        {// begin drawing sprites
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            // The three fire hint images appear only once tutfire is false and holdoff has run
            // out. Each later hint also waits for its timer to be exactly zero.
            if (!tutfire && holdoff <= 0)
            {
                if (neverfired1) { spriteBatch.Draw(fire1, new Vector2(0f, 0f), Color.White); }
                if (neverfired2 && fireTimer1 == 0) { spriteBatch.Draw(fire2, new Vector2(0f, 0f), Color.White); }
                if (neverfired3 && fireTimer2 == 0) { spriteBatch.Draw(fire3, new Vector2(0f, 0f), Color.White); }
            }


            // The whole HUD branch below, including cash and level-up text, is skipped while
            // scorelight is true; during that time only the score popup in the else branch is
            // drawn.
            if (scorelight != true)
            {

                // The kill counter is shown only when no boss is active; if any of the five boss
                // flags is set, the boss health number takes its place.
                if ((boss1active != true) && (boss2active != true) && (boss3active != true) && (boss4active != true) && (boss5active != true))
                {
                    int kills;
                    int neededkills;
                    // Score and target are both divided by 5 and rounded up. For example, score 23
                    // gives 4.6, which rounds to 5 kills, and scoreneeded 100 gives 20, so the
                    // text reads "Kills: 5 / 20".
                    kills = (int)Math.Ceiling(score / 5f);
                    neededkills = (int)Math.Ceiling(scoreneeded / 5f);

                    Vector2 scoreSize = font5.MeasureString("Kills: " + kills.ToString() + " / " + neededkills.ToString());
                    // Subtracting half the measured size centres the text on (380, height - 80).
                    // The second position is one pixel up and left, so the black copy shows as an
                    // edge behind the white copy.
                    Vector2 scorePosition = new Vector2(380, viewportRect.Height - 80);
                    Vector2 scorePosition2 = new Vector2(scorePosition.X - 1, scorePosition.Y - 1);

                    spriteBatch.DrawString(font5, "Kills: " + kills.ToString() + " / " + neededkills.ToString(),
                             scorePosition - scoreSize / 2, Color.Black);
                    spriteBatch.DrawString(font5, "Kills: " + kills.ToString() + " / " + neededkills.ToString(),
                            scorePosition2 - scoreSize / 2, Color.White);
                }
                else
                {
                    // Boss health is scaled to 100. A negative result is clamped to
                    // 0 on the next line.
                    bossHealth = (100 * bossCurrent) / bossHP;
                    if (bossHealth <= 0) { bossHealth = 0; }

                    // The number is centred horizontally on boss1's X position at a fixed height
                    // of 80, whichever boss flag is active.
                    Vector2 scoreSize = font7.MeasureString(bossHealth.ToString());
                    Vector2 scorePosition = new Vector2(boss1.position.X, 80);

                    // When health is 0, the label reads "1" instead, so it never shows 0 while a
                    // boss is active. The size used for centring is still measured from
                    // bossHealth's own string.
                    if (bossHealth >= 1)
                    {
                        spriteBatch.DrawString(font7, bossHealth.ToString(),
                                 scorePosition - scoreSize / 2, Color.White);
                    }
                    else 
                    {
                        spriteBatch.DrawString(font7, "1",
                                 scorePosition - scoreSize / 2, Color.White);
                    }
                }
                                
                // All four colour channels take the same fade value, so each money overlay
                // brightens and fades uniformly as gotMoney or gotMoney2 changes.
                spriteBatch.Draw(moneyBG2, new Vector2(195   , 600f), new Color(gotMoney, gotMoney, gotMoney, gotMoney));
                spriteBatch.Draw(moneyBG4, new Vector2(150   , 550f), new Color(gotMoney2, gotMoney2, gotMoney2, gotMoney2));

                // One segment is drawn for every full 5 points of overheated, spaced 14 pixels
                // apart from x = 495. For example, overheated 50 gives 10 segments, the last one
                // at x = 621.
                for (int ammodisp = 0; ammodisp < Math.Floor(overheated / 5f); ammodisp++)
                {
                    if(isOverheated != true)
                    {
                        // The tint moves from white toward red as heat rises. Red is overheated /
                        // 100, and green and blue are 1 - overheated / 100, so 50 gives mid grey
                        // and 100 gives pure red. The float Color constructor clamps the 255f
                        // alpha to fully opaque.
                        spriteBatch.Draw(overheat, new Vector2(480 + (ammodisp * 14) + 15, 620), new Color(((overheated * 2.55f) / 255), (((255) - (overheated * 2.55f)) / 255), (((255) - (overheated * 2.55f)) / 255), 255f));
                    }
                    else
                    {
                        // Once isOverheated is set, every segment turns solid red regardless of
                        // the heat value.
                        spriteBatch.Draw(overheat, new Vector2(480 + (ammodisp * 14) + 15, 620), new Color((1), (0), (0), 1f));
                    }
                }
                // The frame image at (10, 0) uses the same heat tint rule as the segments, so it
                // matches their colour.
                if(isOverheated != true)
                {
                    spriteBatch.Draw(overloader, new Vector2(10, 0), new Color(((overheated * 2.55f) / 255), (((255) - (overheated * 2.55f)) / 255), (((255) - (overheated * 2.55f)) / 255), 255f));
                }
                else
                {
                    spriteBatch.Draw(overloader, new Vector2(10, 0), new Color((1), (0), (0), 1f));
                }

                // drawCommand is both the fade colour and a countdown. Each call lowers it by 6,
                // so the command ship image fades out over successive frames. Any value at or
                // below zero is reset to exactly 0.
                if (drawCommand > 0)
                {
                    spriteBatch.Draw(commandShip, new Vector2(0, 240), new Color(drawCommand, drawCommand, drawCommand, drawCommand));
                    drawCommand = drawCommand - 6;
                }
                else
                {
                    drawCommand = 0;
                }

            // Cash is drawn at a fixed left edge, not centred, 108 pixels above the bottom of the
            // viewport.
            Vector2 cashPosition2 = new Vector2(820, viewportRect.Height - 108);
            spriteBatch.DrawString(font6, moneyValue.ToString() + " $", cashPosition2, Color.White);

            // Level-up text positions are scoredrawpoint fractions scaled by the viewport. For
            // example, X = 0.4 on a 1280-wide viewport puts the black copy at 0.406 × 1280 ≈
            // 519.7.
            if (showlevelup)
            {
                spriteBatch.DrawString(font, "Level Up", new Vector2((scoredrawpoint.X + 0.006f) * viewportRect.Width, (scoredrawpoint.Y + 0.05f) * viewportRect.Height), Color.Black);
                spriteBatch.DrawString(font, "Level Up", new Vector2((scoredrawpoint.X + 0.007f) * viewportRect.Width, (scoredrawpoint.Y + 0.051f) * viewportRect.Height), Color.White);
            }
        }//end scorehiderif
            else
            {
                // The popup lasts for 40 calls of this method. On the next call scorelight and
                // scoretime are reset, which brings the normal HUD back.
                if (scoretime < 40)
                {
                    spriteBatch.DrawString(font, score.ToString() + " Points", new Vector2(scoredrawpoint.X * viewportRect.Width, (scoredrawpoint.Y + 0.01f) * viewportRect.Height), Color.Black);
                    spriteBatch.DrawString(font, score.ToString() + " Points", new Vector2((scoredrawpoint.X + 0.001f) * viewportRect.Width, (scoredrawpoint.Y + 0.011f) * viewportRect.Height), Color.White);
                    scoretime = scoretime + 1;
                }
                else
                {
                    scorelight = false;
                    scoretime = 0;
                }
            }//end scorelight draw else
            
            // stop drawing sprites
            spriteBatch.End();
        }// end font drawing function

        /// <summary>
        /// Shows "Press Start" while intro is set. It has no Begin or End of its own, so a
        /// SpriteBatch must already be begun when it is called.
        /// </summary>
        public void DrawText2()
        {
            if (intro == true )
            {
                // main title screen position
                spriteBatch.DrawString(font, "Press Start", new Vector2(viewportRect.Width * 0.405f, viewportRect.Height * 0.3f), Color.Black);
                spriteBatch.DrawString(font, "Press Start", new Vector2(viewportRect.Width * 0.406f, viewportRect.Height * 0.301f), Color.White);
            }
        }// end game draw function

        public void DrawText3()
        {
            // Draws the pause, level-failed and level-complete overlays in their own batch. Draw
            // calls this every frame, and only the flag checks below decide what appears.
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            if (gamepause == true && gameover != true)
            {
                // Content.Load caches assets by name, so reloading here each frame returns the
                // texture already loaded rather than reading it again.
                pauseimage.sprite = Content.Load<Texture2D>(@"Sprites\pausegrad2");
                spriteBatch.Draw(pauseimage.sprite, viewportRect, Color.White);
            }
            // The failed screen also waits for leveltime to exceed 10, and it does not
            // appear while the level-complete flag is set.
            if (gamepause == true && gameover == true && showlevelup != true && leveltime > 10)
            {
                pauseimage.sprite = Content.Load<Texture2D>(@"Sprites\pausegrad");
                spriteBatch.Draw(pauseimage.sprite, viewportRect, Color.White);

                //level failed menu

                spriteBatch.DrawString(font, "       Level Failed. Press A to Retry.", new Vector2(viewportRect.Width * 0.28f, viewportRect.Height * 0.45f), Color.Black);
                spriteBatch.DrawString(font, "       Level Failed. Press A to Retry.", new Vector2(viewportRect.Width * 0.281f, viewportRect.Height * 0.451f), Color.White);
            }

            // This branch does not load a texture. It draws whatever pauseimage.sprite last held,
            // because neither branch above can run in the same frame when gameover and showlevelup
            // are both set.
            if (gamepause == true && gameover == true && showlevelup == true)
            {
                //overlay
                spriteBatch.Draw(pauseimage.sprite, viewportRect, Color.White);

                spriteBatch.DrawString(font, "              Level Complete.", new Vector2(viewportRect.Width * 0.28f, viewportRect.Height * 0.35f), Color.Black);
                spriteBatch.DrawString(font, "              Level Complete.", new Vector2(viewportRect.Width * 0.281f, viewportRect.Height * 0.351f), Color.White);
                spriteBatch.DrawString(font, "Why not buy some of these sweet powerups?", new Vector2(viewportRect.Width * 0.2f, viewportRect.Height * 0.45f), Color.Black);
                spriteBatch.DrawString(font, "Why not buy some of these sweet powerups?", new Vector2(viewportRect.Width * 0.201f, viewportRect.Height * 0.451f), Color.White);
                
            }
            

            // stop drawing game sprites
            spriteBatch.End();
        }// end game draw function

        /// <summary>
        /// Draws the mode-select screen: the X, Y and B button icons and three titled columns, each
        /// with a black copy offset from a white copy. Guide.IsTrialMode switches the middle
        /// column's text between its full and trial wording.
        /// </summary>
        public void DrawText4()
        {
            // start drawing game sprites
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            spriteBatch.Draw(Xbutton.sprite, Xbutton.position, Color.White);
            spriteBatch.Draw(Ybutton.sprite, Ybutton.position, Color.White);
            spriteBatch.Draw(Bbutton.sprite, Bbutton.position, Color.White);

                // Extreme mode description
            spriteBatch.DrawString(font, "Extreme Mode", new Vector2(viewportRect.Width * 0.15f, viewportRect.Height * 0.3f), Color.Black);
            spriteBatch.DrawString(font, "Extreme Mode", new Vector2(viewportRect.Width * 0.151f, viewportRect.Height * 0.301f), Color.White);
               
            spriteBatch.DrawString(font2, "Live out your dream of surfing", new Vector2(viewportRect.Width * 0.15f, viewportRect.Height * 0.35f), Color.Black);
            spriteBatch.DrawString(font2, "Live out your dream of surfing", new Vector2(viewportRect.Width * 0.15f, viewportRect.Height * 0.351f), Color.White);
            spriteBatch.DrawString(font2, "on lava wielding a huge gun.", new Vector2(viewportRect.Width * 0.15f, viewportRect.Height * 0.39f), Color.Black);
            spriteBatch.DrawString(font2, "on lava wielding a huge gun.", new Vector2(viewportRect.Width * 0.15f, viewportRect.Height * 0.391f), Color.White);


            // Arcade mode description
            spriteBatch.DrawString(font, "Pyromaniac Mode", new Vector2(viewportRect.Width * 0.41f, viewportRect.Height * 0.3f), Color.Black);
            spriteBatch.DrawString(font, "Pyromaniac Mode", new Vector2(viewportRect.Width * 0.411f, viewportRect.Height * 0.301f), Color.White);

            if (Guide.IsTrialMode)
            {
                spriteBatch.DrawString(font2, "More firepower, more meteors,", new Vector2(viewportRect.Width * 0.41f, viewportRect.Height * 0.35f), Color.Black);
                spriteBatch.DrawString(font2, "More firepower, more meteors,", new Vector2(viewportRect.Width * 0.411f, viewportRect.Height * 0.351f), Color.White);
                spriteBatch.DrawString(font2, "bigger explosions. Locked in trial.", new Vector2(viewportRect.Width * 0.41f, viewportRect.Height * 0.39f), Color.Black);
                spriteBatch.DrawString(font2, "bigger explosions. Locked in trial.", new Vector2(viewportRect.Width * 0.411f, viewportRect.Height * 0.391f), Color.White);

            }

            else
            {
                spriteBatch.DrawString(font2, "More firepower, more meteors,", new Vector2(viewportRect.Width * 0.41f, viewportRect.Height * 0.35f), Color.Black);
                spriteBatch.DrawString(font2, "More firepower, more meteors,", new Vector2(viewportRect.Width * 0.411f, viewportRect.Height * 0.351f), Color.White);
                spriteBatch.DrawString(font2, "bigger explosions.", new Vector2(viewportRect.Width * 0.41f, viewportRect.Height * 0.39f), Color.Black);
                spriteBatch.DrawString(font2, "bigger explosions.", new Vector2(viewportRect.Width * 0.411f, viewportRect.Height * 0.391f), Color.White);
            }
            spriteBatch.DrawString(font, "Exit Game", new Vector2(viewportRect.Width * 0.7f, viewportRect.Height * 0.3f), Color.Black);
            spriteBatch.DrawString(font, "Exit Game", new Vector2(viewportRect.Width * 0.701f, viewportRect.Height * 0.301f), Color.White);
            spriteBatch.DrawString(font2, ". . . . Exit the game.", new Vector2(viewportRect.Width * .7f, viewportRect.Height * 0.35f), Color.Black);
            spriteBatch.DrawString(font2, ". . . . Exit the game.", new Vector2(viewportRect.Width * .701f, viewportRect.Height * 0.351f), Color.White);

            // stop drawing game sprites
            spriteBatch.End();
        }// end game draw function

        /// <summary>
        /// Draws the exit confirmation with Yep/Nah labels next to the A and B button icons. In
        /// trial mode it also shows the Y button and the unlock option. Draw calls it only when
        /// mainmenu and endgame are set and intro is not.
        /// </summary>
        public void DrawText5()
        {

            // start drawing game sprites
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            spriteBatch.Draw(Abutton2.sprite, Abutton2.position, Color.White);
            spriteBatch.Draw(Bbutton2.sprite, Bbutton2.position, Color.White);

            spriteBatch.DrawString(font, "Seriously?", new Vector2(viewportRect.Width * 0.425f, viewportRect.Height * 0.25f), Color.Black);
            spriteBatch.DrawString(font, "Seriously?", new Vector2(viewportRect.Width * 0.426f, viewportRect.Height * 0.251f), Color.White);

            spriteBatch.DrawString(font, "Yep", new Vector2(viewportRect.Width * 0.36f, viewportRect.Height * 0.3f), Color.Black);
            spriteBatch.DrawString(font, "Yep", new Vector2(viewportRect.Width * 0.361f, viewportRect.Height * 0.301f), Color.White);

            spriteBatch.DrawString(font, "Nah", new Vector2(viewportRect.Width * 0.55f, viewportRect.Height * 0.3f), Color.Black);
            spriteBatch.DrawString(font, "Nah", new Vector2(viewportRect.Width * 0.551f, viewportRect.Height * 0.301f), Color.White);

            if (Guide.IsTrialMode)
            {
                spriteBatch.Draw(Ybutton2.sprite, Ybutton2.position, Color.White);
                spriteBatch.DrawString(font, "Unlock Full Version", new Vector2(viewportRect.Width * 0.385f, viewportRect.Height * 0.41f), Color.Black);
                spriteBatch.DrawString(font, "Unlock Full Version", new Vector2(viewportRect.Width * 0.386f, viewportRect.Height * 0.411f), Color.White);
            }
            

            // stop drawing game sprites
            spriteBatch.End();
        }// end game draw function

        /// <summary>
        /// Writes the sfx and mus values 284 pixels right of main-menu entries 0 and 1. Adding
        /// mMenuOffset - mMenuOffset2 keeps the values moving with the menu as it slides. There is
        /// no Begin or End here; Draw calls it inside the batch it opens before DrawLevelSelect.
        /// </summary>
        public void DrawText6()
        {
            //start drawing text for sfx toggle
            
            spriteBatch.DrawString(font4, sfx.ToString(), new Vector2(mMenuLocked[0].position.X + 284, mMenuLocked[0].position.Y + 3 + (mMenuOffset - mMenuOffset2)), Color.White);
            spriteBatch.DrawString(font4, mus.ToString(), new Vector2(mMenuLocked[1].position.X + 284, mMenuLocked[1].position.Y + 3 + (mMenuOffset - mMenuOffset2)), Color.White);
            

            //end steps
        }// end game draw function

        /// <summary>
        /// Writes the same sfx and mus values beside pause-menu entries 1 and 2 in its own batch,
        /// with no scroll offset applied.
        /// </summary>
        public void DrawText6a()
        {
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

            spriteBatch.DrawString(font4, sfx.ToString(), new Vector2(pMenuLocked[1].position.X + 284, pMenuLocked[1].position.Y + 3), Color.White);
            spriteBatch.DrawString(font4, mus.ToString(), new Vector2(pMenuLocked[2].position.X + 284, pMenuLocked[2].position.Y + 3), Color.White);

            spriteBatch.End();
            //end steps
        }// end game draw function

        /// <summary>
        /// Draws levelvalue at a fixed fraction of the viewport in its own batch.
        /// </summary>
        public void DrawText7()
        {
            //start drawing text for sfx toggle
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

            spriteBatch.DrawString(font2, levelvalue.ToString(), new Vector2(viewportRect.Width * 0.32f, viewportRect.Height * 0.74f), Color.White);

            spriteBatch.End();
            //end steps
        }// end game draw function

        #endregion

        public void DrawEnterInitials()
        {
        }

        /// <summary>
        /// Each SpriteBatch End flushes that batch's sprites, and BackToFront sorting works only
        /// within one batch. So the order of the Begin/End pairs below is what puts later groups on
        /// top of earlier ones.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            //get my player model and render it to an off-screen target the size of my menutex texture, make sure to clear it first
            GraphicsDevice.SetRenderTarget(Avatarget);
            // The avatar is drawn off screen before any back-buffer drawing, because switching
            // render targets later in the frame could discard what had already been drawn.
            // Clearing to Transparent lets only the avatar show when the target is drawn as a
            // sprite.
            GraphicsDevice.Clear(Microsoft.Xna.Framework.Color.Transparent);
            avatarRenderer.Draw(combinedBoneTransforms, avatarAnimation.Expression);
            // Passing null restores the back buffer for all the drawing that follows.
            GraphicsDevice.SetRenderTarget(null);
            
            // start drawing game sprites w/ draw in order method
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            // draw background image
            spriteBatch.Draw(backgroundTexture.sprite, backgroundTexture.position, null, Color.White, backgroundTexture.rotation, new Vector2(0f, 0f), 1f, SpriteEffects.None, 0f);
            // The origin of (-1280, 0) shifts this copy 1280 pixels right of its position, so the
            // two backgrounds sit side by side and can scroll as one strip.
            spriteBatch.Draw(backgroundTexture2.sprite, backgroundTexture2.position, null, Color.White, backgroundTexture2.rotation, new Vector2(-1280f, 0f), 1f, SpriteEffects.None, 0f);

            if (Guide.IsTrialMode && intro != true)
            {
                // The full-version banner has three positions. A low one applies after trial level
                // 4 is completed, a left one applies while holdoff and the tutorial are pending or
                // the main menu is shown, and a right one applies otherwise.
                if (levelvalue == 4 && Guide.IsTrialMode && showlevelup)
                {
                    spriteBatch.Draw(fullversion, new Vector2(50, 1620), new Color(1f, 1f, 1f, 1f));
                }
                else
                {
                    // && binds tighter than ||, so this reads as (holdoff > 0 and not configuring
                    // and tutfire) or mainmenu. mainmenu alone is enough to choose the left
                    // position.
                    if (holdoff > 0 && isConfiguring != true && tutfire == true || mainmenu )
                    {
                        spriteBatch.Draw(fullversion, new Vector2(50, 620), new Color(1f, 1f, 1f, 1f));
                    }
                    else
                    {
                        spriteBatch.Draw(fullversion, new Vector2(530, 580), new Color(1f, 1f, 1f, 1f));
                    }
                    
                }

            }
            // draw sprites that go in the back in order
            if (mainmenu == true && intro == false && lMenuUpdate != true)
            {
                DrawMenuFrame();
            }

            if (mainmenu == true && intro == false)
            {
                DrawLevels();
            }

            if (gameover == true && showlevelup == true && upgrademenu != true && mainmenu != true)
            {
                DrawLevelComplete();
            }

            //mainmenu true, intro false, endgame false
            if (gameover != true && upgrademenu == true && mainmenu != true)
            {
                DrawUpgrades();
            }

            if (mainmenu == true && intro == false && lMenuActive != true)
            {
                DrawMainMenu();
            }

            if (mainmenu == true && intro == false && endgame != true && mMenuDoOffset)
            {
                DrawEnterInitials();
            }

            //Holding back the drawing of first level text until after the 
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);

            // stop drawing game sprites
            spriteBatch.End();

            //start drawing text
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            
            if (mainmenu == true && intro == false && lMenuActive == true)
            {
                DrawLevelSelect();
            }

            if (gameover != true && upgrademenu == true && uMenuOffset == 0 && mainmenu != true)
            {
                DrawUpgrades2();
            }

            // The main-menu selection is drawn only once the menu has scrolled to Y ≤ 200 and
            // either offset is at rest (mMenuOffset 0 or mMenuOffset2 460).
            if (mainmenu == true && intro == false && mMenu.position.Y <= 200 && lMenuUpdate != true && lMenuActive != true)
            {
                if (mMenuOffset == 0 || mMenuOffset2 == 460)
                {
                    DrawMainSelect();
                }
                
            }

            if (gameover != true && upgrademenu == true && uMenuOffset == 0 && mainmenu != true)
            {
                DrawUpgradeSelect();
                DrawUpgradeIcons();
                DrawNumUpgrades();
            }

            if (gameover == true && showlevelup == true && upgrademenu != true && u1MenuOffset == 0 && mainmenu != true)
            {
                DrawNumUpgrades();
            }

            if (gameover == true && showlevelup == true && upgrademenu != true && mainmenu != true)
            {
                DrawAward();
            }

            if (mainmenu == true && intro == false && lMenuActive != true && lMenuUpdate != true)
            {
                DrawMenu2();
            }

            if (mainmenu == true && intro == false && endgame != true && oMenuActive == true)
            {
                DrawText6();
            }

            spriteBatch.End();

            // These gameplay effect helpers are called between batches, so none of them runs
            // inside an open SpriteBatch here. Their order sets the back-to-front layering of the
            // effects.
            if (mainmenu != true)
            {
                DrawFlare();
                DrawFlare();
                DrawBlastLight();
                DrawSunBurst();
                DrawExplosions();
                DrawRift();
                DrawDisrupt();
                DrawSparks();
                DrawSparks2();
                DrawSparks3();
                DrawAsteroids();
                DrawFire();
                DrawShardFire();
                DrawSwirls();
                DrawDestruction();
                DrawSuperDestruction();
                DrawDestruction2();
                DrawReady();
                DrawBlastLightC();
            }

            // The scroll and hover-light layers use additive blending, so they brighten whatever
            // is already drawn beneath them.
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            DrawScroll();
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            DrawHoverLight();
            spriteBatch.End();


            if (givetutorial1 == true)
            {
                DrawTutorial();
            }

            if (isConfiguring == true)
            {
                DrawConfigure();
            }

            if (showending == true)
            {
                DrawEnding();
            }

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

            if (mainmenu == true)
            {
                spriteBatch.Draw(logo.sprite, logo.position, null, Color.White, 0, logo.center, 1, SpriteEffects.None, 0);
            }

            if (mainmenu != true)
            {
                DrawTurrets();
            }

            // stop drawing game sprites
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            if (mainmenu != true)
            {
                DrawPulses();
                DrawPowerup();
            }
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);
            if (mainmenu != true)
            {
                DrawPulses();
            }
            spriteBatch.End();
            // The avatar render target is drawn at 0.55 scale, offset (-210, -260) from the
            // character position. NonPremultiplied blending treats the target's colours as
            // straight alpha.
            if (character.alive == true)		
            {
                //start drawing character sprite
                spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.NonPremultiplied);

                spriteBatch.Draw(Avatarget, new Vector2(character.position.X - 210, character.position.Y - 260), null,
                         Color.White, 0, character.center, .55f, SpriteEffects.None, 0);

                // stop drawing game sprites
                spriteBatch.End();
            }

            DrawHoverboard();
            DrawGunFire();
           
            // draw game sprites
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            // Treasures are drawn when either treasure flag is set, in a separate batch that sits
            // above the avatar and hoverboard.
            if (treasuresactive == true || treasuresactive2 == true)
            {
                DrawTreasures();
            }
                spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            if (mainmenu != true)
            {
                DrawBoss1();

                if (spikesactive == true)
                {
                    DrawSpikes();
                }

                if (spikes2active == true)
                {
                    DrawSpikes2();
                }

                // Spikes3 also draws during starorbit, and Spikes5 covers both spikes5active and
                // spikes6active.
                if (spikes3active == true || starorbit == true)
                {
                    DrawSpikes3();
                }

                if (spikes4active == true)
                {
                    DrawSpikes4();
                }

                if (spikes5active == true || spikes6active == true)
                {
                    DrawSpikes5();
                }

                DrawShip();
                DrawShip2();
                DrawBullets();
                DrawBullets2();
                DrawBullets3();
                DrawCrystals();
                DrawPlus();
                DrawPlus2();
                DrawPlus3();
            }

                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.Additive);

                // bosshit is cleared right after drawing, so the additive boss hit overlay lasts
                // one frame each time the flag is set.
                if (bosshit == true)
                {
                    DrawBoss2();
                    bosshit = false;
                }

                DrawShipSheild();
                DrawShipSheild2();
                DrawSpikesSheild();
                DrawSpikes2Sheild();
                DrawSpikes3Sheild();
                DrawSpikes4Sheild();
                DrawFireLight();
            spriteBatch.End();

            // The progress bars, gauge and colour select appear only while sunburstpower is below
            // 50, outside the main menu, with holdoff exactly 0 and the tutorial flag set.
            if (sunburstpower < 50)
            {
                if (mainmenu != true && holdoff == 0)
                {
                    if (tutfire == true)
                    {
                        if (showlevelup != true)
                        {
                            // showlevelup picks between the two progress bar styles, and both are
                            // hidden while any boss is active. DrawColorSelect further down
                            // ignores the boss flags.
                            if ((boss1active != true) && (boss2active != true) && (boss3active != true) && (boss4active != true) && (boss5active != true))
                            {
                                DrawProgress1();
                            }
                        }
                        else
                        {
                            if ((boss1active != true) && (boss2active != true) && (boss3active != true) && (boss4active != true) && (boss5active != true))
                            {
                                DrawProgress2();
                            }
                        }
                        if ((boss1active != true) && (boss2active != true) && (boss3active != true) && (boss4active != true) && (boss5active != true))
                        {
                            DrawGauge();
                        }
                        DrawColorSelect();
                    }
                }
            }

            DrawStart();

            if (isConfiguring == true)
            {
                DrawConfig();
            }

            DrawGotGem();

            //Draw first level text on top of everything
            if (mainmenu != true && gameover != true && (holdoff == 0 || tutfire != true))
            {
                DrawText1();
            }

            if (mainmenu == true && intro == false && endgame == false && mMenuDoOffset != true)
            {
                //start drawing characters
                spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

                DrawEnterInitials();

                //end steps
                spriteBatch.End();
            }
            // draw sprites with text
            DrawText3();

            if (mainmenu == true && intro == false && endgame == true)
            {
                DrawText5();
            }

            // The pause screen is built in four steps in this order, so each later step draws over
            // the earlier ones. All four share the same condition.
            if (gamepause == true && gameover != true)
            {
                DrawPauseMenu();
            }
            if (gamepause == true && gameover != true)
            {
                DrawPauseSelect();
            }
            if (gamepause == true && gameover != true)
            {
                DrawPauseText();
            }
            if (gamepause == true && gameover != true)
            {
                DrawControls();
            }

            // The pause-menu sfx and music values are added after DrawControls, so they sit above
            // the pause menu.
            if (mainmenu != true && gameover != true && gamepause == true)
            {
                DrawText6a();
            }

            // Loading indicators are drawn last, so they cover everything else whenever showload
            // or showload2 is positive.
            if (showload > 0)
            {
                DrawLoad();
            }
            if (showload2 > 0)
            {
                DrawLoad2();
            }

            // Hands control to the base Game.Draw after all custom drawing for the frame is done.
            base.Draw(gameTime);
        }// end draw function

    }// end type class
}// end namespace game1 

/*
 * Runs one frame of the game: it ticks the shared frame counters and the weapon heat, detects
 * level clears, drives the menus from one chosen gamepad, fires the three weapon types, and then
 * advances the play-field updaters. State lives in fields of the partial Game1 class that the
 * drawing and helper methods also read, so block order matters: counters tick before input tests
 * them, and menu slide animations move before the guards that wait for them to stop. A button
 * press is found by comparing newgamepadState with oldgamepadState, and the old state is copied
 * over only after every input handler has run. gamepause chooses between the play input branch and
 * the pause-menu branch, and updategame gates the play-field updaters at the end.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input.Touch;
#endregion

namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// XNA calls this once per frame. Counters are stepped once per call, so every delay here
        /// is a count of frames, not of time; only the avatar animations and base.Update use
        /// gameTime.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // lastTrial holds the trial state of the previous frame, so this branch runs only on
            // the frame where Guide.IsTrialMode turns from true to false. It saves with
            // SaveGameData while the level-up screen is showing and with SaveGameData2 at any
            // other time.
            if (!Guide.IsTrialMode && lastTrial)
            {
                if (!showlevelup)
                {
                    SaveGameData2();
                }
                else
                {
                    SaveGameData();
                }
            }
            // This must follow the test above. If lastTrial were refreshed first, the two values
            // would always match and the transition would never be seen.
            lastTrial = Guide.IsTrialMode;
            if (mainmenu)
            {
               
                // drawCommand goes back to 0 on every main-menu frame. The start prompt sets it to
                // 1000 when a boss is active.
                drawCommand = 0;
            }

            // vibrateCount counts rumble frames. The spread burst and the white shot set it to 16.
            // From that value the motors stop 16 frames later, and the stop call then repeats on
            // every frame while the count stays at 0.
            if (vibrateCount > 0)
            {
                vibrateCount--;
            }
            if (vibrateCount == 0)
            {
                // The intro sets exactly one of p1 to p4, so the rumble is stopped only on the pad
                // that is playing.
                if (p1)
                {
                    GamePad.SetVibration(PlayerIndex.One, 0, 0);
                };
                if (p2)
                {
                    GamePad.SetVibration(PlayerIndex.Two, 0, 0);
                };
                if (p3)
                {
                    GamePad.SetVibration(PlayerIndex.Three, 0, 0);
                };
                if (p4)
                {
                    GamePad.SetVibration(PlayerIndex.Four, 0, 0);
                };
            }

            // buyCooldown only counts down toward 0 here; nothing in this method raises it.
            if (buyCooldown > 0)
            {
                buyCooldown--;
            }

            // alarm1 is the gap between warning sounds. It must tick before the test below so that
            // it can reach 0 on the frame it is tested.
            if (alarm1 > 0)
            {
                alarm1--;
            }

            // The warning sounds while heat is above 70, a trigger is held, the gun is not locked
            // out and the game is not paused. The timer is set to 12 and ticks back to 0 on the
            // twelfth frame after, so a held trigger repeats the sound every 12 frames.
            if (overheated > 70 && alarm1 == 0 && (isLT || isRT) && !isOverheated && !gamepause)
            {
                FXalarm1.Play();
                alarm1 = 12;
            }

            // Heat drains only after coolTimer has run out, so a shot delays cooling: 12 frames
            // after a spread burst, 60 after a white shot or an overheat.
            if (coolTimer == 0)
            {
                if (overheated > 0)
                {
                    // Heat drains when neither trigger is held, when the gun is locked out, or
                    // when the right stick is centred (firing false). Each frame removes 0.5 plus
                    // upgradeValue3 / 30. For example, upgradeValue3 = 3 removes 0.6 per frame, so
                    // a full 100 takes about 167 frames.
                    if(!gamepause && ((!isRT && !isLT) || isOverheated || !firing))
                    {
                        overheated = overheated - 0.5f - upgradeValue3 / 30f;
                    }
                    // In this method isOverheated is cleared only here, once heat is back at 0.
                    // Falling below 100 is not enough, so an overheat locks the weapons until the
                    // full drain is done.
                    if (overheated <= 0)
                    {
                        overheated = 0f;
                        isOverheated = false;
                    }
                }
            }
            else
            {
                // The clamp matters only if coolTimer was already negative on entry. A positive
                // value steps down to 0 and stops there.
                coolTimer--;
                if (coolTimer < 0)
                {
                    coolTimer = 0;
                }
            }

            // Both fire timers start at 60 on the first blue volley and the first spread burst
            // (see the neverfired flags), then run down to 0 here.
            if (fireTimer1 > 0)
            {
                fireTimer1--;
            }

            if (fireTimer2 > 0)
            {
                fireTimer2--;
            }
            // If the system Guide overlay opens during live play, the game pauses itself. This
            // code does not unpause when the Guide closes, so the player resumes from the pause
            // menu.
            if(!gameover && !intro && !mainmenu && !showlevelup && Guide.IsVisible)
            {
                gamepause = true;
                updategame = false;
            }

            // gotMoney falls by 5 on each frame while it is above 0.
            if (gotMoney > 0)
            {
                gotMoney = gotMoney - 5;
             
            }
            // While the weapons are locked out, gotMoney2 swings between 0 and 255 in steps of 5,
            // which is 51 frames each way. An overheat starts it at 255 heading down. At all other
            // times it is held at 0.
            if (isOverheated)
            {
                if (goDown)
                {
                    if (gotMoney2 > 0)
                    {
                        gotMoney2 = gotMoney2 - 5;
                    }
                    else
                    {
                        goDown = false;
                        goUp = true;
                    }
                }
                if (goUp)
                {
                    if (gotMoney2 < 255)
                    {
                        gotMoney2 = gotMoney2 + 5;
                    }
                    else
                    {
                        goDown = true;
                        goUp = false;
                    }
                }
            }
            else
            {
                gotMoney2 = 0;
            }
            // showload and showload2 count down to 0. Quitting to the main menu sets showload2 to
            // 5.
            if (showload > 0)
            {
                showload--;
            }          
            if (showload2 > 0)
            {
                showload2--;
            }
           
            // instructAlpha rises by 0.1 per frame while it is below 1. It stays where it is while
            // givetutorial2 is 14.
            if (instructAlpha < 1 && givetutorial2 != 14)
            {
                instructAlpha += 0.1f;
            }
            // The power-down sound plays on any frame where rapidfirecounter equals 30 while the
            // ship is alive. This method never changes the counter except to reset it to 0 on a
            // quit.
            if (rapidfirecounter == 30 && character.alive)
            {
                FXpowerdown.Play();
            }

            // theta counts frames in a cycle of 0 to 719. It wraps the moment it reaches 720, so
            // 720 never survives to another frame.
            theta++;
            // tutorialcount must be back at 0 before X can end the level-1 tutorial hold.
            if (tutorialcount > 0) tutorialcount--;
            if (theta == 720)
            {
                theta = 0;
            }
            // The hover light is spawned 50 below the ship on every unpaused frame;
            // UpdateHoverLight further down advances these lights.
            if(!gamepause)
            {
                CreateHoverLight(character.position.X+0, character.position.Y+50);
            }
            int i;
            // During game over, every turret is held at rotation 0 with its laser off on each
            // frame.
            if (gameover)
            {
                for (i = 0; i < maxturrets; i++)
                {
                    turrets[i].rotation = 0f;
                    turrets[i].canlaser = false;
                }
            }
            // The avatar is turned by avatarrotate degrees about Y, scaled evenly by
            // ToRadians(17.5) (about 0.305), and lifted 0.55 on Y. Stick movement changes
            // avatarrotate by one degree per frame, never pushing it above 240 or below 230.
            avatarRenderer.World = Matrix.CreateRotationY(MathHelper.ToRadians(avatarrotate)) *
                                 Matrix.CreateScale(MathHelper.ToRadians(17.5f)) *
                                 Matrix.CreateTranslation(new Vector3(0.0f, 0.55f, 0.0f));
            // All three clips advance with looping on. The two leg clips are then pinned to fixed
            // times, so only the full-body clip actually plays.
            avatarAnimation.Update(gameTime.ElapsedGameTime, true);
            avatarAnimationLegs.Update(gameTime.ElapsedGameTime, true);
            avatarAnimationLegs2.Update(gameTime.ElapsedGameTime, true);
            // The first leg clip is held at HoldTime. The second is held at 3800 ms, which is 3.8
            // seconds into its clip.
            avatarAnimationLegs.CurrentPosition =HoldTime;
            HoldTime2 = new TimeSpan(0, 0, 0, 0, 3800); 
            avatarAnimationLegs2.CurrentPosition =HoldTime2;
            // The final pose is built in layers: every bone is copied from the full-body clip,
            // then the bones listed in LegBones are overwritten from the first leg clip and those
            // in LegBones2 from the second. A bone in both lists ends with the second clip's value
            // because it is written last. combinedBoneTransforms must be no longer than the
            // full-body BoneTransforms.
            for (i = 0; i < combinedBoneTransforms.Count; i++)
            {
                combinedBoneTransforms[i] = avatarAnimation.BoneTransforms[i];
            }
            for (i = 0; i < LegBones.Count; i++)
            {
                combinedBoneTransforms[LegBones[i]] = avatarAnimationLegs.BoneTransforms[LegBones[i]];
            }
            for (i = 0; i < LegBones2.Count; i++)
            {
                combinedBoneTransforms[LegBones2[i]] = avatarAnimationLegs2.BoneTransforms[LegBones2[i]];
            }
            // leveltime counts the first 30 frames and then stays at 30.
            if (leveltime < 30)
            {
                leveltime++;
            }
            // This is the main-menu arrival animation. It runs only while neither the level menu
            // nor its slide is active, so leaving level select with B replays it.
            if (mainmenu && !intro && !lMenuActive && !lMenuUpdate)
            {
                lMenuLevels.alive = true;
                // The ship glides right by 10 per frame until its X is 350 or more. Stick movement
                // is ignored in the main menu, so only this moves it here.
                if (character.position.X < 350)
                {
                    character.position.X += 10;
                }
                // The menu and logo rise by 25 per frame until the menu is no longer below Y 200,
                // and FillMainMenu then runs on each frame the menu rests there. B puts mMenu back
                // at Y 500, and 12 steps of 25 bring it to 200.
                if (mMenu.position.Y > 200)
                {
                    mMenu.position.Y -= 25;
                    logo.position.Y -= 25;
                }
                else
                {
                    FillMainMenu();
                }
            }
            // numProgress.X is score divided by scoreneeded, which is the fill of the progress
            // bar. It is updated only while the ship is alive.
            if (character.alive)
            {
                numProgress = new Vector2(score / scoreneeded, 0.7f);
            }
            // This clears a level by score. It never fires while a boss is active, so boss levels
            // end through the bossCurrent branch below. Setting gameover also stops both clear
            // branches from firing again on later frames.
            if (score >= scoreneeded && !mainmenu && updategame && !gameover && !boss1active && !boss2active && !boss3active && !boss4active && !boss5active )
            {
                // Upgrade points come only from levels 2 and 4, and only on the first clear, when
                // levelvalue still equals levelscomplete. levelscomplete advances later, when the
                // player leaves the level-up screen.
                if (levelvalue == 2 || levelvalue == 4)
                {
                    if (levelvalue == levelscomplete)
                        upgradepoints = upgradepoints + 1;
                }
                for (i = 0; i < maxturrets; i++)
                {
                    turrets[i].rotation = 0f;
                    turrets[i].canlaser = false;
                }
                // Clearing level 5 leaves only redstar set among the four star flags.
                if (levelvalue == 5)
                {
                    redstar = true;
                    whitestar = false;
                    purplestar = false;
                    bluestar = false;

                }
                // The level-up screen appears here: gameover plus showlevelup stops play, the
                // score goes back to startscore, and the turret set is rebuilt through
                // CreateTurretA and OverloadTurret. Progress is saved unless the game is a trial.
                FXsuccess.Play();
                    gaveitashot = false;
                    numturrets = 0;
                    showlevelup = true;
                    gameover = true;
                    score = startscore;
                    CreateTurretA();
                    OverloadTurret();
                    if (!Guide.IsTrialMode)
                    {
                        SaveGameData();
                    }
                    // The level-up menu restarts on its first entry, with the selector on that
                    // entry. u1MenuOffset of 500 slides the menu in at 25 per frame, which takes
                    // 20 frames, and left/right input waits for the offset to reach 0.
                    u1MenuPos = 0;
                    u1MenuSelect.position = new Vector2(u1MenuLocked[0].position.X, u1MenuLocked[0].position.Y);
                    u1MenuOffset = 500;
                    upgrademenu = false;
                    uMenu.sprite = Content.Load<Texture2D>(@"Sprites\frame2a");

                    // Each clear pays a flat 150 money, which is the price of one 150-cost upgrade
                    // on the configure screen.
                    int sbonus = 150;
                           
                    moneyValue += sbonus;
             
            }


            // This clears a level by defeating a boss. It fires once bossCurrent is 0 or below,
            // unless bossHP is -1. It repeats the score-clear steps above one for one, so a change
            // to one branch has to be matched in the other.
            if (bossCurrent <= 0 && bossHP != -1 && !mainmenu && updategame && !gameover)
            {
                if (levelvalue == 2 || levelvalue == 4)
                {
                    if (levelvalue == levelscomplete)
                        upgradepoints = upgradepoints + 1;
                }
                for (i = 0; i < maxturrets; i++)
                {
                    turrets[i].rotation = 0f;
                    turrets[i].canlaser = false;
                }
                if (levelvalue == 5)
                {
                    redstar = true;
                    whitestar = false;
                    purplestar = false;
                    bluestar = false;

                }
                FXsuccess.Play();
                    gaveitashot = false;
                    numturrets = 0;
                    showlevelup = true;
                    gameover = true;
                    score = startscore;
                    CreateTurretA();
                    OverloadTurret();
                    if (!Guide.IsTrialMode)
                    {
                        SaveGameData();
                    }
                    u1MenuPos = 0;
                    u1MenuSelect.position = new Vector2(u1MenuLocked[0].position.X, u1MenuLocked[0].position.Y);
                    u1MenuOffset = 500;
                    upgrademenu = false;
                    uMenu.sprite = Content.Load<Texture2D>(@"Sprites\frame2a");

                    int sbonus = 150;
                           
                    moneyValue += sbonus;
            }
            // The score position shifts left as digits are added, in three ranges: below 100, 100
            // to 999, and 1000 or more. For example, a score of 250 is drawn from X 0.415.
            if (score < 100)
            {
                scoredrawpoint = new Vector2(0.42f, 0.72f);
            }
            if (score > 99 && score < 1000)
            {
                scoredrawpoint = new Vector2(0.415f, 0.72f);
            }
            if (score > 999)
            {
                scoredrawpoint = new Vector2(0.41f, 0.72f);
            }
            // The gem counter follows the same pattern with ranges below 10, 10 to 99, and 100 or
            // more. For example, 42 gems are drawn from X 0.642.
            if (numGems < 10)
            {
                gemdrawpoint = new Vector2(0.655f, 0.72f);
            }
            if (numGems > 9 && numGems < 100)
            {
                gemdrawpoint = new Vector2(0.642f, 0.72f);
            }
            if (numGems > 99)
            {
                gemdrawpoint = new Vector2(0.63f, 0.72f);
            }

            gundrawpoint = new Vector2(0.28f, 0.72f);

            // Scrolling and the background freeze while paused. Both keep running in menus and
            // during game over.
            if (!gamepause)
            {
                UpdateScroll();
                UpdateBG();
            }
            // gamesaved latches, so GameSaveRequested is raised once per game over. This method
            // never clears the latch.
            if (gameover && !gamesaved)
            {
                GameSaveRequested = true;             
                gamesaved = true;
            }
            // The start prompt's second stage ends once stage one is gone and holdoff has reached
            // 0.
            if(drawStart2 && !drawStart1 && holdoff <= 0)
            {
                drawStart2 = false;
            }

            // The player's hit box is 75 x 55, offset left by 20 and up by 15 from the ship
            // position. It is built before input moves the ship, so collisions this frame use last
            // frame's position.
            Rectangle flameRectangle = new Rectangle((int)character.position.X - 20, (int)(character.position.Y - 15), 75, 55);
            // gameovertime counts frames since the game ended. The level-up handlers ignore
            // presses until it passes 36, and the screen pauses after 100 frames.
            if(gameover)
            {
                gameovertime++;
                // When no level-up screen is showing, the game pauses after 100 frames of
                // game over.
                if(gameovertime > 100 && !showlevelup)
                {
                    gamepause = true;
                    updategame = false;
                }
                if (gameovertime > 100 && showlevelup)
                {
                }

                // The level panel is kept visible for as long as the level-up screen is up.
                if(showlevelup)
                {
                    lMenuLevels.alive = true;
                }

                // A value of -3 schedules a restart. The next frame's increment makes it -2, which
                // is below -1, so the level state resets here and play resumes. Setting -2 instead
                // would step to -1, miss this test, and count upward as a plain game over.
                if (gameovertime < -1)
                {
                    gamepause = false;
                    gameover = false;
                    gameovertime = 0;
                    // Power, score, jumps and speed go back to their starting values, then
                    // ResetContent rebuilds the level's objects.
                    power = 100;
                    score = startscore;
                    updategame = true;
                    jumpcount = 0;
                    speedmult = 0.5f;
                    defaultspeed = 0f;
                    ResetContent();
                   
                }
            }
            // mMenuDelay is the lockout for menu steps, and steps need it below 0. A value of 15
            // set during input ticks down to -1 on the sixteenth frame after, so a held stick
            // moves one entry every 16 frames. It stops falling at -5.
            if(mMenuDelay > -5)
            {
                mMenuDelay--;
            }
            // This slide closes the main menu: the offset grows by 25 per frame up to 500, which
            // takes 20 frames from 0. mMenuPos then chooses what opens next: 0 (set by choosing
            // Options) starts the options panel, and -1 (set by choosing the first entry) starts
            // the level-menu slide.
            if (mMenuDoOffset)
            {
                mMenuOffset = mMenuOffset + 25;
                if (mMenuOffset >= 500)
                {
                    mMenuDoOffset = false;
                    // The options panel opens with its cursor on entry 1, the sound-effects
                    // slider.
                    if (mMenuPos == 0)
                    {
                        mMenuDoOffset2 = true;
                        mMenuPos = 1;
                        mMenu2.sprite = Content.Load<Texture2D>(@"Sprites\mMenuSelect3");
                    }
                    if (mMenuPos == -1)
                    {
                        lMenuUpdate = true;
                    }

                }
            }

            if (mMenuDoOffset2)
            {
                // From 0, the panel grows by 20 per frame and stops at 460 after 23 steps, because
                // 440 is not yet greater than 440.
                mMenuOffset2 = mMenuOffset2 + 20;
                if (mMenuOffset2 > 440)
                {
                    mMenuDoOffset2 = false;
                }
            }
            if (mMenuDoOffset3)
            {

                mMenuOffset2 = mMenuOffset2 - 20;
                // The options panel closes only when the offset lands exactly on 0, so the step
                // 20 must evenly divide the distance it travelled.
                if (mMenuOffset2 == 0)
                {
                    mMenuDoOffset3 = false;
                    mMenuDoOffset4 = true;
                    // When B closed the options panel, it had put mMenu at Y 80 and the three
                    // items at 87.5, 127.5 and 167.5. Adding 120 gives 200 and 207.5, 247.5,
                    // 287.5, which is the resting place the main-menu input waits for (Y 200 or
                    // less).
                    mMenu.position.Y = mMenu.position.Y + 120;
                    mMenuPos = 1;
                    mMenu2.sprite = Content.Load<Texture2D>(@"Sprites\mMenuSelect2");
                    for (i = 0; i < 3; i++)
                    {
                        mMenuLocked[i].position.Y = mMenuLocked[i].position.Y + 120;
                    }
                }
            }
            if (mMenuDoOffset4)
            {

                // This mirrors the opening slide: from 500 it takes 20 steps of 25 to land exactly
                // on 0. A start value that is not a multiple of 25 would never stop.
                mMenuOffset = mMenuOffset - 25;
                if (mMenuOffset == 0)
                {
                    mMenuDoOffset4 = false;
                }
            }
            // Both upgrade-menu offsets slide toward 0 by 25 per frame. Their input handlers act
            // only once an offset is exactly 0.
            if (uMenuOffset > 0)
            {
                uMenuOffset = uMenuOffset - 25;
            }

            if (u1MenuOffset > 0)
            {
                u1MenuOffset = u1MenuOffset - 25;
            }

            // The level menu and logo rise by 25 per frame while the menu is below Y 200.
            if (lMenuUpdate)
            {
                if (lMenu.position.Y > 200)
                {
                    lMenu.position.Y -= 25;
                    logo.position.Y -= 25;
                }
            }
            // The level menu has to land exactly on Y 200. From the reset position of 500 that
            // takes 12 steps. Clearing lMenuUpdate in this block makes the setup run once per
            // arrival.
            if(lMenuUpdate && lMenu.position.Y == 200)
            {
                lMenuUpdate = false;
                lMenuActive = true;
                FillLevels();
                holdoff = 0;
                scoreneeded = (scoreneeded - scoreneededmod);
            }
            // The tutorial panel drops by 25 per frame from above the screen. It stops once its Y
            // is 0 or more, and it moves only during the first 100 unpaused tutorial frames.
            if(givetutorial1)
            {
                if(Tut1.position.Y < 0 )
                {
                    if(updategame && tutorialtime < 100)
                    {
                        Tut1.position.Y += 25;
                    }
                }
            }
            // tutorialtime counts only frames in which the game is updating, so pauses do not use
            // up the tutorial's 100 frames.
            if(givetutorial1 && updategame == true)
            {
                tutorialtime++;
            }
            // The panel leaves only after 100 frames, once a turret exists and didwhatitoldyou is
            // set. It rises by 25 per frame until its Y is -800, and only then does the tutorial
            // end and the level begin.
            if(givetutorial1 && tutorialtime > 100 && numturrets > 0 && didwhatitoldyou)
            {
                
                if(Tut1.position.Y > -800)
                {
                    Tut1.position.Y -= 25;
                }
                else
                {
                    givetutorial1 = false;
                    holdoff=0;
                    scoreneeded = (scoreneeded - scoreneededmod);
                }
            }
            // The first pad to press Start becomes the only controller from then on. Each test
            // checks intro again, so when several pads press Start on the same frame the
            // lowest-numbered one wins.
            if(intro)
            {
                if (GamePad.GetState(PlayerIndex.One).Buttons.Start == ButtonState.Pressed && intro)
                {
                    p1 = true;
                    p2 = false;
                    p3 = false;
                    p4 = false;
                    intro = false;
                    FXnav2.Play();
                    initAvatar();
                }              
                if (GamePad.GetState(PlayerIndex.Two).Buttons.Start == ButtonState.Pressed && intro)
                {
                    p1 = false;
                    p2 = true;
                    p3 = false;
                    p4 = false;
                    intro = false;
                    FXnav2.Play();
                    initAvatar();
                }
                if (GamePad.GetState(PlayerIndex.Three).Buttons.Start == ButtonState.Pressed && intro)
                {
                    p1 = false;
                    p2 = false;
                    p3 = true;
                    p4 = false;
                    intro = false;
                    FXnav2.Play();
                    initAvatar();
                }
                if (GamePad.GetState(PlayerIndex.Four).Buttons.Start == ButtonState.Pressed && intro)
                {
                    p1 = false;
                    p2 = false;
                    p3 = false;
                    p4 = true;
                    intro = false;
                    FXnav2.Play();
                    initAvatar();
                }
               
            }
            // Input is read from the chosen pad only. Until a pad is chosen, newgamepadState keeps
            // its last value.
            if (p1)
            {
                newgamepadState = GamePad.GetState(PlayerIndex.One);
            }
            if (p2)
            {
                newgamepadState = GamePad.GetState(PlayerIndex.Two);
            }
            if (p3)
            {
                newgamepadState = GamePad.GetState(PlayerIndex.Three);
            }
            if (p4)
            {
                newgamepadState = GamePad.GetState(PlayerIndex.Four);
            }
            // A fresh Y press in a trial opens the marketplace for the playing pad.
            if (oldgamepadState.Buttons.Y == ButtonState.Released)
            {
                if (newgamepadState.Buttons.Y == ButtonState.Pressed)
                {
                    if (Guide.IsTrialMode)
                    {
                        if(p1)
                        {
                            Guide.ShowMarketplace(PlayerIndex.One);
                        }
                        if(p2)
                        {
                            Guide.ShowMarketplace(PlayerIndex.Two);
                        }
                        if(p3)
                        {
                            Guide.ShowMarketplace(PlayerIndex.Three);
                        }
                        if(p4)
                        {
                            Guide.ShowMarketplace(PlayerIndex.Four);
                        }
                    }            
                    
                }
            }
            // This is the play branch, for input while not paused. The pause-menu branch is the
            // else further down, and the handlers after it run in both states.
            if (!gamepause)
            {
                // A fresh A press during the start hold (holdoff above 0) answers the start
                // prompt, unless the configure screen is open, in which case it buys an upgrade.
                if (oldgamepadState.Buttons.A == ButtonState.Released)
                {
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && !gameover && !mainmenu && holdoff > 0 && !isConfiguring)
                    {
                        // A dismisses the second prompt stage: holdoff becomes 0, so the level
                        // starts moving, and powerup2 is hidden. On a boss level drawCommand is
                        // set to 1000.
                        if (drawStart2)
                        {
                            if (boss1active || boss2active || boss3active || boss4active || boss5active)
                            {
                                drawCommand = 1000;
                            }
                            FXnav2.Play();
                            holdoff = 0;
                            if (!Guide.IsTrialMode)
                            {
                                SaveGameData2();
                            }
                            powerup2.alive = false;
                            drawStart1 = false;
                            drawStart2 = false;
                        }
                    }
                    // This is the configure-screen purchase at cursor cmenupos. The prices are
                    // 150, 150, 100, 150 and 50 for upgradeValue1 to upgradeValue5, and each value
                    // stops at 10. For example, with 120 money, slot 2 costs 100 and leaves 20,
                    // while slot 0 only plays the refusal sound.
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && !gameover && !mainmenu && holdoff > 0 && isConfiguring)
                    {
                        if (cmenupos == 0)
                        {
                                if (moneyValue >= 150 && upgradeValue1 < 10)
                                {
                                    moneyValue -= 150;
                                    upgradeValue1++;
                                    FXcollect.Play();
                                }
                                else
                                {
                                    FXcantbuy.Play();
                                }
                            
                        }
                        if (cmenupos == 1)
                        {                           
                                if (moneyValue >= 150 && upgradeValue2 < 10)
                                {
                                    moneyValue -= 150;
                                    upgradeValue2++;
                                    FXcollect.Play();
                                }
                                else
                                {
                                    FXcantbuy.Play();
                                }
                           
                        }
                        if (cmenupos == 2)
                        {                            
                                if (moneyValue >= 100 && upgradeValue3 < 10)
                                {
                                    moneyValue -= 100;
                                    upgradeValue3++;
                                    FXcollect.Play();
                                }
                                else
                                {
                                    FXcantbuy.Play();
                                }                            
                        }
                        if (cmenupos == 3)
                        {                            
                                if (moneyValue >= 150 && upgradeValue4 < 10)
                                {
                                    moneyValue -= 150;
                                    upgradeValue4++;
                                    FXcollect.Play();
                                }
                                else
                                {
                                    FXcantbuy.Play();
                                }                            
                        }
                        if (cmenupos == 4)
                        {                           
                                if (moneyValue >= 50 && upgradeValue5 < 10)
                                {
                                    moneyValue -= 50;
                                    upgradeValue5++;
                                    FXcollect.Play();
                                }
                                else
                                {
                                    FXcantbuy.Play();
                                }
                            
                        }
                    }
                }
                // A fresh X press acts only during the start hold while the configure screen is
                // closed.
                if (oldgamepadState.Buttons.X == ButtonState.Released)
                {
                    if (newgamepadState.Buttons.X == ButtonState.Pressed && !gameover && !mainmenu && holdoff > 0 && !isConfiguring)
                    {
                        // On level 1, X ends the hold only at tutorial step 13, once tutorialcount
                        // has run out. From level 2 on, X opens the configure screen and hides the
                        // start prompt.
                        if (tutorialcount == 0 && levelvalue == 1 && givetutorial2 == 13)
                        {
                            holdoff = 0;
                            powerup2.alive = false;
                        }
                        if (levelvalue > 1)
                        {
                            FXnav2.Play();
                            configonce = true;
                            isConfiguring = true;
                            drawStart1 = false;
                            drawStart2 = false;
                        }

                    }
                }
                // The configure cursor runs from 0 to 4 and moves one slot per 16-frame lockout.
                // It uses a 0.1 dead zone, where the menus further down use 0.2.
                if (newgamepadState.ThumbSticks.Left.X > 0.1f)
                {
                    if (!mainmenu && !intro && isConfiguring && cmenupos < 4 && mMenuDelay < 0)
                    {
                        cmenupos += 1;
                        FXnav.Play();
                        mMenuDelay = 15;
                    }
                }
                if (newgamepadState.ThumbSticks.Left.X < -0.1f)
                {
                    if (!mainmenu && !intro && isConfiguring && cmenupos > 0 && mMenuDelay < 0)
                    {
                        cmenupos -= 1;
                        FXnav.Play();
                        mMenuDelay = 15;
                    }
                }

                // The triggers are sampled only while the right stick is aimed. While the stick is
                // centred, isRT, isLT, purplestar and whitestar keep their last values.
                if (newgamepadState.ThumbSticks.Right.X > 0.1f || newgamepadState.ThumbSticks.Right.X < -0.1f || newgamepadState.ThumbSticks.Right.Y > 0.1f || newgamepadState.ThumbSticks.Right.Y < -0.1f)
                {
                   
                    if (newgamepadState.Triggers.Right > 0.5)
                    {
                        purplestar = true;
                        isRT = true;
                    }
                    else
                    {
                        purplestar = false;
                        isRT = false;
                    }
                    // The left-trigger flags change only when holdoff is 0 or below, so during the
                    // start hold the white weapon keeps whatever state it had.
                    if (newgamepadState.Triggers.Left > 0.5)
                    {
                            if (!(holdoff > 0))
                            {
                                whitestar = true;
                                isLT = true;
                            }
                    }
                    else
                    {
                        if (!(holdoff > 0))
                        {
                            whitestar = false;
                            isLT = false;
                        }

                    }
                }



                // This is main-menu navigation. It waits until the menu has settled at Y 200 and
                // no slide is running.
                if (newgamepadState.ThumbSticks.Left.Y <-0.2)
                {
                    if (mainmenu && !intro && !lMenuActive && !lMenuUpdate && mMenu.position.Y <= 200 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        // mMenuPos runs from 1 to 3. By the A handler, 1 leads to level select, 2
                        // opens options and 3 exits. Each step moves the bar and the three item
                        // sprites together by 40.
                        if(mMenuDelay < 0 && mMenuPos != 3)
                        {
                            mMenu.position.Y = mMenu.position.Y - 40;
                            FXnav.Play();
                            mMenuPos++;
                            for (i = 0; i < 3; i++)
                            {
                                mMenuLocked[i].position.Y = mMenuLocked[i].position.Y - 40;
                                mMenuDelay = 15;
                            }
                        }
                    }

                    // Scrolling down in level select moves the level sprites at indices 1 to 30 up
                    // by 60 and adds 5 to levelvalue, so one row holds five levels. Scrolling
                    // stops once sprite 30 is at Y 320 or above.
                    if (mainmenu && !intro && lMenuActive && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        if (lMenuLocked[30].position.Y > 320)
                        {
                            FXnav.Play();
                            lMenu.position.Y = lMenu.position.Y - 40;
                            levelvalue += 5;
                            mMenuDelay = 8;
                        
                            for(i = 1; i < 31; i++)
                            {
                                 lMenuLocked[i].position.Y -= 60;
                                lMenuLocked2[i].position.Y -= 60;
                            }
                        }
                    }
                }
                if (newgamepadState.ThumbSticks.Left.Y > 0.2)
                {
                    if (mainmenu && !intro && !lMenuActive && !lMenuUpdate && mMenu.position.Y <= 200 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        if (mMenuDelay < 0 && mMenuPos != 1)
                        {
                            FXnav.Play();
                            mMenu.position.Y = mMenu.position.Y + 40;
                            mMenuPos--;
                            for (i = 0; i < 3; i++)
                            {
                                mMenuLocked[i].position.Y = mMenuLocked[i].position.Y + 40;
                                mMenuDelay = 15;
                            }
                        }
                    }
                    if (mainmenu && !intro && lMenuActive && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        // Scrolling up mirrors this: it subtracts 5 and stops once sprite 1 is at
                        // Y 200 or below.
                        if (lMenuLocked[1].position.Y < 200)
                        {
                            FXnav.Play();
                            lMenu.position.Y = lMenu.position.Y + 40;
                            levelvalue -= 5;
                            mMenuDelay = 8;
                            for (i = 1; i < 31; i++)
                            {
                                lMenuLocked[i].position.Y += 60;
                                lMenuLocked2[i].position.Y += 60;
                            }
                        }
                    }
                }
                if (newgamepadState.ThumbSticks.Left.X > 0.2)
                {
                    // The options sliders sfx and mus run from 0 to 9, one step per 6-frame
                    // lockout (the delay of 5 ticks to -1). Sound-effect volume is set from sfx /
                    // 10 and music volume from mus / 25.
                    if (mainmenu && !intro && oMenuActive && mMenuPos == 1 && sfx < 9 && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        sfx++;
                        SoundEffect.MasterVolume = sfx / 10;
                        FXnav.Play();
                        mMenuDelay = 5;
                    }

                    if(mainmenu && !intro && oMenuActive && mMenuPos == 2 && mus < 9 && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        mus++;
                        FXnav.Play();
                        MediaPlayer.Volume = mus / 25;
                        mMenuDelay = 5;
                    }

                    // The upgrade-menu cursor uMenuPos runs from 0 to 4, with the selector moving
                    // 100 per column. uText shows desc1 to desc5 for the column, and uText2 shows
                    // the text for that column's current level. Columns 0 to 2 share the desc1
                    // texts, column 3 uses desc2 and column 4 uses desc3, and level 3 shows desc1d
                    // in every column.
                    if (!gameover && mMenuDelay < 0 && upgrademenu && !mainmenu)
                    {
                        if (uMenuOffset == 0 && uMenuPos < 4)
                        {
                            mMenuDelay = 10;
                            uMenuPos++;
                            uMenuSelect.position.X = uMenuSelect.position.X + 100;
                            if (uMenuPos == 0)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc1");
                                if (Upgrade1 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade1 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade1 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade1 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 1)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc2");
                                if (Upgrade2 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade2 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade2 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade2 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 2)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc3");
                                if (Upgrade3 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade3 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade3 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade3 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 3)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc4");
                                if (Upgrade4 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2a");
                                if (Upgrade4 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2b");
                                if (Upgrade4 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2c");
                                if (Upgrade4 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 4)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc5");
                                if (Upgrade5 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3a");
                                if (Upgrade5 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3b");
                                if (Upgrade5 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3c");
                                if (Upgrade5 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                        }
                    }
                    // The level-up menu has three entries, u1MenuPos 0 to 2, spaced 125 apart. It
                    // accepts input only after its slide-in offset reaches 0.
                    if (gameover && showlevelup && mMenuDelay < 0 && !upgrademenu && !mainmenu)
                    {
                        if (u1MenuOffset == 0 && u1MenuPos < 2)
                        {
                            mMenuDelay = 10;
                            u1MenuPos++;
                            u1MenuSelect.position.X = u1MenuSelect.position.X + 125;
                           
                        }
                    }
                    // Level-select columns step by 60 with levelvalue moving one at a time. If the
                    // cursor starts at X 740, the limits of 940 and 740 allow 740, 800, 860, 920
                    // and 980, which is five columns and matches the step of 5 per row.
                    if (mainmenu && !intro && lMenuActive && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        if (lMenuSelect.position.X < 940)
                        {
                            levelvalue++;
                            mMenuDelay = 8;
                            FXnav.Play();
                            lMenuSelect.position.X = lMenuSelect.position.X + 60;
                        }
                    }
                }

                // These moves mirror the rightward ones: sliders and cursors step down, bounded by
                // 0 and by the leftmost column.
                if (newgamepadState.ThumbSticks.Left.X < -0.2)
                {
                    if (mainmenu && !intro && oMenuActive && mMenuPos == 1 && sfx > 0 && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        sfx--;
                        SoundEffect.MasterVolume = sfx / 10;
                        FXnav.Play();
                        mMenuDelay = 5;
                    }

                    if (mainmenu && !intro && oMenuActive && mMenuPos == 2 && mus > 0 && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        mus--;
                        FXnav.Play();
                        MediaPlayer.Volume = mus / 25;
                        mMenuDelay = 5;
                    }

                    if (!gameover && mMenuDelay < 0 && upgrademenu && !mainmenu)
                    {
                        if (uMenuOffset == 0 && uMenuPos > 0)
                        {
                            mMenuDelay = 10;
                            uMenuPos--;
                            uMenuSelect.position.X = uMenuSelect.position.X - 100;
                            if (uMenuPos == 0)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc1");
                                if (Upgrade1 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade1 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade1 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade1 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 1)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc2");
                                if (Upgrade2 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade2 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade2 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade2 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 2)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc3");
                                if (Upgrade3 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade3 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade3 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade3 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 3)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc4");
                                if (Upgrade4 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2a");
                                if (Upgrade4 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2b");
                                if (Upgrade4 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2c");
                                if (Upgrade4 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 4)
                            {
                                uText.sprite = Content.Load<Texture2D>("Sprites/desc5");
                                if (Upgrade5 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3a");
                                if (Upgrade5 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3b");
                                if (Upgrade5 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3c");
                                if (Upgrade5 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                        }
                    }
                    if (gameover && showlevelup && mMenuDelay < 0 && !upgrademenu && !mainmenu )
                    {
                        if (u1MenuOffset == 0 && u1MenuPos > 0)
                        {
                            mMenuDelay = 10;
                            FXnav.Play();
                            u1MenuPos--;
                            u1MenuSelect.position.X = u1MenuSelect.position.X - 125;
                           
                        }
                    }
                    if (mainmenu && !intro && lMenuActive && mMenuDelay < 0 && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        if (lMenuSelect.position.X > 740)
                        {
                            levelvalue--;
                            mMenuDelay = 8;
                            FXnav.Play();
                            lMenuSelect.position.X = lMenuSelect.position.X - 60;
                        }
                    }
                }
                // B is tested while held, not as a fresh press, so these resets repeat on every
                // frame it is down. Leaving level select puts both menus back at (690, 500) with
                // lMenuActive off, so the main-menu arrival block at the top slides mMenu back up.
                if (newgamepadState.Buttons.B == ButtonState.Pressed)
                {
                    if (mainmenu && !intro && lMenuActive)
                    {
                        mMenu.position = new Vector2(690f, 500f);
                        mMenu.alive = true;
                        mMenuDoOffset = false;
                        mMenuDoOffset2 = false;
                        mMenuDoOffset3 = false;
                        mMenuDoOffset4 = false;
                        mMenuOffset = 0;
                        mMenuOffset2 = 0;
                        mMenuPos = 1;
                        lMenuActive = false;
                        lMenuUpdate = false;
                        lMenuLevels.alive = false;
                        lMenu.position = new Vector2(690f, 500f);
                        lMenu.alive = true;
                        lMenuLevels.position = new Vector2(660f, 0f);
                        lMenuLevels.alive = false;
                    }

                    // Closing options resets the item sprites to X 700 and Y 87.5, 127.5 and
                    // 167.5, and the bar to Y 80. The close slide then adds 120 to each once its
                    // offset reaches 0.
                    if (mainmenu && !intro && oMenuActive )
                    {
                        oMenuActive = false;
                        mMenuLocked[0].position.X = 700f;
                        mMenuLocked[0].position.Y = 87.5f;
                        mMenuLocked[1].position.X = mMenuLocked[0].position.X;
                        mMenuLocked[1].position.Y = 127.5f;
                        mMenuLocked[2].position.X = mMenuLocked[0].position.X;
                        mMenuLocked[2].position.Y = 167.5f;
                        mMenuDoOffset3 = true;
                        mMenu.position.Y = 80f;
                        FXnav2.Play();
                    }

                }

                // A fresh Start press during play toggles the pause, and the level panel is shown
                // while paused. With the configure screen open, Start finishes configuring instead
                // of pausing.
                if (oldgamepadState.Buttons.Start == ButtonState.Released)
                {
                    if (newgamepadState.Buttons.Start == ButtonState.Pressed && !intro && !mainmenu && !gameover)
                    {
                        if (updategame == true)
                        {
                            if (!isConfiguring)
                            {
                                gamepause = true;
                                updategame = false;
                                lMenuLevels.alive = true;
                                FXnav2.Play();
                            }
                            else
                            {
                                FinishConfig();
                            }
                        }
                        else
                        {
                            gamepause = false;
                            updategame = true;
                            lMenuLevels.alive = false;
                            FXnav2.Play();
                        }
                    }
                }
                // These are the main-menu A actions, taken only once the menu has settled and no
                // slide is running.
                if (oldgamepadState.Buttons.A == ButtonState.Released)
                {
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && !intro && mainmenu && mMenuPos == 1 && mMenu.position.Y <= 200 && !oMenuActive && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        // mMenuPos -1 tells the closing slide to open level select once it
                        // finishes.
                        mMenuDoOffset = true;
                        mMenuPos = -1;
                        FXnav2.Play();
                    }
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && !intro && mainmenu && mMenuPos == 2 && mMenu.position.Y <= 200 && !oMenuActive && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        oMenuActive = true;
                        mMenuDoOffset = true;
                        mMenuPos = 0;
                        FXnav2.Play();
                    }
                    // Both tests need mMenuPos 3. oMenuActive decides between leaving the game and
                    // closing the options panel.
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && !intro && mainmenu && mMenuPos == 3 && mMenu.position.Y <= 200 && !oMenuActive && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        this.Exit();
                    }
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && !intro && mainmenu && mMenuPos == 3 && mMenu.position.Y <= 200 && oMenuActive && !mMenuDoOffset && !mMenuDoOffset2 && !mMenuDoOffset3 && !mMenuDoOffset4)
                    {
                        oMenuActive = false;
                        mMenuDoOffset3 = true;
                        FXnav2.Play();
                    }

                    // A also skips the intro, but this path does not set p1 to p4.
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && intro)
                    {
                        intro = false;
                        FXnav2.Play();
                    }
                    // Only levels up to levelscomplete can be started. Starting one places the
                    // ship at (605, 430), loads the level through UpdateLevel and leaves the menu
                    // with givetutorial2 set to 10.
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && lMenuActive )
                    {
                        if (levelvalue <= levelscomplete)
                        {
                            character.position = new Vector2(605f, 430f);
                            UpdateLevel();
                            scoreneeded = (scoreneeded - scoreneededmod);
                            showlevelup = false;
                            mode1 = true;
                            mainmenu = false;
                            updategame = true;
                            lMenuActive = false;
                            givetutorial2 = 10;
                            FXnav2.Play();
                        }
                    }
                }
                // Ship speed scales with stick tilt: full tilt moves 7 per frame across and 9
                // vertically. Y is negated because the stick reports up as positive while screen Y
                // grows downward. For example, a stick at (0.5, 1) moves the ship by (3.5, -9).
                if (newgamepadState.ThumbSticks.Left.X > 0.1)
                {
                    if (!mainmenu && !intro && character.alive)
                    {
                        character.position.X += 7 * newgamepadState.ThumbSticks.Left.X;
                        // avatarrotate moves only between 230 and 240, one degree per frame in the
                        // direction of travel.
                        if (avatarrotate < 240)
                        {
                            avatarrotate++;
                        }
                     
                    }
                }

                if (newgamepadState.ThumbSticks.Left.X < -0.1)
                {
                    if (!mainmenu && !intro && character.alive)
                    {
                        character.position.X += 7 * newgamepadState.ThumbSticks.Left.X;
                        if (avatarrotate > 230)
                        {
                            avatarrotate--;
                        }

                    }
                }
                if (newgamepadState.ThumbSticks.Left.Y > 0.1)
                {
                    if (!mainmenu && !intro && character.alive)
                    {
                        character.position.Y += 9 * newgamepadState.ThumbSticks.Left.Y * -1;
                    }
                }

                if (newgamepadState.ThumbSticks.Left.Y < -0.1)
                {
                    if (!mainmenu && !intro && character.alive)
                    {
                        character.position.Y += 9 * newgamepadState.ThumbSticks.Left.Y * -1;
                    }
                }
                // Upgrade2 levels 0..3 map remscore to 10, 9, 8 and 7.
                if (Upgrade2 == 0)
                {
                    remscore = 10;
                }
                if (Upgrade2 == 1)
                {
                    remscore = 9;
                }
                if (Upgrade2 == 2)
                {
                    remscore = 8;
                }
                if (Upgrade2 == 3)
                {
                    remscore = 7;
                }


                if (newgamepadState.Buttons.RightShoulder == ButtonState.Pressed && oldgamepadState.Buttons.RightShoulder == ButtonState.Released)
                {
                }

                if (newgamepadState.Buttons.LeftShoulder == ButtonState.Pressed && oldgamepadState.Buttons.LeftShoulder == ButtonState.Released)
                {
                }

                // The three weapon cooldowns tick on every unpaused frame before the fire checks,
                // and a weapon may fire once its counter is below 1. For example, a cooldown of 9
                // set on one frame allows the next shot 9 frames later.
                turrets[1].canfire1--;
                turrets[1].canfire2--;
                turrets[1].canfire3--;
                //Fire
                if (newgamepadState.ThumbSticks.Right.X > 0.1f ||
                    newgamepadState.ThumbSticks.Right.X < -0.1f ||
                    newgamepadState.ThumbSticks.Right.Y > 0.1f ||
                    newgamepadState.ThumbSticks.Right.Y < -0.1f)
                {
                    // firing tracks whether the right stick is aimed. The cooling code reads it on
                    // the next frame.
                    firing = true;
                    if (!mainmenu && !gameover && !gamepause && !showlevelup 
                        && character.alive && holdoff <= 0)
                    {
                        // Atan2 with (x, y) gives the aim angle measured clockwise from straight
                        // up: up gives 0 and right gives π/2. The spread angles add ±0.2 and ±0.4
                        // radians and subtract 1.57075, about π/2, so that the cos/sin pairs below
                        // point the same way as the centre shot.
                        Vector2 leftThumb = newgamepadState.ThumbSticks.Right;
                        rotateDir = (float)Math.Atan2(leftThumb.X, leftThumb.Y);
                        rotateDir2 = (float)Math.Atan2(leftThumb.X, leftThumb.Y) + 0.2f - 1.57075f;
                        rotateDir3 = (float)Math.Atan2(leftThumb.X, leftThumb.Y) - 0.2f - 1.57075f;
                        rotateDir4 = (float)Math.Atan2(leftThumb.X, leftThumb.Y) + 0.4f - 1.57075f;
                        rotateDir5 = (float)Math.Atan2(leftThumb.X, leftThumb.Y) - 0.4f - 1.57075f;
                        rotateDir6 = (float)Math.Atan2(leftThumb.X, leftThumb.Y) - rand.Next(130) / 100f + rand.Next(130) / 100f - 1.57075f;
                        Vector2 leftThumb2 = new Vector2();
                        Vector2 leftThumb3 = new Vector2();
                        Vector2 leftThumb4 = new Vector2();
                        Vector2 leftThumb5 = new Vector2();
                        Vector2 leftThumb6 = new Vector2();
                        // Each spread direction has length 20. For example, with the stick
                        // straight up, rotateDir2 is about -1.37, leftThumb2 is about (3.97,
                        // 19.6), and the shot moves (3.97, -19.6), about 11.5 degrees right of up.
                        // leftThumb3 mirrors it to the left.
                        leftThumb2.X = (float)Math.Cos(-rotateDir2) * 20;
                        leftThumb2.Y = (float)Math.Sin(-rotateDir2) * 20;
                        leftThumb3.X = (float)Math.Cos(-rotateDir3) * 20;
                        leftThumb3.Y = (float)Math.Sin(-rotateDir3) * 20;
                        leftThumb4.X = (float)Math.Cos(-rotateDir4) * 20;
                        leftThumb4.Y = (float)Math.Sin(-rotateDir4) * 20;
                        leftThumb5.X = (float)Math.Cos(-rotateDir5) * 20;
                        leftThumb5.Y = (float)Math.Sin(-rotateDir5) * 20;
                        leftThumb6.X = (float)Math.Cos(-rotateDir6) * 20;
                        leftThumb6.Y = (float)Math.Sin(-rotateDir6) * 20;
                        // Normalising makes the centre shot 20 per frame at any tilt. The aim test
                        // guarantees an axis beyond 0.1, so the vector is never zero here.
                        leftThumb.Normalize();
                        leftThumb *= 20;


                        // A blue volley takes two free pulse slots: the first gets the centre shot
                        // and the second the +0.2 shot, after which the search stops. If only one
                        // slot is free, created stays at 1 and the next free slot, possibly on a
                        // later frame, takes the side shot.
                        for (i = 0; i < maxpulses; i++)
                        {

                            // Blue fires only while the right trigger is below 0.5, so holding it
                            // switches to the spread. While locked out, this branch is entered
                            // anyway, to play the empty sound.
                            if (!pulses[i].alive && turrets[1].canfire1 < 1 && character.alive && (newgamepadState.Triggers.Right < 0.5 || isOverheated))
                            {
								
                                if (!isOverheated)
                                {
                                    pulses[i].sprite = bluelaser;
                                    pulses[i].alive = true;
                                    pulses[i].blue = true;
                                    pulses[i].red = false;
                                    pulses[i].purple = false;
                                    pulses[i].large = false;
                                    pulses[i].bounce = false;
                                    pulses[i].position.X = turrets[1].position.X;
                                    pulses[i].position.Y = turrets[1].position.Y - 80;
                                    CreateFireLight(turrets[1].position.X, turrets[1].position.Y - 75);
                                    stat1++;
                                    if (created == 0)
                                    {
                                        created++;
                                        pulses[i].sprite = bluelaser;
                                        pulses[i].bounce = false;
                                        pulses[i].velocity.X = leftThumb.X;
                                        pulses[i].velocity.Y = leftThumb.Y  *-1;
                                        pulses[i].rotation = rotateDir + 1.5707964f;
                                    }
                                    else
                                    {
                                        // The first blue volley clears neverfired1 and arms
                                        // neverfired2, so the first spread burst can follow the
                                        // same pattern. The three flags advance one after another.
                                        if (neverfired1)
                                        {
                                            neverfired1 = false;
                                            neverfired2 = true;
                                            fireTimer1 = 60;
                                        }
                                        // Only the second pellet sets the cooldown, so a volley
                                        // repeats every 9 frames.
                                        turrets[1].canfire1 = 9;
                                        pulses[i].sprite = bluelaser;
                                        pulses[i].bounce = false;
                                        pulses[i].velocity.X = leftThumb2.X;
                                        pulses[i].velocity.Y = leftThumb2.Y * -1;
                                        pulses[i].rotation = rotateDir2;
                                        FXshoot.Play();

                                        created = 0;
                                        break;
                                    }
                                }
                                else
                                {
									
                                    // When locked out, the click plays once and the cooldown of 9
                                    // blocks the remaining slots this frame.
                                    if (turrets[1].canfire1 < 1)
                                    {
                                        FXempty.Play();
                                        turrets[1].canfire1 = 9;
                                    }
                                    
                                }
                            }
                        }
                        
                        
                        // The spread burst fills five free slots in the order -0.2, centre, +0.2,
                        // +0.4, -0.4, then stops. Only the fifth pellet adds heat and sets the
                        // cooldown.
                        if (purplestar)
                        {
                            for (i = 0; i < maxpulses; i++)
                            {
                                if (!pulses[i].alive && turrets[1].canfire2 < 1 && character.alive )
                                {
                                    CreateFireLight(turrets[1].position.X, turrets[1].position.Y - 75);
                                    if (!isOverheated)
                                    {
                                        pulses[i].position.X = turrets[1].position.X;
                                        pulses[i].position.Y = turrets[1].position.Y - 80;
                                        if (created2 == 0)
                                        {
                                            pulses[i].alive = true;
                                            created2++;
                                            pulses[i].sprite = redlaser;
                                            pulses[i].bounce = false;
                                            pulses[i].large = false;
                                            pulses[i].rotation = rotateDir3;
                                            pulses[i].velocity.X = leftThumb3.X;
                                            pulses[i].velocity.Y = leftThumb3.Y * -1;
                                            FXshoot.Play();
                                            // Setting i to 0 restarts the scan after the loop's
                                            // increment, so each pellet after the first takes the
                                            // lowest free slot from index 1 up.
                                            i = 0;
                                        }
                                        else if (created2 == 1)
                                        {
                                            pulses[i].alive = true;
                                            created2++;
                                            pulses[i].sprite = redlaser;
                                            pulses[i].bounce = false;
                                            pulses[i].large = false;
                                            pulses[i].rotation = rotateDir + 1.57077f;
                                            pulses[i].velocity.X = leftThumb.X;
                                            pulses[i].velocity.Y = leftThumb.Y * -1;
                                            i = 0;
                                        }
                                        else if (created2 == 2)
                                        {
                                            pulses[i].alive = true;
                                            created2++;
                                            pulses[i].sprite = redlaser;
                                            pulses[i].bounce = false;
                                            pulses[i].large = false;
                                            pulses[i].rotation = rotateDir2;
                                            pulses[i].velocity.X = leftThumb2.X;
                                            pulses[i].velocity.Y = leftThumb2.Y * -1;
                                            i = 0;
                                        }
                                        else if (created2 == 3)
                                        {
                                            pulses[i].alive = true;
                                            created2++;
                                            pulses[i].sprite = redlaser;
                                            pulses[i].bounce = false;
                                            pulses[i].large = false;
                                            pulses[i].rotation = rotateDir4;
                                            pulses[i].velocity.X = leftThumb4.X;
                                            pulses[i].velocity.Y = leftThumb4.Y * -1;
                                            i = 0;
                                        }
                                        else if (created2 == 4)
                                        {
                                            // This fifth pellet completes the burst. Its
                                            // velocity.Y is set further down, after the heat and
                                            // rumble steps.
                                            pulses[i].alive = true;
                                            if (neverfired2)
                                            {
                                                neverfired2 = false;
                                                neverfired3 = true;
                                                fireTimer2 = 60;
                                            }
                                            created2++;
                                            pulses[i].sprite = redlaser;
                                            turrets[1].canfire2 = 4;
                                            pulses[i].bounce = false;
                                            pulses[i].large = false;
                                            pulses[i].rotation = rotateDir5;
                                            pulses[i].velocity.X = leftThumb5.X;
                                            // Each burst adds 8 minus upgradeValue2 / 2 heat. At
                                            // upgradeValue2 = 0, continuous fire adds 8 every 8
                                            // frames, and coolTimer of 12 never runs out between
                                            // bursts, so the thirteenth burst goes past 100 and
                                            // triggers the overheat.
                                            overheated = overheated + 8f - upgradeValue2 / 2;
                                            // An overheat clamps heat to 100, locks the weapons,
                                            // delays cooling by 60 frames and starts the gotMoney2
                                            // swing from 255 downward.
                                            if (overheated >= 100)
                                            {
                                                overheated = 100;
                                                isOverheated = true;
                                                FXpowerdown.Play();
                                                coolTimer = 60;
                                                gotMoney2 = 255;
                                                goDown = true;
                                                goUp = false;
                                            }
                                            else
                                            {
                                                coolTimer = 12;
                                            }
                                            // The spread rumbles the right motor for 16 frames,
                                            // but not when the white weapon is also held; that
                                            // weapon rumbles the left motor instead.
                                            if (!whitestar)
                                            {
                                                if (p1)
                                                {
                                                    GamePad.SetVibration(PlayerIndex.One, 0, 0.2f);
                                                };
                                                if (p2)
                                                {
                                                    GamePad.SetVibration(PlayerIndex.Two, 0, 0.2f);
                                                };
                                                if (p3)
                                                {
                                                    GamePad.SetVibration(PlayerIndex.Three, 0, 0.2f);
                                                };
                                                if (p4)
                                                {
                                                    GamePad.SetVibration(PlayerIndex.Four, 0, 0.2f);
                                                };
                                                vibrateCount = 16;
                                            }
                                            FXsuper.Play();
                                            pulses[i].velocity.Y = leftThumb5.Y * -1;
                                            i = 0;
                                            created2 = 0;
                                            // The final value of 8 replaces the 4 set earlier, so
                                            // bursts repeat every 8 frames.
                                            turrets[1].canfire2 = 8;
                                            turrets[1].canfire2 = 8;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // While locked out, the first free slot only triggers the
                                        // empty click and an 8-frame cooldown. The fire light
                                        // above is still spawned.
                                        pulses[i].alive = false;
                                        turrets[1].canfire2 = 8;
                                        FXempty.Play();
                                        break;
                                    }
                                }
                            }
                        }

                        // White fires one bouncing shot from 128 left of and 150 above the turret.
                        // It moves at 1.25 times 20, which is 25 per frame, in the centre aim
                        // direction.
                        if(whitestar)
                        {
                            for (i = 0; i < maxpulses; i++)
                            {
                                if (!pulses[i].alive && turrets[1].canfire3 < 1 && character.alive)
                                {
                                    if (!isOverheated)
                                    {
                                        // The first white shot clears holdoff and sets tutfire.
                                        // tutfire gates the asteroid, collection and spike
                                        // updaters at the end of this method.
                                        if (neverfired3)
                                        {
                                            neverfired3 = false;
                                            holdoff = 0;
                                            tutfire = true;
                                        }
                                        FXsuper.Play();
                                        if (p1)
                                        {
                                            GamePad.SetVibration(PlayerIndex.One, 0.2f, 0f);
                                        };
                                        if (p2)
                                        {
                                            GamePad.SetVibration(PlayerIndex.Two, 0.2f, 0f);
                                        };
                                        if (p3)
                                        {
                                            GamePad.SetVibration(PlayerIndex.Three, 0.2f, 0f);
                                        };
                                        if (p4)
                                        {
                                            GamePad.SetVibration(PlayerIndex.Four, 0.2f, 0f);
                                        };
                                        vibrateCount = 16;
                                        pulses[i].position.X = turrets[1].position.X - 128;
                                        pulses[i].position.Y = turrets[1].position.Y - 150;
                                        pulses[i].alive = true;
                                        // With a cooldown of 12, the first free slot fires and the
                                        // rest of the scan finds the cooldown set, so one shot
                                        // leaves per 12 frames.
                                        turrets[1].canfire3 = 12;
                                        pulses[i].sprite = whitelaser;
                                        pulses[i].bounce = true;
                                        pulses[i].large = false;
                                        pulses[i].velocity.X = leftThumb.X * 1.25f;
                                        pulses[i].velocity.Y = leftThumb.Y * -1 * 1.25f;
                                        pulses[i].rotation = 0.0f;
                                        FXshoot.Play();
                                        // Each shot adds 12 minus upgradeValue1 / 1.25 heat. For
                                        // example, upgradeValue1 = 5 adds 8, so the thirteenth
                                        // shot in a row overheats, and upgradeValue1 = 10 adds 4.
                                        overheated = overheated + 12f - upgradeValue1 / 1.25f;

                                        if (overheated >= 100)
                                        {
                                            overheated = 100;
                                            isOverheated = true;
                                            coolTimer = 60;
                                            gotMoney2 = 255;
                                            goDown = true;
                                            goUp = false;
                                           
                                                FXpowerdown.Play();
                                        }
                                        else
                                        {
                                            // Cooling waits 60 frames after every white shot,
                                            // whether or not the shot overheated.
                                            coolTimer = 60;
                                        }
                                    }
                                    else
                                    {
                                        // While locked out, the click plays and the cooldown
                                        // doubles to 24.
                                        pulses[i].alive = false;
                                       
                                            FXempty.Play();
                                        turrets[1].canfire3 = 24;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A centred right stick ends firing, which lets heat drain even while a
                    // trigger stays held.
                    firing = false;
                }

                if (canfire > 0)
                {
                    canfire -= 1;
                }
            }
            else //gamepause
            {

                // This is the pause-menu branch. A fresh Start press resumes play.
                if (oldgamepadState.Buttons.Start == ButtonState.Released)
                {
                    if (newgamepadState.Buttons.Start == ButtonState.Pressed && !intro && !mainmenu && !gameover)
                    {
                        gamepause = false;
                        updategame = true;
                        FXnav2.Play();
                    }
                }

                if (oldgamepadState.Buttons.A == ButtonState.Released)
                {
                    if (newgamepadState.Buttons.A == ButtonState.Pressed && !intro && !mainmenu && !gameover)
                    {
                        // pMenuPos 0 resumes and 3 quits to the main menu. Entries 1 and 2 are the
                        // volume sliders handled by the stick further down.
                        if(pMenuPos == 0)
                        {
                            gamepause = false;
                            updategame = true;
                            FXnav2.Play();
                        }
                        // Quitting resets the run to level 1 and the start score. showload2 = 5
                        // starts its countdown.
                        if (pMenuPos == 3)
                        {
                            rapidfirecounter = 0;
                            rapidfire = false;
                            isConfiguring = false;
                            drawStart1 = false;
                            drawStart2 = false;
                            gamepause = false;
                            updategame = false;
                            mainmenu = true;
                            mode1 = false;
                            mode2 = false;
                            score = startscore;
                            power = 100;
                            FXnav2.Play();
                            levelvalue = 1;
                            showload2 = 5;
                        }
                      
                    }
                }
            }

            // Back acts when released. Only a trial stopped on level 4 exits from here.
            if (oldgamepadState.Buttons.Back == ButtonState.Pressed)
            {
                if (newgamepadState.Buttons.Back == ButtonState.Released)
                {
                    if (levelvalue == 4 && Guide.IsTrialMode)
                    {
                        this.Exit();
                    }
                }
            }

                // These pause-menu handlers sit outside both branches but test gamepause
                // themselves. The cursor runs from 0 to 3, moving the bar and four items together
                // by 40.
                if (newgamepadState.ThumbSticks.Left.Y > 0.2)
                {
                    if (gamepause && !gameover && pMenuPos != 0 && mMenuDelay < 0)
                    {
                        pMenu.position.Y = pMenu.position.Y + 40;
                        FXnav.Play();
                        mMenuDelay = 15;
                        pMenuPos--;
                        for (i = 0; i < 4; i++)
                        {
                            pMenuLocked[i].position.Y = pMenuLocked[i].position.Y + 40;
                        }
                    }
                }
                if (newgamepadState.ThumbSticks.Left.Y < -0.2)
                {
                    if (gamepause && !gameover && pMenuPos != 3 && mMenuDelay < 0)
                    {
                        pMenu.position.Y = pMenu.position.Y - 40;
                        FXnav.Play();
                        mMenuDelay = 15;
                        pMenuPos++;
                        for (i = 0; i < 4; i++)
                        {
                            pMenuLocked[i].position.Y = pMenuLocked[i].position.Y - 40;
                        }
                    }
                }
                // The pause-menu sliders use the same 0 to 9 ranges and 6-frame lockout as the
                // options panel.
                if (newgamepadState.ThumbSticks.Left.X > 0.2)
                {
                    if (gamepause && !gameover && pMenuPos == 1 && sfx < 9 && mMenuDelay < 0)
                    {
                        sfx++;
                        mMenuDelay = 5;
                        SoundEffect.MasterVolume = sfx / 10;
                        FXnav.Play();
                    }

                    if (gamepause && !gameover && pMenuPos == 2 && mus < 9 && mMenuDelay < 0)
                    {
                        mus++;
                        mMenuDelay = 5;
                        FXnav.Play();
                        MediaPlayer.Volume = mus / 25;

                    }

                }
                if (newgamepadState.ThumbSticks.Left.X < -0.2)
                {
                    if (gamepause && !gameover && pMenuPos == 1 && sfx > 0 && mMenuDelay < 0)
                    {
                        sfx--;
                        mMenuDelay = 5;
                        SoundEffect.MasterVolume = sfx / 10;
                        FXnav.Play();
                    }

                    if (gamepause && !gameover && pMenuPos == 2 && mus > 0 && mMenuDelay < 0)
                    {
                        mus--;
                        mMenuDelay = 5;
                        FXnav.Play();
                        MediaPlayer.Volume = mus / 25;

                    }

                }
                // While paused, holding A or Start returns the pause menu to its first entry and
                // its layout to Y 200 to 327.5. Pausing with Start sets gamepause earlier in the
                // same frame, so the menu always opens on entry 0.
                if (newgamepadState.Buttons.A == ButtonState.Pressed || newgamepadState.Buttons.Start == ButtonState.Pressed)
                {
                    if (gamepause && !gameover && !mainmenu)
                    {
                        pMenuPos = 0;
                        pMenu.position = new Vector2(690f, 200f);
                        pMenuLocked[0].position.X = 700f;
                        pMenuLocked[0].position.Y = 207.5f;
                        pMenuLocked[1].position.X = pMenuLocked[0].position.X;
                        pMenuLocked[1].position.Y = 247.5f;
                        pMenuLocked[2].position.X = pMenuLocked[0].position.X;
                        pMenuLocked[2].position.Y = 287.5f;
                        pMenuLocked[3].position.X = pMenuLocked[0].position.X;
                        pMenuLocked[3].position.Y = 327.5f;
                    }
                }


                // A released B on the level-up screen, at entry 0, replays the same level:
                // levelvalue stays unchanged and gameovertime of -3 makes the next frame reset the
                // state. In a trial, level 4 cannot be replayed this way.
                if (oldgamepadState.Buttons.B == ButtonState.Pressed )
                {
                    if (newgamepadState.Buttons.B != ButtonState.Pressed && gameover && gameovertime > 36 && !mainmenu)
                    {
                        if (showlevelup && u1MenuPos == 0)
                        {
                            if (levelvalue < 25)
                            {
                                if (levelvalue != 4 || !Guide.IsTrialMode)
                                {
                                    if (levelscomplete == levelvalue)
                                    {
                                        levelscomplete++;
                                    }
                                    showlevelup = false;
                                    gameovertime = -3;
                                    FXnav2.Play();
                                    UpdateLevel(); scoreneeded = (scoreneeded - scoreneededmod);
                                }
                            }
                        }
                    }
                }


                // A released A is tested, together with gameovertime above 36, so the press that
                // ended the level cannot also skip the screen.
                if (oldgamepadState.Buttons.A == ButtonState.Pressed)
                {
                    if (newgamepadState.Buttons.A != ButtonState.Pressed && gameover && gameovertime > 36 && !mainmenu)
                    {
                        if (showlevelup && u1MenuPos == 0)
                        {
                            if (levelvalue < 25)
                            {
                                // In a trial, continuing from level 4 opens the marketplace
                                // instead of loading level 5.
                                if (Guide.IsTrialMode && levelvalue == 4)
                                {
                                    if(p1)
                                    {
                                        Guide.ShowMarketplace(PlayerIndex.One);
                                    }
                                    if(p2)
                                    {
                                        Guide.ShowMarketplace(PlayerIndex.Two);
                                    }
                                    if(p3)
                                    {
                                        Guide.ShowMarketplace(PlayerIndex.Three);
                                    
                                    }
                                    if(p4)
                                    {
                                        Guide.ShowMarketplace(PlayerIndex.Four);
                                    }
                                }
                                else
                                {
                                    if (!Guide.IsTrialMode)
                                    {
                                        SaveGameData2();
                                    }
                                    // levelvalue advances in both cases, while levelscomplete
                                    // rises only when this was the highest level reached so far.
                                    if (levelscomplete == levelvalue)
                                    {
                                        levelscomplete++;
                                        levelvalue++;
                                    }
                                    else
                                    {
                                        levelvalue++;
                                    }
                                    showlevelup = false;
                                    gameovertime = -3;
                                    FXnav2.Play();
                                    UpdateLevel();
                                    scoreneeded = (scoreneeded - scoreneededmod);
                                }
                            }
                            else
                            {                          
                                // After level 25, continuing returns to the main menu with
                                // showending set and the run reset to level 1.
                                rapidfirecounter = 0;
                                rapidfire = false;
                                isConfiguring = false;
                                drawStart1 = false;
                                drawStart2 = false;
                                gamepause = false;
                                updategame = false;
                                mainmenu = true;
                                mode1 = false;
                                mode2 = false;
                                score = startscore;
                                power = 100;
                                FXnav2.Play();
                                levelvalue = 1;
                                showload2 = 5;
                                showending = true;
                            }
                        }
                        // Entry 2 returns to level select: content is reloaded through
                        // LoadContent, the level is counted as complete, and the level menu slides
                        // in.
                        if (showlevelup && u1MenuPos == 2)
                        {
                            LoadContent();
                            if (levelscomplete == levelvalue)
                            {
                                levelscomplete++;
                            }
                            lMenuUpdate = true;
                            lMenuLevels.alive = true;
                            gamepause = false;
                            mainmenu = true;
                            mode1 = false;
                            mode2 = false;
                            score = startscore;
                            power = 100;

                        }



                        // A game over without a clear restarts the same level when A is released.
                        if (!showlevelup)
                        {
                            showlevelup = false;
                            gameovertime = -3;
                            UpdateLevel();
                            scoreneeded = (scoreneeded - scoreneededmod);
                        }
                    }
                }

                // B closes the upgrade menu and returns the level-up selector to its first entry,
                // sliding it in again from 500.
                if (oldgamepadState.Buttons.B == ButtonState.Pressed)
                {
                    if (newgamepadState.Buttons.B != ButtonState.Pressed && gameover && gameovertime > 36 && !mainmenu)
                    {
                        if (u1MenuPos == 1 && upgrademenu && uMenuOffset == 0)
                        {
                            u1MenuPos = 0;
                            u1MenuSelect.position = new Vector2(u1MenuLocked[0].position.X, u1MenuLocked[0].position.Y);
                            u1MenuOffset = 500;
                            upgrademenu = false;
                        }
                    }
                }
                // A buys one upgrade level in the selected column for one upgrade point. Each of
                // Upgrade1 to Upgrade5 stops at 3.
                if (oldgamepadState.Buttons.A == ButtonState.Pressed)
                {
                    if (newgamepadState.Buttons.A != ButtonState.Pressed && !gameover && upgrademenu)
                    {

                        if (showlevelup && upgradepoints > 0)
                        {


                            if (uMenuPos == 0 && Upgrade1 < 3)
                            {
                                // Column c uses pips 3c+1 to 3c+3, and buying lights the pip after
                                // the current level. For example, column 2 at level 1 lights index
                                // 2*3+1+1 = 8 and raises the level to 2.
                                uMenuLocked2[(uMenuPos * 3) + Upgrade1 + 1].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2a");
                                Upgrade1++;
                                upgradepoints--;
                                if (Upgrade1 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade1 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade1 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade1 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 1 && Upgrade2 < 3)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade2 + 1].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2a");
                                Upgrade2++;
                                upgradepoints--;
                                if (Upgrade2 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade2 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade2 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade2 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 2 && Upgrade3 < 3)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade3 + 1].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2a");
                                Upgrade3++;
                                upgradepoints--;
                                if (Upgrade3 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade3 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade3 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade3 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 3 && Upgrade4 < 3)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade4 + 1].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2a");
                                Upgrade4++;
                                upgradepoints--;
                                if (Upgrade4 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2a");
                                if (Upgrade4 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2b");
                                if (Upgrade4 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2c");
                                if (Upgrade4 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 4 && Upgrade5 < 3)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade5 + 1].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2a");
                                Upgrade5++;
                                upgradepoints--;
                                if (Upgrade5 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3a");
                                if (Upgrade5 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3b");
                                if (Upgrade5 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3c");
                                if (Upgrade5 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                        }

                    }
                }
                // B refunds one level in the selected column and returns its point.
                if (oldgamepadState.Buttons.B == ButtonState.Pressed)
                {
                    if (newgamepadState.Buttons.B != ButtonState.Pressed && !gameover && upgrademenu)
                    {

                        if (showlevelup)
                        {
                            if (uMenuPos == 0 && Upgrade1 > 0)
                            {
                                // A refund darkens the pip at the current level. For example,
                                // column 2 at level 2 darkens index 8 and drops the level to 1,
                                // which undoes the purchase shown above.
                                uMenuLocked2[(uMenuPos * 3) + Upgrade1].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2");
                                Upgrade1--;
                                upgradepoints++;
                                if (Upgrade1 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade1 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade1 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade1 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 1 && Upgrade2 > 0)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade2].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2");
                                Upgrade2--;
                                upgradepoints++;
                                if (Upgrade2 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade2 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade2 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade2 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 2 && Upgrade3 > 0)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade3].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2");
                                Upgrade3--;
                                upgradepoints++;
                                if (Upgrade3 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1a");
                                if (Upgrade3 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1b");
                                if (Upgrade3 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1c");
                                if (Upgrade3 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 3 && Upgrade4 > 0)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade4].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2");
                                Upgrade4--;
                                upgradepoints++;
                                if (Upgrade4 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2a");
                                if (Upgrade4 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2b");
                                if (Upgrade4 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc2c");
                                if (Upgrade4 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                            if (uMenuPos == 4 && Upgrade5 > 0)
                            {
                                uMenuLocked2[(uMenuPos * 3) + Upgrade5].sprite = Content.Load<Texture2D>(@"Sprites\uMenuElement2");
                                Upgrade5--;
                                upgradepoints++;
                                if (Upgrade5 == 0) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3a");
                                if (Upgrade5 == 1) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3b");
                                if (Upgrade5 == 2) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc3c");
                                if (Upgrade5 == 3) uText2.sprite = Content.Load<Texture2D>(@"Sprites\desc1d");
                            }
                        }
                    }
                }
                // The copy has to come after every handler above, both play and pause, so that
                // each compares this frame's buttons with the last frame's. Moving it earlier
                // would make every fresh-press test fail.
                oldgamepadState = newgamepadState;


            // The play field advances only outside the main menu and while updategame is set.
            // Pausing clears updategame, so everything below freezes.
            if (!mainmenu && updategame)
            {
                if(jumpcount < 2)
                {

                }
                if (updategame)
                {
                    UpdatePowerup2();
                    if (bonuslevel)
                    {
                        UpdateSuperTurret();
                    }
                    // During the start hold, powerups, asteroids, ships, the boss and most spikes
                    // are skipped while holdoff counts down. Asteroids also wait for tutfire, set
                    // by the first white shot.
                    if (!(holdoff > 0))
                    {
                        UpdatePowerup();
                    }
                    if (!(holdoff > 0))
                    {
                        if (tutfire)
                        {
                            UpdateAsteroids(flameRectangle);
                        }
                    }
                    else
                    {
                        holdoff--;
                    }

                    // A positive holdoff is pinned back to 10 after the decrement. It
                    // therefore reaches zero only when it was exactly 1 before the decrement, or
                    // when other code sets it to 0 directly (the A/X start prompts, the first
                    // white shot, tutorial exit, level select).
                    if(holdoff > 0)
                    {
                        holdoff = 10;
                    }
                    // Both collection passes test against the hit box built before this frame's
                    // movement. The first also waits for tutfire.
                    if (holdoff <= 0 && tutfire) UpdateCollections(flameRectangle);
                    UpdateCollections2(flameRectangle);
                    UpdateSpeed();
                    UpdatePulses();
                    UpdateExplosion();
                    UpdateRift();
                    UpdateFire();
                    UpdateGunFire();
                    if (!(holdoff > 0)) UpdateShip(flameRectangle);
                    if (!(holdoff > 0)) UpdateBoss1(flameRectangle);
                    if (!(holdoff > 0)) UpdateShip2();
                    UpdateBullets(flameRectangle);
                    UpdateBullets2(flameRectangle);
                    UpdateBullets3(flameRectangle);
                    UpdateSparks();
                    UpdateSparks2();
                    UpdateSparks3();
                    UpdateClamps();
                    UpdateFlare();
                    UpdateDisrupt();
                    UpdateShards();
                    UpdateShardFire();
                    UpdateSunBurst();
                    UpdateSwirls();
                    UpdateFireLight();
                    // Hover lights advance only when unpaused, matching the spawn near the top of
                    // the method.
                    if(!gamepause)
                    {
                        UpdateHoverLight();
                    }
                    UpdateBlastLight();
                    UpdateBlastLightB();
                    UpdateTurret();
                    UpdateDestruction();
                    UpdateSuperDestruction();
                    UpdateDestruction2();
                    UpdateGotGem();
                    UpdateStart();
                    // UpdateSpikes3 stops once the level-up screen is showing. The other spike
                    // sets wait for their own active flags and for holdoff to reach 0.
                    if(!showlevelup)UpdateSpikes3(flameRectangle);
                    UpdatePlus();
                    UpdatePlus2();
                    UpdatePlus3();
                    if (spikesactive && holdoff <= 0)
                    {
                        UpdateSpikes(flameRectangle);
                    }
                    if(spikes2active && holdoff <= 0) UpdateSpikes2(flameRectangle);
                    // UpdateSpikes4 also runs whenever boss2 is active, even when spikes4active is
                    // off.
                    if (spikes4active || boss2active)
                    {
                        if (!(holdoff > 0))
                        {
                            UpdateSpikes4(flameRectangle);
                        }
                    }

                    if(spikes5active && holdoff <= 0) UpdateSpikes5(flameRectangle);
                    if(spikes6active && holdoff <= 0 && tutfire) UpdateSpikes6(flameRectangle);
                    if (treasuresactive2 && holdoff <= 0) UpdateTreasures(flameRectangle);
                }
            }

            // The base call lets XNA update the game's registered components. It runs on every
            // frame, including menus and pauses.
            base.Update(gameTime);
        }
    }
}

/*
 * Advances the game's moving objects by one step each: player clamping, background scroll,
 * power-ups, enemy ships, a boss, several bullet pools, falling hazards and collectibles, and
 * fading score pop-ups. Most objects live in fixed arrays whose alive flag marks a slot as in use,
 * so a dead slot is skipped by the movement code and, in the collection, asteroid and spike
 * methods, refilled by a respawn branch. Collisions use Rectangle.Intersects on hand-tuned boxes:
 * an enemy box meeting the charrect passed in sets character.alive false, gameover true and calls
 * CreateDisrupt2, and a box meeting a live shard with Y above 0 plays FXsplode, spawns effects and
 * adds 5 to score. The gameover flag then blocks ship, boss, collection, asteroid and spike
 * respawns, and the shared rand supplies spawn rolls and positions.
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
using Microsoft.Xna.Framework.Input.Touch;

namespace WindowsGame2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Updates clamp
        /// </summary>
        public void UpdateClamps()
        {
            // Keeps the player inside a fixed box, Y 125..525 and X 100..1180; a move to Y 600 is
            // pulled back to 525 on this call.
            if (character.position.Y > 525) character.position.Y = 525;
            if (character.position.Y < 125) character.position.Y = 125;

            if (character.position.X > 1180) character.position.X = 1180;
            if (character.position.X < 100) character.position.X = 100;
        }

        /// <summary>
        /// Updates speed
        /// </summary>
        public void UpdateSpeed()
        {
            // Each call adds 5 with no cap in this method, so ten calls raise defaultspeed by 50.
            defaultspeed += 5f;
        }

        /// <summary>
        /// Updates bg
        /// </summary>
        public void UpdateBG()
        {
            // Scrolls both layers left by 0.5 per call and resets both to 0 on the call where the
            // first one sits exactly at -1280. The exact comparison works because 0.5 is exact in
            // float: starting at 0, the 2560th step lands on -1280 precisely, while a start that
            // is not a multiple of 0.5 would step past it and never reset. Only backgroundTexture
            // is tested, so the second layer resets on the first one's schedule.
            if (backgroundTexture.position.X != -1280)
            {
                backgroundTexture.position.X -= .5f;
                backgroundTexture2.position.X -= .5f;
            }
            else
            {
                backgroundTexture.position.X = 0;
                backgroundTexture2.position.X = 0;
            }
        }

        /// <summary>
        /// Updates powerup
        /// </summary>
        public void UpdatePowerup()
        {
            // A spawn needs all three: the roll matches 100, gavepowerup is already true,
            // and no power-up is on screen. So only one powerup1 exists at a time.
            if (powerupspawn == 100 && gavepowerup && powerup1.alive == false)
            {
                // On level 1 the spawn is held back while givetutorial1 is true; every other level
                // spawns without that check.
                if (levelvalue == 1)
                {
                    if (givetutorial1 == false)
                    {
                        powerup1.alive = true;
                        gavepowerup = true;
                        // X falls in 350..849; Y in 180..279.
                        powerup1.position = new Vector2(rand.Next(500) + 350, rand.Next(100) + 180);
                    }
                }
                else
                {
                    powerup1.alive = true;
                    powerup1.position = new Vector2(rand.Next(500) + 350, rand.Next(100) + 180);
                }
            }
            // Collection is tested on every call while the power-up is alive, including the call
            // on which it was spawned.
            if (powerup1.alive)
            {
                // The player box spans X-25..X+25 and Y-35..Y+45 around the character's position,
                // reaching further below it than above.
                Rectangle charrect = new Rectangle((int)character.position.X - 25, (int)character.position.Y - 35, 50, 80);
                // The power-up box starts 24 left of and above its position and is 16 smaller than
                // the sprite on each side, so a 64x64 sprite gives a 48x48 box from X-24 to X+24.
                Rectangle pupwrect = new Rectangle((int)powerup1.position.X - 24, (int)powerup1.position.Y - 24,
                 powerup1.sprite.Width - 16, powerup1.sprite.Height - 16);
                // Only a live player outside game over can collect, so a player already dead
                // leaves the power-up where it is.
                if (pupwrect.Intersects(charrect) && character.alive == true && gameover == false)
                {
                    // collectedpoints is set here but never cleared in this method.
                    collectedpoints = true;
                    // Collecting resets power to 100 and adds 125 to the score.
                    power = 100;
                    // dropper is zeroed with the pickup, matching the reset UpdateBullets does
                    // when powerup1 passes Y 1280.
                    powerup1.dropper = 0;
                    FXreload.Play();
                    powerup1.alive = false;
                    score += 125;
                    // The destruction effect is placed at the power-up's position, not the
                    // player's.
                    CreateDestruction(powerup1.position.X, powerup1.position.Y);
                }
            }
        }
        /// <summary>
        /// Updates start
        /// </summary>
        public void UpdateStart()
        {
            // The start prompt is chosen only while holdoff is strictly between 0 and 1999990 and
            // no configuration is in progress; outside that window drawStart1 and drawStart2 keep
            // their last values.
            if ((holdoff < 1999990 && holdoff > 0) && isConfiguring == false)
            {
                // Exactly one of the two flags ends true: drawStart1 for level 2 before configonce
                // is set, drawStart2 in every other case, such as level 3 or level 2 after
                // configonce.
                if (levelvalue == 2 && configonce == false)
                {
                    drawStart1 = true;
                    drawStart2 = false;
                }
                else
                {
                    drawStart1 = false;
                    drawStart2 = true;
                }
            }
        }
        /// <summary>
        /// Updates powerup2
        /// </summary>
        public void UpdatePowerup2()
        {
            // On levels above 1, during the same holdoff window used by UpdateStart, the companion
            // is forced alive on every call, so clearing powerup2.alive in the shrink branch below
            // lasts only until the next call while the window holds. The position set here is
            // overwritten a few lines down, since alive is now true.
            if (levelvalue > 1)
            {
                if ((holdoff < 1999990 && holdoff > 0))
                {
                    powerup2.alive = true;
                    gavepowerup = true;
                    powerup2.position = new Vector2(800, 180);

                }
            }
            // While alive, powerup2 rides 35 right of and 90 above the player, replacing any
            // earlier position set on the same call.
            if (powerup2.alive)
            {
                powerup2.position.X = character.position.X + 35;
                powerup2.position.Y = character.position.Y - 90;
            }
            // Shrinking subtracts a whole 1 per call, so from scale 1 it reaches 0 on one call and
            // the next call ends the shrink and hides powerup2; a start of 0.95 goes to -0.05 and
            // ends the same way.
            if (configshrink)
            {
                if (powerup2.scale.X > 0f)
                {
                    powerup2.scale.X -= 1f;
                    powerup2.scale.Y -= 1f;
                }
                else
                {
                    configshrink = false;
                    powerup2.alive = false;
                }
            }
            // Growing adds 0.1 per call and stops once scale reaches 1, about ten calls from 0;
            // float rounding can leave the final value slightly off 1. If both flags are set
            // together, the shrink step runs first on that call.
            if (configgrow)
            {
                if (powerup2.scale.X < 1f)
                {
                    powerup2.scale.X += .1f;
                    powerup2.scale.Y += .1f;
                }
                else
                {
                    configgrow = false;
                }
            }
        }
        /// <summary>
        /// Updates bullets
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateBullets(Rectangle charrect)
        {
            // Walks the whole bullets pool; only live slots move, test against shards and the
            // player, and expire.
            for (int i = 0; i < maxbullets; i++)
            {
                if (bullets[i].alive)
                {
                    bullets[i].position.Y += 0f;
                    // Velocity is subtracted, so a positive velocity.X moves the bullet left and a
                    // positive velocity.Y moves it up.
                    bullets[i].position.X -= bullets[i].velocity.X;
                    bullets[i].position.Y -= bullets[i].velocity.Y;
                    // The hit box is shifted left by 10 and up by 25, and shrunk by 14 on
                    // each side length.
                    Rectangle bulletrect = new Rectangle((int)bullets[i].position.X - 10, (int)bullets[i].position.Y - 25, bullets[i].sprite.Width - 14, bullets[i].sprite.Height - 14);
                    {
                        // Each live bullet is tested against every live shard whose Y exceeds 0;
                        // shards at Y 0 or less are ignored.
                        for (int j = 0; j < maxshards; j++)
                        {
                            if (shard1[j].alive && shard1[j].position.Y > 0)
                            {
                                {
                                    // Shard boxes use the full sprite with the position as the
                                    // top-left corner, unlike the offset, shrunk box of the
                                    // bullet.
                                    Rectangle shardrect = new Rectangle((int)shard1[j].position.X, (int)shard1[j].position.Y, shard1[j].sprite.Width, shard1[j].sprite.Height);

                                    // On a hit the effects get the bullet index i and shard index
                                    // j; the shard itself is not killed in this method.
                                    if (bulletrect.Intersects(shardrect))
                                    {
                                        FXsplode.Play();
                                        CreateBlastLight3(i);
                                        CreateSunBurst2(i, j);
                                        bullets[i].alive = false;
                                        // The box becomes empty at (-1,-1) with a bottom edge of
                                        // -2, so no later shard in this loop, whose top is above
                                        // 0, can match it, and the bullet scores at most once per
                                        // call.
                                        bulletrect = new Rectangle(-1, -1, -1, -1);
                                        // founddead is zeroed on each hit; the test only skips the
                                        // write when it is already 0.
                                        if (founddead > 0)
                                        {
                                            founddead = 0;
                                        }
                                        bullets[i].alive = false;
                                        // Each shard hit adds 5 to score and 1 to stat2.
                                        score += 5;
                                        stat2++;
                                    }
                                }
                            }
                        }
                    }
                    // The character.alive test makes this fire once, so CreateDisrupt2 runs only
                    // for the first bullet to reach the player.
                    if (bulletrect.Intersects(charrect) && character.alive == true)
                    {
                        character.alive = false;
                        gameover = true;
                        CreateDisrupt2();
                    }

                    // Bullets expire outside X -100..1300 or Y 0..800, so one moving up dies as
                    // soon as Y drops below 0.
                    if (bullets[i].position.X > 1300 || (bullets[i].position.X < -100) || bullets[i].position.Y > 800 || bullets[i].position.Y < 0)
                    {
                        bullets[i].alive = false;
                    }
                }
            }
            // Clears powerup1 once its Y passes 1280, which reopens the spawn condition in
            // UpdatePowerup.
            if (powerup1.position.Y > 1280)
            {
                powerup1.alive = false;
                powerup1.dropper = 0;
            }
        }

        /// <summary>
        /// Updates bullets2
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateBullets2(Rectangle charrect)
        {
            for (int i = 0; i < maxbullets2; i++)
            {
                if (bullets2[i].alive)
                {
                    // These move at one fourteenth of their velocity per call, so a velocity of
                    // (14, 28) moves 1 left and 2 up.
                    bullets2[i].position.Y -= bullets2[i].velocity.Y / 14f;
                    bullets2[i].position.X -= bullets2[i].velocity.X / 14f;
                    // In starorbit mode a bullet with relativeposition above 0 is pinned to a
                    // circle around spikes4[tofollow]: sine gives X and cosine gives Y of the same
                    // angle, spread is the radius, and the step above is discarded for it.
                    if (starorbit)
                    {
                        if (bullets2[i].relativeposition > 0)
                        {
                            bullets2[i].position.X = spikes4[bullets2[i].tofollow].position.X + (float)Math.Sin((bullets2[i].relativeposition * 60 * 100f * MathHelper.TwoPi * 500)) * (spikes4[bullets2[i].tofollow].spread * 1f);
                            bullets2[i].position.Y = spikes4[bullets2[i].tofollow].position.Y + (float)Math.Cos((bullets2[i].relativeposition * 60 * 100f * MathHelper.TwoPi * 500)) * (spikes4[bullets2[i].tofollow].spread * 1f);
                        }
                    }
                    // While boss3active, every live bullet in this pool is placed on boss1's
                    // position plus a fixed offset no larger than 0.5 on either axis, since the
                    // sine and cosine of a constant are halved; this overrides both earlier
                    // placements.
                    if (boss3active)
                    {
                        bullets2[i].position.X = boss1.position.X + ((float)Math.Sin(3.769911289215088e+07)) / 2f;
                        bullets2[i].position.Y = boss1.position.Y + ((float)Math.Cos(3.769911289215088e+07)) / 2f;
                    }
                    // Uses the same box offsets as the first bullet pool.
                    Rectangle bullet2rect = new Rectangle((int)bullets2[i].position.X - 10, (int)bullets2[i].position.Y - 25, bullets2[i].sprite.Width - 14, bullets2[i].sprite.Height - 14);
                    if (bullet2rect.Intersects(charrect) && character.alive == true)
                    {
                        character.alive = false;
                        gameover = true;
                        CreateDisrupt2();
                    }
                    // Outside both modes bullets expire at the usual bounds of X -100..1300 and Y
                    // 0..800.
                    if ((starorbit == false) && boss3active == false)
                    {
                        if (bullets2[i].position.X > 1300 || (bullets2[i].position.X < -100) || bullets2[i].position.Y > 800 || bullets2[i].position.Y < 0)
                        {
                            bullets2[i].alive = false;
                        }
                    }
                    // In either mode only a drop below ScreenHeight + 20 ends a bullet, so one
                    // held on boss1 lasts until boss1 itself is that low or both modes end.
                    if (starorbit || boss3active)
                    {
                        if (bullets2[i].position.Y > ScreenHeight + 20)
                        {
                            bullets2[i].alive = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Updates bullets3
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateBullets3(Rectangle charrect)
        {
            for (int i = 0; i < maxbullets3; i++)
            {
                if (bullets3[i].alive)
                {
                    // Vertical speed is one eighth of velocity.Y and horizontal one fourteenth of
                    // velocity.X, so for the same velocity these move faster vertically than
                    // bullets2.
                    bullets3[i].position.Y -= bullets3[i].velocity.Y / 8;
                    bullets3[i].position.X -= bullets3[i].velocity.X / 14;
                    Rectangle bulletrect = new Rectangle((int)bullets3[i].position.X - 10, (int)bullets3[i].position.Y - 25, bullets3[i].sprite.Width - 14, bullets3[i].sprite.Height - 14);
                    {
                        for (int j = 0; j < maxshards; j++)
                        {
                            if (shard1[j].alive && shard1[j].position.Y > 0)
                            {
                                {
                                    Rectangle shardrect = new Rectangle((int)shard1[j].position.X, (int)shard1[j].position.Y, shard1[j].sprite.Width, shard1[j].sprite.Height);

                                    if (bulletrect.Intersects(shardrect))
                                    {
                                        FXsplode.Play();
                                        CreateBlastLight3(i);
                                        CreateSunBurst2(i, j);
                                        bullets3[i].alive = false;
                                        // Here the shard's box is emptied instead of the bullet's,
                                        // so later shards in this loop can still match the same
                                        // bullet, each adding 5 to score, and the player check
                                        // below still uses the bullet's box.
                                        shardrect = new Rectangle(-1, -1, -1, -1);
                                        if (founddead > 0)
                                        {
                                            founddead = 0;
                                        }
                                        bullets3[i].alive = false;
                                        score += 5;
                                        stat2++;
                                    }
                                }
                            }
                        }
                    }
                    if (bulletrect.Intersects(charrect) && character.alive == true)
                    {
                        character.alive = false;
                        gameover = true;
                        CreateDisrupt2();
                    }

                    if (bullets3[i].position.X > 1300 || (bullets3[i].position.X < -100) || bullets3[i].position.Y > 800 || bullets3[i].position.Y < 0)
                    {
                        bullets3[i].alive = false;
                    }
                }
            }
        }
        /// <summary>
        /// Updates plus
        /// </summary>
        public void UpdatePlus()
        {
            // Score pop-ups drift by velocity.Y and fade by 0.05 per call; from alpha 1 they end
            // after about 21 calls, once alpha falls below 0.
            for (int i = 0; i < maxplus; i++)
            {
                if (plus[i].alive)
                {
                    plus[i].position.Y += plus[i].velocity.Y;
                    plus[i].alphavalue -= 0.05f;
                    if (plus[i].alphavalue < 0f)
                    {
                        plus[i].alive = false;
                    }
                }
            }
        }

        /// <summary>
        /// Updates plus2
        /// </summary>
        public void UpdatePlus2()
        {
            // Same as UpdatePlus but fading by 0.01 per call, about 100 calls from alpha 1, over a
            // pool bounded by maxplus.
            for (int i = 0; i < maxplus; i++)
            {
                if (plus2[i].alive)
                {
                    plus2[i].position.Y += plus2[i].velocity.Y;
                    plus2[i].alphavalue -= 0.01f;
                    if (plus2[i].alphavalue < 0f)
                    {
                        plus2[i].alive = false;
                    }
                }
            }
        }

        /// <summary>
        /// Updates plus3
        /// </summary>
        public void UpdatePlus3()
        {
            // Same 0.01 fade per call over the plus3 pool, bounded by maxplus3.
            for (int i = 0; i < maxplus3; i++)
            {
                if (plus3[i].alive)
                {
                    plus3[i].position.Y += plus3[i].velocity.Y;
                    plus3[i].alphavalue -= 0.01f;
                    if (plus3[i].alphavalue < 0f)
                    {
                        plus3[i].alive = false;
                    }
                }
            }
        }
        /// <summary>
        /// Updates ship
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateShip(Rectangle charrect)
        {
            // With shipactive false, shipspawn keeps its last value. If that value is 100,
            // spawns can continue.
            if(shipactive) shipspawn = rand.Next(120);
            // With the roll in 0..119, a spawn happens on roughly 1 frame in 120.
            if (shipspawn == 100)
            {
                // Only one ship exists; a roll of 100 is ignored while it is alive or after game
                // over.
                if (ship.alive == false && gameover == false)
                {
                    if (ship.flip == 0)
                    {
                        // flip is rolled in -100..99 only when it is 0, and it is zeroed when the
                        // ship leaves, so each pass picks a fresh side; a roll of exactly 0 sends
                        // this pass right and is rerolled next time.
                        ship.flip = rand.Next(-100, 100);
                    }
                    // A positive flip enters from X 1400 and flies left. Zero or negative enters
                    // from X -100 and flies right. The entry Y is in 100..559.
                    if (ship.flip > 0)
                    {
                        ship.alive = true;
                        ship.position = new Vector2(1400, rand.Next(100, 560));
                    }
                    else
                    {
                        ship.alive = true;
                        ship.position = new Vector2(-100, rand.Next(100, 560));
                    }
                }
            }

            if (ship.alive)
            {
                if (ship.flip > 0)
                {
                    // The ship moves 3 units per call in either direction.
                    ship.position.X -= 3;
                }
                else
                {
                    ship.position.X += 3;
                }

                // The ship fires when X is a multiple of 5. X starts at an integer and moves by 3,
                // so this happens every fifth call: from 1400 the shots come at 1385, 1370 and so
                // on.
                if (ship.position.X % 5 == 0) CreateBullets(333, 0);

                // The shield sprite tracks the ship's position and fades by 0.05 per call until
                // its alpha is no longer above 0.
                shipsheild.position.X = ship.position.X;
                shipsheild.position.Y = ship.position.Y;
                  ship.rotation += 0.025f;
                if (shipsheild.alphavalue > 0f)
                {
                    shipsheild.alphavalue -= 0.05f;
                }

                // The hit box sits 27 left of and 18 above the ship's position and is 45 narrower
                // and 30 shorter than the sprite.
                Rectangle shiprect = new Rectangle((int)ship.position.X - 27, (int)ship.position.Y - 18, ship.sprite.Width - 45, ship.sprite.Height - 30);
                {
                    if  (shiprect.Intersects(charrect) && character.alive == true)
                    {
                        character.alive = false;
                        gameover = true;
                        CreateDisrupt2();
                    }
                }
                // A ship leaving past X -110 or X 1500 is freed and its flip cleared for the next
                // spawn; the left exit catches ships that entered at 1400, the right exit those
                // that entered at -100.
                if (ship.position.X < -110)
                {
                    ship.alive = false;
                    ship.dropper = 0;
                    ship.flip = 0;
                }
                if (ship.position.X > 1500)
                {
                    ship.alive = false;
                    ship.dropper = 0;
                    ship.flip = 0;
                }
            }
        }
        /// <summary>
        /// Updatess boss 1
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateBoss1(Rectangle charrect)
        {
            // sTurret stays 0 on calls where boss1 is not alive, so no shot is fired.
            int sTurret = 0;
            // boss1 is the single body for every boss level: when it is dead, not game over, and
            // any boss flag is set, it respawns at X -256 heading right at 2 per call.
            if (boss1.alive == false && gameover == false)
            {
                 if (boss1active || boss2active || boss3active || boss4active || boss5active) 
                {
                    boss1.alive = true;

                    // If more than one flag is set, the later lines win, so boss 4 overrides
                    // position and sprite. Entry heights are 128 for bosses 1 and 4, 92 for boss 2
                    // and 64 for boss 3.
                    if (boss1active == true) { boss1.position = new Vector2(-256, 128); }
                    if (boss2active == true) { boss1.position = new Vector2(-256, 92); }
                    if (boss3active == true) { boss1.position = new Vector2(-256, 64); }
                    if (boss4active == true) { boss1.position = new Vector2(-256, 128); }

                    boss1.velocity.X = 2f;
                    // Content.Load returns the ContentManager's cached texture after the first
                    // load, so respawns reuse it; boss 4 shares the Boss2 sprite.
                    if (boss1active == true) { boss1.sprite = Content.Load<Texture2D>("Sprites\\Boss1"); }
                    if (boss2active == true) { boss1.sprite = Content.Load<Texture2D>("Sprites\\Boss2"); }
                    if (boss3active == true) { boss1.sprite = Content.Load<Texture2D>("Sprites\\Boss3"); }
                    if (boss4active == true) { boss1.sprite = Content.Load<Texture2D>("Sprites\\Boss2"); }
                }
            }
            if (boss1.alive)
            {
                // After entry boss1 patrols: passing X 1000 turns it left, and passing X 280 while
                // moving left turns it right. The velocity test keeps the entering boss, still
                // below 280 and moving right, from being flipped.
                if (boss1.position.X > 1000f)
                {
                    boss1.velocity.X = -2f;
                }
                if (boss1.position.X < 280f && boss1.velocity.X == -2f)
                {
                    boss1.velocity.X = 2f;
                }
                // sTurret is in 0..9. A value of 5 fires boss-1 shots, and values below
                // 5 fire for bosses 3 and 4.
                sTurret = rand.Next(0, 10);

                // The move uses the velocity just decided, so a turn takes effect on the same
                // call.
                boss1.position.X += boss1.velocity.X;
                if (sTurret == 5)
                {
                    if (boss1active == true)
                    {
                        // Shots for boss 1 start 25 below boss1's position.
                        CreateBullets3(boss1.position.X, boss1.position.Y + 25);
                    }
                }
                if (sTurret < 5)
                {
                    if (boss3active == true)
                    {
                        CreateBullets(555, 0);
                    }
                    if (boss4active == true)
                    {
                        CreateBullets(555, 0);
                        // Boss 4 adds bullets2 from 25 below its position on the same rolls, half
                        // of all calls.
                        CreateBullets2(boss1.position.X, boss1.position.Y + 25);

                    }
                   
                }
                // Bosses 1, 2 and 4 share one box: 200 left of and 70 above the position, 100
                // narrower and 350 shorter than the sprite, so a 512 by 512 sprite gives a 412 by
                // 162 box.
                if (boss1active == true || boss2active == true || boss4active == true)
                {
                    Rectangle boss1rect = new Rectangle((int)boss1.position.X - 200, (int)boss1.position.Y - 70, boss1.sprite.Width - 100, boss1.sprite.Height - 350);
                    if (boss1rect.Intersects(charrect) && character.alive == true)
                    {
                        character.alive = false;
                        gameover = true;
                        CreateDisrupt2();
                    }


                }
                if (boss3active == true )
                {
                    // Boss 3 uses a smaller box starting 140 left of and 20 below the position,
                    // 240 narrower and 390 shorter than the sprite.
                    Rectangle boss1rect = new Rectangle((int)boss1.position.X - 140, (int)boss1.position.Y + 20, boss1.sprite.Width - 240, boss1.sprite.Height - 390);
                    if (boss1rect.Intersects(charrect) && character.alive == true)
                    {
                        character.alive = false;
                        gameover = true;
                        CreateDisrupt2();
                    }
                }
            }
        }
        /// <summary>
        /// Updates ship2
        /// </summary>
        public void UpdateShip2()
        {
            // The second ship uses the same sticky roll: shipspawn2 only changes while
            // ship2active, and a roll in 0..109 hits 100 on about 1 call in 110.
            if (ship2active) shipspawn2 = rand.Next(110);
            if (shipspawn2 == 100)
            {
                if (ship2.alive == false && gameover == false)
                {
                    if (ship2.flip == 0)
                    {
                        ship2.flip = rand.Next(-100, 100);
                    }
                    // A positive flip enters from the top at X 300, otherwise at X 980, both at Y
                    // -100.
                    if (ship2.flip > 0)
                    {
                        ship2.alive = true;
                        ship2.position = new Vector2(300, -100);
                    }
                    else
                    {
                        ship2.alive = true;
                        ship2.position = new Vector2(980, -100);
                    }
                }
            }
            // Rolled on every call; a 3, 1 in 5, fires while ship2 is alive, passing its flip
            // value in -100..99 to CreateBullets. This runs before the move below.
            shipspawn2a = rand.Next(5);
            if (shipspawn2a == 3)
            {
                if (ship2.alive) CreateBullets(ship2.flip, 0);

            }
            if (ship2.alive)
            {
                // Falls 4 per call; from Y -100 it passes 800 on the 226th call, since the 225th
                // lands exactly on 800, which does not exceed it.
                ship2.position.Y += 4;

                ship2.rotation += 0.025f;
                if (ship2.position.Y > 800)
                {
                    ship2.alive = false;
                    ship2.dropper = 0;
                    ship2.flip = 0;
                }
                // The shield is still moved on the call ship2 is freed, since only its alive flag
                // was cleared above.
                shipsheild2.position.X = ship2.position.X;
                shipsheild2.position.Y = ship2.position.Y;
                if (shipsheild2.alphavalue > 0f)
                {
                    shipsheild2.alphavalue -= 0.05f;
                }
            }
        }
        /// <summary>
        /// Updates scroll
        /// </summary>
        public void UpdateScroll()
        {
            // Five background objects each respawn on the call after they leave: a new one starts
            // off screen to the right at X 1500..2499 and Y 0..1499, with speed 5..19 for this one
            // and 10..19 for the others.
            if (ScrollObject1.alive == false)
            {
                ScrollObject1.alive = true;
                ScrollObject1.position = new Vector2(rand.Next(1500, 2500), rand.Next(0, 1500));
                ScrollObject1.velocity = new Vector2(rand.Next(5, 20), 0);
            }
            else
            {
                // Each moves left at a seventh of its speed per call; at X 2000 with speed 14 it
                // moves 2 per call and drops below -700 after 1351 calls.
                ScrollObject1.position.X -= ScrollObject1.velocity.X / 7;
                if (ScrollObject1.position.X < (-700))
                {
                    ScrollObject1.alive = false;
                }
            }
            if (ScrollObject2.alive == false)
            {
                ScrollObject2.alive = true;
                ScrollObject2.position = new Vector2(rand.Next(1500, 2500), rand.Next(0, 1500));
                ScrollObject2.velocity = new Vector2(rand.Next(10, 20), 0);
            }
            else
            {
                ScrollObject2.position.X -= ScrollObject2.velocity.X / 7;
                if (ScrollObject2.position.X < (-700))
                {
                    ScrollObject2.alive = false;
                }
            }
            if (ScrollObject3.alive == false)
            {
                ScrollObject3.alive = true;
                ScrollObject3.position = new Vector2(rand.Next(1500, 2500), rand.Next(0, 1500));
                ScrollObject3.velocity = new Vector2(rand.Next(10, 20), 0);
            }
            else
            {
                ScrollObject3.position.X -= ScrollObject3.velocity.X / 7;
                if (ScrollObject3.position.X < (-700))
                {
                    ScrollObject3.alive = false;
                }
            }
            if (ScrollObject4.alive == false)
            {
                ScrollObject4.alive = true;
                ScrollObject4.position = new Vector2(rand.Next(1500, 2500), rand.Next(0, 1500));
                ScrollObject4.velocity = new Vector2(rand.Next(10, 20), 0);
            }
            else
            {
                ScrollObject4.position.X -= ScrollObject4.velocity.X / 7;
                if (ScrollObject4.position.X < (-700))
                {
                    ScrollObject4.alive = false;
                }
            }
            if (ScrollObject5.alive == false)
            {
                ScrollObject5.alive = true;
                ScrollObject5.position = new Vector2(rand.Next(1500, 2500), rand.Next(0, 1500));
                ScrollObject5.velocity = new Vector2(rand.Next(10, 20), 0);
            }
            else
            {
                // The fifth object moves at a fifth of its speed, faster than the other four at
                // the same speed roll.
                ScrollObject5.position.X -= ScrollObject5.velocity.X / 5;
                if (ScrollObject5.position.X < (-700))
                {
                    ScrollObject5.alive = false;
                }
            }
        }
        /// <summary>
        /// Updatess collections
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateCollections(Rectangle charrect)
        {
            // Walks the collect pool; live entries fall and drift, and dead ones are rebuilt in
            // the else branch unless the game is over.
            for (int i = 0; i < maxcollect; i++)
            {
                if (collect[i].alive)
                {
                    // spread grows by 1 per call from the 50 set at spawn.
                    collect[i].spread++;
                    // Scale is forced to 1 on every update, so the 0.5..0.9 scale set at spawn
                    // lasts only until this line runs.
                    collect[i].scale = 1.0f;
                    collect[i].rotation += 0.01f;
                    if (starorbit == false)
                    {
                        // The fall accelerates: dropper grows by speedmult per call and Y grows by
                        // dropper squared over 30000, so with dropper at 300 each call adds 3.
                        collect[i].dropper += 1 * speedmult;
                        collect[i].position.Y += (collect[i].dropper) * (collect[i].dropper) / 30000;
                        // The direction is picked by the parity of orbit2. An even value drifts
                        // left at orbit2*speedmult/2; an odd one drifts right.
                        if (Math.Round(collect[i].orbit2 / 2.0f) == collect[i].orbit2 / 2.0f)
                        {
                            // Even orbit2 moves left at orbit2 * speedmult / 2, while the odd
                            // branch moves right at the full orbit2 * speedmult, twice that rate
                            // for the same value; in both, drift only starts once Y exceeds 0.
                            if (collect[i].position.Y > 0)
                            {
                                collect[i].position.X -= collect[i].orbit2 * speedmult / 2;
                            }
                        }
                        else
                        {
                            if (collect[i].position.Y > 0)
                            {
                                collect[i].position.X -= collect[i].orbit2 * speedmult * (-1);
                            }
                        }
                    }
                    else
                    {
                        // In starorbit mode collectibles fall straight down at 3 per call with no
                        // sideways drift.
                        collect[i].position.Y += 3f;
                    }
                    if (starorbit == false)
                    {
                        // Outside starorbit they expire 80 below the screen or past X -90; in
                        // starorbit only a drop 280 below the screen ends them.
                        if ((collect[i].position.Y > ScreenHeight + 80) || (collect[i].position.X < -90))
                        {
                            collect[i].alive = false;
                        }
                    }
                    if (starorbit)
                    {
                        if (collect[i].position.Y > ScreenHeight + 280)
                        {
                            collect[i].alive = false;
                        }
                    }
                    // An entry flagged hit is also removed once it passes characterbottom.Y.
                    if (collect[i].position.Y > characterbottom.Y && collect[i].hit)
                    {
                        collect[i].alive = false;
                    }
                    // The box starts 12 left of and above the position and is half the sprite
                    // size, so a 48 pixel sprite gives a 24 pixel square.
                    Rectangle collectrect = new Rectangle((int)collect[i].position.X - 12, (int)collect[i].position.Y - 12,
collect[i].sprite.Width / 2, collect[i].sprite.Height / 2);
                  
                    // Contact kills the player; the shard test below still runs for this entry on
                    // the same call.
                    if (collectrect.Intersects(charrect) && character.alive == true)
                    {
                        character.alive = false;
                        gameover = true;
                        CreateDisrupt2();
                    }
                    {
                        {
                            for (int j = 0; j < maxshards; j++)
                            {
                                if (shard1[j].alive && shard1[j].position.Y > 0)
                                {
                                    {
                                        Rectangle shardrect = new Rectangle((int)shard1[j].position.X, (int)shard1[j].position.Y, shard1[j].sprite.Width, shard1[j].sprite.Height);

                                        // Shard hits here use CreateBlastLight2 and
                                        // CreateSunBurst1, and the emptied collectrect limits each
                                        // entry to one score per call.
                                        if (shardrect.Intersects(collectrect))
                                        {
                                            FXsplode.Play();
                                            CreateBlastLight2(i);
                                            CreateSunBurst1(i, j);
                                            collect[i].alive = false;
                                            collectrect = new Rectangle(-1, -1, -1, -1);
                                            if (founddead > 0)
                                            {
                                                founddead = 0;
                                            }
                                            collect[i].alive = false;
                                            score += 5;
                                            stat2++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Dead slots are rebuilt only while the game is running, with a new
                    // planetObject on blob1a and orbit and orbit2 rolled in 3..7.
                    if (gameover == false)
                    {
                        collect[i] = new planetObject(blob1a);
                        collect[i].orbit = rand.Next(3, 8);
                        collect[i].orbit2 = rand.Next(3, 8);
                        // sheilds sets how common shielded Blob3 entries are: with sheilds at 5,
                        // only orbit rolls of 6 or 7, 2 of the 5 values, switch to it, and orbit
                        // is then rolled again.
                        if (collect[i].orbit > sheilds)
                        {
                            collect[i] = new planetObject(Content.Load<Texture2D>("Sprites\\Blob3"));
                            collect[i].sheild = true;
                            collect[i].orbit = rand.Next(3, 8);
                        }
                        // The orbit2 check reads whatever object is now in the slot; a match
                        // replaces it with a fresh blob5a object, discarding the Blob3 object and
                        // the flags set on it.
                        if (collect[i].orbit2 > sheilds2)
                        {
                            collect[i] = new planetObject(blob5a);
                            collect[i].sheild2 = true;
                            collect[i].orbit2 = rand.Next(3, 8);
                        }
                        // Spawns at X -150..1399, up to 500 above the screen. Scale is 0.5 up to
                        // 0.9.
                        collect[i].position = new Vector2(rand.Next(-150, 1400), rand.Next(-500, 0));
                        // Velocity falls in 0.0035..0.0149, from 35..149 divided by 10000.
                        collect[i].velocity = ((rand.Next(35, 150)) / 10000f);
                        collect[i].rotation = 0;
                        collect[i].scale = ((rand.Next(5, 10)) / 10f);
                        collect[i].alive = true;
                        collect[i].spread = 50;
                    }
                }
            }
        }
        /// <summary>
        /// Updatess collections2
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateCollections2(Rectangle charrect)
        {
            // Money pickups are moved and collected here but not respawned in this method; a slot
            // only frees by falling off screen or being collected.
            for (int i = 0; i < maxcollect2; i++)
            {
                if (collect2[i].alive)
                {
                    collect2[i].dropper += 0.2f;
                    
                    collect2[i].position.X -= 4f;
                    // Y speed is 2 plus dropper over upgradeValue5 + 1, and dropper grows 0.2 per
                    // call; after 10 calls dropper is about 2, giving a step of about 4 at
                    // upgradeValue5 0 and about 3 at 1. The + 1 keeps upgradeValue5 0 from
                    // dividing by zero.
                    collect2[i].position.Y += (2f) + (collect2[i].dropper / (upgradeValue5 + 1));

                    if (collect2[i].position.Y > ScreenHeight + 20)
                    {
                        collect2[i].alive = false;
                        // Resetting dropper lets the slot start a fresh fall when reused.
                        collect2[i].dropper = 0;
                    }
                    Rectangle collectrect = new Rectangle((int)collect2[i].position.X - 12, (int)collect2[i].position.Y - 12,
                    collect2[i].sprite.Width / 2, collect2[i].sprite.Height / 2);
                    // Collection needs only a live player, with no game-over check; each pickup
                    // adds 1 to moneyValue and sets gotMoney to 255.
                    if (collectrect.Intersects(charrect) && character.alive == true)
                    {
                        moneyValue++;

                        collect2[i].alive = false;
                        FXcollect.Play();
                        gotMoney = 255;
                        collect2[i].dropper = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Updates asteroids
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateAsteroids(Rectangle charrect)
        {
            for (int i = 0; i < maxplanets; i++)
            {
                if (planet1[i].alive)
                {
                    // CreateFire(i) runs on every call for each live asteroid, before the shard
                    // test.
                    CreateFire(i);
                    // The box starts 15 left of and above the position and is 64 smaller than the
                    // sprite in each dimension.
                    Rectangle planetrect = new Rectangle((int)planet1[i].position.X - 15, (int)planet1[i].position.Y - 15,
planet1[i].sprite.Width - 64, planet1[i].sprite.Height - 64);
                    {
                        for (int j = 0; j < maxshards; j++)
                        {
                            if (shard1[j].alive && shard1[j].position.Y>0)
                            {
                                {
                                    Rectangle shardrect = new Rectangle((int)shard1[j].position.X, (int)shard1[j].position.Y, shard1[j].sprite.Width, shard1[j].sprite.Height);

                                    // Shard hits use CreateBlastLight4 and CreateSunBurst3 and
                                    // empty planetrect, so an asteroid scores once per call.
                                    if (shardrect.Intersects(planetrect))
                                    {
                                        FXsplode.Play();
                                        CreateBlastLight4(i);
                                        CreateSunBurst3(i, j);
                                        planet1[i].alive = false;
                                        planetrect = new Rectangle(-1, -1, -1, -1);
                                        if (founddead > 0)
                                        {
                                            founddead = 0;
                                        }
                                        planet1[i].alive = false;
                                        score += 5;
                                        stat2++;
                                    }
                                }
                            }
                        }
                    }
                    planet1[i].dropper += 1f * speedmult;
                    planet1[i].position.Y += 3f;
                    // Even orbit drifts left at orbit * speedmult / 3; odd drifts right at orbit *
                    // speedmult / 12, a quarter of that rate. Drift starts once Y exceeds 0, while
                    // the fall is a fixed 3 per call.
                    if (Math.Round(planet1[i].orbit / 2.0f) == planet1[i].orbit / 2.0f)
                    {
                        if (planet1[i].position.Y > 0)
                        {
                            planet1[i].position.X -= planet1[i].orbit * speedmult / 3;
                        }
                    }
                    else
                    {
                        if (planet1[i].position.Y > 0)
                        {
                            planet1[i].position.X -= planet1[i].orbit * speedmult * (-1) / 12;
                        }
                    }
                    // Asteroids expire past the bottom edge or past X -90.
                    if (planet1[i].position.Y > ScreenHeight || planet1[i].position.X < -90)
                    {
                        planet1[i].alive = false;
                    }
                    if (planet1[i].position.Y > characterbottom.Y && planet1[i].hit)
                    {
                        planet1[i].alive = false;
                    }
                }
                else
                {
                    if (gameover == false)
                    {
                        // With upgradeValue4 at 0, X is 200..3599 and Y -1051..-51; at 5, X is
                        // 200..3499 and Y -551..-51. The Y range sets the limit: at 10 it is just
                        // -51, and at 11 the minimum 49 exceeds the maximum -50, so rand.Next
                        // throws.
                        planet1[i].orbit = rand.Next(3, 12);
                        // Raising upgradeValue4 narrows the X range and moves the Y range closer
                        // to the screen. Both rand.Next calls need min <= max, which gives
                        // upgradeValue4 an upper limit.
                        planet1[i].position = new Vector2(rand.Next(200, 3600 - (int)upgradeValue4 * 20), rand.Next(-1051 + ((int)upgradeValue4 * 100), -50));
                        planet1[i].rotation = 0f;
                        planet1[i].alive = true;
                    }
                }
            }
        }
        /// <summary>
        /// Creates falling star
        /// </summary>
        /// <param name="xpos">Xpos</param>
        /// <param name="ypos">Ypos</param>
        public void CreateFallingStar(float xpos, float ypos)
        {
            // Every effect and the splash get the point shifted by 100 on each axis; this version
            // passes 3 and 120 to CreateSplashDamage.
            xpos = xpos + 100;
            ypos = ypos + 100;
            FXsplode.Play();
            CreateFallingStarBlastLightC(xpos, ypos);
            CreateFallingStarExplosion(xpos, ypos);
            CreateSplashDamage(xpos, ypos, 3, 120);
        }
        /// <summary>
        /// Creates falling star2
        /// </summary>
        /// <param name="xpos">Xpos</param>
        /// <param name="ypos">Ypos</param>
        public void CreateFallingStar2(float xpos, float ypos)
        {
            // Same 100 shift as CreateFallingStar, but using the general blast light and
            // explosion, adding CreateBlastLightC and CreateRift2, and passing 400 instead of 120
            // to CreateSplashDamage.
            xpos = xpos + 100;
            ypos = ypos + 100;
            FXsplode.Play();
            CreateBlastLight(xpos, ypos);
            CreateBlastLightC(xpos, ypos);
            CreateExplosion(xpos, ypos);
            CreateSplashDamage(xpos, ypos, 3, 400);
            CreateRift2(xpos, ypos);
        }

        /// <summary>
        /// Updates spikes
        /// </summary>
        /// <param name="charrect">Charrect</param>
        public void UpdateSpikes(Rectangle charrect)
        {
            // The spawn timer counts down only while the game runs. It must start above 0: from 0
            // or below it never reaches 0 again and no spike wave triggers.
            if (gameover == false)
            {
                spikespawn--;
            }

            if (spikespawn == 0)
             {
                    if (gameover == false)
                    {
                    // Every 64 calls a roll of 0 or 1 decides whether a spike spawns, so on
                    // average one spike per 128 calls.
                    spikeroll = rand.Next(2);
             spikespawn = 64;
              if (spikeroll == 1)
               {
                // founddead acts as a once flag: the first dead slot found is activated and the
                // count of 1 stops the loop filling more; with no free slot nothing spawns.
                founddead = 0;
                 for (int i = 0; i < maxspikes; i++)
                    {
                      if (spikes[i].alive == false)
                       {
                    if (founddead == 0)
                        {
                       spikes[i].alive = true;
                    // Spikes enter at X 1295, Y 100..499.
                    spikes[i].position = new Vector2(1295, 100 + rand.Next(400));
                    founddead++;
                    
                     }
                  }
                }
                 }
                    }
             }
       for (int i = 0; i < maxspikes; i++)
            {
        if (spikes[i].alive)
                {
                    {
                       
                       // Each live spike fires on 1 call in 10, passing its own index to
                       // CreateBullets.
                       int sTurret = rand.Next(0, 10);
                          if (sTurret == 5)
                       {
                           CreateBullets(444, i);
                        }
                        // The box and the shield use the position from before the 4-unit move
                        // below, so the collision test sees where the spike was at the start of
                        // this call.
                        Rectangle spikerect = new Rectangle((int)spikes[i].position.X - 18, (int)spikes[i].position.Y - 18, spikes[i].sprite.Width - 30,spikes[i].sprite.Height - 24);
                            // The shield sits 5 left of the spike and fades by 0.05 per call until
                            // its alpha is no longer above 0.
                            spikessheild[i].position.X = spikes[i].position.X - 5;
                            spikessheild[i].position.Y = spikes[i].position.Y;
                            if (spikessheild[i].alphavalue > 0f)
                            {
                                   spikessheild[i].alphavalue -= 0.05f;
                              }
                        // From X 1295 a spike passes -10 after 327 calls, since 326 leave it at
                        // -9.
                        spikes[i].position.X -= 4f;
                            if (spikerect.Intersects(charrect) && character.alive == true)
                            {
                                character.alive = false;
                                gameover = true;
                                CreateDisrupt2();
                            }
                            if (spikes[i].position.X < -10)
                              {
                                spikes[i].alive = false;
                     }
                   // The four fire counters drop by 1 on every call a spike is live, with no floor
                   // in this method.
                   spikes[i].canfire--;
                        spikes[i].canfire1--;
                        spikes[i].canfire2--;
                        spikes[i].canfire3--;
                       }
                   }
              }
        }
       }
    }

/*
 * Per-frame update and spawn routines for the game's pooled objects: treasure groups that drop
 * spikes and run a timed fade cycle on two companion sprites as they scroll left, shards that rise
 * and respawn under a shared budget, player pulses that fly and resolve hits, and turrets placed
 * at the character. Each pool is a fixed array whose slots are reused through an alive flag, and
 * the create and fire methods take the first dead slot or do nothing when none is free.
 * UpdatePulses does most of the work: it moves each live pulse, culls it at the bounds, then tests
 * it against the boss, enemies, bullets, planets, ships and spikes in that order, adding to score
 * and stat2 and setting flags such as bosshit and killedenemy. UpdateTreasures and
 * UpdateTreasures2 share the treasurespawn countdown, and UpdateTurret and UpdateSuperTurret both
 * write turrets[1], so which of them runs, and in what order, changes the result.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace WindowsGame2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs once per frame for groups built from three parallel arrays that share one index:
        /// treasures is the anchor whose alive flag governs the group, treasures2 fades in and
        /// carries the canlaser arm and cooldown, and treasures3 is shown at full alpha and then
        /// fades out. Tick work happens every 80 calls; fading, moving and cooldown run on every
        /// call.
        /// </summary>
        public void UpdateTreasures(Microsoft.Xna.Framework.Rectangle charrect)
        {
            // treasurespawn is shared with UpdateTreasures2 and compared with zero exactly, so it
            // must be positive on entry. Starting from 80, the tick fires on the 80th call and
            // again every 80 calls after the reset below.
            treasurespawn--;
            if (treasurespawn == 0)
            {
                // rand.Next(3) gives 0, 1 or 2, so the spawn branch taken on a roll of 2 runs on
                // about one tick in three.
                treasureroll = rand.Next(3);
                treasurespawn = 80;
                // On each tick every live group drops a spike at its anchor's X and a fixed Y of
                // 795, then advances its arm and fire cycle.
                for (int i = 0; i < maxtreasures; i++)
                {
                    if (treasures[i].alive)
                        CreateSpikes3(treasures[i].position.X, 795);

                    // Arming step: with treasures3 faded out, treasures2 fully visible, not yet
                    // armed and its cooldown spent, treasures2 goes back to transparent, is armed
                    // and starts a 100-frame cooldown. Because its alpha is now 0, the firing
                    // check below cannot pass on this same tick.
                    if (treasures[i].alive && treasures3[i].alphavalue <= 0 && treasures2[i].alphavalue >= 1 && !treasures2[i].canlaser && treasures2[i].cooldown <= 0)
                    {
                        treasures2[i].alphavalue = 0;
                        treasures2[i].canlaser = true;
                        treasures2[i].cooldown = 100;
                    }

                    // Firing step on a later tick: once treasures2 has faded back to at least 1
                    // (from 0 at 0.04 per frame, about 26 frames, well inside the 80-frame gap),
                    // treasures3 is set to full alpha and the arm is cleared. Trace: arm on tick A
                    // with cooldown 100; tick A+80 fires while the cooldown still reads 20; by
                    // tick A+160 the cooldown is 0 and the group arms again, so the cycle lasts
                    // 160 frames.
                    if (treasures[i].alive && treasures3[i].alphavalue <= 0 && treasures2[i].alphavalue >= 1 && treasures2[i].canlaser)
                    {
                        treasures3[i].alphavalue = 1;
                        treasures2[i].canlaser = false;
                    }
                }

                // A roll of 2 revives at most one group, the first slot whose anchor is dead; with
                // every slot alive nothing spawns.
                if (treasureroll == 2)
                {
                    for (int i = 0; i < maxtreasures; i++)
                    {
                        if (!treasures[i].alive)
                        {
                            // Alphas, cooldown and canlaser are not reset here, so a reused slot
                            // resumes the arm and fire cycle from the values it last had.
                            treasures[i].alive = true;
                            treasures2[i].alive = true;

                           // The anchor starts 400 px right of treasures2 and treasures3, and all
                           // three move by the same 2 px per frame, so that spacing holds for the
                           // group's life. treasures3 sits near the top at Y 30 while the other
                           // two sit at Y 490.
                           treasures[i].position = new Vector2(1800, 490);
                            treasures2[i].position = new Vector2(1400, 490);

                            treasures3[i].position = new Vector2(1400, 30);

                            break;

                        }
                    }
                }
            }

            // The cooldown counts down on every call for every slot, alive or not, and stops at 0.
            for (int i = 0; i < maxtreasures; i++)
            {
                if (treasures2[i].cooldown > 0)
                    treasures2[i].cooldown--;
            }

            // Motion and fading apply to live groups only. treasures2 gains 0.04 while at or below
            // 1 and treasures3 loses 0.05 while at or above 0, so each can pass its limit by at
            // most one step.
            for (int i = 0; i < maxtreasures; i++)
            {
                if (treasures[i].alive)
                {
                    if (treasures2[i].alphavalue <= 1)
                    {
                        treasures2[i].alphavalue += 0.04f;
                    }

                    if (treasures3[i].alphavalue >= 0)
                    {
                        treasures3[i].alphavalue -= 0.05f;
                    }

                    treasures[i].position.X -= 2;
                    treasures2[i].position.X -= 2;

                    treasures3[i].position.X -= 2;

                    // An anchor starting at X 1800 and moving 2 px per frame drops below -10 on
                    // its 906th move. The -10 test below is reached long before the -90 one, so it
                    // is the test that ends the group when it scrolls off the left.
                    if (treasures[i].position.Y > ScreenHeight || treasures[i].position.X < -90)
                    {
                        treasures[i].alive = false;
                    }

                    if (treasures[i].position.X < -10)
                    {
                        treasures[i].alive = false;
                    }
                }
            }
        }

        /// <summary>
        /// Faster treasure routine: it spawns single anchors, runs a repeating cooldown on every
        /// slot and moves all three arrays 3 px per frame without checking alive. It shares
        /// treasurespawn and treasureroll with UpdateTreasures, so the counter value one leaves
        /// behind carries into the other.
        /// </summary>
        public void UpdateTreasures2(Microsoft.Xna.Framework.Rectangle charrect)
        {
            treasurespawn--;
            if (treasurespawn == 0)
            {
                // The tick comes every 12 calls, and rand.Next(15) gives 0 to 14, so a roll of 1
                // spawns on about one tick in fifteen, roughly once every 180 calls on average.
                treasureroll = rand.Next(15);
                treasurespawn = 12;

                if (treasureroll == 1)
                {
                    for (int i = 0; i < maxtreasures; i++)
                    {
                        if (!treasures[i].alive)
                        {
                            treasures[i].alive = true;
                            // The cooldown starts at 72 and is counted down in the loop
                            // below.
                            treasures[i].cooldown = 72;

                            // Only the anchor is placed here; treasures2 and treasures3 keep the
                            // positions they last had and go on moving with it.
                            treasures[i].position = new Vector2(1400, 490);

                            break;

                        }
                    }
                }
            }


            // The cooldown wraps back to 72 after reaching zero, so each slot cycles with
            // a period of 73 frames.
            for (int i = 0; i < maxtreasures; i++)
            {
                if (treasures[i].cooldown > 0)
                    treasures[i].cooldown--;
                else
                {
                    treasures[i].cooldown = 72;
                }
            }

            // Unlike UpdateTreasures, this loop moves every slot, dead or alive, so dead anchors
            // keep drifting left until a spawn places them back at X 1400. From 1400 at 3 px per
            // frame, X falls below -10 on the 471st move.
            for (int i = 0; i < maxtreasures; i++)
            {
                treasures[i].position.X -= 3;
                treasures2[i].position.X -= 3;
                treasures3[i].position.X -= 3;

                if (treasures[i].position.Y > ScreenHeight || treasures[i].position.X < -90)
                {
                    treasures[i].alive = false;
                }

                if (treasures[i].position.X < -10)
                {
                    treasures[i].alive = false;
                }
            }
        }

        /// <summary>
        /// Drives the shard pool each frame. Live shards rise 15 px per frame and, on passing the
        /// top, respawn below the screen while the shared sunburstrepeat budget lasts. Each frame a
        /// dead slot is given a new object with the bullet sprite at a random spot below the
        /// screen.
        /// </summary>
        public void UpdateShards()
        {
            for (int i = 0; i < maxshards; i++)
            {
                // CreateShardFire is called for every slot each frame, live or dead.
                CreateShardFire(i);

                if (shard1[i].alive)
                {
                    Microsoft.Xna.Framework.Rectangle spikerect1 = new Microsoft.Xna.Framework.Rectangle((int)shard1[i].position.X + 36, (int)shard1[i].position.Y + 36,
                        shard1[i].sprite.Width - 36, shard1[i].sprite.Height - 36);

                    // A respawn Y of 800 to 1999 at 15 px per frame takes 54 to 134 moves to pass
                    // Y 0.
                    shard1[i].position.Y -= 15;

                    if (shard1[i].position.Y < 0)
                    {
                        // sunburstrepeat is one counter for all shards, so it caps the total
                        // number of respawns, not each shard's. Example with sunburstpower 5:
                        // respawns happen while the count is 0 to 5 and raise it to 6; after that
                        // each shard dies the next time it passes the top, and its repeat tier
                        // goes back to 0.
                        if (sunburstrepeat > sunburstpower)
                        {
                            shard1[i].alive = false;
                            shard1[i].repeat = 0;
                        }
                        else
                        {
                            // The count rises before the tier is chosen, so the first respawn sees
                            // 1 and gets tier 1, the tenth sees 10 and gets tier 2, and the
                            // twenty-first sees 21 and gets tier 3.
                            sunburstrepeat++;
                            // rand.Next excludes its upper bound, so X is 0 to 1249 and Y is 800
                            // to 1999, below the visible area.
                            shard1[i].position = new Vector2(rand.Next(0, 1250), rand.Next(800, 2000));

                            // The tier rises with the shared count: 1 below 10, otherwise
                            // 2. The check below then raises it to 3 once the count passes
                            // 20, overriding the first two.
                            if (sunburstrepeat < 10)
                            {
                                shard1[i].repeat = 1;
                            }
                            
                            else
                            {
                                shard1[i].repeat = 2;
                            }

                            if (sunburstrepeat > 20)
                            {
                                shard1[i].repeat = 3;
                            }
                        }

                    }
                }

                else
                {
                    // Content.Load returns the already cached texture for an asset name it has
                    // loaded before, so each frame only the shard object is new.
                    shard1[i] = new planetObject(Content.Load<Texture2D>("Sprites\\bullet"));
                    shard1[i].position = new Vector2(rand.Next(0, 1250), rand.Next(800, 2000));
                }

            }
        }

        /// <summary>
        /// Sends the pulse back along the line it came in on at the same speed by negating both
        /// velocity components. The index is used without a range check.
        /// </summary>
        public void Bounce(int pulsebounce)
    {
        pulses[pulsebounce].velocity.X *= -1;
        pulses[pulsebounce].velocity.Y *= -1;
        }

        /// <summary>
        /// Per-frame pulse pass. Each live pulse moves, is culled at the bounds, then is tested
        /// against the boss, collectable enemies, three bullet pools, planets, two ships and five
        /// spike pools, in that order. A kill that moves projectilerect to the off-screen box stops
        /// every later test for that pulse this frame. Dead slots only have their alpha restored.
        /// </summary>
        public void UpdatePulses()
        {
            for (int i = 0; i < maxpulses; i++)
            {
                if (pulses[i].alive)
                {
                    // Velocity is in pixels per frame, so a pulse from FirePulse moves 25 px on
                    // each call.
                    pulses[i].position.X += pulses[i].velocity.X;
                    pulses[i].position.Y += pulses[i].velocity.Y;

                    // Only plain pulses, neither bounce nor red, leave a gun-fire trail.
                    if (!pulses[i].bounce && !pulses[i].red)
                    {
                        CreateGunFire(i, 2);
                    }

                        // These bounds checks only clear alive. Because alive is read only at the
                        // top of the loop, the pulse still runs every collision test below in this
                        // frame.
                        if (pulses[i].position.X > 1380)
                        {
                            pulses[i].alive = false;
                            pulses[i].rotation = 0;
                        }

                        // Pulses whose turretindex is 3 skip the top cutoff and can fly above Y
                        // -100; they still die at the other edges or when their alpha drops below
                        // 0.
                        if (pulses[i].position.Y < -100 && pulses[i].turretindex != 3)
                        {
                            pulses[i].alive = false;
                            pulses[i].rotation = 0;
                        }

                        if (pulses[i].position.Y > 820)
                        {
                            pulses[i].alive = false;
                            pulses[i].rotation = 0;
                        }

                        if (pulses[i].position.X < -100)
                        {
                            pulses[i].alive = false;
                            pulses[i].rotation = 0;
                        }

                        // A negative alpha also ends a pulse; the dead-slot branch at the bottom
                        // puts alpha back to 1 so a reused pulse is not culled straight away.
                        if (pulses[i].alphavalue < 0)
                        {
                            pulses[i].alive = false;
                            pulses[i].rotation = 0;
                        }

                        Microsoft.Xna.Framework.Rectangle projectilerect;

                        // Bounce pulses use a box shifted 64 px down and right, all others one
                        // shifted 8 px left and 10 px up. Both are half the sprite's width and
                        // height, so a 128 by 128 sprite gives a 64 by 64 box.
                        if (pulses[i].bounce == true)
                        {
                            projectilerect = new Microsoft.Xna.Framework.Rectangle((int)pulses[i].position.X + 64, (int)pulses[i].position.Y + 64,
                        pulses[i].sprite.Width / 2, pulses[i].sprite.Height / 2);
                        }

                        else
                        {
                            projectilerect = new Microsoft.Xna.Framework.Rectangle((int)pulses[i].position.X - 8, (int)pulses[i].position.Y - 10,
                    pulses[i].sprite.Width / 2, pulses[i].sprite.Height / 2);
                        }



                        // The boss hit box is trimmed from the sprite by fixed amounts. The boss3active
                        // version below replaces it with a different box.
                        Microsoft.Xna.Framework.Rectangle planetrect2 = new Microsoft.Xna.Framework.Rectangle((int)boss1.position.X - 200, (int)boss1.position.Y - 70,
                    boss1.sprite.Width - 100, boss1.sprite.Height - 350);

                        if (boss3active == true)
                        planetrect2 = new Microsoft.Xna.Framework.Rectangle((int)boss1.position.X - 140, (int)boss1.position.Y + 20,
                    boss1.sprite.Width - 240, boss1.sprite.Height - 390);

                        Microsoft.Xna.Framework.Rectangle collectrect;

                        // Any boss hit uses up the pulse. A bounce pulse whose flip flag is false
                        // first takes 4 from bossCurrent and drops a falling star, then the lines
                        // below take 1 more for every hit, so it deals 5 where other pulses deal
                        // 1. flip is cleared when a pulse destroys a planet.
                        if (projectilerect.Intersects(planetrect2) && boss1.alive == true)
                        {
                            if (pulses[i].bounce == true && pulses[i].flip == false)
                            {
                                CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);

                                pulses[i].alive = false;
                                bossCurrent -= 4;
                            }
                            
                                pulses[i].alive = false;
                                bossCurrent--;
                                FXhitboss.Play();


                            // bosshit is set but projectilerect is left in place, so the same
                            // pulse can still hit an enemy further down in this frame.
                            bosshit = true;
                        }

                        // Collectable enemies: a large pulse kills outright whatever the shields,
                        // a bounce pulse kills without score, and a plain pulse either peels one
                        // shield layer or kills an unshielded enemy.
                        for (int j = 0; j < maxcollect; j++)
                        {
                            collectrect = new Microsoft.Xna.Framework.Rectangle((int)collect[j].position.X, (int)collect[j].position.Y,
                        collect[j].sprite.Width, collect[j].sprite.Width);



                            if (projectilerect.Intersects(collectrect) && collect[j].alive == true)
                            {

                                // Each shield check that passes scores 5 and raises stat2, with
                                // the effect matching the layer: rift when unshielded, disrupt for
                                // sheild, swirls for sheild2. projectilerect is not moved off
                                // screen here, so a large pulse can still reach targets further
                                // down this frame.
                                if (pulses[i].large == true)
                                {
                                    if (collect[j].sheild == false && collect[j].sheild2 == false)
                                    {
                                        stat2 = stat2 + 1;
                                        CreateRift(j);
                                        score = score + 5;
                                        collect[j].alive = false;
                                        killedenemy = true;
                                        CreatePlus(collect[j].position.X, collect[j].position.Y);
                                    }

                                    if (collect[j].sheild == true)
                                    {
                                        stat2 = stat2 + 1;
                                        CreateDisrupt(j);
                                        score = score + 5;
                                        collect[j].alive = false;
                                        CreatePlus(collect[j].position.X, collect[j].position.Y);
                                    }

                                    if (collect[j].sheild2 == true)
                                    {
                                        stat2 = stat2 + 1;
                                        CreateSwirls(j);
                                        score = score + 5;
                                        collect[j].alive = false;
                                        CreatePlus(collect[j].position.X, collect[j].position.Y);
                                    }

                                }
                                // A bounce pulse kills the enemy without touching its shields.
                                else if (pulses[i].bounce == true)
                                {
                                    // No score or stat2 is added on this path.
                                    CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                    collect[j].alive = false;
                                }
                                else
                                {
                                    // A plain pulse acts only on an enemy not already marked hit;
                                    // an enemy already marked hit just absorbs the pulse at the
                                    // end of this block.
                                    if (collect[j].hit == false)
                                    {
                                        // An unshielded enemy dies, and its effect reflects its
                                        // past: swirls if it once had sheild2, otherwise disrupt
                                        // if it once had sheild, otherwise rift.
                                        if (collect[j].sheild == false && collect[j].sheild2 == false)
                                        {
                                            if (pulses[i].bounce == false)
                                            {
                                                pulses[i].alive = false;
                                            }

                                            else
                                            {
                                                Bounce(i);
                                            }

                                            collect[j].hit = true;

                                            FXsplode2.Play();

                                            if (collect[j].hadsheild2 == true)
                                            {
                                                CreateSwirls(j);
                                            }
                                            else
                                            {
                                                if (collect[j].hadsheild == false)
                                                {
                                                    CreateRift(j);
                                                }

                                                if (collect[j].hadsheild == true)
                                                {
                                                    CreateDisrupt(j);
                                                }
                                            }

                                            collect[j].alive = false;

                                            // Moving projectilerect to X -1250 with a negative
                                            // width puts its right edge at -2500, so Intersects
                                            // fails against every later target for this pulse in
                                            // this frame.
                                            collectrect = new Microsoft.Xna.Framework.Rectangle(-1, -1,
                                      -1, -1);
                                            projectilerect = new Microsoft.Xna.Framework.Rectangle(-1250, -1250,
                                        -1250, -1250);

                                            if (founddead > 0)
                                            {
                                                founddead = 0;
                                            }

                                            collect[j].alive = false;

                                            CreatePlus(collect[j].position.X, collect[j].position.Y);

                                            score = score + 5;
                                            stat2 = stat2 + 1;
                                        }

                                        // Shield layers go from sheild2 to sheild to none, and
                                        // each plain hit removes one. Example: a sheild2 enemy
                                        // takes sprite blob5b on the first hit and blob5c on the
                                        // second, then dies with swirls on the third and scores 5
                                        // only then.
                                        if (collect[j].sheild == true)
                                        {
                                            pulses[i].alive = false;                                   

                                            if (collect[j].hadsheild2 == false)
                                            {
                                                // Blob4 marks an enemy that only ever had sheild;
                                                // blob5c marks one that came down from sheild2.
                                                collect[j].sprite = this.Content.Load<Texture2D>("Sprites\\Blob4");
                                            }
                                            else
                                            {
                                                collect[j].sprite = blob5c;
                                            }

                                            if (collect[j].hadsheild2 == true)
                                            CreateSwirls(j);
                                            else
                                            CreateDisrupt(j);

                                            collect[j].hadsheild = true;

                                            collectrect = new Microsoft.Xna.Framework.Rectangle(-1, -1,
                                      -1, -1);
                                            projectilerect = new Microsoft.Xna.Framework.Rectangle(-1250, -1250,
                                        -1250, -1250);

                                            if (founddead > 0)
                                            {
                                                founddead = 0;
                                            }

                                            collect[j].sheild = false;
                                        }

                                        // This check comes after the sheild check, so an enemy
                                        // that drops from sheild2 to sheild here is not hit again
                                        // in the same pass.
                                        if (collect[j].sheild2 == true)
                                        {
                                            pulses[i].alive = false;

                                            collect[j].sprite = blob5b;
                                            CreateSwirls(j);

                                            collect[j].hadsheild2 = true;

                                            collectrect = new Microsoft.Xna.Framework.Rectangle(-1, -1,
                                      -1, -1);
                                            projectilerect = new Microsoft.Xna.Framework.Rectangle(-1250, -1250,
                                        -1250, -1250);

                                            if (founddead > 0)
                                            {
                                                founddead = 0;
                                            }

                                            collect[j].sheild2 = false;
                                            collect[j].sheild = true;
                                        }

                                    }
                                }

                                // Every collect hit uses up the pulse, whichever branch ran.
                                pulses[i].alive = false;
                            }
                        }

                        //Bullets

                        for (int j = 0; j < maxbullets; j++)
                        {
                            // The enemy bullet hit box is offset by 10 and 25 and shrunk
                            // by 14 on each side.
                            collectrect = new Microsoft.Xna.Framework.Rectangle((int)bullets[j].position.X - 10, (int)bullets[j].position.Y - 25,
                        bullets[j].sprite.Width - 14, bullets[j].sprite.Height - 14);

                            // Hitting an enemy bullet destroys both, scores 5 and adds 1 to stat2
                            // whatever the pulse kind, and a bounce pulse also drops a falling
                            // star. The reset of projectilerect below means a pulse clears at most
                            // one bullet per frame and hits nothing after it.
                            if (projectilerect.Intersects(collectrect) && bullets[j].alive == true)
                            {
                                FXsplode2.Play();
                                CreatePlus(bullets[j].position.X, bullets[j].position.Y);
                                CreateSparks(j);

                                if (pulses[i].bounce == true)
                                {
                                    CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                    bullets[j].alive = false;
                                    pulses[i].alive = false;
                                }


                                bullets[j].alive = false;

                                collectrect = new Microsoft.Xna.Framework.Rectangle(-1, -1,
                              -1, -1);
                                projectilerect = new Microsoft.Xna.Framework.Rectangle(-1250, -1250,
                                            -1250, -1250);

                                if (founddead > 0)
                                {
                                    founddead = 0;
                                }

                                bullets[j].alive = false;
                                score = score + 5;
                                stat2 = stat2 + 1;

                                pulses[i].alive = false;
                            }
                        }

                        // Same handling for the second bullet pool, with CreateSparks2 as the
                        // effect.
                        for (int j = 0; j < maxbullets2; j++)
                        {
                            collectrect = new Microsoft.Xna.Framework.Rectangle((int)bullets2[j].position.X - 10, (int)bullets2[j].position.Y - 25,
                        bullets2[j].sprite.Width - 14, bullets2[j].sprite.Height - 14);

                            if (projectilerect.Intersects(collectrect) && bullets2[j].alive == true)
                            {
                                FXsplode2.Play();
                                CreatePlus(bullets2[j].position.X, bullets2[j].position.Y);
                                CreateSparks2(j);

                                if (pulses[i].bounce == true)
                                {
                                    CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                    bullets2[j].alive = false;
                                    pulses[i].alive = false;
                                }


                                bullets2[j].alive = false;

                                collectrect = new Microsoft.Xna.Framework.Rectangle(-1, -1,
                              -1, -1);
                                projectilerect = new Microsoft.Xna.Framework.Rectangle(-1250, -1250,
                                            -1250, -1250);

                                if (founddead > 0)
                                {
                                    founddead = 0;
                                }

                                bullets2[j].alive = false;
                                score = score + 5;
                                stat2 = stat2 + 1;

                                pulses[i].alive = false;
                            }
                        }

                        // Same handling for the third pool; here the sparks are created after the
                        // bounce check, which changes only the order of the effect calls.
                        for (int j = 0; j < maxbullets3; j++)
                        {
                            collectrect = new Microsoft.Xna.Framework.Rectangle((int)bullets3[j].position.X - 10, (int)bullets3[j].position.Y - 25,
                        bullets3[j].sprite.Width - 14, bullets3[j].sprite.Height - 14);

                            if (projectilerect.Intersects(collectrect) && bullets3[j].alive == true)
                            {
                                FXsplode2.Play();
                                CreatePlus(bullets3[j].position.X, bullets3[j].position.Y);

                                if (pulses[i].bounce == true)
                                    {
                                        CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                        bullets3[j].alive = false;
                                        pulses[i].alive = false;
                                    }


                                CreateSparks3(j);
                                bullets3[j].alive = false;

                                collectrect = new Microsoft.Xna.Framework.Rectangle(-1, -1,
                              -1, -1);
                                projectilerect = new Microsoft.Xna.Framework.Rectangle(-1250, -1250,
                                            -1250, -1250);

                                if (founddead > 0)
                                {
                                    founddead = 0;
                                }

                                bullets3[j].alive = false;
                                score = score + 5;
                                stat2 = stat2 + 1;

                                pulses[i].alive = false;
                            }
                        }

                        //Planet 1
                        for (int j = 0; j < maxplanets; j++)
                        {
                            // The planet box is shifted 18 px up and left and is 58 px smaller
                            // each way, so a 158 by 158 sprite gives a 100 by 100 box.
                            Microsoft.Xna.Framework.Rectangle planetrect = new Microsoft.Xna.Framework.Rectangle((int)planet1[j].position.X - 18, (int)planet1[j].position.Y - 18,
                        planet1[j].sprite.Width - 58, planet1[j].sprite.Height - 58);



                            if (projectilerect.Intersects(planetrect) && planet1[j].alive == true)
                            {
                                // Planets are destroyed only while not yet marked as hit. When
                                // that check fails, the pulse is still used up below.
                                if (planet1[j].hit == false)
                                {
                                    // Clearing flip turns the extra 4 boss damage back on for a
                                    // bounce pulse that has destroyed a planet.
                                    pulses[i].flip = false;

                                    // A bounce pulse survives the planet and reverses; any other
                                    // pulse is spent.
                                    if (pulses[i].bounce == false)
                                    {
                                        pulses[i].alive = false;
                                    }
                                    else
                                    {
                                        Bounce(i);
                                    }

                                    collectrect = new Microsoft.Xna.Framework.Rectangle(-1, -1,
                                      -1, -1);
                                    projectilerect = new Microsoft.Xna.Framework.Rectangle(-1250, -1250,
                                        -1250, -1250);

                                    // The falling star is placed 100 px up and left of the
                                    // planet's position.
                                    CreateFallingStar2(planet1[j].position.X - 100, planet1[j].position.Y- 100);

                                    if (founddead > 0)
                                    {
                                        founddead = 0;
                                    }

                                    planet1[j].alive = false;

                                    killedenemy = true;
                                }
                                else
                                {
                                    pulses[i].alive = false;
                                }
                            }
                        }

                        //Ship
                        Microsoft.Xna.Framework.Rectangle shiprect = new Microsoft.Xna.Framework.Rectangle((int)ship.position.X - 27, (int)ship.position.Y - 18,
                    ship.sprite.Width - 45, ship.sprite.Height - 30);

                        // Only a large pulse destroys the ship and scores. Any other pulse flashes
                        // the shield at half alpha, and a bounce pulse also kills the ship without
                        // scoring. The pulse is spent every time, and projectilerect is not reset,
                        // so the spike checks still run with it.
                        if (projectilerect.Intersects(shiprect) && ship.alive == true)
                        {
                            if (pulses[i].large == true)
                            {
                                pulses[i].alive = false;

                                CreatePlus(ship.position.X, ship.position.Y);

                                FXsplode3.Play();
                                ship.alive = false;
                                CreateBlastLightB(ship.position.X, ship.position.Y);
                                CreateExplosionB(ship.position.X, ship.position.Y);

                                score = score + 5;
                                stat2 = stat2 + 1;
                            }

                            else
                            {
                                shipsheild.alphavalue = 0.5f;

                                if (pulses[i].bounce == true)
                                {
                                    CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                    ship.alive = false;
                                    pulses[i].alive = false;
                                }
                            }

                            pulses[i].alive = false;
                        }

                        //Ship2
                        Microsoft.Xna.Framework.Rectangle ship2rect = new Microsoft.Xna.Framework.Rectangle((int)ship2.position.X - 18, (int)ship2.position.Y - 18,
                    ship2.sprite.Width - 10, ship2.sprite.Height - 14);

                        // Ship2 follows the same rules, but its shield flash is set to full alpha
                        // and only after the bounce check.
                        if (projectilerect.Intersects(ship2rect) && ship2.alive == true)
                        {
                            if (pulses[i].large == true)
                            {
                                pulses[i].alive = false;

                                CreatePlus(ship2.position.X, ship2.position.Y);

                                FXsplode3.Play();
                                ship2.alive = false;
                                CreateBlastLightB(ship2.position.X, ship2.position.Y);
                                CreateExplosionB(ship2.position.X, ship2.position.Y);

                                score = score + 5;
                                stat2 = stat2 + 1;
                            }

                            else
                            {
                                if (pulses[i].bounce == true)
                                {
                                    CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                    ship2.alive = false;
                                    pulses[i].alive = false;
                                }

                                shipsheild2.alphavalue = 1;
                            }

                            pulses[i].alive = false;
                        }

                        // The spike pools follow the ship pattern: large pulses destroy and score,
                        // other pulses light the shield entry with the same index, and bounce
                        // pulses also destroy without score.
                        for (int j = 0; j < maxspikes; j++)
                        {
                            //Spike1
                            Microsoft.Xna.Framework.Rectangle spike1rect = new Microsoft.Xna.Framework.Rectangle((int)spikes[j].position.X - 18, (int)spikes[j].position.Y - 18,
                        spikes[j].sprite.Width - 10, spikes[j].sprite.Height - 14);

                            if (projectilerect.Intersects(spike1rect) && spikes[j].alive == true)
                            {
                                if (pulses[i].large == true)
                                {
                                    pulses[i].alive = false;

                                    CreatePlus(spikes[j].position.X, spikes[j].position.Y);

                                    FXsplode3.Play();
                                    spikes[j].alive = false;
                                    CreateBlastLightB(spikes[j].position.X, spikes[j].position.Y);
                                    CreateExplosionB(spikes[j].position.X, spikes[j].position.Y);

                                    score = score + 5;
                                    stat2 = stat2 + 1;
                                }

                                else
                                {
                                    spikessheild[j].alphavalue = 1;

                                    if (pulses[i].bounce == true)
                                    {
                                        CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                        spikes[j].alive = false;
                                        pulses[i].alive = false;
                                    }
                                }

                                pulses[i].alive = false;
                            }
                        }

                        for (int j = 0; j < maxspikes2; j++)
                        {
                            //Spike2
                            Microsoft.Xna.Framework.Rectangle spike2rect = new Microsoft.Xna.Framework.Rectangle((int)spikes2[j].position.X - 18, (int)spikes2[j].position.Y - 18,
                        spikes2[j].sprite.Width - 10, spikes2[j].sprite.Height - 14);

                            if (projectilerect.Intersects(spike2rect) && spikes2[j].alive == true)
                            {
                                if (pulses[i].large == true)
                                {
                                    pulses[i].alive = false;

                                    CreatePlus(spikes2[j].position.X, spikes2[j].position.Y);


                                    FXsplode3.Play();
                                    spikes2[j].alive = false;
                                    CreateBlastLightB(spikes2[j].position.X, spikes2[j].position.Y);
                                    CreateExplosionB(spikes2[j].position.X, spikes2[j].position.Y);

                                    score = score + 5;
                                    stat2 = stat2 + 1;
                                }

                                else
                                {
                                    spikes2sheild[j].alphavalue = 1;

                                    if (pulses[i].bounce == true)
                                    {
                                        CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                        spikes2[j].alive = false;
                                        pulses[i].alive = false;
                                    }
                                }

                                pulses[i].alive = false;
                            }
                        }

                        for (int j = 0; j < maxspikes3; j++)
                        {
                            //Spike3
                            Microsoft.Xna.Framework.Rectangle spike3rect = new Microsoft.Xna.Framework.Rectangle((int)spikes3[j].position.X - 18, (int)spikes3[j].position.Y - 18,
                        spikes3[j].sprite.Width - 10, spikes3[j].sprite.Height - 14);

                            // spikes3 differs in two ways: a large-pulse kill uses
                            // CreateDestruction2, and a blocked hit moves its shield onto the
                            // spike at alpha 0.7.
                            if (projectilerect.Intersects(spike3rect) && spikes3[j].alive == true)
                            {
                                if (pulses[i].large == true)
                                {
                                    pulses[i].alive = false;

                                    CreatePlus(spikes3[j].position.X, spikes3[j].position.Y);

                                    FXsplode3.Play();
                                    spikes3[j].alive = false;
                                    CreateDestruction2(spikes3[j].position.X, spikes3[j].position.Y);

                                    score = score + 5;
                                    stat2 = stat2 + 1;
                                }

                                else
                                {
                                    if (spikes3[j].alive == true)
                                    {
                                        spikes3sheild[j].alphavalue = 0.7f;

                                        spikes3sheild[j].position.X = spikes3[j].position.X;
                                        spikes3sheild[j].position.Y = spikes3[j].position.Y;

                                        if (pulses[i].bounce == true)
                                        {
                                            CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                            spikes3[j].alive = false;
                                            pulses[i].alive = false;
                                        }
                                    }
                                }

                                pulses[i].alive = false;
                            }
                        }

                        for (int j = 0; j < maxspikes4; j++)
                        {
                            //Spike4
                            Microsoft.Xna.Framework.Rectangle spike4rect = new Microsoft.Xna.Framework.Rectangle((int)spikes4[j].position.X - 18, (int)spikes4[j].position.Y - 18,
                        spikes4[j].sprite.Width - 10, spikes4[j].sprite.Height - 14);

                            if (projectilerect.Intersects(spike4rect) && spikes4[j].alive == true)
                            {
                                if (pulses[i].large == true)
                                {
                                    pulses[i].alive = false;

                                    FXsplode3.Play();

                                    CreatePlus(spikes4[j].position.X, spikes4[j].position.Y);

                                    spikes4[j].alive = false;
                                    CreateBlastLightB(spikes4[j].position.X, spikes4[j].position.Y);
                                    CreateExplosionB(spikes4[j].position.X, spikes4[j].position.Y);

                                    score = score + 5;
                                    stat2 = stat2 + 1;
                                }

                                else
                                {
                                    spikes4sheild[j].alphavalue = 1;

                                    if (pulses[i].bounce == true)
                                    {
                                        CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                        spikes4[j].alive = false;
                                        pulses[i].alive = false;
                                    }
                                }

                                pulses[i].alive = false;
                            }
                        }

                        // spikes5 has no shield: any pulse destroys it, scores 5 and sets
                        // killedenemy2, and a bounce pulse that is not large also drops a falling
                        // star.
                        for (int j = 0; j < maxspikes5; j++)
                        {
                            //Spike5
                            Microsoft.Xna.Framework.Rectangle spike5rect = new Microsoft.Xna.Framework.Rectangle((int)spikes5[j].position.X - 18, (int)spikes5[j].position.Y - 18,
                        spikes5[j].sprite.Width - 10, spikes5[j].sprite.Height - 14);

                            if (projectilerect.Intersects(spike5rect) && spikes5[j].alive == true)
                            {
                                FXsplode3.Play();

                                CreatePlus(spikes5[j].position.X, spikes5[j].position.Y);

                                spikes5[j].alive = false;
                                CreateDestruction2(spikes5[j].position.X, spikes5[j].position.Y);

                                score = score + 5;
                                stat2 = stat2 + 1;
                                killedenemy2 = true;

                                if (pulses[i].large == false)
                                {
                                    if (pulses[i].bounce == true)
                                    {
                                        CreateFallingStar(pulses[i].position.X, pulses[i].position.Y);
                                        spikes5[j].alive = false;
                                        pulses[i].alive = false;
                                    }
                                }

                                pulses[i].alive = false;

                            }
                        }

                }
                else
                {
                    // Dead pulses are held at alpha 1 so the alpha cull above does not end them on
                    // their first frame after FirePulse revives them.
                    pulses[i].alphavalue = 1;

                }
            }
        }

        /// <summary>
        /// Fires from the first dead pulse slot along the bazooka's angle; when every slot is live
        /// the shot is dropped. The bounce, large, red and flip flags are not set here, so a reused
        /// slot keeps the values it last had.
        /// </summary>
        public void FirePulse()
        {
            for (int i = 0; i < maxpulses; i++)
            {
                if (pulses[i].alive == false)
                {
                    pulses[i].alive = true; //Turn on

                    // Angles are in radians and screen Y points down, so -π/2 (about -1.571) aims
                    // straight up; at -1.5 or below, the shot starts 25 px higher.
                    if (bazooka.rotation > -1.5)
                    {
                        pulses[i].position.X = bazooka.position.X;
                        pulses[i].position.Y = bazooka.position.Y;
                    }
                    else
                    {
                        pulses[i].position.X = bazooka.position.X;
                        pulses[i].position.Y = bazooka.position.Y - 25;
                    }

                    pulses[i].rotation = bazooka.rotation;
                        // A unit vector from the angle times 25 gives a speed of 25 px per frame.
                        // Example: rotation 0 gives (25, 0), straight right, and rotation -1.5708
                        // gives about (0, -25), straight up.
                        pulses[i].velocity = new Vector2((float)(Math.Cos(bazooka.rotation)), (float)(Math.Sin(bazooka.rotation))) * 25;

                    break;
                }
            }

        }

        /// <summary>
        /// The turret creators each take the first free slot and do nothing if all turret slots
        /// are in use. turretindex records the kind of turret.
        /// </summary>
        public void CreateTurretA()
        {
            // Content.Load caches by asset name, so loading the sprite on each spawn returns the
            // same texture after the first time.
            for (int i = 0; i < maxturrets; i++)
            {
                if (turrets[i].alive == false)
                {
                    turrets[i].rotation = 0;
                    turrets[i].turretindex = 1;
                    turrets[i].sprite = this.Content.Load<Texture2D>("Sprites\\Turret");

                    turrets[i].alive = true; //Turn on

                    // This kind sits 20 px below the character's position.
                    turrets[i].position.X = character.position.X;
                    turrets[i].position.Y = character.position.Y + 20;

                    break;

                }
            }
        }

        /// <summary>
        /// Spawns the turret kind that follows focusmode: sprite Turret with index 5 when it is
        /// off, Turret1 with index 6 when it is on. The turret starts at a tenth of its scale,
        /// aimed at rotateDir.
        /// </summary>
        public void CreateTurretX()
        {
            for (int i = 0; i < maxturrets; i++)
            {
                if (turrets[i].alive == false)
                {
                    turrets[i].rotation = rotateDir;

                    if (focusmode == false)
                    {
                        turrets[i].sprite = this.Content.Load<Texture2D>("Sprites\\Turret");
                        turrets[i].turretindex = 5;
                    }

                    if (focusmode == true)
                    {
                        turrets[i].sprite = this.Content.Load<Texture2D>("Sprites\\Turret1");
                        turrets[i].turretindex = 6;
                    }
                        

                    turrets[i].alive = true; //Turn on

                    turrets[i].position.X = character.position.X + 37;
                    turrets[i].position.Y = character.position.Y + 20;

                    turrets[i].velocity.Y = 0;

                    // UpdateTurret grows this scale in 0.05 steps toward 0.75, but only for
                    // turrets[1].
                    turrets[i].scale.X = 0.1f;
                    turrets[i].scale.Y = 0.1f;

                    CreateFireLight(turrets[i].position.X, turrets[i].position.Y);

                    break;

                }
            }
        }

        /// <summary>
        /// Same as CreateTurretX with focus mode forced on: index 6, sprite Turret1, rotation 0.
        /// </summary>
        public void CreateTurretX2()
        {
            for (int i = 0; i < maxturrets; i++)
            {
                if (turrets[i].alive == false)
                {
                    turrets[i].rotation = 0;
                    turrets[i].turretindex = 6;
                    turrets[i].sprite = this.Content.Load<Texture2D>("Sprites\\Turret1");

                    turrets[i].alive = true; //Turn on

                    turrets[i].position.X = character.position.X + 37;
                    turrets[i].position.Y = character.position.Y + 20;

                    turrets[i].velocity.Y = 0;

                    turrets[i].scale.X = 0.1f;
                    turrets[i].scale.Y = 0.1f;

                    CreateFireLight(turrets[i].position.X, turrets[i].position.Y);

                    break;

                }
            }
        }

        /// <summary>
        /// Index 3 places the turret 70 px above the character; pulses whose turretindex is 3 skip
        /// the top-edge cull in UpdatePulses.
        /// </summary>
        public void CreateTurretB()
        {
            for (int i = 0; i < maxturrets; i++)
            {
                if (turrets[i].alive == false)
                {
                    turrets[i].rotation = 0;
                    turrets[i].turretindex = 3;
                    turrets[i].sprite = this.Content.Load<Texture2D>("Sprites\\Turret3");

                    turrets[i].alive = true; //Turn on

                    turrets[i].position.X = character.position.X;
                    turrets[i].position.Y = character.position.Y - 70;

                    break;

                }
            }
        }

        /// <summary>
        /// Index 4 with sprite Turret4, also placed 70 px above the character.
        /// </summary>
        public void CreateTurretY()
        {
            for (int i = 0; i < maxturrets; i++)
            {
                if (turrets[i].alive == false)
                {
                    turrets[i].rotation = 0;
                    turrets[i].turretindex = 4;
                    turrets[i].sprite = this.Content.Load<Texture2D>("Sprites\\Turret4");

                    turrets[i].alive = true; //Turn on

                    turrets[i].position.X = character.position.X;
                    turrets[i].position.Y = character.position.Y - 70;

                    break;

                }
            }
        }

        /// <summary>
        /// Keeps turrets[1] attached to the character on every call, whichever slot the creators
        /// filled: it is forced alive, its index follows focusmode and its scale grows toward 0.75.
        /// </summary>
        public void UpdateTurret()
        {
            // Because alive is forced true at the start of each call, the false set below lasts
            // only until the next call.
            turrets[1].alive = true;

            // X here is the value written at the end of the previous call, character X plus 25, so
            // this holds when the character was past X 1265 then; numturrets drops by one on each
            // call where it holds.
            if (turrets[1].position.X > 1290)
            {
                turrets[1].alive = false;

                numturrets--;
            }

            turrets[1].position.Y -= risespeed;

            // canfire drops by one on each call and has no lower bound here.
            turrets[1].canfire--;

            if (focusmode == true)
            {
                turrets[1].turretindex = 6; //Turret point up
            }

            else
            {
                turrets[1].turretindex = 5; //Turret point up
            }

            turrets[1].position.X = character.position.X + 25;
            turrets[1].position.Y = character.position.Y + 25;

            //how close turret is to needed scale
            if (turrets[1].scale.X < 0.75f)
            {
                // From 0.1 this takes about 13 calls; the test comes before the add, so the last
                // step can end slightly above 0.75.
                turrets[1].scale.X += 0.05f;
                turrets[1].scale.Y += 0.05f;
            }
        }

        /// <summary>
        /// In a bonus level, pins turrets[1] at (540, 400) and turrets[2] at (740, 400), 200 px
        /// apart, both alive and pointing up with index 5. UpdateTurret also writes turrets[1], so
        /// when both run in one frame the later call sets its position and index.
        /// </summary>
        public void UpdateSuperTurret()
        {
            if (bonuslevel == true)
            {
                turrets[1].alive = true;

                turrets[1].turretindex = 5; //Turret point up

                turrets[1].position.X = 540;
                turrets[1].position.Y = 400;

                turrets[2].alive = true;

                turrets[2].turretindex = 5; //Turret point up

                turrets[2].position.X = 740;
                turrets[2].position.Y = 400;
            }
        }
    }
}

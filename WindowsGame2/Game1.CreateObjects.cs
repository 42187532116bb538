/*
 * Spawns and clears game objects kept in fixed-size pools. Each pool is an array whose entries
 * carry an alive flag, and a spawn fills the first free entry, or for particle effects the first
 * few free entries. The shared field founddead counts how many entries the current effect call has
 * filled and caps that number. Most effect methods set founddead to 0 first. CreateExplosion,
 * CreateExplosionB and CreateFallingStarExplosion reset it only at the end, while CreateSparks,
 * CreateSparks2, CreateSparks3, CreateSunBurst1 and CreateSunBurst2 never reset it, so how many
 * entries they fill depends on its value when they are called. OverloadTurret and OverloadTurret2
 * wipe every live hostile and pickup with effects, and CreateSplashDamage kills, scores and counts
 * objects within range of a point.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace WindowsGame2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs the wipe once per live turret. The first live turret's pass kills every live
        /// collectible, planet, bullet of all three kinds, spike of all five kinds, both ships and
        /// boss1. Later passes find those already dead, so each further live turret only destroys
        /// itself. With no live turret nothing happens, and no score or stat is changed.
        /// </summary>
        public void OverloadTurret()
        {
            for (int i = 0; i < maxturrets; i++)
            {
                if (turrets[i].alive)
                {

                    for (int i2 = 0; i2 < maxcollect; i2++)
                    {
                        if (collect[i2].alive)
                        {
                            // CreateDestruction zeroes founddead and fills at most one free
                            // particle14 slot, so each object gets one particle; if that pool is
                            // full the object still dies, with no effect.
                            CreateDestruction(collect[i2].position.X, collect[i2].position.Y);

                            collect[i2].alive = false;
                        }
                    }

                    for (int i2 = 0; i2 < maxplanets; i2++)
                    {
                        if (planet1[i2].alive)
                        {
                            CreateDestruction(planet1[i2].position.X, planet1[i2].position.Y);

                            planet1[i2].alive = false;
                        }
                    }

                    for (int i2 = 0; i2 < maxbullets; i2++)
                    {
                        if (bullets[i2].alive)
                        {
                            CreateDestruction(bullets[i2].position.X, bullets[i2].position.Y);

                            bullets[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxbullets2; i2++)
                    {
                        if (bullets2[i2].alive)
                        {
                            CreateDestruction(bullets2[i2].position.X, bullets2[i2].position.Y);

                            bullets2[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxbullets3; i2++)
                    {
                        if (bullets3[i2].alive)
                        {
                            CreateDestruction(bullets3[i2].position.X, bullets3[i2].position.Y);

                            bullets3[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes; i2++)
                    {
                        if (spikes[i2].alive)
                        {
                            CreateDestruction(spikes[i2].position.X, spikes[i2].position.Y);

                            spikes[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes2; i2++)
                    {
                        if (spikes2[i2].alive)
                        {
                            CreateDestruction(spikes2[i2].position.X, spikes2[i2].position.Y);

                            spikes2[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes3; i2++)
                    {
                        if (spikes3[i2].alive)
                        {
                            CreateDestruction(spikes3[i2].position.X, spikes3[i2].position.Y);

                            spikes3[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes4; i2++)
                    {
                        if (spikes4[i2].alive)
                        {
                            CreateDestruction(spikes4[i2].position.X, spikes4[i2].position.Y);

                            spikes4[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes5; i2++)
                    {
                        if (spikes5[i2].alive)
                        {
                            CreateDestruction(spikes5[i2].position.X, spikes5[i2].position.Y);

                            spikes5[i2].alive = false;
                        }
                    }
                    // ship and ship2 are single objects rather than pools, so each is checked once
                    // per pass.
                    if (ship.alive)
                    {
                        CreateDestruction(ship.position.X, ship.position.Y);

                        ship.alive = false;
                    }
                    // boss1 is not pooled, and its effect is the single particle18 object, which
                    // is moved rather than added to, unlike the pooled effects the others get.
                    if (boss1.alive)
                    {
                        CreateSuperDestruction( boss1.position.X, boss1.position.Y);

                        boss1.alive = false;
                    }
                    if (ship2.alive)
                    {
                        CreateDestruction(ship2.position.X, ship2.position.Y);

                        ship2.alive = false;
                    }

                    // The turret is destroyed last, and the inner sweeps never touch the turrets
                    // array, so each live turret is handled only by its own outer pass.
                    CreateDestruction(turrets[i].position.X, turrets[i].position.Y);

                    turrets[i].alive = false;
                }
            }
        }
        /// <summary>
        /// Same wipe as OverloadTurret but unconditional: it needs no live turret and runs once per
        /// call. It uses CreateDestruction2, so every object killed also drops a crystal into
        /// collect2 while free slots remain, plus one particle17 with a random rotation. boss1 and
        /// the turrets are left alive, and no score or stat is changed.
        /// </summary>
        public void OverloadTurret2()
        {
            
                    // Each CreateDestruction2 call here places a crystal, but crystals live in the
                    // separate collect2 pool, so this collect sweep does not clear the crystals it
                    // just made.
                    for (int i2 = 0; i2 < maxcollect; i2++)
                    {
                        if (collect[i2].alive)
                        {
                            CreateDestruction2(collect[i2].position.X, collect[i2].position.Y);

                            collect[i2].alive = false;
                        }
                    }

                    for (int i2 = 0; i2 < maxplanets; i2++)
                    {
                        if (planet1[i2].alive)
                        {
                            CreateDestruction2(planet1[i2].position.X, planet1[i2].position.Y);

                            planet1[i2].alive = false;
                        }
                    }

                    for (int i2 = 0; i2 < maxbullets; i2++)
                    {
                        if (bullets[i2].alive)
                        {
                            CreateDestruction2(bullets[i2].position.X, bullets[i2].position.Y);

                            bullets[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxbullets2; i2++)
                    {
                        if (bullets2[i2].alive)
                        {
                            CreateDestruction2(bullets2[i2].position.X, bullets2[i2].position.Y);

                            bullets2[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxbullets3; i2++)
                    {
                        if (bullets3[i2].alive)
                        {
                            CreateDestruction2(bullets3[i2].position.X, bullets3[i2].position.Y);

                            bullets3[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes; i2++)
                    {
                        if (spikes[i2].alive)
                        {
                            CreateDestruction2(spikes[i2].position.X, spikes[i2].position.Y);

                            spikes[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes2; i2++)
                    {
                        if (spikes2[i2].alive)
                        {
                            CreateDestruction2(spikes2[i2].position.X, spikes2[i2].position.Y);

                            spikes2[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes3; i2++)
                    {
                        if (spikes3[i2].alive)
                        {
                            CreateDestruction2(spikes3[i2].position.X, spikes3[i2].position.Y);

                            spikes3[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes4; i2++)
                    {
                        if (spikes4[i2].alive)
                        {
                            CreateDestruction2(spikes4[i2].position.X, spikes4[i2].position.Y);

                            spikes4[i2].alive = false;
                        }
                    }
                    for (int i2 = 0; i2 < maxspikes5; i2++)
                    {
                        if (spikes5[i2].alive)
                        {
                            CreateDestruction2(spikes5[i2].position.X, spikes5[i2].position.Y);

                            spikes5[i2].alive = false;
                        }
                    }
                    if (ship.alive)
                    {
                        CreateDestruction2(ship.position.X, ship.position.Y);

                        ship.alive = false;
                    }
                    
                    if (ship2.alive)
                    {
                        CreateDestruction2(ship2.position.X, ship2.position.Y);

                        ship2.alive = false;
                    }
            
        }
        /// <summary>
        /// Revives up to two free particle1 entries at the point. founddead is not zeroed first, so
        /// the cap counts from whatever value it holds on entry: if a CreateDestruction call has
        /// just left it at 1, only one entry is filled.
        /// </summary>
        public void CreateExplosion(float xpos, float ypos)
        {
            for (int i = 0; i < maxplode; i++)
            {
                if (!particle1[i].alive)
                {
                    // The cap counts filled entries, not scanned ones, so the loop still walks the
                    // whole pool after the cap is reached without reviving more.
                    if (founddead < 2)
                    {
                        founddead++;
                        particle1[i].alive = true;

                        particle1[i].position.X = xpos;
                        particle1[i].position.Y = ypos;
                    }
                }
            }
            // Resetting here leaves founddead at 0 for the next effect call that does not zero it
            // itself.
            founddead = 0;
        }
        /// <summary>
        /// Same as CreateExplosion but for the particle0 pool, scanned over a fixed 60 entries
        /// instead of a named bound; up to two free entries are revived, counting from founddead's
        /// entry value.
        /// </summary>
        public void CreateFallingStarExplosion(float xpos, float ypos)
        {
            for (int i = 0; i < 60; i++)
            {
                if (!particle0[i].alive)
                {
                    if (founddead < 2)
                    {
                        founddead++;
                        particle0[i].alive = true;

                        particle0[i].position.X = xpos;
                        particle0[i].position.Y = ypos;
                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Kills every live object whose position lies within range of (xpos, ypos). Each kill adds
        /// 1 to stat2, adds points, spawns a floating score marker and plays a death effect. The
        /// range is the bare radius for spikes and radius + upgradeValue2 * 8 for every other kind:
        /// with radius 100 and upgradeValue2 3 that is 124. The test is strict, so an object
        /// exactly at the range survives.
        /// </summary>
        public void CreateSplashDamage(float xpos, float ypos, int timer, int radius)
        {
            // timer is an int passed by value, so this decrement changes only the method's own
            // copy, and the caller's value is left as it was.
            timer = timer - 1;
            // The 400 by 400 rectangle is offset from the point by 100 and 200,
            // and it is stored in a field rather than used in this method.
            splash = new Rectangle((int)xpos - 100, (int)ypos - 200, 400, 400);


            for (int i = 0; i < maxspikes; i++)
            {
                if (spikes[i].alive)
                {
                    // Both points are built from int casts, so fractional parts are dropped toward
                    // zero before the distance is taken: 10.9 becomes 10 and -0.5 becomes 0.
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(spikes[i].position.X), (int)(spikes[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius && spikes[i].alive)
                    {
                        // stat2 rises by one per object the splash destroys. Enemies, ships and
                        // bullets and bullets2 shots add 5 to score, while bullets3 shots and
                        // collectibles add passivepoints instead.
                        stat2++;

                        // CreateDestruction2 also places a crystal in collect2, and it leaves
                        // founddead at 1 when it finds a free particle17 slot.
                        CreateDestruction2(spikes[i].position.X, spikes[i].position.Y);

                        score = score + 5;
                        spikes[i].alive = false;
                        // The marker is spawned after alive is cleared, but the position fields
                        // are untouched, so it appears where the spike died.
                        CreatePlus(spikes[i].position.X, spikes[i].position.Y);
                    }
                }
            }

            for (int i = 0; i < maxspikes2; i++)
            {
                if (spikes2[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(spikes2[i].position.X), (int)(spikes2[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    // From here on, the range widens by 8 pixels per upgradeValue2 level. Only the
                    // plain spikes loop above uses the bare radius.
                    if (screendistance < radius + (upgradeValue2 * 8) && spikes2[i].alive)
                    {
                        stat2++;

                        CreateDestruction2(spikes2[i].position.X, spikes2[i].position.Y);

                        score = score + 5;
                        spikes2[i].alive = false;
                        CreatePlus(spikes2[i].position.X, spikes2[i].position.Y);
                    }
                }
            }
            for (int i = 0; i < maxspikes3; i++)
            {
                if (spikes3[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(spikes3[i].position.X), (int)(spikes3[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius + (upgradeValue2 * 8) && spikes3[i].alive)
                    {
                        stat2++;

                        CreateDestruction2(spikes3[i].position.X, spikes3[i].position.Y);

                        score = score + 5;
                        spikes3[i].alive = false;
                        CreatePlus(spikes3[i].position.X, spikes3[i].position.Y);
                    }
                }
            }
            for (int i = 0; i < maxspikes4; i++)
            {
                if (spikes4[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(spikes4[i].position.X), (int)(spikes4[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius + (upgradeValue2 * 8) && spikes4[i].alive)
                    {
                        // Before a spikes4 enemy dies, every live bullets2 entry whose tofollow
                        // equals this spike's index is removed with sparks, and each counts once in
                        // stat2.
                        for (int j = 0; j < maxbullets2; j++)
                        {
                            if (bullets2[j].tofollow == i && bullets2[j].alive)
                            {
                                // founddead must be 0 here because CreateSparks2 does not reset it
                                // and stops at three. An earlier CreateDestruction2 call in this
                                // method can leave it at 1.
                                founddead = 0;
                                CreateSparks2(j);
                                stat2++;
                                bullets2[j].alive = false;
                            }
                        }
                        // The spike's own kill is counted after its followers, so a spikes4 enemy
                        // with two following shots raises stat2 by 3 in all.
                        stat2++;

                        CreateDestruction2(spikes4[i].position.X, spikes4[i].position.Y);

                        score = score + 5;
                        spikes4[i].alive = false;
                        CreatePlus(spikes4[i].position.X, spikes4[i].position.Y);
                    }
                }
            }
            for (int i = 0; i < maxspikes5; i++)
            {
                if (spikes5[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(spikes5[i].position.X), (int)(spikes5[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius + (upgradeValue2 * 8) && spikes5[i].alive)
                    {
                        stat2++;

                        CreateDestruction2(spikes5[i].position.X, spikes5[i].position.Y);

                        score = score + 5;
                        // In this method only spikes5 kills set killedenemy2, and the method never
                        // clears the flag.
                        killedenemy2 = true;
                        spikes5[i].alive = false;
                        CreatePlus(spikes5[i].position.X, spikes5[i].position.Y);
                    }
                }
            }
            for (int i = 0; i < maxbullets; i++)
            {
                if (bullets[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(bullets[i].position.X), (int)(bullets[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius + (upgradeValue2 * 8) && bullets[i].alive)
                    {
                        stat2++;
                        // Shots get sparks instead of a destruction effect. founddead is zeroed
                        // first so that CreateSparks can fill its full three particle4 slots.
                        founddead = 0;
                        CreateSparks(i);
                        score = score + 5;
                        bullets[i].alive = false;
                        CreatePlus(bullets[i].position.X, bullets[i].position.Y);
                    }
                }
            }
            for (int i = 0; i < maxbullets2; i++)
            {
                if (bullets2[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(bullets2[i].position.X), (int)(bullets2[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius + (upgradeValue2 * 8) && bullets2[i].alive)
                    {
                        stat2++;
                        founddead = 0;
                        // bullets2 shots hit directly by the splash are removed the same way as
                        // the followers above, with sparks from CreateSparks2.
                        CreateSparks2(i);
                        score = score + 5;
                        bullets2[i].alive = false;
                        CreatePlus(bullets2[i].position.X, bullets2[i].position.Y);
                    }
                }
            }
            for (int i = 0; i < maxbullets3; i++)
            {
                if (bullets3[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(bullets3[i].position.X), (int)(bullets3[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius + (upgradeValue2 * 8) && bullets3[i].alive)
                    {
                        stat2++;
                        founddead = 0;
                        // bullets3 shots count as passive kills: they add passivepoints and show
                        // the second kind of score marker through CreatePlus2.
                        CreateSparks3(i);
                        score = score + passivepoints;
                        bullets3[i].alive = false;
                        CreatePlus2(bullets3[i].position.X, bullets3[i].position.Y);
                    }
                }
            }
            for (int i = 0; i < maxcollect; i++)
            {
                if (collect[i].alive)
                {
                    Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                    Vector2 screenpos2 = new Vector2((int)(collect[i].position.X), (int)(collect[i].position.Y));
                    float screendistance = Vector2.Distance(screenpos, screenpos2);
                    if (screendistance < radius + (upgradeValue2 * 8) && collect[i].alive)
                    {
                        stat2++;
                        founddead = 0;
                        // CreateRift zeroes founddead itself and places up to three zoomburst1
                        // particle3 entries at the collectible's sprite centre, reading collect[i]
                        // before it is marked dead.
                        CreateRift(i);
                        score = score + passivepoints;
                        collect[i].alive = false;
                        CreatePlus2(collect[i].position.X, collect[i].position.Y);
                    }
                }
            }
            // Both ships use the widened range too, and each gives 5 points.
            if (ship.alive)
            {
                Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                Vector2 screenpos2 = new Vector2((int)(ship.position.X), (int)(ship.position.Y));
                float screendistance = Vector2.Distance(screenpos, screenpos2);
                if (screendistance < radius + (upgradeValue2 * 8) && ship.alive)
                {
                    stat2++;

                    CreateDestruction2(ship.position.X, ship.position.Y);

                    score = score + 5;
                    ship.alive = false;
                    CreatePlus(ship.position.X, ship.position.Y);
                }
            }
            if (ship2.alive)
            {
                Vector2 screenpos = new Vector2((int)(xpos), (int)(ypos));
                Vector2 screenpos2 = new Vector2((int)(ship2.position.X), (int)(ship2.position.Y));
                float screendistance = Vector2.Distance(screenpos, screenpos2);
                if (screendistance < radius + (upgradeValue2 * 8) && ship2.alive)
                {
                    stat2++;

                    CreateDestruction2(ship2.position.X, ship2.position.Y);

                    score = score + 5;
                    ship2.alive = false;
                    CreatePlus(ship2.position.X, ship2.position.Y);
                }
            }
        
        }
        /// <summary>
        /// Like CreateExplosion but capped at five particle1 entries. founddead is again not zeroed
        /// on entry, only at the end.
        /// </summary>
        public void CreateExplosionB(float x, float y)
        {
            for (int i = 0; i < maxplode; i++)
            {
                if (!particle1[i].alive)
                {
                    if (founddead < 5)
                    {
                        founddead++;
                        particle1[i].alive = true;

                        particle1[i].position.X = x;
                        particle1[i].position.Y = y;
                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Revives exactly one free particle12 entry at full opacity, or none if the pool is full.
        /// founddead is zeroed on both sides, so this call neither depends on the counter nor
        /// disturbs it.
        /// </summary>
        public void CreateBlastLight(float xpos, float ypos)
        {
            founddead = 0;
            for (int i = 0; i < maxplode3; i++)
            {

                if (!particle12[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle12[i].alive = true;
                        particle12[i].alphavalue = 1f;
                        particle12[i].position.X = xpos;
                        particle12[i].position.Y = ypos;

                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Places a single particle21 light at full opacity with a starting scale of 0.5.
        /// </summary>
        public void CreateBlastLightC(float xpos, float ypos)
        {
            founddead = 0;
            for (int i = 0; i < maxplode3; i++)
            {

                if (!particle21[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle21[i].alive = true;
                        particle21[i].alphavalue = 1f;

                        particle21[i].position.X = xpos;
                        particle21[i].position.Y = ypos;
                        particle21[i].scale = 0.5f;

                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Identical to CreateBlastLightC except for the starting scale of 0.05, a tenth of the 0.5
        /// used there.
        /// </summary>
        public void CreateFallingStarBlastLightC(float xpos, float ypos)
        {
            founddead = 0;
            for (int i = 0; i < maxplode3; i++)
            {

                if (!particle21[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle21[i].alive = true;
                        particle21[i].alphavalue = 1f;

                        particle21[i].position.X = xpos;
                        particle21[i].position.Y = ypos;
                        particle21[i].scale = 0.05f;

                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Behaves the same as CreateBlastLight: one particle12 entry at full opacity at the given
        /// point.
        /// </summary>
        public void CreateBlastLightB(float x, float y)
        {
            founddead = 0;
            for (int i = 0; i < maxplode3; i++)
            {

                if (!particle12[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle12[i].alive = true;
                        particle12[i].alphavalue = 1f;
                        particle12[i].position.X = x;
                        particle12[i].position.Y = y;

                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Places one crystal in the first free collect2 slot and returns at once. When every slot
        /// is alive, no crystal is created and nothing signals it. It does not touch founddead, so
        /// CreateDestruction2 can call it in the middle of its own count.
        /// </summary>
        public void CreateCrystal(float x, float y)
        {
            for (int i = 0; i < maxcollect2; i++)
            {
                if (!collect2[i].alive)
                {
                    collect2[i].alive = true;
                    collect2[i].position.X = x;
                    collect2[i].position.Y = y;

                    return;
                }
            }
        }
        /// <summary>
        /// Places one particle12 light at the centre of collect[createIndex]'s sprite: the position
        /// plus half the width and height, using integer division. A 64 by 48 sprite at (100, 200)
        /// gives (132, 224), and an odd width of 65 still adds 32. createIndex is used directly, so
        /// it must be a valid collect index.
        /// </summary>
        public void CreateBlastLight2(int createIndex)
        {
            founddead = 0;
            for (int i = 0; i < maxplode3; i++)
            {

                if (!particle12[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle12[i].alive = true;
                        particle12[i].alphavalue = 1f;
                        particle12[i].position.X = collect[createIndex].position.X +
                            (collect[createIndex].sprite.Width / 2);
                        particle12[i].position.Y = collect[createIndex].position.Y +
                            (collect[createIndex].sprite.Height / 2);

                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Uses the same centring as CreateBlastLight2, but on bullets[createIndex].
        /// </summary>
        public void CreateBlastLight3(int createIndex)
        {
            founddead = 0;
            for (int i = 0; i < maxplode3; i++)
            {

                if (!particle12[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle12[i].alive = true;
                        particle12[i].alphavalue = 1f;
                        particle12[i].position.X = bullets[createIndex].position.X +
                            (bullets[createIndex].sprite.Width / 2);
                        particle12[i].position.Y = bullets[createIndex].position.Y +
                            (bullets[createIndex].sprite.Height / 2);

                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Uses the same centring, on planet1[createIndex].
        /// </summary>
        public void CreateBlastLight4(int createIndex)
        {
            founddead = 0;
            for (int i = 0; i < maxplode3; i++)
            {

                if (!particle12[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle12[i].alive = true;
                        particle12[i].alphavalue = 1f;
                        particle12[i].position.X = planet1[createIndex].position.X +
                            (planet1[createIndex].sprite.Width / 2);
                        particle12[i].position.Y = planet1[createIndex].position.Y +
                            (planet1[createIndex].sprite.Height / 2);

                    }
                }
            }
            founddead = 0;
        }
        /// <summary>
        /// Revives free particle4 entries at the centre of bullets[createIndex] until founddead
        /// reaches 3. founddead is zeroed neither on entry nor on exit, so the number filled is 3
        /// minus its entry value, and it is left at 3 when enough slots were free.
        /// CreateSplashDamage zeroes it just before each call.
        /// </summary>
        public void CreateSparks(int createIndex)
        {
            for (int i = 0; i < maxsparks; i++)
            {
                if (!particle4[i].alive)
                {
                    if (founddead < 3)
                    {
                        founddead++;
                        particle4[i].alive = true;

                        particle4[i].position.X = bullets[createIndex].position.X +
                            (bullets[createIndex].sprite.Width / 2);
                        particle4[i].position.Y = bullets[createIndex].position.Y +
                            (bullets[createIndex].sprite.Height / 2);

                    }
                }
            }
        }
        /// <summary>
        /// Same as CreateSparks, for the particle15 pool at the centre of bullets2[createIndex].
        /// The shared founddead cap of 3 is not reset here either.
        /// </summary>
        public void CreateSparks2(int createIndex)
        {
            for (int i = 0; i < maxsparks2; i++)
            {
                if (!particle15[i].alive)
                {
                    if (founddead < 3)
                    {
                        founddead++;
                        particle15[i].alive = true;

                        particle15[i].position.X = bullets2[createIndex].position.X +
                            (bullets2[createIndex].sprite.Width / 2);
                        particle15[i].position.Y = bullets2[createIndex].position.Y +
                            (bullets2[createIndex].sprite.Height / 2);

                    }
                }
            }
        }
        /// <summary>
        /// Same again, for the particle16 pool at the centre of bullets3[createIndex], with the
        /// same non-reset cap of 3.
        /// </summary>
        public void CreateSparks3(int createIndex)
        {
            for (int i = 0; i < maxsparks3; i++)
            {
                if (!particle16[i].alive)
                {
                    if (founddead < 3)
                    {
                        founddead++;
                        particle16[i].alive = true;

                        particle16[i].position.X = bullets3[createIndex].position.X +
                            (bullets3[createIndex].sprite.Width / 2);
                        particle16[i].position.Y = bullets3[createIndex].position.Y +
                            (bullets3[createIndex].sprite.Height / 2);

                    }
                }
            }
        }
        /// <summary>
        /// Fires one bullets shot from the first free slot. direction is a code, not an angle: 333
        /// starts the shot at ship, 444 at spikes[createIndex] with a velocity set from character,
        /// and 555 at boss1. Any other value starts it at ship2 with the default velocity. With no
        /// free slot, nothing happens and bulletangle is not advanced.
        /// </summary>
        public void CreateBullets(float direction, int createIndex)
        {
            for (int i = 0; i < maxbullets; i++)
            {
                if (!bullets[i].alive)
                {

                    bullets[i].alive = true;

                    // The ship2 start point is written first as the default, and the code branches
                    // below overwrite it.
                    bullets[i].position.X = ship2.position.X + 4;
                    bullets[i].position.Y = ship2.position.Y + 42;
                    // bulletangle is a shared field that steps 0.1 per shot. Once it passes 3.1 it
                    // snaps back to 0, so it sweeps about half a turn in radians over roughly 31
                    // shots, whatever the direction code.
                    bulletangle = bulletangle + 0.1f;
                    if (bulletangle > 3.1)
                    {
                        bulletangle = 0;
                    }

                    // Only the Y part is scaled by 5, so the default shot moves mostly vertically:
                    // at bulletangle 0.1 the velocity is about (0.995, 0.499), and at 1.5 about
                    // (0.071, 4.99).
                    bullets[i].velocity = new Vector2
                    ((float)Math.Cos(bulletangle), (float)Math.Sin(bulletangle) * 5f);

                    // direction is a float compared for exact equality. Whole numbers such as 333
                    // are represented exactly, so the codes match when those literals are passed.
                    if (direction == 333)
                    {
                        bullets[i].position.X = ship.position.X + 4;
                        bullets[i].position.Y = ship.position.Y + 42;
                    }

                    if (direction == 444)
                    {
                        // The spike start point adds a quarter of the sprite's width and height,
                        // not half, so it lies up and left of the sprite's centre.
                        bullets[i].position.X = spikes[createIndex].position.X +
                            (spikes[createIndex].sprite.Width / 4);
                        bullets[i].position.Y = spikes[createIndex].position.Y +
                            (spikes[createIndex].sprite.Height / 4);

                        // The velocity is 0.005 times the offset from character to the start
                        // point, so its size scales with distance: 200 pixels away gives a speed
                        // of 1, and 600 gives 3.
                        bullets[i].velocity = (bullets[i].position - character.position) * 0.005f;
                    }

                    if (direction == 555)
                    {
                        bullets[i].position.X = boss1.position.X + 0;
                        bullets[i].position.Y = boss1.position.Y + 100;

                        // Multiplying by -1 twice leaves X as +cos and flips Y to -5 sin. At
                        // bulletangle 0.1 this is about (0.995, -0.499), the default velocity
                        // mirrored vertically.
                        bullets[i].velocity = new Vector2((float)Math.Cos(bulletangle) * -1,
                            (float)Math.Sin(bulletangle) * 5f) * -1;


                    }

                    // Returning after the first free slot means each call fires at most one shot.
                    return;
                }
            }
        }
        /// <summary>
        /// Launches one bullets2 shot from the first free slot with each speed component between 5
        /// and 7, because Next's upper bound is exclusive. A component is negated only when its
        /// roll exceeds 5.
        /// </summary>
        public void CreateBullets2(float posX, float posY)
        {
            // Both rolls are drawn before the slot search, so they use up random numbers even when
            // the pool is full. Rolls 6 to 9 negate, so each axis is negative 4 times in 10.
            int rollX = rand.Next(0, 10);
            int rollY = rand.Next(0, 10);

            for (int i = 0; i < maxbullets2; i++)
            {
                if (!bullets2[i].alive)
                {
                    // tofollow -1 ties this shot to no spikes4 enemy, and relativeposition 0
                    // keeps it out of the orbit a slot's earlier follower had.
                    bullets2[i].tofollow = -1;
                    bullets2[i].relativeposition = 0;

                    bullets2[i].alive = true;
                    bullets2[i].position.X = posX;
                    bullets2[i].position.Y = posY;

                    // The speed is set before the sign, so the checks below only flip direction: a
                    // speed of 7 with rollX 8 becomes -7, and with rollX 5 it stays 7.
                    bullets2[i].velocity.X = rand.Next(5, 8);
                    bullets2[i].velocity.Y = rand.Next(5, 8);

                    if (rollX > 5)
                    {
                        bullets2[i].velocity.X = bullets2[i].velocity.X * -1;

                    }

                    if (rollY > 5)
                    {
                        bullets2[i].velocity.Y = bullets2[i].velocity.Y * -1;
                    }

                    return;
                }
            }
        }
        /// <summary>
        /// spawned lets only the first free slot be filled. The loop still runs to the end, but
        /// no further slots are taken. If none are free, nothing is spawned.
        /// </summary>
        public void CreateBullets2a(float posX, float posY, int followindex, int relpos)
        {
            int spawned = 0;

            for (int i = 0; i < maxbullets2; i++)
            {
                if (!bullets2[i].alive && spawned == 0)
                {
                    bullets2[i].alive = true;
                    bullets2[i].tofollow = followindex;

                    // Unlike CreateBullets2, the velocity is a fixed (-1, -1) and no random
                    // numbers are drawn. tofollow takes followindex, which CreateSplashDamage
                    // matches against spikes4 indices when that enemy dies.
                    bullets2[i].velocity.X = -1;
                    bullets2[i].velocity.Y = -1;

                    bullets2[i].position = new Vector2(posX, posY);
                    bullets2[i].relativeposition = relpos;
                    spawned = 1;
                }

            }

        }
        /// <summary>
        /// Spawns one spikes3 enemy in the first free slot with velocity (-4, -4) and tofollow -1,
        /// and puts the spikes3sheild entry of the same index at the same point, so the two arrays
        /// are kept in step by index. The spawned counter stops further slots being taken while the
        /// loop runs on; with no free slot, nothing spawns.
        /// </summary>
        public void CreateSpikes3(float posX, float posY)
        {
            int spawned = 0;

            for (int i = 0; i < maxspikes3; i++)
            {
                if (!spikes3[i].alive && spawned == 0)
                {
                    spikes3[i].tofollow = -1;

                    spikes3[i].alive = true;



                    spikes3[i].velocity.X = -4;
                    spikes3[i].velocity.Y = -4;
                    spikes3[i].position = new Vector2(posX, posY);
                    spikes3sheild[i].position.X = spikes3[i].position.X;
                    spikes3sheild[i].position.Y = spikes3[i].position.Y;
                    spawned++;
                }

            }

        }
        /// <summary>
        /// The vertical speed is always negated, so these shots always start with an upward
        /// (negative Y) speed. Only the horizontal direction is random.
        /// </summary>
        public void CreateBullets3(float posX, float posY)
        {
            // rollX alone decides the horizontal sign, which is negated for rolls 6 to 9.
            int rollX = rand.Next(0, 10);
            int rollY = rand.Next(0, 10);

            for (int i = 0; i < maxbullets3; i++)
            {
                if (!bullets3[i].alive)
                {

                    bullets3[i].alive = true;
                    // The shot starts 8 pixels left of the given point and 12 pixels below it, in
                    // screen coordinates where Y grows downward.
                    bullets3[i].position.X = posX - 8;
                    bullets3[i].position.Y = posY + 12;

                    // The horizontal speed is 5 to 7 and the vertical speed 10 to 15, since each
                    // upper bound is exclusive. After the negation below, Y lies between -10 and
                    // -15.
                    bullets3[i].velocity.X = rand.Next(5, 8);
                    bullets3[i].velocity.Y = rand.Next(10, 16);

                    if (rollX > 5)
                    {
                        bullets3[i].velocity.X = bullets3[i].velocity.X * -1;

                    }


                    bullets3[i].velocity.Y = bullets3[i].velocity.Y * -1;


                    return;
                }

            }

        }
        /// <summary>
        /// Spawns one score marker in the first free plus slot at full opacity with velocity (0,
        /// 1). With every slot alive, nothing is shown.
        /// </summary>
        public void CreatePlus(float posX, float posY)
        {

            for (int i = 0; i < maxplus; i++)
            {
                if (!plus[i].alive)
                {

                    plus[i].alive = true;
                    plus[i].position.X = posX;
                    plus[i].position.Y = posY;

                    plus[i].velocity.X = 0;
                    plus[i].velocity.Y = 1;
                    plus[i].alphavalue = 1f;

                    return;
                }
            }
        }
        /// <summary>
        /// Same as CreatePlus, for the plus2 pool, scanning the first maxplus entries.
        /// </summary>
        public void CreatePlus2(float posX, float posY)
        {

            for (int i = 0; i < maxplus; i++)
            {
                if (!plus2[i].alive)
                {

                    plus2[i].alive = true;
                    plus2[i].position.X = posX;
                    plus2[i].position.Y = posY;

                    plus2[i].velocity.X = 0;
                    plus2[i].velocity.Y = 1;
                    plus2[i].alphavalue = 1f;

                    return;
                }
            }
        }
        /// <summary>
        /// Same again, for plus3, bounded by maxplus3.
        /// </summary>
        public void CreatePlus3(float posX, float posY)
        {

            for (int i = 0; i < maxplus3; i++)
            {
                if (!plus3[i].alive)
                {

                    plus3[i].alive = true;
                    plus3[i].position.X = posX;
                    plus3[i].position.Y = posY;

                    plus3[i].velocity.X = 0;
                    plus3[i].velocity.Y = 1;
                    plus3[i].alphavalue = 1f;

                    return;
                }
            }
        }
        /// <summary>
        /// Revives up to three free particle3 entries at the centre of collect[createIndex],
        /// scanning a fixed 60 entries. founddead is zeroed on entry only, so it is left at the
        /// number filled.
        /// </summary>
        public void CreateRift(int createIndex)
        {
            founddead = 0;
            for (int i = 0; i < 60; i++)
            {
                if (!particle3[i].alive)
                {
                    if (founddead < 3)
                    {
                        founddead++;
                        // The sprite is assigned on each revival because particle3 is shared with
                        // CreateRift2, which uses zoomburst2; without this, a revived entry would
                        // keep whichever sprite it last had.
                        particle3[i].sprite = zoomburst1;

                        particle3[i].alive = true;

                        particle3[i].position.X = collect[createIndex].position.X +
                            (collect[createIndex].sprite.Width / 2);

                        particle3[i].position.Y = collect[createIndex].position.Y +
                            (collect[createIndex].sprite.Height / 2);
                    }
                }
            }
        }
        /// <summary>
        /// Same as CreateRift, but at an explicit point and with zoomburst2.
        /// </summary>
        public void CreateRift2(float xpos, float ypos)
        {
            founddead = 0;
            for (int i = 0; i < 60; i++)
            {
                if (!particle3[i].alive)
                {
                    if (founddead < 3)
                    {
                        founddead++;
                        particle3[i].sprite = zoomburst2;
                        particle3[i].alive = true;
                        particle3[i].position.X = xpos;

                        particle3[i].position.Y = ypos;
                    }
                }
            }
        }
        /// <summary>
        /// Places one particle6 at the centre of collect[createIndex].
        /// </summary>
        public void CreateDisrupt(int createIndex)
        {
            founddead = 0;
            for (int i = 0; i < maxdisrupt; i++)
            {
                if (!particle6[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle6[i].alive = true;

                        particle6[i].position.X = collect[createIndex].position.X +
                            (collect[createIndex].sprite.Width / 2);

                        particle6[i].position.Y = collect[createIndex].position.Y +
                            (collect[createIndex].sprite.Height / 2);
                    }
                }
            }
        }
        /// <summary>
        /// Plays FXsplode on every call, even when no particle slot is free, then revives up to
        /// three particle6 entries with scale -1. Each is placed 80 pixels up and left of the
        /// centre of character's sprite: a 32 by 32 sprite at (300, 200) gives (236, 136).
        /// </summary>
        public void CreateDisrupt2()
        {
            FXsplode.Play();
            founddead = 0;
            for (int i = 0; i < maxdisrupt; i++)
            {
                if (!particle6[i].alive)
                {
                    if (founddead < 3)
                    {
                        founddead++;
                        particle6[i].alive = true;
                        particle6[i].scale = -1f;
                        particle6[i].position.X = character.position.X + character.sprite.Width / 2 - 80;

                        particle6[i].position.Y = character.position.Y + character.sprite.Height / 2 - 80;
                    }
                }
            }
        }
        /// <summary>
        /// Places one particle10 at the centre of collect[createIndex].
        /// </summary>
        public void CreateSwirls(int createIndex)
        {
            founddead = 0;
            for (int i = 0; i < maxswirls; i++)
            {
                if (!particle10[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle10[i].alive = true;

                        particle10[i].position.X = collect[createIndex].position.X +
                            (collect[createIndex].sprite.Width / 2);

                        particle10[i].position.Y = collect[createIndex].position.Y +
                            (collect[createIndex].sprite.Height / 2);
                    }
                }
            }
        }
        /// <summary>
        /// Revives at most one free particle14 entry at the point. founddead is zeroed on entry and
        /// left at 1 after a successful fill, which changes the count for any later effect that
        /// does not reset it first.
        /// </summary>
        public void CreateDestruction(float xpos, float ypos)
        {
            founddead = 0;
            for (int i = 0; i < maxdestroy; i++)
            {
                if (!particle14[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle14[i].alive = true;
                        particle14[i].position.X = xpos;
                        particle14[i].position.Y = ypos;
                    }
                }
            }
        }
        /// <summary>
        /// particle18 is a single object, not a pool, so a second call moves the one effect instead
        /// of adding another.
        /// </summary>
        public void CreateSuperDestruction( float xpos, float ypos)
        {
            particle18.alive = true;
            particle18.position.X = xpos;
            particle18.position.Y = ypos;
        }
        /// <summary>
        /// Drops a crystal, then revives one free particle17 entry with a random whole-number
        /// rotation from 0 to 359. The crystal is placed even if particle17 is full, and the
        /// particle is placed even if collect2 is full.
        /// </summary>
        public void CreateDestruction2(float xpos, float ypos)
        {
            founddead = 0;
            // CreateCrystal runs after the reset and does not use founddead, so the particle17 cap
            // below is unaffected.
            CreateCrystal(xpos, ypos);
            for (int i = 0; i < maxdestroy2; i++)
            {
                if (!particle17[i].alive)
                {
                    if (founddead < 1)
                    {
                        particle17[i].rotationdraw = rand.Next(360);
                        founddead++;
                        particle17[i].alive = true;
                        particle17[i].position.X = xpos;
                        particle17[i].position.Y = ypos;
                    }
                }
            }
        }
        /// <summary>
        /// Places one particle19 light 10 pixels above the given point.
        /// </summary>
        public void CreateFireLight(float xpos, float ypos)
        {
            founddead = 0;
            for (int i = 0; i < maxfirelight; i++)
            {
                if (!particle19[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle19[i].alive = true;
                       
                        particle19[i].position.X = xpos;
                        particle19[i].position.Y = ypos - 10;
                    }
                }
            }
        }
        /// <summary>
        /// Hover lights start at half opacity.
        /// </summary>
        public void CreateHoverLight(float xpos, float ypos)
        {
            founddead = 0;
            for (int i = 0; i < maxhoverlight; i++)
            {
                if (!particle20[i].alive)
                {
                    if (founddead < 1)
                    {
                        founddead++;
                        particle20[i].alive = true;
                        particle20[i].alphavalue = 0.5f;

                        particle20[i].position.X = xpos;
                        particle20[i].position.Y = ypos ;
                    }
                }
            }
        }
       
        /// <summary>
        /// Revives up to two free particle8 entries at the centre of collect[createIndex]. For
        /// repeat values 0 to 3 of shard1[createIndex4], the sprite is set to particle11 through
        /// Content.Load, which hands back the cached texture after the first load; any other repeat
        /// value keeps the entry's earlier sprite. founddead is not reset, so the number filled
        /// depends on its entry value.
        /// </summary>
        public void CreateSunBurst1(int createIndex, int createIndex4)
        {
            for (int i = 0; i < maxsunburst; i++)
            {
                if (!particle8[i].alive)
                {
                    if (founddead < 2)
                    {
                        // All four branches load the same asset, so for these values the result is
                        // the same whichever repeat value matched.
                        if (shard1[createIndex4].repeat == 0)
                        {
                            particle8[i].sprite = Content.Load<Texture2D>(@"Sprites\particle11");
                        }
                        if (shard1[createIndex4].repeat == 1)
                        {
                            particle8[i].sprite = Content.Load<Texture2D>(@"Sprites\particle11");
                        }
                        if (shard1[createIndex4].repeat == 2)
                        {
                            particle8[i].sprite = Content.Load<Texture2D>(@"Sprites\particle11");
                        }
                        if (shard1[createIndex4].repeat == 3)
                        {
                            particle8[i].sprite = Content.Load<Texture2D>(@"Sprites\particle11");
                        }


                        founddead++;
                        particle8[i].alive = true;

                        particle8[i].position.X = collect[createIndex].position.X +
                            (collect[createIndex].sprite.Width / 2);

                        particle8[i].position.Y = collect[createIndex].position.Y +
                            (collect[createIndex].sprite.Height / 2);
                    }
                }
            }
        }
        /// <summary>
        /// Same as CreateSunBurst1, but at the centre of bullets[createIndex] and without changing
        /// the sprite. founddead is again not reset, so the fill is capped at two minus its entry
        /// value.
        /// </summary>
        public void CreateSunBurst2(int createIndex, int createIndex4)
        {
            for (int i = 0; i < maxsunburst; i++)
            {
                if (!particle8[i].alive)
                {
                    if (founddead < 2)
                    {
                        founddead++;
                        particle8[i].alive = true;

                        particle8[i].position.X = bullets[createIndex].position.X +
                            (bullets[createIndex].sprite.Width / 2);

                        particle8[i].position.Y = bullets[createIndex].position.Y +
                            (bullets[createIndex].sprite.Height / 2);
                    }
                }
            }
        }


    }
}

using System;
#if WINDOWS_PHONE
using System.Windows;
#endif
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#if WINDOWS_PHONE
using Microsoft.Xna.Framework.Input.Touch;
#endif

namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Declarations
        bool gameover;                               // the character has been destroyed
        #endregion
        
        public void UpdateSpikes2(Rectangle charrect)    // rectangle of the character's destruction collision
        {
           
            
        int teller;  // used for firing bullets

        int canfire = rand.Next(0, 10);     // spike2, who will fire a bullet

            // spawn a spike2

            if (!gameover) {  spike2spawn--; }

            if (spike2spawn == 0 && !gameover)
            {
                spike2roll = 1;
                spike2spawn = 36;

                if (spike2roll == 1)
                {
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes2; icount++)
                    {
                        if (spikes2[icount].alive == false)
                        {
                            if (founddead == 0)
                            {
                                spikes2[icount].alive = true;
                                spikes2[icount].velocity.X = 4;
                                spikes2[icount].position = new Vector2(-25, 120);
                                founddead++;
                            }
                        }
                    }
                }
            }

            // update and fire spikes2

            for (int icount4 = 0; icount4 < maxspikes2; icount4++)
            {
                if (spikes2[icount4].alive == true)
                {
                    teller = rand.Next(0, 35);

                    if (teller == 30)
                    {
                      CreateBullets3(spikes2[icount4].position.X, spikes2[icount4].position.Y);
                    }

                    // impact for spike2
                    Rectangle spike2Rectangle = new Rectangle((int)spikes2[icount4].position.X - 18,
                       (int)spikes2[icount4].position.Y - 18,
                       spikes2[icount4].sprite.Width - 30, spikes2[icount4].sprite.Height - 24);

                    if (spike2Rectangle.Intersects(charrect))
                    {
                        if (character.alive)
                        {
                            character.alive = false; gameover = true; CreateDisrupt2();
                        }
                    }

                    spikes2sheild[icount4].position.X = spikes2[icount4].position.X;            // update our spike2 shield
                    spikes2sheild[icount4].position.Y = spikes2[icount4].position.Y;

                    if (spikes2sheild[icount4].alphavalue > 0)
                        spikes2sheild[icount4].alphavalue -= .05f;

                    // move it

                    spikes2[icount4].position.X += spikes2[icount4].velocity.X;
                    spikes2[icount4].position.Y += spikes2[icount4].velocity.Y;

                    // impact for spike2
                    if (spike2Rectangle.Intersects(charrect))
                    {
                        if (character.alive)
                        {
                            character.alive = false; gameover = true; CreateDisrupt2();
                        }
                    }

                    // off the screen delete

                    if (spikes2[icount4].position.X > 1299)
                    {
                        spikes2[icount4].alive = false;
                    }

                    spikes2[icount4].canfire--;
                }
            }
        }

        public void UpdateSpikes3(Rectangle charrect)    // rectangle of the character's destruction collision
        {

            
            int teller;  // used for firing bullets
            
            int canfire = rand.Next(0, 10);     // spike2, who will fire a bullet

            // update spike3


            for (int icount4 = 0; icount4 < maxspikes3; icount4++)
            {
                if (spikes3[icount4].alive == true)
                {
                    // delete when off screen

                    if (spikes3[icount4].position.X < -20)
                    {
                        spikes3[icount4].alive = false;
                    }

                    // fire

                    teller = rand.Next(0, 40);

                    if (teller == 30 && boss2active)
                    {
                        CreateBullets2(spikes3[icount4].position.X, spikes3[icount4].position.Y);
                    }
                    else
                    {
                        spikes3[icount4].position.X += spikes3[icount4].velocity.X;
                        spikes3[icount4].position.Y += spikes3[icount4].velocity.Y;
                    }

                   

                    // impact for spike3
                    Rectangle spike2Rectangle = new Rectangle((int)spikes3[icount4].position.X - 18,
                       (int)spikes3[icount4].position.Y - 18,
                       spikes3[icount4].sprite.Width - 30, spikes3[icount4].sprite.Height - 24);

                    if (spike2Rectangle.Intersects(charrect))
                    {
                        if (character.alive)
                        {
                            character.alive = false; gameover = true; CreateDisrupt2();
                        }
                    }

                    spikes3sheild[icount4].position.X = spikes3[icount4].position.X;            // update our spike3 shield
                    spikes3sheild[icount4].position.Y = spikes3[icount4].position.Y;

                    if (spikes3sheild[icount4].alphavalue > 0)
                        spikes3sheild[icount4].alphavalue -= .05f;

                    

                    // impact for spike3
                    if (spike2Rectangle.Intersects(charrect))
                    {
                        if (character.alive)
                        {
                            character.alive = false; gameover = true; CreateDisrupt2();
                        }
                    }

                    // off the screen delete unless in star formation

                    if (!starorbit)
                    {
                        if (spikes3[icount4].position.X < -20)
                        {
                            spikes3[icount4].alive = false;
                        }
                    }
                    if (spikes3[icount4].position.X > 1801)
                    {
                        spikes3[icount4].alive = false;
                    }
                    if (spikes3[icount4].position.Y > 800)
                    {
                        spikes3[icount4].alive = false;
                    }
                    if (!starorbit)
                    {
                        if (spikes3[icount4].position.Y < -30)
                        {
                            spikes3[icount4].alive = false;
                        }
                    }
                    spikes3[icount4].canfire--;
                }
            }


        }

        public void UpdateSpikes4(Rectangle charrect)    // rectangle of the character's destruction collision
        {


            int teller;  // used for firing bullets
            

        int canfire = rand.Next(0, 10);     // spike2, who will fire a bullet

        // spawn a spike4

            if (spikes4active == true)
            {
                if (!gameover) { spike4spawn--; }

                if (!gameover)
                {

                    founddead = 0;

                    for (int icount = 0; icount < maxspikes4; icount++)
                    {
                        if (spikes4[icount].alive == false)
                        {
                            if (founddead == 0)
                            {
                                if (spike4spawn == 0)
                                {
                                    if (boss2active == false)
                                    {

                                        spikes4[icount].position.X = rand.Next(1280);
                                        spikes4[icount].position.Y = 25;
                                        spikes4[icount].alive = true;
                                        spikes4[icount].velocity.Y = 2;
                                        spikes4[icount].velocity.X = 1;
                                        spikes4[icount].spread = 5;
                                        founddead++;
                                        spike4spawn = 64;
                                    }
                                    else
                                    {
                                        spikes4[icount].alive = true;
                                        spikes4[icount].velocity.X = rand.Next(4);
                                       spikes4[icount].velocity.Y = 3;
                                        if (canfire > 5)
                                        {
                                            spikes4[icount].velocity.X = spikes4[icount].velocity.X * -1;
                                        }
                                        spikes4[icount].position = new Vector2(boss1.position.X, boss1.position.Y + 25);
                                        spikes4[icount].spread = 5;
                                        founddead++;
                                        spike4spawn = 64;
                                    }

                                    if (starorbit == true)
                                    {
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 1);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 2);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 3);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 4);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 5);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 6);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 7);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 8);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 9);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 10);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 11);
                                        CreateBullets2a(spikes4[icount].position.X, spikes4[icount].position.Y, icount, 12);
                                    }

                                }
                            }
                        }
                    }
                }
            }

        // update spike4

        for (int icount4 = 0; icount4 < maxspikes4; icount4++)
        {
            if (spikes4[icount4].alive == true)
            {

                if (boss2active == false)
                {
                    spikes4[icount4].position.Y += 2;
                }
                else
                {
                    spikes4[icount4].position += spikes4[icount4].velocity;
                }
                // fire

                teller = rand.Next(0, 40);

               

                spikes4[icount4].rotation += .01f;

                
                // impact for spike4
                Rectangle spike4Rectangle = new Rectangle((int)spikes4[icount4].position.X - 18,
                   (int)spikes4[icount4].position.Y - 18,
                   spikes4[icount4].sprite.Width - 30, spikes4[icount4].sprite.Height - 24);

                if (spike4Rectangle.Intersects(charrect))
                {
                    if (character.alive)
                    {
                        character.alive = false; gameover = true; CreateDisrupt2();
                    }

                }

                // move it
                spikes4[icount4].position.X += spikes4[icount4].velocity.X * spike4mult;
                spikes4[icount4].position.Y += spikes4[icount4].velocity.Y;

                spikes4[icount4].spread++;

                spikes4sheild[icount4].center.X = spikes4[icount4].center.X;            // update our spike4 shield
                spikes4sheild[icount4].center.Y = spikes4[icount4].center.Y;
                spikes4sheild[icount4].position.X = spikes4[icount4].position.X;            // update our spike4 shield
                spikes4sheild[icount4].position.Y = spikes4[icount4].position.Y;
                spikes4sheild[icount4].rotation = spikes4[icount4].rotation;

                if (spikes4sheild[icount4].alphavalue > 0)
                    spikes4sheild[icount4].alphavalue -= .05f;


                // impact for spike4 again

                if (spike4Rectangle.Intersects(charrect))
                {
                    if (character.alive)
                    {
                        character.alive = false; gameover = true; CreateDisrupt2();
                    }
                }

                // off the screen delete

                if (spikes4[icount4].position.X < -20)
                {
                    spikes4[icount4].alive = false;
                }
                if (spikes4[icount4].position.X > 1299)
                {
                    spikes4[icount4].alive = false;
                }
                if (spikes4[icount4].position.Y > 1400)
                {
                    spikes4[icount4].alive = false;

                }
                if (spikes4[icount4].position.Y < -30)
                {
                    spikes4[icount4].alive = false;

                }

                // decrement canfire

                spikes4[icount4].canfire--;
            }
            else
            {
                for (int icount = 0; icount < maxbullets2; icount++)
                {
                    if (bullets2[icount].tofollow == icount4)
                    {
                        bullets2[icount].alive = false;
                    }
                }
            }
        }
    }

    public void UpdateSpikes5(Rectangle charrect)    // rectangle of the character's destruction collision
    {

        
        int teller;  // used for firing bullets

        if (!gameover) { spike5spawn--; }

        if (spike5spawn == 0 && !gameover)
        {
            spikeroll = 1;
            spike5spawn = 32;

            if (spikeroll == 1)
            {
                founddead = 0;

                for (int icount = 0; icount < maxspikes5; icount++)
                {
                    if (spikes5[icount].alive == false)
                    {
                        if (founddead == 0)
                        {
                            spikes5[icount].alive = true;
                            spikes5[icount].flip = false;
                            spikes5[icount].position = new Vector2(1295, 100 + rand.Next(400));
                            founddead++;
                        }
                    }
                }
            }
        }

        // update and fire spikes5

        for (int icount4 = 0; icount4 < maxspikes5; icount4++)
        {
            if (spikes5[icount4].alive == true)
            {

                



                // fire

                teller = rand.Next(0, 40);

                if (spikescanfire == true && teller == 30)
                {
                    CreateBullets2(spikes5[icount4].position.X, spikes5[icount4].position.Y);
                }

                // impact for spike5
                Rectangle spike5Rectangle = new Rectangle((int)spikes5[icount4].position.X - 18,
                   (int)spikes5[icount4].position.Y - 18,
                   spikes5[icount4].sprite.Width - 30, spikes5[icount4].sprite.Height - 24);

                if (spike5Rectangle.Intersects(charrect))
                {
                    if (character.alive)
                    {
                        character.alive = false; gameover = true; CreateDisrupt2();
                    }
                }

                spikes5sheild[icount4].position.X = spikes5[icount4].position.X - 5;            // update our spike5 shield
                spikes5sheild[icount4].position.Y = spikes5[icount4].position.Y;

                if (spikes5sheild[icount4].alphavalue > 0)
                    spikes5sheild[icount4].alphavalue -= .05f;

                // move it

                spikes5[icount4].position.X -= 3;


                // impact for spike5
                if (spike5Rectangle.Intersects(charrect))
                {
                    if (character.alive)
                    {
                        character.alive = false; gameover = true; CreateDisrupt2();
                    }
                }

                // off the screen delete

                if (spikes5[icount4].position.X < -10)
                {
                    spikes5[icount4].alive = false;
                }

                spikes5[icount4].canfire--;
            }
        }

    }

    public void UpdateSpikes6(Rectangle charrect)    // rectangle of the character's destruction collision
    {

        
        int teller;  // used for firing bullets

        if (!gameover) { spike5spawn--; }

        if (spike5spawn == 0 && !gameover && spikes6formation == 1)
        {
            spikeroll = 2;
            spike5spawn = 15;

            if (spikeroll == 2)
            {
                founddead = 0;

                for (int icount = 0; icount < maxspikes5; icount++)
                {
                    if (spikes5[icount].alive == false)
                    {
                        if (founddead < 3)
                        {
                            var YPosition = rand.Next(120, 500);
                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1295, YPosition);
                       
                            founddead++;
                        }
                    }
                }
            }
        }

        if (spike5spawn == 0 && !gameover && spikes6formation == 2)
        {
            spikeroll = 4;
            spike5spawn = 12;

            if (spikeroll == 4)
            {
                founddead = 0;

                for (int icount = 0; icount < maxspikes5; icount++)
                {
                    if (spikes5[icount].alive == false)
                    {
                        if (founddead < 2)
                        {
                            bulletangle += .1f;
                            if (bulletangle > MathHelper.ToRadians(360)) bulletangle = 0;
                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            if (founddead == 0)
                            { spikes5[icount].position = new Vector2(1295, 340 + rand.Next(0, 150)); }
                            if (founddead == 1)
                            { spikes5[icount].position = new Vector2(1295, 180 + rand.Next(0, 150)); }

                            if (founddead == 0)
                            { spikes5[icount].velocity = new Vector2(-6, -(float)(Math.Sin(bulletangle))); }
                            if (founddead == 1)
                            { spikes5[icount].velocity = new Vector2(-6, (float)(Math.Sin(bulletangle))); }
                         
                            founddead++;
                        }
                    }
                }
            }
        }

            if (spike5spawn == 0 && !gameover && spikes6formation == 3)
            {
                spike5spawn = 16;

                var XPosition = 100 + rand.Next(14) * 80;
                founddead = 0;

                for (int icount = 0; icount < maxspikes5; icount++)
                {
                    if (spikes5[icount].alive == false)
                    {
                        if (founddead < 2)
                        {
                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(XPosition, -20 - founddead * 60);
                            founddead++;
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 4)
            {
                spike5spawn = 8;

                founddead = 0;

                for (int icount = 0; icount < maxspikes5; icount++)
                {
                    if (spikes5[icount].alive == false)
                    {
                        if (founddead < 3)
                        {
                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1299, character.position.Y - rand.Next(70) + rand.Next(70) + 60 - founddead * 60);
                            founddead++;
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 5)
            {
                spike5spawn = 8;

                var XPosition = 100 + rand.Next(14) * 80;
                founddead = 0;

                for (int icount = 0; icount < maxspikes5; icount++)
                {
                    if (spikes5[icount].alive == false)
                    {
                        if (founddead < 2)
                        {
                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(character.position.X + rand.Next(128) - rand.Next(128), -20);
                            founddead++;
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 6)
            {
                spikeroll = 4;
                spike5spawn = 12;

                if (spikeroll == 4)
                {
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false)
                        {
                            if (founddead < 2)
                            {
                                bulletangle += .1f;
                                if (bulletangle > MathHelper.ToRadians(360)) bulletangle = 0;
                                spikes5[icount].flip = false;
                                spikes5[icount].alive = true;
                                if (founddead == 0)
                                { spikes5[icount].position = new Vector2(520 + rand.Next(-70, 70), -24); }
                                if (founddead == 1)
                                { spikes5[icount].position = new Vector2(760 + rand.Next(-70, 70), -24); }

                                if (founddead == 0)
                                { spikes5[icount].velocity = new Vector2(-(float)(Math.Sin(bulletangle)), -6); }
                                if (founddead == 1)
                                { spikes5[icount].velocity = new Vector2((float)(Math.Sin(bulletangle)), -6); }
                          
                                founddead++;
                            }
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 7)
            {
                spikeroll = 4;
                spike5spawn = 12;

                if (spikeroll == 4)
                {
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false)
                        {
                            if (founddead < 2)
                            {
                                bulletangle += .1f;
                                if (bulletangle > MathHelper.ToRadians(360)) bulletangle = 0;
                                spikes5[icount].flip = false;
                                spikes5[icount].alive = true;
                                if (founddead == 0)
                                { spikes5[icount].position = new Vector2(440 + rand.Next(128) - rand.Next(128), -24); }
                                if (founddead == 1)
                                { spikes5[icount].position = new Vector2(840 + rand.Next(128) - rand.Next(128), -24); }

                                if (founddead == 0)
                                { spikes5[icount].velocity = new Vector2(-(float)(Math.Sin(bulletangle)), 4); }
                                if (founddead == 1)
                                { spikes5[icount].velocity = new Vector2((float)(Math.Sin(bulletangle)), 4); }
                              
                                founddead++;
                            }
                        }
                    }

                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false)
                        {
                            if (founddead < 2)
                            {
                                bulletangle += .1f;
                                if (bulletangle > MathHelper.ToRadians(360)) bulletangle = 0;
                                spikes5[icount].flip = false;
                                spikes5[icount].alive = true;
                                if (founddead == 0)
                                { spikes5[icount].position = new Vector2(1295, 440 + rand.Next(128) - rand.Next(128)); }
                                if (founddead == 1)
                                { spikes5[icount].position = new Vector2(1295, 280 + rand.Next(128) - rand.Next(128)); }

                                if (founddead == 0)
                                { spikes5[icount].velocity = new Vector2(-4, -(float)(Math.Sin(bulletangle))); }
                                if (founddead == 1)
                                { spikes5[icount].velocity = new Vector2(-4, (float)(Math.Sin(bulletangle))); }
                           
                                founddead++;
                            }
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 8)
            {
                spikeroll = 2;
                spike5spawn = 24;

                if (spikeroll == 2)
                {
                    founddead = 0;

                    int Odd = rand.Next(5, 11);

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 24 && founddead%2 == 0)
                        {

                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1270 - founddead * 80, -24);
                            spikes5[icount].velocity.Y = 3;
                            spikes5[icount].velocity.X = 0;
                            founddead++;
                        }
                        if (spikes5[icount].alive == false && founddead < 24 && founddead % 2 != 0)
                        {

                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1270 - founddead * 80, 739);
                            spikes5[icount].velocity.Y = -3;
                            spikes5[icount].velocity.X = 0;
                            founddead++;
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 9)
            {
                spikeroll = 2;
                spike5spawn = 16;

                if (spikeroll == 2)
                {
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 1)
                        {

                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1295, 300 + rand.Next(0, 50));
                            spikes5[icount].velocity = new Vector2(-4, 0);
                            founddead++;
                           
                        }
                    }

                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 1)
                        {

                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1295, 100 + rand.Next(0, 50));
                            spikes5[icount].velocity = new Vector2(-4, 0);
                            founddead++;
                          
                        }
                    }
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 1)
                        {

                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1295, 500 + rand.Next(0, 50));
                            spikes5[icount].velocity = new Vector2(-4, 0);
                            founddead++;
                            
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 10)
            {
                spikeroll = 2;
                spike5spawn = 32;

                if (spikeroll == 2)
                {
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 6 && founddead % 2 == 0)
                        {

                            spikes5[icount].flip = true;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(-18, 180 + rand.Next(70) - rand.Next(70) + founddead * 64 + rand.Next(1, 20));
                            spikes5[icount].velocity.X = 2;
                            spikes5[icount].velocity.Y = 0;
                            founddead++;
                        }
                        if (spikes5[icount].alive == false && founddead < 6 && founddead % 2 != 0)
                        {

                            spikes5[icount].flip = false;
                            spikes5[icount].alive = true;
                            spikes5[icount].position = new Vector2(1296, 180 + rand.Next(70) - rand.Next(70) + founddead * 64 + rand.Next(1, 20));
                            spikes5[icount].velocity.X = -2;
                            spikes5[icount].velocity.Y = 0;
                            founddead++;
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 11)
            {
                spikeroll = 2;
                spike5spawn = 12;

                if (spikeroll == 2)
                {
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 2)
                        {

                            spikes5[icount].flip = false;
                            if (founddead < 1)
                            {
                                var YPosition = rand.Next(120, 500);
                                spikes5[icount].alive = true;
                                spikes5[icount].position = new Vector2(1295, YPosition);

                                founddead++;
                            }
                            else
                            {
                                var YPosition = rand.Next(120, 500);
                                spikes5[icount].alive = true;
                                spikes5[icount].position = new Vector2(-20, YPosition);
                                spikes5[icount].flip = true;
                                founddead++;
                            }
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 12)
            {
                spikeroll = 2;
                spike5spawn = 22;

                if (spikeroll == 2)
                {
                    founddead = 0;

                    var YPosition = rand.Next(90, 400);

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 4)
                        {

                            spikes5[icount].flip = false;
                            
                                
                                spikes5[icount].alive = true;
                                spikes5[icount].position = new Vector2(1295 + rand.Next(30), YPosition + founddead * 64);
                                spikes5[icount].velocity = new Vector2(-2, 0);

                                founddead++;
                           
                        }
                    }
                }
            }

            if (spike5spawn == 0 && !gameover && spikes6formation == 13)
            {
                spikeroll = 2;
                spike5spawn = 24;

                if (spikeroll == 2)
                {
                    founddead = 0;

                    for (int icount = 0; icount < maxspikes5; icount++)
                    {
                        if (spikes5[icount].alive == false && founddead < 2)
                        {

                            spikes5[icount].flip = false;
                            if (founddead < 1)
                            {
                                var YPosition = rand.Next(120, 500);
                                spikes5[icount].alive = true;
                                spikes5[icount].position = new Vector2(1295, YPosition);

                                founddead++;
                            }
                            else
                            {
                                var YPosition = rand.Next(120, 500);
                                spikes5[icount].alive = true;
                                spikes5[icount].position = new Vector2(-20, YPosition);
                                spikes5[icount].flip = true;
                                founddead++;
                            }
                        }
                    }
                }
            }


        // update spike5

        for (int icount4 = 0; icount4 < maxspikes5; icount4++)
        {
            if (spikes5[icount4].alive == true)
            {
                // fire

                teller = rand.Next(0, 40);

                if (spikescanfire == true && teller == 30)
                {
                    CreateBullets2(spikes5[icount4].position.X, spikes5[icount4].position.Y);
                }

                // impact for spike5
                Rectangle spike5Rectangle = new Rectangle((int)spikes5[icount4].position.X - 18,
                   (int)spikes5[icount4].position.Y - 18,
                   spikes5[icount4].sprite.Width - 30, spikes5[icount4].sprite.Height - 24);

                if (spike5Rectangle.Intersects(charrect))
                {
                    if (character.alive)
                    {
                        character.alive = false; gameover = true; CreateDisrupt2();
                    }
                }

                spikes5sheild[icount4].position.X = spikes5[icount4].position.X - 2;            // update our spike5 shield
                spikes5sheild[icount4].position.Y = spikes5[icount4].position.Y;

                if (spikes5sheild[icount4].alphavalue > 0)
                    spikes5sheild[icount4].alphavalue -= .05f;


                // move it

                if (spikes6formation == 1)
                {
                    spikes5[icount4].position.X -= 5;
                }

                if (spikes6formation == 2)
                {
                    spikes5[icount4].position += spikes5[icount4].velocity;
                    spikes5[icount4].position.X += 1;
                    if (wavecount > 10000 && wavedir == 0) { wavecount = 0; bulletangle = 0; }
                    wavecount += .2f;
                }

                if (spikes6formation == 6)
                {
                    spikes5[icount4].position += spikes5[icount4].velocity;
                    spikes5[icount4].position.Y += 10;
                    if (wavecount > 10000 && wavedir == 0) { wavecount = 0; bulletangle = 0; }
                    wavecount += .2f;
                }

                if (spikes6formation == 7)
                {
                    spikes5[icount4].position += spikes5[icount4].velocity;
                    if (wavecount > 10000 && wavedir == 0) { wavecount = 0; bulletangle = 0; }
                    wavecount += .2f;
                }

                if (spikes6formation == 8 || spikes6formation == 9 || spikes6formation == 10)
                {
                    spikes5[icount4].position += spikes5[icount4].velocity;
                }

                if (spikes6formation == 3 || spikes6formation == 5)
                {
                    spikes5[icount4].position.Y += 4;
                }

                if (spikes6formation == 4)
                {
                    spikes5[icount4].position.X -= 6;
                }

                if (spikes6formation == 11 || spikes6formation == 13)
                {
                    if (spikes5[icount4].flip == false)
                    {
                        spikes5[icount4].position.X -= 3;
                    }
                    else
                    {
                        spikes5[icount4].position.X += 3;
                    }
                }

                if (spikes6formation == 12)
                {
                    spikes5[icount4].position.X -= 5;
                }

                // impact for spike5
                if (spike5Rectangle.Intersects(charrect))
                {
                    if (character.alive)
                    {
                        character.alive = false; gameover = true; CreateDisrupt2();
                    }
                }

                // off the screen delete

                if (spikes5[icount4].position.X < -21)
                {
                    spikes5[icount4].alive = false;
                }
                if (spikes5[icount4].position.Y > 740)
                {
                    spikes5[icount4].alive = false;
                }
                if (spikes5[icount4].position.Y < -76)
                {
                    spikes5[icount4].alive = false;
                }
                if (spikes5[icount4].position.X > 1320)
                {
                    spikes5[icount4].alive = false;
                }

                spikes5[icount4].canfire--;
            }
        }

    }

    }
}

/*
 * Returns the game to its starting state. The player is revived and repositioned, counters, timers
 * and mode flags are zeroed, and every pooled object and single entity is marked not alive.
 * Entities are switched off through their alive flag rather than removed, so the arrays keep their
 * size. UnloadContent is an empty override of the framework hook.
 */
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
        /// Changes only shared Game1 fields; nothing new is allocated apart from the two Vector2
        /// values.
        /// </summary>
        protected void ResetContent()
        {

            character.alive = true;
            character.position = new Vector2(605, 430);
            // This value is derived from the new position, so it must follow the line above: with
            // position (605, 430) it becomes (600, 430).
            characterbottom = new Vector2(character.position.X - 5, character.position.Y);
            minpush = 0.3f;
            rapidfire = false;
            rapidfirecounter = 0;
            numturrets = 0;
            pressedX = false;
            leveltime = 0;
            killedenemy = false;
            killedenemy2 = false;
            ialpha1 = 0;
            ialpha2 = 0; ialpha3 = 0;
            focusmode = false;
            tutorialtime = 0;
            Tut1.position.X = 0;
            Tut1.position.Y = -800;

            boss1.alive = false;

            // Each loop runs up to its max constant, so every pool array must hold at least that
            // many elements or an IndexOutOfRangeException is thrown.
            for (int i = 0; i < maxbullets; i++)
            {
                bullets[i].alive = false;
            }

            for (int i = 0; i < maxbullets2; i++)
            {
                bullets2[i].alive = false;
            }

            for (int i = 0; i < maxbullets3; i++)
            {
                bullets3[i].alive = false;
            }

            for (int i = 0; i < maxspikes; i++)
            {
                spikes[i].alive = false;
            }
            for (int i = 0; i < maxspikes2; i++)
            {
                spikes2[i].alive = false;
            }


            for (int i = 0; i < maxspikes3; i++)
            {
                spikes3[i].alive = false;
            }
            for (int i = 0; i < maxspikes4; i++)
            {
                spikes4[i].alive = false;
            }
            for (int i = 0; i < maxspikes5; i++)
            {
                spikes5[i].alive = false;
            }

            for (int i = 0; i < maxtreasures; i++)
            {
                treasures[i].alive = false;
            }
            powerup1.alive = false;
            powerup2.alive = false;
            for (int i = 0; i < maxpulses; i++)
            {
                pulses[i].alive = false;
            }

            for (int i = 0; i < maxcollect; i++)
            {
                collect[i].alive = false;
                // Collectibles also carry two shield flags, which are cleared here so a reused
                // slot starts with neither set.
                collect[i].sheild = false;
                collect[i].sheild2 = false;
            }
            for (int i = 0; i < maxplanets; i++)
            {
                planet1[i].alive = false;
            }
            for (int i = 0; i < maxturrets; i++)
            {
                turrets[i].alive = false;
            }
            gamesaved = false;
            ship.alive = false;
            ship2.alive = false;

        }


        /// <summary>
        /// Left empty; nothing loaded through the ContentManager is released here.
        /// </summary>
        protected override void UnloadContent()
        {
            // Unload any non ContentManager content here
        }

        
    }
}

/*
 * Draws Game1's menus, tutorial prompts, ships, boss, pickups and particle effects through the
 * shared spriteBatch, using positions, alive flags, alpha and scale values kept in fields that
 * other code updates. There are two calling conventions. The menu, ship, boss, crystal and plus3
 * drawers call Draw into a batch the caller must already have begun. The tutorial, ability,
 * configure and effect drawers wrap their work in their own Begin/End pairs, so they must be
 * called with no batch open. The effect drawers use Immediate sort mode and often draw the same
 * particle pool twice, first blended and then additive, so a glow sits over a body. Many derive
 * size as (1 - scale) divided by a constant, so a particle shrinks as its scale value rises toward
 * 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using System.IO.IsolatedStorage;

namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {



        /// <summary>
        /// Draws the upgrade menu background at its own position, then two sets of entries moved 10
        /// pixels left and down by uMenuOffset. Changing uMenuOffset therefore slides only the
        /// entries while the background stays put. It issues no Begin, so the caller must already
        /// have spriteBatch begun.
        /// </summary>
        public void DrawUpgrades()
        {
            spriteBatch.Draw(uMenu.sprite, new Vector2(uMenu.position.X, uMenu.position.Y), Color.White);


            // Starts at index 1, so uMenuLocked2[0] is not drawn here, and the array needs at
            // least 16 elements.
            for (int k = 1; k < 16; k++)
            {
                spriteBatch.Draw(uMenuLocked2[k].sprite, new Vector2(uMenuLocked2[k].position.X - 10, uMenuLocked2[k].position.Y + uMenuOffset), Color.White);
            }

            // uMenuLocked entries 0 to 4 are drawn after uMenuLocked2, so where they overlap they
            // land on top when the caller's batch keeps call order.
            for (int p = 0; p < 5; p++)
            {
                spriteBatch.Draw(uMenuLocked[p].sprite, new Vector2(uMenuLocked[p].position.X - 10, uMenuLocked[p].position.Y + uMenuOffset), Color.White);
            }



        }

        /// <summary>
        /// Draws only uMenuLocked2 entries 1 to 15, with the same -10 and uMenuOffset shift as
        /// DrawUpgrades but without the background or the uMenuLocked row. It also needs an open
        /// batch from the caller.
        /// </summary>
        public void DrawUpgrades2()
        {

            for (int k = 1; k < 16; k++)
            {
                spriteBatch.Draw(uMenuLocked2[k].sprite, new Vector2(uMenuLocked2[k].position.X - 10, uMenuLocked2[k].position.Y + uMenuOffset), Color.White);
            }


        }

        /// <summary>
        /// Picks the level-complete panel into the caller's open batch. u2Menu is used when
        /// levelvalue is 4 and Guide.IsTrialMode reports a trial run; u1Menu is used otherwise.
        /// </summary>
        public void DrawLevelComplete()
        {
            if (levelvalue == 4 && Guide.IsTrialMode)
            {
                // u2Menu's sprite is placed at u1Menu's position, so both panels occupy the same
                // spot and u2Menu's own position is not read.
                spriteBatch.Draw(u2Menu.sprite, new Vector2(u1Menu.position.X, u1Menu.position.Y), Color.White);

            }
            else
            {
                spriteBatch.Draw(u1Menu.sprite, new Vector2(u1Menu.position.X, u1Menu.position.Y), Color.White);
            }

        }


        public void DrawAward()
        {

        }

        public void DrawLevelIcons()
        {
            // Both conditions must hold: the icons appear only when showlevelup is set and
            // u1MenuOffset is exactly 0, so any nonzero offset hides them.
            if (u1MenuOffset == 0 && showlevelup)
            {

                spriteBatch.Draw(uIcons2.sprite, new Vector2(uIcons2.position.X, uIcons2.position.Y), Color.White);
            }
        }



        public void DrawUpgradeIcons()
        {
            // The icon and the two text sprites sit at fixed positions that ignore uMenuOffset.
            // Each is therefore shown only when uMenuOffset is exactly 0, that is, only while the
            // entries are at their unshifted positions.
            if (uMenuOffset == 0)
            {
                spriteBatch.Draw(uIcons.sprite, new Vector2(uIcons.position.X, uIcons.position.Y), Color.White);
            }

            if (uMenuOffset == 0)
            {
                spriteBatch.Draw(uText.sprite, new Vector2(uText.position.X, uText.position.Y), Color.White);
            }

            if (uMenuOffset == 0)
            {
                spriteBatch.Draw(uText2.sprite, new Vector2(uText2.position.X, uText2.position.Y), Color.White);
            }


        }



        public void DrawMainMenu()
        {
            for (int k = 0; k < 3; k++)
            {
                if (mMenuLocked[k].alive)
                {
                    // Only alive entries among the first three are drawn. The vertical shift is
                    // mMenuOffset - mMenuOffset2: 40 and 15 move each entry down 25 pixels, and a
                    // larger mMenuOffset2 moves them up.
                    spriteBatch.Draw(mMenuLocked[k].sprite, new Vector2(mMenuLocked[k].position.X - 10, mMenuLocked[k].position.Y + (mMenuOffset - mMenuOffset2)), Color.White);
                }
            }



        }


        /// <summary>
        /// Opens and closes its own Immediate AlphaBlend batch, so it must be called while no other
        /// batch is open. Nothing is drawn unless holdoff is positive.
        /// </summary>
        public void DrawTutorial()
        {

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            if (holdoff > 0)
            {

                spriteBatch.Draw(Tut1.sprite, Tut1.position, Color.White);
                if (tutorialcount == 0)
                {
                    // awhenready is laid over Tut1 at the same position only while tutorialcount
                    // is exactly 0. It is drawn second, so Immediate mode puts it on top.
                    spriteBatch.Draw(awhenready, Tut1.position, Color.White);
                }

            }
            spriteBatch.End();
        }


        /// <summary>
        /// Shows one level-1 instruction image while holdoff is positive. givetutorial2 selects 10,
        /// 11, 12 or 13, and at 13 tutorialcount splits between two images, so at most one image is
        /// drawn per call.
        /// </summary>
        public void DrawTutorial2()
        {

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            if (holdoff > 0)
            {
                if (levelvalue == 1 && givetutorial2 == 10)
                {

                    // Each image is anchored 40 pixels left of and 120 above the character's
                    // position, so it follows the character. All four channels carry
                    // instructAlpha, which fades the whole image under premultiplied AlphaBlend.
                    spriteBatch.Draw(FireInstruct, new Vector2(character.position.X - 40, character.position.Y - 120), new Color(instructAlpha, instructAlpha, instructAlpha, instructAlpha));
                }
                if (levelvalue == 1 && givetutorial2 == 11)
                {

                    spriteBatch.Draw(FireInstruct2, new Vector2(character.position.X -40, character.position.Y - 120 ), new Color(instructAlpha, instructAlpha, instructAlpha, instructAlpha));
                }
                if (levelvalue == 1 && givetutorial2 == 12)
                {

                    spriteBatch.Draw(FireInstruct3, new Vector2(character.position.X - 40, character.position.Y - 120), new Color(instructAlpha, instructAlpha, instructAlpha, instructAlpha));
                }
                // The step-13 images sit further out, 114 left and 280 up. A tutorialcount above
                // zero selects FireInstruct4; zero or below selects FireInstruct5.
                if (levelvalue == 1 && givetutorial2 == 13 && tutorialcount > 0)
                {

                    spriteBatch.Draw(FireInstruct4, new Vector2(character.position.X - 114, character.position.Y - 280 ), new Color(instructAlpha, instructAlpha, instructAlpha, instructAlpha));
                }
                if (levelvalue == 1 && givetutorial2 == 13 && tutorialcount <= 0)
                {

                    spriteBatch.Draw(FireInstruct5, new Vector2(character.position.X - 114, character.position.Y - 280), new Color(instructAlpha, instructAlpha, instructAlpha, instructAlpha));
                }
            }
            spriteBatch.End();
        }

        public void DrawColorSelect()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);



            spriteBatch.End();
        }

        /// <summary>
        /// The three ability screens and the configure screen each draw one texture at x 0, y 100
        /// in their own batch. Like the tutorial drawers, they need no batch open on entry.
        /// </summary>
        public void DrawNewAbility1()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(newability1, new Vector2(0, 100), Color.White);

            spriteBatch.End();
        }

        public void DrawNewAbility2()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(newability2, new Vector2(0, 100), Color.White);

            spriteBatch.End();
        }

        public void DrawNewAbility3()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(newability3, new Vector2(0, 100), Color.White);

            spriteBatch.End();
        }

        /// <summary>
        /// Same pattern as the ability screens, using the configure texture.
        /// </summary>
        public void DrawConfigure()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            spriteBatch.Draw(configure, new Vector2(0, 100), Color.White);

            spriteBatch.End();
        }

        /// <summary>
        /// Needs an open batch from the caller. The sprite is drawn about ship.center, so
        /// ship.position marks that point rather than the top-left corner.
        /// </summary>
        public void DrawShip()
        {
            if (ship.alive)
            {
                // A positive flip draws the texture as stored; zero or a negative value mirrors it
                // horizontally.
                if (ship.flip > 0)
                {
                    spriteBatch.Draw(ship.sprite, ship.position, null, Color.White, 0.0f, ship.center, 1.0f, SpriteEffects.None, 0);
                }
                else
                {
                    spriteBatch.Draw(ship.sprite, ship.position, null, Color.White, 0.0f, ship.center, 1.0f, SpriteEffects.FlipHorizontally, 0);
                }
            }
        }

        /// <summary>
        /// Draws the shield twice at one spot: an opaque base, then a layer whose alpha is
        /// shipsheild.alphavalue doubled. Both use a (1.0, 1.2) scale, which makes the shield 20
        /// percent taller than the texture.
        /// </summary>
        public void DrawShipSheild()
        {
            if (ship.alive)
            {
                // Mirroring here runs opposite to DrawShip: flip > 0 selects FlipHorizontally, and
                // any other value draws unmirrored.
                if (ship.flip > 0)
                {
                    // new Color(255, 255, 255, 1f) binds to the float constructor, whose
                    // components clamp to 1, so the base layer is opaque white.
                    spriteBatch.Draw(shipsheild.sprite, shipsheild.position, null, new Color(255, 255, 255, 1f), 0.0f, shipsheild.center, new Vector2(1.0f, 1.2f), SpriteEffects.FlipHorizontally, 0);
                    spriteBatch.Draw(shipsheild.sprite, shipsheild.position, null, new Color(255, 255, 255, shipsheild.alphavalue * 2), 0.0f, shipsheild.center, new Vector2(1.0f, 1.2f), SpriteEffects.FlipHorizontally, 0);
                }
                else
                {
                    spriteBatch.Draw(shipsheild.sprite, shipsheild.position, null, new Color(255, 255, 255, 1f), 0.0f, shipsheild.center, new Vector2(1.0f, 1.2f), SpriteEffects.None, 0);
                    spriteBatch.Draw(shipsheild.sprite, shipsheild.position, null, new Color(255, 255, 255, shipsheild.alphavalue * 2), 0.0f, shipsheild.center, new Vector2(1.0f, 1.2f), SpriteEffects.None, 0);
                }
            }
        }

        /// <summary>
        /// ship2 is drawn unmirrored, whatever its state, and needs the caller's open batch.
        /// </summary>
        public void DrawShip2()
        {
            if (ship2.alive)
            {

                spriteBatch.Draw(ship2.sprite, ship2.position, null, Color.White, 0.0f, ship2.center, 1.0f, SpriteEffects.None, 0);

            }
        }

        /// <summary>
        /// Rotates boss1 by boss1.rotation about its center. Nothing is drawn while boss1.alive is
        /// false.
        /// </summary>
        public void DrawBoss1()
        {
            if (boss1.alive)
            {

                spriteBatch.Draw(boss1.sprite, boss1.position, null, Color.White, boss1.rotation, boss1.center, 1.0f, SpriteEffects.None, 0);

            }
        }

        /// <summary>
        /// Uses the same parameters as DrawBoss1 but skips the alive check, so boss1 is drawn
        /// whatever its alive flag holds.
        /// </summary>
        public void DrawBoss2()
        {
                spriteBatch.Draw(boss1.sprite, boss1.position, null, Color.White, boss1.rotation, boss1.center, 1.0f, SpriteEffects.None, 0);
        }

        public void DrawShipSheild2()
        {
            if (ship2.alive)
            {


                spriteBatch.Draw(shipsheild2.sprite, shipsheild2.position, null, new Color(255, 255, 255, 1f), 0.0f, shipsheild2.center, new Vector2(1.0f, 1.2f), SpriteEffects.None, 0);
                // Only this upper layer takes shipsheild2.rotation. The base layer stays at
                // rotation 0, so the two layers separate whenever rotation is nonzero.
                spriteBatch.Draw(shipsheild2.sprite, shipsheild2.position, null, new Color(255, 255, 255, shipsheild2.alphavalue * 2), shipsheild2.rotation, shipsheild2.center, new Vector2(1.0f, 1.2f), SpriteEffects.None, 0);


            }
        }



        /// <summary>
        /// Needs an open batch. collect entries use each item's own scale, while each collect2
        /// entry is drawn at a fixed 0.75. The bounds maxcollect and maxcollect2 must not exceed
        /// the array lengths.
        /// </summary>
        public void DrawCrystals()
        {
            for (int p = 0; p < maxcollect; p++)
            {
                if (collect[p].alive)
                {

                    spriteBatch.Draw(collect[p].sprite, collect[p].position, null, Color.White, 0.0f, collect[p].center, collect[p].scale, SpriteEffects.None, 0);

                }
            }

            for (int p = 0; p < maxcollect2; p++)
            {
                if (collect2[p].alive)
                {

                    spriteBatch.Draw(collect2[p].sprite, collect2[p].position, null, Color.White, 0.0f, collect2[p].center, 0.75f, SpriteEffects.None, 0);

                }
            }
        }

        public void DrawPlus()
        {
            for (int p = 0; p < maxplus; p++)
            {
                if (plus[p].alive)
                {

                }
            }
        }

        public void DrawPlus2()
        {
            for (int p = 0; p < maxplus; p++)
            {
                if (plus2[p].alive)
                {

                }
            }
        }

        public void DrawPlus3()
        {
            for (int p = 0; p < maxplus3; p++)
            {
                if (plus3[p].alive)
                {
                    // plus3 puts alphavalue in all four channels, the premultiplied form of a
                    // fade, at a fixed 0.8 scale, into the caller's batch.
                    spriteBatch.Draw(plus3[p].sprite, plus3[p].position, null, new Color(plus3[p].alphavalue, plus3[p].alphavalue, plus3[p].alphavalue, plus3[p].alphavalue), 0.0f, plus3[p].center, 0.8f, SpriteEffects.None, 0);

                }
            }
        }

        public void DrawExplosions()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

            for (int p = 0; p < maxplode; p++)
            {
                if (particle1[p].alive)
                {

                }
            }
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxplode; p++)
            {
                if (particle1[p].alive)
                {

                }
            }
            spriteBatch.End();

            // The loop here is bounded by a literal 60 rather than maxplode, so particle0 and
            // particle1 must each hold at least 60 entries.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            for (int p = 0; p < 60; p++)
            {
                if (particle1[p].alive)
                {
                    // Body layer: colour and alpha both use doubled alphavalue, rotation is
                    // doubled, and size is 1 - scale, so scale 0.2 draws at 0.8.
                    spriteBatch.Draw(particle1[p].sprite, particle1[p].position, null, new Color(particle1[p].alphavalue * 2, particle1[p].alphavalue * 2, particle1[p].alphavalue * 2, particle1[p].alphavalue * 2), particle1[p].rotationdraw * 2, particle1[p].center, (float)((1 - particle1[p].scale) / 1), SpriteEffects.None, 0);

                }



                if (particle0[p].alive)
                {
                    // particle0 doubles alphavalue only in RGB and keeps alpha undoubled. Under
                    // premultiplied blending it adds twice the colour while letting more of the
                    // background show through, which gives a partly additive look.
                    spriteBatch.Draw(particle0[p].sprite, particle0[p].position, null, new Color(particle0[p].alphavalue * 2, particle0[p].alphavalue * 2, particle0[p].alphavalue * 2, particle0[p].alphavalue), particle0[p].rotationdraw * 2, particle0[p].center, (float)((1 - particle0[p].scale) / 1), SpriteEffects.None, 0);

                }
            }
            spriteBatch.End();


            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxplode; p++)
            {
                if (particle1[p].alive)
                {
                    // Glow over the body: additive, at half the body's size (scale 0.2 gives 0.4
                    // against 0.8), with undoubled rotationdraw so it turns half as far as the
                    // body.
                    spriteBatch.Draw(particle1[p].sprite, particle1[p].position, null, new Color(particle1[p].alphavalue, particle1[p].alphavalue, particle1[p].alphavalue, particle1[p].alphavalue * 2), particle1[p].rotationdraw, particle1[p].center, (float)((1 - particle1[p].scale) / 2), SpriteEffects.None, 0);

                }
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws live particle12 entries only while mode1 is set, twice with identical parameters.
        /// The first pass uses AlphaBlend and the second uses Additive, so the additive copy
        /// brightens the blended one.
        /// </summary>
        public void DrawBlastLight()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            for (int p = 0; p < maxplode3; p++)
            {
                if (particle12[p].alive)
                {


                    if (mode1)
                    {
                        // Channels are red 4x, green 2x and blue 1x alphavalue with alpha 4x, a
                        // fixed 4:2:1 warm tint that fades with alphavalue. Size comes from
                        // scale2, not from 1 - scale.
                        spriteBatch.Draw(particle12[p].sprite, particle12[p].position, null, new Color(particle12[p].alphavalue * 4, particle12[p].alphavalue * 2, particle12[p].alphavalue, particle12[p].alphavalue * 4), 0.0f, particle12[p].center, particle12[p].scale2, SpriteEffects.None, 0);
                    }
                }
            }
            spriteBatch.End();


            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxplode3; p++)
            {
                if (particle12[p].alive)
                {


                    if (mode1)
                    {
                        spriteBatch.Draw(particle12[p].sprite, particle12[p].position, null, new Color(particle12[p].alphavalue * 4, particle12[p].alphavalue * 2, particle12[p].alphavalue, particle12[p].alphavalue * 4), 0.0f, particle12[p].center, particle12[p].scale2, SpriteEffects.None, 0);
                    }
                }
            }
            spriteBatch.End();
        }

        public void DrawBlastLightC()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxplode3; p++)
            {
                if (particle21[p].alive)
                {


                    if (mode1)
                    {
                        // Additive and drawn only while mode1 is set. Red and green get doubled
                        // alphavalue and blue gets half, a quarter of the others, which gives a
                        // yellow tint. particle21's scale is used directly as the size.
                        spriteBatch.Draw(particle21[p].sprite, particle21[p].position, null, new Color(particle21[p].alphavalue * 2, particle21[p].alphavalue * 2, particle21[p].alphavalue / 2, particle21[p].alphavalue * 2), 0.0f, particle21[p].center, (float)particle21[p].scale, SpriteEffects.None, 0);
                    }
                }
            }
            spriteBatch.End();




            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxplode3; p++)
            {
                if (particle21[p].alive)
                {

                }
            }
            spriteBatch.End();
        }

        public void DrawFlare()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxflare; p++)
            {
                if (particle5[p].alive)
                {
                    // Flares add white light whose alpha is a third of alphavalue, at size (1 -
                    // scale) / 2, so scale 0.4 draws at 0.3.
                    spriteBatch.Draw(particle5[p].sprite, particle5[p].position, null, new Color(255, 255, 255, particle5[p].alphavalue / 3), particle5[p].rotationdraw, particle5[p].center, (float)((1 - particle5[p].scale) / 2), SpriteEffects.None, 0);

                }
            }
            spriteBatch.End();
        }

        public void DrawGauge()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            spriteBatch.End();

        }

        public void DrawProgress1()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

            spriteBatch.End();
        }

        public void DrawProgress2()
        {

        }



        public void DrawSparks()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxsparks; p++)
            {
                if (particle4[p].alive)
                {
                    // Sparks add white light with alpha equal to alphavalue at size (1 - scale) /
                    // 3.5, so scale 0.3 gives 0.2. DrawSparks2 and DrawSparks3 repeat this formula
                    // for particle15 and particle16.
                    spriteBatch.Draw(particle4[p].sprite, particle4[p].position, null, new Color(255, 255, 255, particle4[p].alphavalue), particle4[p].rotationdraw, particle4[p].center, (float)((1 - particle4[p].scale) / 3.5f), SpriteEffects.None, 0);

                }
            }
            spriteBatch.End();
        }

        public void DrawSparks2()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            // particle15 is drawn only to 30 of its maxsparks2 slots.
            for (int p = 0; p < 30; p++)
            {
                if (particle15[p].alive)
                {
                    spriteBatch.Draw(particle15[p].sprite, particle15[p].position, null, new Color(255, 255, 255, particle15[p].alphavalue), particle15[p].rotationdraw, particle15[p].center, (float)((1 - particle15[p].scale) / 3.5f), SpriteEffects.None, 0);

                }
            }
            spriteBatch.End();
        }

        public void DrawSparks3()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            // Bounded by maxsparks3, which must not exceed particle16's length.
            for (int p = 0; p < maxsparks3; p++)
            {
                if (particle16[p].alive)
                {
                    spriteBatch.Draw(particle16[p].sprite, particle16[p].position, null, new Color(255, 255, 255, particle16[p].alphavalue), particle16[p].rotationdraw, particle16[p].center, (float)((1 - particle16[p].scale) / 3.5f), SpriteEffects.None, 0);

                }
            }
            spriteBatch.End();
        }



        public void DrawRift()
        {
            // Each of the first 60 particle3 entries gets its own Begin/End pairs, opened even
            // when the entry is not alive. This lets the blend mode change per particle while
            // Immediate mode keeps draw order. The array needs at least 60 entries.
            for (int p = 0; p < 60; p++)
            {
                // A particle whose sprite is the zoomburst1 texture, compared by reference, is
                // drawn blended and then additive, with every channel at alphavalue and size (1 -
                // scale) / 3. Any other sprite gets one additive white pass at doubled alpha and
                // size (1 - scale) / 1.5, so scale 0.4 gives 0.2 versus 0.4.
                if (particle3[p].sprite == zoomburst1)
                {
                    spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
                    if (particle3[p].alive)
                    {

                        // mode1 and mode2 issue the same draw, so when both flags are set the
                        // particle is drawn twice in this pass.
                        if (mode1)
                        {
                            spriteBatch.Draw(particle3[p].sprite, particle3[p].position, null, new Color(particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1), particle3[p].rotationdraw, particle3[p].center, (float)((1 - particle3[p].scale) / 3), SpriteEffects.None, 0);
                        }
                        if (mode2)
                        {
                            spriteBatch.Draw(particle3[p].sprite, particle3[p].position, null, new Color(particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1), particle3[p].rotationdraw, particle3[p].center, (float)((1 - particle3[p].scale) / 3), SpriteEffects.None, 0);

                        }
                    }
                    spriteBatch.End();
                    spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
                    if (particle3[p].alive)
                    {

                        if (mode1)
                        {
                            spriteBatch.Draw(particle3[p].sprite, particle3[p].position, null, new Color(particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1), particle3[p].rotationdraw, particle3[p].center, (float)((1 - particle3[p].scale) / 3), SpriteEffects.None, 0);
                        }
                        if (mode2)
                        {
                            spriteBatch.Draw(particle3[p].sprite, particle3[p].position, null, new Color(particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1, particle3[p].alphavalue * 1), particle3[p].rotationdraw, particle3[p].center, (float)((1 - particle3[p].scale) / 3), SpriteEffects.None, 0);
                        }
                    }
                    spriteBatch.End();
                }
                else
                {
                    spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
                    if (particle3[p].alive)
                    {

                        if (mode1)
                        {
                            spriteBatch.Draw(particle3[p].sprite, particle3[p].position, null, new Color(255, 255, 255, particle3[p].alphavalue * 2), particle3[p].rotationdraw, particle3[p].center, (float)((1 - particle3[p].scale) / 1.5f), SpriteEffects.None, 0);
                        }
                        if (mode2)
                        {
                            spriteBatch.Draw(particle3[p].sprite, particle3[p].position, null, new Color(255, 255, 255, particle3[p].alphavalue * 2), particle3[p].rotationdraw, particle3[p].center, (float)((1 - particle3[p].scale) / 1.5f), SpriteEffects.None, 0);
                        }
                    }
                    spriteBatch.End();
                }
            }

        }

        public void DrawGotGem()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            // gotGem is drawn in its own additive batch only while alive. alphavalue sits in every
            // channel, so the sprite dims as alphavalue drops.
            if (gotGem.alive)
            {

                spriteBatch.Draw(gotGem.sprite, gotGem.position, null, new Color(gotGem.alphavalue, gotGem.alphavalue, gotGem.alphavalue, gotGem.alphavalue), 0.0f, gotGem.center, 1.0f, SpriteEffects.None, 0);

            }
            spriteBatch.End();
        }



        public void DrawDisrupt()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxdisrupt; p++)
            {
                // Each live particle6 entry is additive white with alpha equal to alphavalue and
                // size (1 - scale) / 1.5. As in DrawRift, mode1 and mode2 draw the same thing, so
                // with both flags set each particle is drawn twice.
                if (particle6[p].alive)
                {
                    if (mode1)
                    {
                        spriteBatch.Draw(particle6[p].sprite, particle6[p].position, null, new Color(255, 255, 255, particle6[p].alphavalue), particle6[p].rotationdraw, particle6[p].center, (float)((1 - particle6[p].scale) / 1.5f), SpriteEffects.None, 0);
                    }
                    if (mode2)
                    {
                        spriteBatch.Draw(particle6[p].sprite, particle6[p].position, null, new Color(255, 255, 255, particle6[p].alphavalue), particle6[p].rotationdraw, particle6[p].center, (float)((1 - particle6[p].scale) / 1.5f), SpriteEffects.None, 0);

                    }
                }
            }
            spriteBatch.End();
        }

        public void DrawSunBurst()
        {
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            for (int p = 0; p < maxsunburst; p++)
            {
                if (particle8[p].alive)
                {

                }
            }
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxsunburst; p++)
            {
                if (particle8[p].alive)
                {

                }
            }
            spriteBatch.End();

            // These two passes draw particle8 only while mode1 is set. First comes a blended body
            // at (1 - scale) / 3 with doubled rotation, then an additive core at (1 - scale) / 7
            // turning at plain rotationdraw. Scale 0.3 gives about 0.233 and 0.1.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

            for (int p = 0; p < maxsunburst; p++)
            {
                if (particle8[p].alive)
                {
                    if (mode1)
                    {
                        spriteBatch.Draw(particle8[p].sprite, particle8[p].position, null, new Color(particle8[p].alphavalue * 2, particle8[p].alphavalue * 2, particle8[p].alphavalue * 2, particle8[p].alphavalue * 2), particle8[p].rotationdraw * 2, particle8[p].center, (float)((1 - particle8[p].scale) / 3), SpriteEffects.None, 0);

                    }
                }
            }

            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.Additive);
            for (int p = 0; p < maxsunburst; p++)
            {
                if (particle8[p].alive)
                {
                    if (mode1)
                    {
                        spriteBatch.Draw(particle8[p].sprite, particle8[p].position, null, new Color(particle8[p].alphavalue * 2, particle8[p].alphavalue * 2, particle8[p].alphavalue * 2, particle8[p].alphavalue * 2), particle8[p].rotationdraw, particle8[p].center, (float)((1 - particle8[p].scale) / 7), SpriteEffects.None, 0);

                    }
                }
            }
            spriteBatch.End();
        }

    }
}

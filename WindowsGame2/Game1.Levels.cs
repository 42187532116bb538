/*
 * Sets up the game state for the level held in levelvalue. UpdateLevel clears the overheat fields,
 * then runs the one block whose number matches levelvalue, from 1 to 25. Each block recomputes
 * both ammo counts from the upgrade values, sets boss health and boss flags, picks which spikes
 * groups, ships, collectables and treasures are on, sets the score target and zeroes score and
 * level time. Background and tutorial images and lastlevel change only on a call made while
 * showload is 1, and a call with showload 0 may set showload to 5 instead. Any field a block
 * leaves out keeps its earlier value.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;

using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework.Storage;


namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>


    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Reads levelvalue, showload, lastlevel, donesave, upgradeValue1 and upgradeValue2, and
        /// writes its results into the class's fields rather than returning anything. The level
        /// tests are separate ifs, not else-if, but no block changes levelvalue, so a single call
        /// runs at most one block. A levelvalue of 0, 26 or any other number outside 1 to 25
        /// matches nothing, and then only the three overheat fields below are reset. The blocks sit
        /// in the order 1, 3, 2, 4 and onward, which has no effect on which one runs.
        /// </summary>
        public void UpdateLevel()
        {
           
            // The overheat reset comes before every level test, so it runs on each call even when
            // no block matches. No overheat state from the level before carries into the new one.
            coolTimer = 0;
            isOverheated = false;
            overheated = 0;

            // Level 1: no boss, spikes6 in formation 12 with maxspikes 5, no collectables and no
            // treasures, a 300-point target, the stars2 background and the Tut2 tutorial image.
            // Unlike the other blocks it resets tutorialcount instead of tutorialtime, and it
            // leaves givetutorial2 untouched.
            if (levelvalue == 1) { 
                // The cast applies to upgradeValue1 alone and drops its fraction before the
                // multiply, so an upgradeValue1 of 2.9 adds 6, not 8.7. Every level uses this
                // formula.
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                // Truncated the same way as type1ammo: an upgradeValue2 of 1.5 gives 3 + 1 = 4,
                // and any value from 0 up to but not including 1 gives the plain 3.
                type2ammo = 3 + (int)upgradeValue2;
               //settings
                bossHP = -1;
                // Must come after bossHP is assigned. Here it copies -1, and on every non-boss
                // level bossCurrent likewise starts at -1. Swapping the two lines would leave
                // bossCurrent holding the health set by whichever level ran before.
                bossCurrent = bossHP;
                 
                // The five stat counters go back to 0 at the start of every level, so values from
                // one level are never added into the next.
                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                // Every block leaves redstar as the only star flag that is true, so the four star
                // flags start each level in the same combination, whatever was set before.
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                // Every block clears showending, and no block in this method sets it true.
                showending = false;
              
                // A new GameObject is built on each call and replaces the old powerup2, so
                // whatever state the old object held is dropped. ContentManager caches loaded
                // assets by name, so asking for Sprites\\Bonus again returns the texture already
                // in memory instead of reading the file again.
                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


            // gavepowerup, focusmode and bonuslevel are cleared by every block, so none of them
            // carries over from the level before.
            gavepowerup = false;
               focusmode = false;
                didwhatitoldyou = false;
                // Only level 1 resets tutorialcount. Levels 2 and 3 reset tutorialtime instead,
                // and from level 4 on neither field is touched, so each keeps its last value
                // there.
                tutorialcount = 0;
                bonuslevel = false;
            // Every block puts holdoff back to the same 2000000 and clears holdoff2, so both start
            // each level the same way.
            holdoff = 2000000;
            holdoff2 = false;
            
             // Both tutorial flags start false. Levels 2 and 3 clear the same pair, while levels 4
             // and later clear only givetutorial1 and leave gavetutorial1 as it was.
             givetutorial1 = false;
            gavetutorial1 = false;


                // startscore has to be assigned before the score = startscore line further down,
                // which copies it. With 0 on every level, score starts each level at 0.
                startscore = 0;
       // maxplanets is 4 on every level in this method.
       maxplanets = 4;

    // No collectables here. Levels 3, 4, 6, 17, 18 and 25 also use 0, and the rest range from 5 to
    // 50.
    maxcollect = 0;

       // Level 1 sets starorbit explicitly. Levels that skip this assignment, among them 2, 4, 5
       // and 6, keep whatever value the last block that did write it left behind.
       starorbit = false;
       ship2active = false;

       // Each block writes all six spikes flags, so no group stays on from the level before. Here
       // only spikes6 is on.
       spikesactive = false;
      spikes2active = false;
      spikes3active = false;
      spikes4active = false;
       spikes5active = false;
      spikes6active = true;


      // spikes6formation is assigned only on levels where spikes6 is on. Levels that switch
      // spikes6 off, such as 4 and 5, leave the old formation number stored.
      spikes6formation = 12;

       // maxspikes is 5 on most levels. Across the method it runs from 3 on levels 4 and 6 up to
       // 12 on level 8.
       maxspikes = 5;
       spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


       // shipactive is off on level 1. Levels 3, 6, 12, 14, 16 and 23 are the ones that turn it
       // on.
       shipactive = false;

      
       // No treasures here. No level turns on treasuresactive and treasuresactive2 together:
       // levels 5 and 19 use the second flag, and levels 8, 15, 17, 18, 20, 21 and 25 use the
       // first.
       treasuresactive = false;
       treasuresactive2 = false;

      
       // 300 is the lowest score target in this method. Targets climb to 3500 on levels 21, 22, 23
       // and 25.
       scoreneeded = 300;

       // risespeed is 0 on every level.
       risespeed = 0;

       // sheilds is 8 on every level. Only sheilds2 differs between levels, ranging from 1 up to
       // 8.
       sheilds = 8;
       sheilds2 = 8;
       // firerate is 50 on every level.
       firerate = 50; 

               // Picks up the startscore set above, so score is 0 when the level begins.
               score = startscore;

               //for tutorial
               leveltime = 0;

               // All boss flags start cleared here. A level turns on at most one of them, and
               // those levels set bossHP from a number instead of -1.
               boss1active = false;
               boss2active = false;
               boss3active = false;
               boss4active = false;
               boss5active = false;
               // The background and tutorial images change only on a call made while showload is
               // 1. With any other value the old textures stay assigned. lastlevel is written in
               // the same branch, so it names the last level whose images were actually loaded.
               if (showload == 1)
               {
                   // Both background objects get the same image, and both Y positions go back to 0
                   // so the pair starts aligned.
                   backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                   backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                   backgroundTexture.position.Y = 0;
                   backgroundTexture2.position.Y = 0;
                   // Level 1 loads the Tut2 image. Tutorial numbers don't follow level numbers:
                   // level 3 loads Tut3 and level 2 loads Tut4. No block after level 3 loads a
                   // tutorial image, so Tut1 keeps the last one loaded.
                   Tut1.sprite = Content.Load<Texture2D>("Sprites\\Tut2");
                  
                   lastlevel = levelvalue;
               }
               // && binds tighter than ||, so this reads as (showload is 0 and lastlevel differs)
               // or (showload is 0 and donesave is false). With showload 0, lastlevel 1 and
               // levelvalue 2 it sets showload to 5. With showload 0, lastlevel 2, levelvalue 2
               // and donesave true, nothing changes. If showload was 1 on entry it is not 0 here,
               // so this test cannot fire in the same call that loaded the images.
               if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
               {
                   showload = 5;//what fade level to go to
               }
            }
            // Level 3: no boss, starorbit and shipactive both on, spikes6 in formation 13 with
            // maxspikes 5, no collectables, a 750-point target, the stars3 background and the Tut3
            // image.
            if (levelvalue == 3)
            {
                // With upgradeValue1 at 0 the result is 20. Each whole unit adds 3, so 1 gives 23
                // and 4 gives 32.
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                // didwhatitoldyou is cleared only on levels 1, 2 and 3. Later levels keep whatever
                // value it had.
                didwhatitoldyou = false;
                tutorialtime = 0;//count when to tell next time
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                gavetutorial1 = false;
                // givetutorial2 is a number, unlike the boolean givetutorial1. Levels 2 to 25
                // reset it to 0, but level 1 does not, so a call for level 1 keeps whatever it
                // held.
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 0;

                starorbit = true;
                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;


                // Formation 13 is shared with level 17, which also turns on spikes2 and spikes4
                // alongside spikes6.
                spikes6formation = 13;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                // Level 3 turns shipactive on while ship2active stays off. Only levels 6 and 12
                // enable both.
                shipactive = true;


                treasuresactive = false;
                treasuresactive2 = false;


                // A 750-point target, above level 2's 700 and level 1's 300.
                scoreneeded = 750;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    // stars3 is also the background of levels 6, 12, 17 and 22.
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    Tut1.sprite = Content.Load<Texture2D>("Sprites\\Tut3");

                    lastlevel = levelvalue;
                }
                // With showload 0 and donesave false, this sets showload to 5 even when lastlevel
                // already equals 3, because the second half of the test ignores lastlevel.
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 2: no boss, 16 collectables, spikes6 in formation 1 with maxspikes 5, a
            // 700-point target, the stars background and the Tut4 image. It has no starorbit
            // assignment, so starorbit keeps the value chosen by the last block that wrote it.
            if (levelvalue == 2)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                didwhatitoldyou = false;
                tutorialtime = 0;//count when to tell next time
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                gavetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                // 16 collectables. No other level uses this count.
                maxcollect = 16;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;


                // Formation 1 is also used by level 10.
                spikes6formation = 1;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 700;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    // The stars background is shared with levels 8, 11, 15, 20 and 24.
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    Tut1.sprite = Content.Load<Texture2D>("Sprites\\Tut4");
                    lastlevel = levelvalue;
                }
                // A call with showload at 2, 3, 4 or 5 takes neither branch. No background loads,
                // lastlevel is not written, and showload keeps its value.
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 4: the first boss level. boss1 gets 250 health. Only the
            // spikes5 group is on, with maxspikes 3. It needs 2000 points and uses stars4 art. It
            // loads no tutorial image, does not assign starorbit, and leaves didwhatitoldyou,
            // gavetutorial1 and tutorialtime untouched.
            if (levelvalue == 4)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = 250;
                // bossCurrent copies it so the boss starts at full health.
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                // From level 4 on, only givetutorial1 and givetutorial2 are reset among the
                // tutorial fields. The same two lines appear in every later block.
                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 0;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                // spikes5 is the only active group here. It comes back on levels 5, 6, 22 and 25,
                // each time alongside at least one other group.
                spikes5active = true;
                spikes6active = false;



                // maxspikes 3 is the lowest cap in this method, shared only with level 6.
                maxspikes = 3;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                // A 2000-point target, the same as levels 10 and 17.
                scoreneeded = 2000;

                risespeed =  0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                // boss1 runs here with 250 health and again on level 18 with 350. Each boss level
                // turns on exactly one boss flag.
                boss1active = true;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    // stars4 is loaded by the five boss levels, 4, 9, 13, 18 and 25, and by no
                    // other level.
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 5: no boss, spikes3 and spikes5 together with maxspikes 7, 30 collectables,
            // treasuresactive2 on, a 1000-point target and the stars5 background.
            if (levelvalue == 5)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                // 30 collectables, shared with levels 11 and 21.
                maxcollect = 30;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                // spikes3 is on only on levels 5, 6 and 19, paired here with spikes5.
                spikes3active = true;
                spikes4active = false;
                spikes5active = true;
                spikes6active = false; 


                // maxspikes 7, the same cap level 19 uses.
                maxspikes = 7;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                // Only levels 5 and 19 turn treasuresactive2 on, and both leave treasuresactive
                // off.
                treasuresactive2 = true;


                scoreneeded = 1000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    // stars5 is shared with levels 10, 14, 19 and 23.
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 6: no boss, shipactive and ship2active both on, spikes2, spikes3 and spikes5
            // together with maxspikes 3, no collectables, a 1000-point target and the stars3
            // background.
            if (levelvalue == 6)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 0;

                // ship2active is on only for levels 6, 10, 12, 13 and 18.
                ship2active = true;

                spikesactive = false;
                spikes2active = true;



                // Level 6 is the only block that assigns spikes2formation. Levels 15, 17, 23, 24
                // and 25 also turn spikes2 on but leave this field alone, so they use whatever
                // formation was stored last.
                spikes2formation = 1;

                spikes3active = true;
                spikes4active = false;
                spikes5active = true;
                spikes6active = false;
      

                // maxspikes 3 with three groups active, the same cap level 4 uses with only
                // spikes5.
                maxspikes = 3;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                // Together with level 12, one of the two levels where shipactive and ship2active
                // are both on.
                shipactive = true;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 1000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 7: no boss, 15 collectables, spikes6 in formation 2 with maxspikes 5, a
            // 1000-point target and the stars2 background.
            if (levelvalue == 7)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                // 15 collectables, the same count as level 8.
                maxcollect = 15;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;


                // Formation 2 returns on level 18.
                spikes6formation = 2;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 1000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                  
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 8: no boss, 15 collectables, spikes6 in formation 9 with maxspikes 12,
            // treasuresactive on, sheilds2 at 4, a 1000-point target and the stars background.
            if (levelvalue == 8)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 15;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;


                // Formation 9 is used only on this level.
                spikes6formation = 9;

                // 12 is the highest maxspikes in this method. Every other level sets 7 or less.
                maxspikes = 12;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = true;
                treasuresactive2 = false;


                scoreneeded = 1000;

                risespeed = 0;

                sheilds = 8;
                // sheilds2 is 4 here and on level 21, against the 8 that most levels use.
                sheilds2 = 4;
                firerate = 50;

                score = startscore;
                   
                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 9: the second boss level, with boss2 at 300 health. Only spikes4 is on, with
            // maxspikes 5 and spikescanfire on. starorbit is on, there are 40 collectables, the
            // target is 1000 points and the background is stars4.
            if (levelvalue == 9)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = 300;
                // bossCurrent starts at the full 300 set just above, so the boss begins this level
                // at full health.
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                // 40 collectables, the same count as level 20.
                maxcollect = 40;

                starorbit = true;
                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = true;
                spikes5active = false;
                spikes6active = false;



                maxspikes = 5;
                // This is the only block that sets spikescanfire true, and spikes4 is the only
                // group active with it. Every other level turns it off.
                spikescanfire = true; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 1000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                // Level 9 is the only level that uses boss2.
                boss2active = true;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
          

            // Level 10: 10 collectables, ship2active on, spikes6 in formation 1, maxspikes 4, 2000
            // points, sheilds2 1 and stars5 art.
            if (levelvalue == 10)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 10; //turret mode on spikes6

                ship2active = true;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;

               

                spikes6formation = 1;

                maxspikes = 4;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 2000;

                risespeed = 0;

                sheilds = 8;
                // A sheilds2 of 1 is the lowest value any level uses. Levels 16, 17, 18, 22 and 25
                // use it too.
                sheilds2 = 1;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                // lastlevel is written only inside this branch. While showload stays 0, the test
                // below keeps comparing against the last level whose images loaded, not the last
                // level played.
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 11: no boss, spikes4 and spikes6 together with formation 6 and maxspikes 5,
            // starorbit on, 30 collectables, a 1250-point target and the stars background.
            if (levelvalue == 11)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 30;

                starorbit = true;
                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                // spikes4 is also on in levels 9, 17 and 19. Here it runs alongside spikes6.
                spikes4active = true;
                spikes5active = false;
                spikes6active = true;

   

                // Formation 6 is used only on this level.
                spikes6formation = 6;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                // 1250 points is a target no other level uses.
                scoreneeded = 1250;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 12: no boss, shipactive and ship2active both on, spikes6 in formation 3 with
            // maxspikes 5, 20 collectables, a 1500-point target and the stars3 background.
            if (levelvalue == 12)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                // 20 collectables, a count no other level uses.
                maxcollect = 20;

                ship2active = true;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                // Formation 3 appears only on this level.
                spikes6formation = 3;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = true;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 1500;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 13: the third boss level, with boss3 at 300 health. ship2active is on and all
            // six spikes groups are off, with 50 collectables, a 1500-point target and the stars4
            // background.
            if (levelvalue == 13)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = 300;
                // bossCurrent starts at 300, the same starting health that boss2 gets on level 9.
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 50;

                ship2active = true;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                // With every spikes group off, this block assigns no spikes6formation, so that
                // field keeps whatever value the last block stored.
                spikes6active = false;


                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 1500;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                // boss3 appears only on this level.
                boss3active = true;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                  
                    lastlevel = levelvalue;
                }
                // On a call where showload is 0, lastlevel is 13 and donesave is true, neither
                // branch runs and only the field resets above take effect.
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 14: no boss, shipactive on, spikes6 in formation 4 with maxspikes 5, 25
            // collectables, sheilds2 at 5, a 2500-point target and the stars5 background.
            if (levelvalue == 14)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3;  //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 25;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                // Formation 4 is reused by level 24.
                spikes6formation = 4;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = true;


                treasuresactive = false;
                treasuresactive2 = false;


                // A 2500-point target, matched by level 24.
                scoreneeded = 2500;

                risespeed = 0;

                sheilds = 8;
                // A sheilds2 of 5 appears on no other level.
                sheilds2 = 5;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 15: spikes2 and spikes6 together, treasuresactive on, 1500 points and stars
            // art. Both the collectable count and the spikes6 formation are 10.
            if (levelvalue == 15)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 10;

                ship2active = false;

                spikesactive = false;
                // spikes2 is on here with no spikes2formation assignment. It uses the stored
                // value, which is 1 if level 6 was the last block to write it.
                spikes2active = true;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                spikes6formation = 10;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = true;
                treasuresactive2 = false;


                scoreneeded = 1500;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 16: 10 collectables, spikes6 in formation 5, shipactive on,
            // sheilds2 1, 1750 points and stars2 art.
            if (levelvalue == 16)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 10;

                // Sets starorbit false explicitly, so a true value left by an earlier block such
                // as level 11 does not carry into this level.
                starorbit = false;
                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                spikes6formation = 5;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = true;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 1750;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 1;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 17: no boss, spikes2, spikes4 and spikes6 together with formation 13,
            // starorbit and treasuresactive on, no collectables, sheilds2 at 1, a 2000-point
            // target and the stars3 background.
            if (levelvalue == 17)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 0;

                starorbit = true;
                ship2active = false;

                spikesactive = false;
                // Three groups are on at once, the same number as level 6 but a different mix.
                spikes2active = true;
                spikes3active = false;
                spikes4active = true;
                spikes5active = false;
                spikes6active = true;


                spikes6formation = 13;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = true;
                treasuresactive2 = false;


                scoreneeded = 2000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 1;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 18: boss1 again, now with 350 health instead of level 4's 250. It has spikes6
            // in formation 2, ship2active, starorbit and treasuresactive on, no collectables,
            // sheilds2 at 1, a 3000-point target and the stars4 background.
            if (levelvalue == 18)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = 350;
                // bossCurrent starts at 350, 100 more than boss1 starts with on level 4.
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 0;

                starorbit = true;
                ship2active = true;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;


                spikes6formation = 2;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = true;
                treasuresactive2 = false;


                scoreneeded = 3000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 1;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                // boss1 is the only boss that appears on two levels, 4 and 18.
                boss1active = true;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 19: no boss, spikes3 and spikes4 with maxspikes 7, starorbit on, 50
            // collectables, treasuresactive2 on, a 3000-point target and the stars5 background.
            if (levelvalue == 19)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 50;

                starorbit = true;
                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = true;
                spikes4active = true;
                spikes5active = false;
                spikes6active = false;



                // maxspikes 7 with spikes3 and spikes4, the same cap level 5 uses with spikes3 and
                // spikes5.
                maxspikes = 7;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = true;


                scoreneeded = 3000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 20: spikes6 in formation 7, 40 collectables, treasuresactive on, 3000 points
            // and stars art.
            if (levelvalue == 20)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                // 40 collectables, the same count as level 9.
                maxcollect = 40;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                // Formation 7 is used only on this level.
                spikes6formation = 7;



                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = true;
                treasuresactive2 = false;


                scoreneeded = 3000;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 8;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }

            ///////////////////////////////////////////

           
            if (levelvalue == 21)
            {
                // Level 21: no boss, spikes6 in formation 8 with maxspikes 5, 30 collectables,
                // treasuresactive on, sheilds2 at 4, a 3500-point target and the stars2
                // background.
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 30;

                ship2active = false;

                spikesactive = false;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                // Formation 8 appears only on this level.
                spikes6formation = 8;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = true;
                treasuresactive2 = false;


                // 3500 is the highest target in this method, shared with levels 22, 23 and 25.
                scoreneeded = 3500;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 4;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars2");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 22: no boss, spikesactive and spikes5 on, starorbit off, 50 collectables,
            // sheilds2 at 1, a 3500-point target and the stars3 background.
            if (levelvalue == 22)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 50;

                starorbit = false;
                ship2active = false;

                // Level 22 is the only level that turns on spikesactive, the first of the six
                // groups.
                spikesactive = true;
                spikes2active = false;
                spikes3active = false;
                spikes4active = false;
                spikes5active = true;
                spikes6active = false;



                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 3500;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 1;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars3");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }                                    
            // Level 23: spikes2 and spikes6 together with formation 5, shipactive on, starorbit
            // cleared, 10 collectables, sheilds2 6, 3500 points and stars5 art.
            if (levelvalue == 23)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 10;

                starorbit = false;
                ship2active = false;

                spikesactive = false;
                // spikes2 is on without a spikes2formation assignment, so it uses the value stored
                // by level 6 if that was the last block to set it.
                spikes2active = true;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                spikes6formation = 5;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = true;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 3500;

                risespeed = 0;

                sheilds = 8;
                // A sheilds2 of 6 appears only on this level.
                sheilds2 = 6;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;

                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars5");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                    
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 24: no boss, spikes2 and spikes6 with formation 4 and maxspikes 5, 5
            // collectables, sheilds2 at 7, a 2500-point target and the stars background.
            if (levelvalue == 24)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = -1;
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                // 5 is the smallest nonzero collectable count in this method.
                maxcollect = 5;

                ship2active = false;

                spikesactive = false;
                spikes2active = true;
                spikes3active = false;
                spikes4active = false;
                spikes5active = false;
                spikes6active = true;



                spikes6formation = 4;

                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = false;
                treasuresactive2 = false;


                scoreneeded = 2500;

                risespeed = 0;

                sheilds = 8;
                // A sheilds2 of 7 appears only on this level.
                sheilds2 = 7;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                boss4active = false;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
            // Level 25: the last block, with boss4 at 500 health, the highest boss health here.
            // spikes2 and spikes5 are on, with treasuresactive on, no collectables, sheilds2 at 1,
            // a 3500-point target and the stars4 background.
            if (levelvalue == 25)
            {
                type1ammo = 20 + (int)upgradeValue1 * 3; //need 2 sets for this because it goes back to 12 whenoverheated
                type2ammo = 3 + (int)upgradeValue2;
                //settings
                bossHP = 500;
                // bossCurrent starts at 500, double boss1's 250 on level 4.
                bossCurrent = bossHP;

                stat1 = 0;
                stat2 = 0;
                stat3 = 0;
                stat4 = 0;
                stat5 = 0;
                redstar = true;
                whitestar = false;
                purplestar = false;
                bluestar = false;
                showending = false;

                powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
                isConfiguring = false;


                gavepowerup = false;
                focusmode = false;
                bonuslevel = false;
                holdoff = 2000000;
                holdoff2 = false;

                givetutorial1 = false;
                givetutorial2 = 0;

                startscore = 0;
                maxplanets = 4;

                maxcollect = 0;

                ship2active = false;

                spikesactive = false;
                spikes2active = true;
                spikes3active = false;
                spikes4active = false;
                spikes5active = true;
                spikes6active = false;



                maxspikes = 5;
                spikescanfire = false; //zombietyes 4 and 5now need this for focusmode


                shipactive = false;


                treasuresactive = true;
                treasuresactive2 = false;


                scoreneeded = 3500;

                risespeed = 0;

                sheilds = 8;
                sheilds2 = 1;
                firerate = 50;

                score = startscore;

                //for tutorial
                leveltime = 0;

                boss1active = false;
                boss2active = false;
                boss3active = false;
                // boss4 appears only on this level.
                boss4active = true;
                boss5active = false;
                if (showload == 1)
                {
                    backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
                    backgroundTexture.position.Y = 0;
                    backgroundTexture2.position.Y = 0;
                   
                    lastlevel = levelvalue;
                }
                // A call with levelvalue 25 and showload 0 sets showload to 5 when lastlevel is
                // anything other than 25, for example 24, or when donesave is false.
                if (showload == 0 && lastlevel != levelvalue || showload == 0 && donesave == false)
                {
                    showload = 5;//what fade level to go to
                }
            }
        }
    }
}

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Storage;

namespace WindowsGame2
{
	public partial class Game1 : Game
	{
		/// <summary>
		/// Resets the heat meter, then applies the settings for the stage held in levelvalue. Each
		/// stage is a separate if rather than an else-if, and no block changes levelvalue, so only
		/// blocks whose own test matches will run. A block assigns only the fields it lists, and
		/// any field it leaves out keeps the value the previous stage gave it. A levelvalue with no
		/// block, such as 0, changes nothing beyond the heat reset.
		/// </summary>
		public void UpdateLevel()
		{
			// The heat reset sits outside every stage block, so it happens on each call, even for
			// a levelvalue no block handles.
			coolTimer = 0;
			isOverheated = false;
			overheated = 0f;
			// Stage 1 has a target of 300, uses spikes6 formation 12 with nothing to collect, and
			// loads background stars2 with tutorial image Tut2.
			if (levelvalue == 1)
			{
				// The cast binds before the multiply, so upgradeValue1 is truncated first. If it
				// held 2.7, the bonus would be 2 * 3 = 6, not 8.1 rounded. Every stage assigns
				// rather than adds, so the ammo is refilled to this amount on each call, whatever
				// was left over.
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				// The same truncation applies here: an upgradeValue2 of 1.9 gives 3 + 1 = 4.
				type2ammo = 3 + (int)upgradeValue2;
				bossHP = -1;
				// This must stay after the bossHP line, since bossCurrent copies it, and each
				// stage therefore starts its boss at the full value. Swapping the two lines would
				// leave bossCurrent holding the previous stage's value. Stages without a boss
				// store -1 in both. The stages that set a boss flag (4, 9, 13, 18 and 25) store
				// maxgunburst, 300, 300, 350 and 500 respectively.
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
				// A new GameObject is built on every call. The XNA ContentManager caches assets by
				// name, so this repeated Load returns the texture already loaded instead of
				// reading the file again.
				powerup2 = new GameObject(Content.Load<Texture2D>("Sprites\\Bonus"));
				isConfiguring = false;
				gavepowerup = false;
				focusmode = false;
				// didwhatitoldyou and gavetutorial1 are cleared only by stages 1 to 3. Later
				// stages keep them as they were.
				didwhatitoldyou = false;
				// Stage 1 clears tutorialcount, while stages 2 and 3 clear tutorialtime and
				// givetutorial2 instead. From stage 4 on, only givetutorial2 is cleared and
				// neither counter is touched.
				tutorialcount = 0;
				bonuslevel = false;
				holdoff = 2000000;
				holdoff2 = false;
				givetutorial1 = false;
				gavetutorial1 = false;
				startscore = 0;
				maxplanets = 4;
				maxcollect = 0;
				// starorbit is set by only some stages: true on 3, 9, 11, 17, 18 and 19, and false
				// on 1, 16, 22 and 23. Every other stage inherits whatever the stage before it
				// left.
				starorbit = false;
				ship2active = false;
				spikesactive = false;
				spikes2active = false;
				spikes3active = false;
				spikes4active = false;
				spikes5active = false;
				spikes6active = true;
				// spikes6formation is set only by stages that switch spikes6active on. Stages that
				// leave spikes6 off keep the previous formation number.
				spikes6formation = 12;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 300;
				risespeed = 0f;
				// sheilds is 8 on every stage. Only sheilds2 varies, between 1 and 8.
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				// startscore is assigned earlier in the block so that score picks up the new value
				// here. Moving this line above that assignment would start the stage from the old
				// startscore.
				score = startscore;
				leveltime = 0;
				boss1active = false;
				boss2active = false;
				boss3active = false;
				boss4active = false;
				boss5active = false;
				// Assets load only on a call made while showload is exactly 1. At any other value,
				// including the 5 set below, the previous background and tutorial textures stay in
				// place. Recording lastlevel here is what stops the check below from raising the
				// flag again for the same stage.
				if (showload == 1)
				{
					backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars2");
					backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars2");
					// Both background halves get the same texture and go back to Y 0, so a new
					// stage never begins at the offset where the previous stage's background
					// stopped.
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					// Only stages 1, 3 and 2 set Tut1.sprite, to Tut2, Tut3 and Tut4 respectively.
					// Every other stage leaves Tut1 with whichever of these was loaded last.
					Tut1.sprite = Content.Load<Texture2D>("Sprites\\Tut2");
					lastlevel = levelvalue;
				}
				// This test and the one above can never both pass on one call, because the block
				// above never changes showload. With showload at 0 and a stage other than the one
				// last loaded, this sets 5 instead of loading, so the new textures appear only
				// once a later call finds showload at 1. If lastlevel already equals levelvalue,
				// nothing is reloaded, although every gameplay field above has still been reset.
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 3 is tested before stage 2. The order has no effect, because the two tests
			// cannot both match. This stage has a target of 750, switches starorbit and shipactive
			// on, and uses formation 13.
			if (levelvalue == 3)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				tutorialtime = 0;
				bonuslevel = false;
				holdoff = 2000000;
				holdoff2 = false;
				givetutorial1 = false;
				gavetutorial1 = false;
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
				spikes6formation = 13;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = true;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 750;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					Tut1.sprite = Content.Load<Texture2D>("Sprites\\Tut3");
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 2 has a target of 700, sets maxcollect to 16 and uses formation 1. It does not
			// set starorbit, so that flag keeps its previous value.
			if (levelvalue == 2)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				tutorialtime = 0;
				bonuslevel = false;
				holdoff = 2000000;
				holdoff2 = false;
				givetutorial1 = false;
				gavetutorial1 = false;
				givetutorial2 = 0;
				startscore = 0;
				maxplanets = 4;
				maxcollect = 16;
				ship2active = false;
				spikesactive = false;
				spikes2active = false;
				spikes3active = false;
				spikes4active = false;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = 1;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 700;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					Tut1.sprite = Content.Load<Texture2D>("Sprites\\Tut4");
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 4 is the first boss stage. boss1 takes its HP from maxgunburst, with spikes5
			// capped at 3 and a target of 2000. No Tut1 image is set from here on.
			if (levelvalue == 4)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
				bossHP = maxgunburst;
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
				spikes2active = false;
				spikes3active = false;
				spikes4active = false;
				spikes5active = true;
				spikes6active = false;
				maxspikes = 3;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 2000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
				leveltime = 0;
				boss1active = true;
				boss2active = false;
				boss3active = false;
				boss4active = false;
				boss5active = false;
				if (showload == 1)
				{
					backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 5 runs spikes3 and spikes5 with up to 7 spikes and switches treasuresactive2
			// on, with a target of 600 and 30 to collect.
			if (levelvalue == 5)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikes3active = true;
				spikes4active = false;
				spikes5active = true;
				spikes6active = false;
				maxspikes = 7;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = true;
				scoreneeded = 600;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 6 switches on both ship flags and spikes3, and spikes2 in formation 1, with
			// maxspikes 3 and a target of 1000.
			if (levelvalue == 6)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				ship2active = true;
				spikesactive = false;
				spikes2active = true;
				// Stage 6 is the only stage that sets spikes2formation. Stages 15, 17, 23, 24 and
				// 25 switch spikes2active on without setting it, so they use whatever formation
				// was left from earlier.
				spikes2formation = 1;
				spikes3active = true;
				spikes4active = false;
				spikes5active = false;
				spikes6active = false;
				maxspikes = 3;
				spikescanfire = false;
				shipactive = true;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 1000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 7 uses formation 2 with 15 to collect and a target of 1000.
			if (levelvalue == 7)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikes6formation = 2;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 1000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 8 sets maxspikes to 12, the highest of any stage here, and lowers sheilds2 to
			// 4. Treasures are on.
			if (levelvalue == 8)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikes6formation = 9;
				maxspikes = 12;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = true;
				treasuresactive2 = false;
				scoreneeded = 1000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 4;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 9 has boss2 at 300 HP, with starorbit on and the spikes4 wave allowed to fire.
			if (levelvalue == 9)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
				bossHP = 300;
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
				spikes4active = true;
				spikes5active = false;
				spikes6active = false;
				maxspikes = 5;
				// This is the only stage where spikescanfire is true.
				spikescanfire = true;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 1000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
				leveltime = 0;
				boss1active = false;
				boss2active = true;
				boss3active = false;
				boss4active = false;
				boss5active = false;
				if (showload == 1)
				{
					backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// This stage is keyed on maxturrets rather than a literal, so it handles whatever
			// value maxturrets holds when the method runs. If maxturrets equals another level
			// number tested here, both blocks run in source order, and the later block's
			// assignments win for every field both set. maxturrets also feeds maxcollect here and
			// in stages 15, 16 and 23, plus spikes6formation in stage 15, so changing it changes
			// all of those at once.
			if (levelvalue == maxturrets)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				maxcollect = maxturrets;
				ship2active = true;
				spikesactive = false;
				spikes2active = false;
				spikes3active = false;
				spikes4active = false;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = 1;
				maxspikes = 4;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 2000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 1;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 11 runs spikes4 alongside spikes6 formation 6, with starorbit on and a target
			// of 1250.
			if (levelvalue == 11)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikes4active = true;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = 6;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 1250;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 12 takes maxcollect from maxplode3 and switches on both ship flags, with
			// formation 3 and a target of 1500.
			if (levelvalue == 12)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				maxcollect = maxplode3;
				ship2active = true;
				spikesactive = false;
				spikes2active = false;
				spikes3active = false;
				spikes4active = false;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = 3;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = true;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 1500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 13 has boss3 at 300 HP. No spike wave flag is on, although maxspikes is still
			// set to 5.
			if (levelvalue == 13)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
				bossHP = 300;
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
				spikes6active = false;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 1500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
				leveltime = 0;
				boss1active = false;
				boss2active = false;
				boss3active = true;
				boss4active = false;
				boss5active = false;
				if (showload == 1)
				{
					backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 14 uses formation 4 with shipactive on, sheilds2 at 5 and a target of 2500.
			if (levelvalue == 14)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikes6formation = 4;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = true;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 2500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 5;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 15 takes both maxcollect and spikes6formation from maxturrets. Alongside
			// treasures and spikes2, it keeps whichever spikes2formation was last set.
			if (levelvalue == 15)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				maxcollect = maxturrets;
				ship2active = false;
				spikesactive = false;
				spikes2active = true;
				spikes3active = false;
				spikes4active = false;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = maxturrets;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = true;
				treasuresactive2 = false;
				scoreneeded = 1500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 16 clears starorbit, uses formation 5 with shipactive on, and drops sheilds2
			// to 1.
			if (levelvalue == 16)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				maxcollect = maxturrets;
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
				spikescanfire = false;
				shipactive = true;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 1750;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 1;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 17 runs spikes2, spikes4 and spikes6 formation 13 together, with treasures on,
			// starorbit on and sheilds2 at 1.
			if (levelvalue == 17)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikes2active = true;
				spikes3active = false;
				spikes4active = true;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = 13;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = true;
				treasuresactive2 = false;
				scoreneeded = 2000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 1;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 18 brings boss1 back, this time with a fixed 350 HP instead of maxgunburst.
			// Both ship flags and treasures are on, and the target is 3000.
			if (levelvalue == 18)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
				bossHP = 350;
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
				spikescanfire = false;
				shipactive = true;
				treasuresactive = true;
				treasuresactive2 = false;
				scoreneeded = 3000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 1;
				firerate = 50;
				score = startscore;
				leveltime = 0;
				boss1active = true;
				boss2active = false;
				boss3active = false;
				boss4active = false;
				boss5active = false;
				if (showload == 1)
				{
					backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 19 runs spikes3 and spikes4 with up to 7 spikes and treasuresactive2 on, with
			// 50 to collect and a target of 3000.
			if (levelvalue == 19)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				maxspikes = 7;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = true;
				scoreneeded = 3000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// This stage is keyed on maxplode3, so it handles whatever value maxplode3 holds, and
			// the same overlap rule as the maxturrets block applies. maxplode3 is also the base of
			// type1ammo in every stage and the maxcollect of stage 12. One change to it therefore
			// moves the level this block answers to, the starting ammo and that collect count.
			if (levelvalue == maxplode3)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				maxcollect = 40;
				ship2active = false;
				spikesactive = false;
				spikes2active = false;
				spikes3active = false;
				spikes4active = false;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = 7;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = true;
				treasuresactive2 = false;
				scoreneeded = 3000;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 8;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 21 uses formation 8 with treasures on, sheilds2 at 4 and a target of 3500.
			if (levelvalue == 21)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikes6formation = 8;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = true;
				treasuresactive2 = false;
				scoreneeded = 3500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 4;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 22 is the only stage that switches spikesactive on, paired with spikes5.
			// starorbit is cleared and sheilds2 is 1.
			if (levelvalue == 22)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikesactive = true;
				spikes2active = false;
				spikes3active = false;
				spikes4active = false;
				spikes5active = true;
				spikes6active = false;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 3500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 1;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 23 uses spikes2 plus formation 5 with shipactive on and sheilds2 at 6.
			// maxcollect comes from maxturrets.
			if (levelvalue == 23)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				maxcollect = maxturrets;
				starorbit = false;
				ship2active = false;
				spikesactive = false;
				spikes2active = true;
				spikes3active = false;
				spikes4active = false;
				spikes5active = false;
				spikes6active = true;
				spikes6formation = 5;
				maxspikes = 5;
				spikescanfire = false;
				shipactive = true;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 3500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 6;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 24 uses spikes2 plus formation 4, with only 5 to collect, sheilds2 at 7 and a
			// target of 2500.
			if (levelvalue == 24)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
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
				spikescanfire = false;
				shipactive = false;
				treasuresactive = false;
				treasuresactive2 = false;
				scoreneeded = 2500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 7;
				firerate = 50;
				score = startscore;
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
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
			// Stage 25 has boss4 at 500 HP, the largest fixed boss value here, with spikes2,
			// spikes5 and treasures on and sheilds2 at 1.
			if (levelvalue == 25)
			{
				type1ammo = maxplode3 + (int)upgradeValue1 * 3;
				type2ammo = 3 + (int)upgradeValue2;
				bossHP = 500;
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
				spikescanfire = false;
				shipactive = false;
				treasuresactive = true;
				treasuresactive2 = false;
				scoreneeded = 3500;
				risespeed = 0f;
				sheilds = 8;
				sheilds2 = 1;
				firerate = 50;
				score = startscore;
				leveltime = 0;
				boss1active = false;
				boss2active = false;
				boss3active = false;
				boss4active = true;
				boss5active = false;
				if (showload == 1)
				{
					backgroundTexture.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture2.sprite = Content.Load<Texture2D>("Sprites\\stars4");
					backgroundTexture.position.Y = 0f;
					backgroundTexture2.position.Y = 0f;
					lastlevel = levelvalue;
				}
				if (showload == 0 && lastlevel != levelvalue)
				{
					showload = 5;
				}
			}
		}
	}
}

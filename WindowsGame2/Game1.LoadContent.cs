/*
 * Loads all assets for the game and sets up its starting state, inside the XNA LoadContent step.
 * It first sets the pool sizes, then loads textures, sounds and fonts through the ContentManager,
 * and fills fixed-size arrays of enemies, collectibles, bullets and particles that start inactive.
 * Menu widgets are laid out by fixed offsets from one anchor element per menu, and looping
 * background music starts last. Every value lands in fields of the partial Game1 class, so its
 * other parts read and change this state. The pool sizes not set here, such as maxshards, maxplode
 * or maxbullets, must be assigned before this method runs, and three flags limit some setup to the
 * first call.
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
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
		/// <summary>
		/// Runs when XNA calls it after Initialize. The order matters: pool counts are set before
		/// the arrays that use them, and anchor positions are set before the positions copied or
		/// offset from them.
		/// </summary>
		protected override void LoadContent()
		{
			// Resets rapid-fire state so each call to LoadContent starts with rapid fire off and
			// its counter at zero.
			rapidfirecounter = 0;
			rapidfire = false;
			// These counts size the pools built further down, so they must be assigned before
			// those arrays are created. Changing one changes how many objects of that kind can be
			// active at once.
			maxplanets = 50;
			maxcollect = 50;
			maxspikes = 12;
			maxspikes2 = 16;
			maxspikes3 = 40;
			maxspikes4 = 16;
			maxspikes5 = 72;
			maxtreasures = 3;
			// ContentManager.Load caches each asset by name, so loading the same name again
			// returns the same Texture2D and does not load it a second time.
			blob1a = this.Content.Load<Texture2D>("Sprites\\Spike3a");
			blob5a = this.Content.Load<Texture2D>("Sprites\\Blob5a");
			blob5b = this.Content.Load<Texture2D>("Sprites\\Blob5b");
			blob5c = this.Content.Load<Texture2D>("Sprites\\Blob5c");
			Start0 = this.Content.Load<Texture2D>("Sprites\\Start0");
			Start1 = this.Content.Load<Texture2D>("Sprites\\Start2");
			Start2 = this.Content.Load<Texture2D>("Sprites\\Start1");
			iconspassive = this.Content.Load<Texture2D>("Sprites\\iconspassive");
			newconfig = this.Content.Load<Texture2D>("Sprites\\newconfigure");
			moneyBG1 = this.Content.Load<Texture2D>("Sprites\\moneybg");
			moneyBG2 = this.Content.Load<Texture2D>("Sprites\\moneybg2");
			moneyBG3 = this.Content.Load<Texture2D>("Sprites\\moneybg");
			moneyBG4 = this.Content.Load<Texture2D>("Sprites\\moneybg4");
			commandShip = this.Content.Load<Texture2D>("Sprites\\command");
			configure = this.Content.Load<Texture2D>("Sprites\\configure");
			Passive1 = this.Content.Load<Texture2D>("Sprites\\passive1");
			Passive2 = this.Content.Load<Texture2D>("Sprites\\passive2");
			Passive3 = this.Content.Load<Texture2D>("Sprites\\passive3");
			Passive4 = this.Content.Load<Texture2D>("Sprites\\passive4");
			Passive5 = this.Content.Load<Texture2D>("Sprites\\passive5");
			Passive6 = this.Content.Load<Texture2D>("Sprites\\passive6");
			ending = this.Content.Load<Texture2D>("Sprites\\ending");
			controlpause = this.Content.Load<Texture2D>("Sprites\\control");
			controlpause2 = this.Content.Load<Texture2D>("Sprites\\control2");
			FireInstruct = this.Content.Load<Texture2D>("Sprites\\instruct1");
			FireInstruct2 = this.Content.Load<Texture2D>("Sprites\\instruct2");
			FireInstruct3 = this.Content.Load<Texture2D>("Sprites\\instruct3");
			FireInstruct4 = this.Content.Load<Texture2D>("Sprites\\instruct4");
			FireInstruct5 = this.Content.Load<Texture2D>("Sprites\\instruct5");
			fire1 = this.Content.Load<Texture2D>("Sprites\\fire1");
			fire2 = this.Content.Load<Texture2D>("Sprites\\fire2");
			fire3 = this.Content.Load<Texture2D>("Sprites\\fire3");
			fullversion = this.Content.Load<Texture2D>("Sprites\\fullversion");
			overheat = this.Content.Load<Texture2D>("Sprites\\overheat");
			overloader = this.Content.Load<Texture2D>("Sprites\\overloader");
			NewShip = this.Content.Load<Texture2D>("Sprites\\dreamship3");
			SteerInstruct = this.Content.Load<Texture2D>("Sprites\\Steer");
			SheildInstruct = this.Content.Load<Texture2D>("Sprites\\SheildMode");
			awhenready = this.Content.Load<Texture2D>("Sprites\\Tut2a");
			aglow = this.Content.Load<Texture2D>("Sprites\\aglow");
			newability1 = this.Content.Load<Texture2D>("Sprites\\newability1");
			newability2 = this.Content.Load<Texture2D>("Sprites\\newability2");
			newability3 = this.Content.Load<Texture2D>("Sprites\\newability3");
			stattext = this.Content.Load<Texture2D>("Sprites\\frametext");
			levelnumbers = this.Content.Load<Texture2D>("Sprites\\123levels");
			loadingscreen = this.Content.Load<Texture2D>("Sprites\\loadscreen");
			starcolorred = this.Content.Load<Texture2D>("Sprites\\starcolorred");
			starcolorpurple = this.Content.Load<Texture2D>("Sprites\\starcolorpurple");
			starcolorwhite = this.Content.Load<Texture2D>("Sprites\\starcolorwhite");
			starcolorblue = this.Content.Load<Texture2D>("Sprites\\starcolorblue");
			fallingstarred = this.Content.Load<Texture2D>("Sprites\\asteroid");
			fallingstarpurple = this.Content.Load<Texture2D>("Sprites\\asteroid3");
			fallingstarblue = this.Content.Load<Texture2D>("Sprites\\asteroid2");
			fallingstarwhite = this.Content.Load<Texture2D>("Sprites\\asteroid4");
			bluelaser = this.Content.Load<Texture2D>("Sprites\\alaser");
			redlaser = this.Content.Load<Texture2D>("Sprites\\alaser2");
			purplelaser = this.Content.Load<Texture2D>("Sprites\\alaser3");
			whitelaser = this.Content.Load<Texture2D>("Sprites\\alaser5");
			largelaser = this.Content.Load<Texture2D>("Sprites\\alaser4");
			bluefire = this.Content.Load<Texture2D>("Sprites\\shardfire3");
			purplefire = this.Content.Load<Texture2D>("Sprites\\shardfire1");
			redfire = this.Content.Load<Texture2D>("Sprites\\shardfire");
			PixelLaser = this.Content.Load<Texture2D>("Sprites\\rotatelaser");
			PixelChar = this.Content.Load<Texture2D>("Sprites\\Character2_FG2");
			// GetData copies the texture's pixels into the array row by row, so the array is sized
			// Width times Height to hold every pixel. Pixel (x, y) sits at index y * Width + x.
			PixelLaserData = new Color[PixelLaser.Width * PixelLaser.Height];
			PixelLaser.GetData<Color>(PixelLaserData);
			PixelCharData = new Color[PixelChar.Width * PixelChar.Height];
			PixelChar.GetData<Color>(PixelCharData);
			// The halves use integer division before the cast, so an odd size rounds down. A width
			// of 33 gives an X of 16, not 16.5.
			LaserOrigin = new Vector2((float)(PixelLaser.Width / 2), (float)(PixelLaser.Height / 2));
			// The SpriteBatch needs the GraphicsDevice, which exists by the time LoadContent is
			// called.
			this.spriteBatch = new SpriteBatch(base.GraphicsDevice);
			// The flag is only set inside this block, so a second call to LoadContent keeps the
			// render target, the random avatar and the bone list from the first call.
			if (!this.donteverdothisagain)
			{
				// A 1024 by 1024 colour target with a 16-bit depth buffer for drawing the avatar
				// off screen.
				this.Avatarget = new RenderTarget2D(base.GraphicsDevice, 1024, 1024, false, SurfaceFormat.Color, DepthFormat.Depth16);
				// CreateRandom gives a different avatar look on each run.
				this.avatarDesc = AvatarDescription.CreateRandom();
				this.avatarRenderer = new AvatarRenderer(this.avatarDesc, true);
				this.avatarAnimation = new AvatarAnimation(AvatarAnimationPreset.Stand0);
				this.avatarAnimationLegs = new AvatarAnimation(AvatarAnimationPreset.MaleCry);
				this.avatarAnimationLegs2 = new AvatarAnimation(AvatarAnimationPreset.FemaleIdleGlanceRight);
				// Fills combinedBoneTransforms with 71 identity matrices. The list must already
				// exist, and because the flag blocks this loop on later calls, it never grows past
				// 71 entries.
				for (int i = 0; i < 71; i++)
				{
					this.combinedBoneTransforms.Add(Matrix.Identity);
					this.donteverdothisagain = true;
				}
			}
			this.song = this.Content.Load<Song>("Sound\\breathe");
			this.FXsuccess = this.Content.Load<SoundEffect>("Sound\\Success");
			this.FXsplode = this.Content.Load<SoundEffect>("Sound\\Splosion2");
			this.FXsplode2 = this.Content.Load<SoundEffect>("Sound\\Squish2");
			this.FXsplode3 = this.Content.Load<SoundEffect>("Sound\\Squish");
			this.FXsplode4 = this.Content.Load<SoundEffect>("Sound\\Splosion4");
			this.FXnav = this.Content.Load<SoundEffect>("Sound\\Nav");
			this.FXnav2 = this.Content.Load<SoundEffect>("Sound\\Nav2");
			this.FXselect = this.Content.Load<SoundEffect>("Sound\\Select");
			this.FXback = this.Content.Load<SoundEffect>("Sound\\Back");
			this.FXshoot = this.Content.Load<SoundEffect>("Sound\\Laser1a");
			this.FXempty = this.Content.Load<SoundEffect>("Sound\\Empty");
			this.FXreload = this.Content.Load<SoundEffect>("Sound\\Reload");
			this.FXjump = this.Content.Load<SoundEffect>("Sound\\Jump");
			this.FXgem = this.Content.Load<SoundEffect>("Sound\\Gem2");
			this.FXpowerup = this.Content.Load<SoundEffect>("Sound\\Powerup");
			this.FXpowerdown = this.Content.Load<SoundEffect>("Sound\\Powerdown");
			this.FXcollect = this.Content.Load<SoundEffect>("Sound\\collectcoin");
			this.FXcantbuy = this.Content.Load<SoundEffect>("Sound\\Error");
			this.FXhitboss = this.Content.Load<SoundEffect>("Sound\\hitboss");
			this.FXalarm1 = this.Content.Load<SoundEffect>("Sound\\AlarmLow");
			this.FXsuper = this.Content.Load<SoundEffect>("Sound\\FXsuper");
			// Both arrays have 25 entries, so any index used with them must stay between 0 and 24.
			this.alphabet = new string[25];
			this.alphabet2 = new string[25];
			// alphabet[i] holds i + 1 as two digits, so index 0 gives "01" and index 24 gives
			// "25".
			this.alphabet[0] = "01";
			this.alphabet[1] = "02";
			this.alphabet[2] = "03";
			this.alphabet[3] = "04";
			this.alphabet[4] = "05";
			this.alphabet[5] = "06";
			this.alphabet[6] = "07";
			this.alphabet[7] = "08";
			this.alphabet[8] = "09";
			this.alphabet[9] = "10";
			this.alphabet[10] = "11";
			this.alphabet[11] = "12";
			this.alphabet[12] = "13";
			this.alphabet[13] = "14";
			this.alphabet[14] = "15";
			this.alphabet[15] = "16";
			this.alphabet[16] = "17";
			this.alphabet[17] = "18";
			this.alphabet[18] = "19";
			this.alphabet[19] = "20";
			this.alphabet[20] = "21";
			this.alphabet[21] = "22";
			this.alphabet[22] = "23";
			this.alphabet[23] = "24";
			this.alphabet[24] = "25";
			// alphabet2[i] holds the last digit of i + 1, so the digits repeat every ten entries:
			// index 9 gives "0", index 10 gives "1" and index 24 gives "5".
			this.alphabet2[0] = "1";
			this.alphabet2[1] = "2";
			this.alphabet2[2] = "3";
			this.alphabet2[3] = "4";
			this.alphabet2[4] = "5";
			this.alphabet2[5] = "6";
			this.alphabet2[6] = "7";
			this.alphabet2[7] = "8";
			this.alphabet2[8] = "9";
			this.alphabet2[9] = "0";
			this.alphabet2[10] = "1";
			this.alphabet2[11] = "2";
			this.alphabet2[12] = "3";
			this.alphabet2[13] = "4";
			this.alphabet2[14] = "5";
			this.alphabet2[15] = "6";
			this.alphabet2[16] = "7";
			this.alphabet2[17] = "8";
			this.alphabet2[18] = "9";
			this.alphabet2[19] = "0";
			this.alphabet2[20] = "1";
			this.alphabet2[21] = "2";
			this.alphabet2[22] = "3";
			this.alphabet2[23] = "4";
			this.alphabet2[24] = "5";
			// All three indexes start at 0, so Init1 and Init3 start as "01" and Init2 as "1".
			this.Init1a = 0;
			this.Init1b = 0;
			this.Init1c = 0;
			this.Init1 = this.alphabet[this.Init1a];
			this.Init2 = this.alphabet2[this.Init1b];
			this.Init3 = this.alphabet[this.Init1c];
			// These GameObjects are built on every call, unlike the ones in the guarded block
			// below.
			this.mPixelTexture = new GameObject(this.Content.Load<Texture2D>("Sprites\\mPixel"));
			this.Hoverboard = new GameObject(this.Content.Load<Texture2D>("Sprites\\dreamship"));
			this.Xbutton = new GameObject(this.Content.Load<Texture2D>("Sprites\\Abutton"));
			this.Ybutton = new GameObject(this.Content.Load<Texture2D>("Sprites\\Ybutton"));
			this.Abutton = new GameObject(this.Content.Load<Texture2D>("Sprites\\Abutton"));
			this.Bbutton = new GameObject(this.Content.Load<Texture2D>("Sprites\\Bbutton"));
			// The flag keeps the logo, the two background layers and the five scroll objects from
			// the first call, along with any positions they have reached since.
			if (!this.donteverdothisagain2)
			{
				this.logo = new GameObject(this.Content.Load<Texture2D>("Sprites\\gamelogo"));
				// The logo is placed at X 640, Y 150.
				this.logo.position = new Vector2(640f, 150f);
				this.backgroundTexture = new GameObject(this.Content.Load<Texture2D>("Sprites\\stars2"));
				this.backgroundTexture2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\stars2"));
				// Both background copies start with Y at 0.
				this.backgroundTexture.position.Y = 0f;
				this.backgroundTexture2.position.Y = 0f;
				this.ScrollObject1 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Puff1"));
				this.ScrollObject2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Puff1"));
				this.ScrollObject3 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Puff1"));
				this.ScrollObject4 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Puff1"));
				this.ScrollObject5 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Puff1"));
				this.donteverdothisagain2 = true;
			}
			this.Ybutton2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Ybutton"));
			this.Abutton2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Abutton"));
			this.Bbutton2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Bbutton"));
			this.Gauge = new GameObject(this.Content.Load<Texture2D>("Sprites\\gauge"));
			this.Gauge2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\gauge2"));
			this.Gauge3 = new GameObject(this.Content.Load<Texture2D>("Sprites\\diamond"));
			this.Gauge4 = new GameObject(this.Content.Load<Texture2D>("Sprites\\gauge4"));
			this.Gauge5 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Turret"));
			this.Progress = new GameObject(this.Content.Load<Texture2D>("Sprites\\progress"));
			this.highlight2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\highlight2"));
			this.fireready = new GameObject(this.Content.Load<Texture2D>("Sprites\\firelaunch"));
			// Puts this image at X 640, Y 360.
			this.fireready.position.X = 640f;
			this.fireready.position.Y = 360f;
			this.ship = new powerupObject(this.Content.Load<Texture2D>("Sprites\\Ship2"));
			this.shipsheild = new powerupObject(this.Content.Load<Texture2D>("Sprites\\ShipSheild2"));
			this.ship2 = new powerupObject(this.Content.Load<Texture2D>("Sprites\\Ship2"));
			this.shipsheild2 = new powerupObject(this.Content.Load<Texture2D>("Sprites\\ShipSheild2"));
			this.boss1 = new powerupObject(this.Content.Load<Texture2D>("Sprites\\Boss3"));
			this.boss1 = new powerupObject(this.Content.Load<Texture2D>("Sprites\\Boss2"));
			this.boss1 = new powerupObject(this.Content.Load<Texture2D>("Sprites\\Boss1"));
			this.pauseimage = new GameObject(this.Content.Load<Texture2D>("Sprites\\pausegrad"));
			this.pauseimage = new GameObject(this.Content.Load<Texture2D>("Sprites\\pausegrad2"));
			this.jumpcount = 0;
			// jumpcount and speedmult start at 0 and 0.5 on each call.
			this.speedmult = 0.5f;
			this.powerup1 = new powerupObject(this.Content.Load<Texture2D>("Sprites\\diamond1"));
			this.powerup2b = new GameObject(this.Content.Load<Texture2D>("Sprites\\BonusB"));
			this.powerup2a = new GameObject(this.Content.Load<Texture2D>("Sprites\\BonusB"));
			this.powerup2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Bonus"));
			// Each shield array has one entry per object in the matching spikes pool, since both
			// are sized by the same count.
			this.spikessheild = new powerupObject[this.maxspikes];
			for (int i = 0; i < this.maxspikes; i++)
			{
				// Since the cache returns one texture per name, every shield in this pool shares a
				// single ShipSheild texture.
				this.spikessheild[i] = new powerupObject(this.Content.Load<Texture2D>("Sprites\\ShipSheild"));
				// Alpha 0 makes each shield start fully transparent.
				this.spikessheild[i].alphavalue = 0f;
			}
			this.spikes2sheild = new powerupObject[this.maxspikes2];
			for (int i = 0; i < this.maxspikes2; i++)
			{
				this.spikes2sheild[i] = new powerupObject(this.Content.Load<Texture2D>("Sprites\\ShipSheild"));
				this.spikes2sheild[i].alphavalue = 0f;
			}
			this.spikes3sheild = new powerupObject[this.maxspikes3];
			for (int i = 0; i < this.maxspikes3; i++)
			{
				this.spikes3sheild[i] = new powerupObject(this.Content.Load<Texture2D>("Sprites\\SpikeSheild"));
				this.spikes3sheild[i].alphavalue = 0f;
			}
			this.spikes4sheild = new powerupObject[this.maxspikes4];
			for (int i = 0; i < this.maxspikes4; i++)
			{
				this.spikes4sheild[i] = new powerupObject(this.Content.Load<Texture2D>("Sprites\\SpikeSheild"));
				this.spikes4sheild[i].alphavalue = 0f;
			}
			this.spikes5sheild = new powerupObject[this.maxspikes5];
			for (int i = 0; i < this.maxspikes5; i++)
			{
				this.spikes5sheild[i] = new powerupObject(this.Content.Load<Texture2D>("Sprites\\SpikeSheild"));
				this.spikes5sheild[i].alphavalue = 0f;
			}
			// Collectible pool. Each entry starts with alive set to false, so none is in play
			// until other code turns it on.
			this.collect = new planetObject[this.maxcollect];
			for (int i = 0; i < this.maxcollect; i++)
			{
				this.collect[i] = new planetObject(this.Content.Load<Texture2D>("Sprites\\Blob3"));
				this.collect[i] = new planetObject(this.Content.Load<Texture2D>("Sprites\\Blob2"));
				this.collect[i].alive = false;
			}
			// maxcollect2 is not set in this method, so it must hold its intended value before
			// LoadContent runs. The same is true of maxshards.
			this.collect2 = new planetObject[this.maxcollect2];
			for (int i = 0; i < this.maxcollect2; i++)
			{
				this.collect2[i] = new planetObject(this.Content.Load<Texture2D>("Sprites\\diamond1"));
				this.collect2[i].alive = false;
			}
			// Enemy pools, one array per kind. Each is sized by its max count set above, and every
			// entry starts with alive set to false.
			this.spikes = new GameObject[this.maxspikes];
			for (int i = 0; i < this.maxspikes; i++)
			{
				this.spikes[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Ship"));
				this.spikes[i].alive = false;
			}
			this.spikes2 = new GameObject[this.maxspikes2];
			for (int i = 0; i < this.maxspikes2; i++)
			{
				this.spikes2[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Spikes2"));
				this.spikes2[i].alive = false;
			}
			this.spikes3 = new GameObject[this.maxspikes3];
			for (int i = 0; i < this.maxspikes3; i++)
			{
				this.spikes3[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Ship2a"));
				this.spikes3[i].alive = false;
			}
			this.spikes4 = new GameObject[this.maxspikes4];
			for (int i = 0; i < this.maxspikes4; i++)
			{
				this.spikes4[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Spike3"));
				this.spikes4[i].alive = false;
			}
			this.spikes5 = new GameObject[this.maxspikes5];
			for (int i = 0; i < this.maxspikes5; i++)
			{
				this.spikes5[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Spikes3a"));
				this.spikes5[i].alive = false;
			}
			// Three arrays of the same length maxtreasures, 3 here, so index i in each belongs to
			// the same slot.
			this.treasures = new GameObject[this.maxtreasures];
			for (int i = 0; i < this.maxtreasures; i++)
			{
				this.treasures[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\groundspike"));
				this.treasures[i].alive = false;
			}
			this.treasures2 = new GameObject[this.maxtreasures];
			for (int i = 0; i < this.maxtreasures; i++)
			{
				this.treasures2[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\groundspikeglow"));
				this.treasures2[i].alive = false;
				// In this array alpha starts at 1, fully opaque, while treasures3 below starts at
				// 0, fully transparent.
				this.treasures2[i].alphavalue = 1f;
			}
			this.treasures3 = new GameObject[this.maxtreasures];
			for (int i = 0; i < this.maxtreasures; i++)
			{
				this.treasures3[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\groundspikelaser"));
				this.treasures3[i].alive = false;
				this.treasures3[i].alphavalue = 0f;
			}
			this.font = this.Content.Load<SpriteFont>("Fonts//SpriteFont2");
			this.font2 = this.Content.Load<SpriteFont>("Fonts//SpriteFont1");
			this.font3 = this.Content.Load<SpriteFont>("Fonts//SpriteFont3");
			this.font4 = this.Content.Load<SpriteFont>("Fonts//SpriteFont4");
			this.font5 = this.Content.Load<SpriteFont>("Fonts//SpriteFont5");
			this.font6 = this.Content.Load<SpriteFont>("Fonts//SpriteFont6");
			this.font7 = this.Content.Load<SpriteFont>("Fonts//SpriteFont7");
			// Planet pool of maxplanets entries. Each gets a random start position, speed and
			// orbit, and starts inactive.
			this.planet1 = new planetObject[maxplanets];
            for (int i = 0; i < maxplanets; i++)
			{
				this.planet1[i] = new planetObject(this.Content.Load<Texture2D>("Sprites\\asteroid2"));
				// The planets start far off to the right, with X from 14000 to 14999, and above
				// the top edge at a Y from -200 to -499.
				this.planet1[i].position = new Vector2(this.rand.Next(14000, 15000), this.rand.Next(200, 500) * -1);
				// Next(35, 150) gives 35 to 149, so velocity runs from 35 / 15000, about 0.0023,
				// to 149 / 15000, about 0.0099.
				this.planet1[i].velocity = this.rand.Next(35, 150) / 15000f;
				// Next(1, 8) excludes its upper bound, so orbit is a whole number from 1 to 7.
				this.planet1[i].orbit = this.rand.Next(1, 8);
				this.planet1[i].alive = false;
			}
			// scoreneeded starts at -1.
			this.scoreneeded = -1f;
			// Shard pool. X is picked from 20000 to 24999 and Y from -200 to -499, with the same
			// speed range as the planets.
			this.shard1 = new planetObject[maxshards];
			for (int i = 0; i < maxshards; i++)
			{
				this.shard1[i] = new planetObject(this.Content.Load<Texture2D>("Sprites\\bullet"));
				this.shard1[i].position = new Vector2(this.rand.Next(20000, 25000), this.rand.Next(200, 500) * -1);
				this.shard1[i].velocity = this.rand.Next(35, 150) / 15000f;
				this.shard1[i].alive = false;
			}
			// The character is built from the same texture whose pixels were copied into
			// PixelCharData, and it starts with alive set to true.
			this.character = new GameObject(this.Content.Load<Texture2D>("Sprites\\Character2_FG2"));
			this.character.alive = true;
			this.character.sprite = this.Content.Load<Texture2D>("Sprites\\Character2_FG2");
			// particle0 and particle3 have a fixed size of 60, which their loops below must match.
			this.particle0 = new particleExplosion[60];
			// All other particle arrays take their sizes from max fields that are not set in this
			// method.
			this.particle1 = new particleExplosion[maxplode];
			this.particle2 = new particleExplosion[maxfire];
			this.particle3 = new particleExplosion[60];
			this.particle4 = new particleExplosion[maxsparks];
			this.particle5 = new particleExplosion[maxflare];
			this.particle6 = new particleExplosion[maxdisrupt];
			this.particle7 = new particleExplosion[maxshardfire];
			this.particle8 = new particleExplosion[maxsunburst];
			this.particle9 = new particleExplosion[maxgunburst];
			this.particle10 = new particleExplosion[maxswirls];
			this.particle12 = new particleExplosion[maxplode3];
			this.particle14 = new particleExplosion[maxdestroy];
			this.particle15 = new particleExplosion[maxsparks2];
			this.particle16 = new particleExplosion[maxsparks3];
			this.particle17 = new particleExplosion[maxdestroy2];
			// particle18 is one particleExplosion object, not an array, and it is set to full
			// alpha and scale 1.
			this.particle18 = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle18"));
			this.particle19 = new particleExplosion[maxfirelight];
			this.particle20 = new particleExplosion[maxhoverlight];
			// particle21 is sized by maxplode3, the same count as particle12, and the two are
			// filled by separate loops of that length.
			this.particle21 = new particleExplosion[maxplode3];
			this.particle18.alphavalue = 1f;
			this.particle18.scale = 1.0;
			// Index 0 of lMenuLocked and lMenuLocked2 is never filled, because their loops run
			// from 1 to 30. The same holds for index 0 of the two cMenuLocked arrays, whose loops
			// run from 1 to 5.
			this.lMenuLocked = new GameObject[31];
			this.lMenuLocked2 = new GameObject[31];
			this.cMenuLocked = new GameObject[6];
			this.cMenuLocked2 = new GameObject[6];
			this.mMenuLocked = new GameObject[3];
			this.uMenuLocked = new GameObject[7];
			this.u1MenuLocked = new GameObject[3];
			this.pMenuLocked = new GameObject[4];
			// Each gauge and the progress bar gets a fixed position, and its center is reset to
			// (0, 0), which replaces whatever the GameObject constructor set.
			this.Gauge.position = new Vector2(0f, -30f);
			this.Gauge.center = new Vector2(0f, 0f);
			this.Gauge2.position = new Vector2(0f, -30f);
			this.Gauge2.center = new Vector2(0f, 0f);
			this.Gauge3.position = new Vector2(850f, 520f);
			this.Gauge3.center = new Vector2(0f, 0f);
			this.Gauge4.position = new Vector2(0f, 0f);
			this.Gauge4.center = new Vector2(0f, 0f);
			this.Gauge5.position = new Vector2(330f, 530f);
			this.Gauge5.center = new Vector2(0f, 0f);
			this.Progress.position = new Vector2(305f, 560f);
			this.Progress.center = new Vector2(0f, 0f);
			// In every particle loop below, rotationdraw is a random angle of 0 to 359 whole
			// degrees, turned into radians, so it runs from 0 to about 6.27.
			for (int i = 0; i < 60; i++)
			{
				this.particle0[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle3b1"));
				this.particle0[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				// NextDouble is at least 0 and below 1, so this rotate value is below 1 / 300,
				// about 0.0033. The loops that divide by 100 give values below 0.01.
				this.particle0[i].rotate = this.rand.NextDouble() / 300.0;
				this.particle0[i].scale = this.rand.NextDouble();
			}
			for (int i = 0; i < maxplode; i++)
			{
				this.particle1[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle3b"));
				this.particle1[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle1[i].rotate = this.rand.NextDouble() / 300.0;
				// Halving NextDouble keeps these scales from 0 up to, but not including, 0.5.
				this.particle1[i].scale = this.rand.NextDouble() / 2.0;
			}
			for (int i = 0; i < maxfire; i++)
			{
				this.particle2[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\smoke4"));
				this.particle2[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle2[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle2[i].scale = this.rand.NextDouble();
				this.particle2[i].alphavalue = 1f;
				this.particle2[i].scale = this.rand.NextDouble();
			}
			// particle3 uses the zoomburst1 texture held in this field, not a fresh load by name.
			this.zoomburst1 = this.Content.Load<Texture2D>("Sprites\\blood_1");
			this.zoomburst2 = this.Content.Load<Texture2D>("Sprites\\particle4a");
			for (int i = 0; i < 60; i++)
			{
				this.particle3[i] = new particleExplosion(this.zoomburst1);
				this.particle3[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle3[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle3[i].scale = this.rand.NextDouble();
			}
			for (int i = 0; i < maxsparks; i++)
			{
				this.particle4[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle5"));
				this.particle4[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle4[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle4[i].scale = this.rand.NextDouble();
				// Integer division happens before the cast, so each component is a whole number
				// from -2 to 1.
				this.particle4[i].vectorX = (float)(this.rand.Next(-100, 100) / 50);
				this.particle4[i].vectorY = (float)(this.rand.Next(-100, 100) / 50);
			}
			for (int i = 0; i < maxflare; i++)
			{
				this.particle5[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle5"));
				this.particle5[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle5[i].rotate = this.rand.NextDouble() / 100.0;
				// Flare particles all share a fixed scale of 2, with no random size.
				this.particle5[i].scale = 2.0;
			}
			for (int i = 0; i < maxdisrupt; i++)
			{
				this.particle6[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle6"));
				this.particle6[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle6[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle6[i].scale = 1.0;
			}
			for (int i = 0; i < maxshardfire; i++)
			{
				this.particle7[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\shardfire1"));
				this.particle7[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\shardfire3"));
				this.particle7[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\shardfire2"));
				this.particle7[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle7[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle7[i].scale = this.rand.NextDouble() * 2.0;
				// Alpha starts at 0.005, almost invisible.
				this.particle7[i].alphavalue = 0.005f;
			}
			for (int i = 0; i < maxsunburst; i++)
			{
				this.particle8[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle11"));
				this.particle8[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle8[i].rotate = this.rand.NextDouble() / 300.0;
				this.particle8[i].scale = this.rand.NextDouble() / 2.0;
				this.particle8[i].alphavalue = 0.005f;
			}
			for (int i = 0; i < maxplode3; i++)
			{
				this.particle12[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle12"));
				// This pool sets both parts of scale2 to 1, rather than the scale value used by
				// the other pools.
				this.particle12[i].scale2.X = 1f;
				this.particle12[i].scale2.Y = 1f;
				this.particle12[i].alphavalue = 0f;
			}
			for (int i = 0; i < maxplode3; i++)
			{
				this.particle21[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\sparks"));
				this.particle21[i].scale = 1.0;
				this.particle21[i].alphavalue = 0f;
			}
			for (int i = 0; i < maxgunburst; i++)
			{
				this.particle9[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\shardfire2"));
				this.particle9[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle9[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle9[i].scale = this.rand.NextDouble() * 1.5;
				this.particle9[i].alphavalue = 0.25f;
				this.particle9[i].alive = false;
				// The draw center is half the sprite's size, worked out with integer division, so
				// odd sizes round down.
				this.particle9[i].center = new Vector2((float)(this.particle9[i].sprite.Width / 2), (float)(this.particle9[i].sprite.Height / 2));
			}
			for (int i = 0; i < maxswirls; i++)
			{
				this.particle10[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\swirl"));
				this.particle10[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle10[i].rotate = this.rand.NextDouble() / 300.0;
				this.particle10[i].scale = this.rand.NextDouble() * 2.0;
				this.particle10[i].alphavalue = 0.005f;
			}
			for (int i = 0; i < maxdestroy; i++)
			{
				this.particle14[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\overload"));
				this.particle14[i].scale = this.rand.NextDouble() * 2.0;
				this.particle14[i].alphavalue = 1f;
			}
			for (int i = 0; i < maxsparks2; i++)
			{
				this.particle15[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle15"));
				this.particle15[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle15[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle15[i].scale = this.rand.NextDouble();
				// These components use the same integer division as particle4 above, so each is a
				// whole number from -2 to 1.
				this.particle15[i].vectorX = (float)(this.rand.Next(-100, 100) / 50);
				this.particle15[i].vectorY = (float)(this.rand.Next(-100, 100) / 50);
			}
			for (int i = 0; i < maxsparks3; i++)
			{
				this.particle16[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\particle16"));
				this.particle16[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
				this.particle16[i].rotate = this.rand.NextDouble() / 100.0;
				this.particle16[i].scale = this.rand.NextDouble();
				this.particle16[i].vectorX = (float)(this.rand.Next(-100, 100) / 50);
				this.particle16[i].vectorY = (float)(this.rand.Next(-100, 100) / 50);
			}
			for (int i = 0; i < maxdestroy2; i++)
			{
				this.particle17[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\blood_1"));
				// Scale 0 means these particles start with no size until other code enlarges them.
				this.particle17[i].scale = 0.0;
				this.particle17[i].alphavalue = 1f;
			}
			for (int i = 0; i < maxfirelight; i++)
			{
				this.particle19[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\firelight"));
				this.particle19[i].alphavalue = 1f;
			}
			for (int i = 0; i < maxhoverlight; i++)
			{
				this.particle20[i] = new particleExplosion(this.Content.Load<Texture2D>("Sprites\\hoverparticle"));
				this.particle20[i].scale = this.rand.NextDouble() * 2.0;
				this.particle20[i].alphavalue = 1f;
				this.particle20[i].rotationdraw = MathHelper.ToRadians(this.rand.Next(360));
			}
			// Each main-menu entry has a normal and a highlighted texture, and only the normal
			// objects are set alive here.
			this.mPlayOver = new GameObject(this.Content.Load<Texture2D>("Sprites\\Play"));
			this.mPlay = new GameObject(this.Content.Load<Texture2D>("Sprites\\Play1"));
			this.mPlay.alive = true;
			this.mOptions = new GameObject(this.Content.Load<Texture2D>("Sprites\\Options1"));
			this.mOptionsOver = new GameObject(this.Content.Load<Texture2D>("Sprites\\Options"));
			this.mOptions.alive = true;
			this.mQuit = new GameObject(this.Content.Load<Texture2D>("Sprites\\Quit2"));
			this.mQuitOver = new GameObject(this.Content.Load<Texture2D>("Sprites\\Quit"));
			this.mQuit.alive = true;
			this.gotGem = new GameObject(this.Content.Load<Texture2D>("Sprites\\gotGem"));
			this.gotGem.position.X = 850f;
			this.gotGem.position.Y = 550f;
			this.mMenu = new GameObject(this.Content.Load<Texture2D>("Sprites\\mMenuSelect1"));
			// mMenu starts at (690, 500) with mMenuPos 1, and all menu offsets and offset flags
			// are cleared.
			this.mMenu.position = new Vector2(690f, 500f);
			this.mMenu.alive = true;
			this.mMenuDoOffset = false;
			this.mMenuDoOffset2 = false;
			this.mMenuDoOffset3 = false;
			this.mMenuDoOffset4 = false;
			this.mMenuOffset = 0;
			this.mMenuOffset2 = 0;
			this.mMenuPos = 1;
			this.mMenu2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\mMenuSelect3"));
			this.mMenu2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\mMenuSelect2"));
			this.pMenu = new GameObject(this.Content.Load<Texture2D>("Sprites\\pMenuSelect2"));
			this.pMenu.position = new Vector2(690f, 200f);
			this.lMenu = new GameObject(this.Content.Load<Texture2D>("Sprites\\lMenuSelect"));
			this.lMenu.position = new Vector2(690f, 500f);
			this.lMenu.alive = true;
			this.lMenuLevels = new GameObject(this.Content.Load<Texture2D>("Sprites\\lMenu1"));
			this.lMenuLevels.position = new Vector2(660f, 0f);
			this.lMenuLevels.alive = false;
			// The upgrade frames, icons and text all start with alive set to false, so they stay
			// hidden until other code turns them on.
			this.uMenu = new GameObject(this.Content.Load<Texture2D>("Sprites\\frame2"));
			this.uMenu.position = new Vector2(0f, 0f);
			this.uMenu.alive = false;
			this.u1Menu = new GameObject(this.Content.Load<Texture2D>("Sprites\\frame2a"));
			this.u1Menu.position = new Vector2(0f, 0f);
			this.u1Menu.alive = false;
			this.u2Menu = new GameObject(this.Content.Load<Texture2D>("Sprites\\frame2b"));
			this.u2Menu.position = new Vector2(0f, 0f);
			this.u2Menu.alive = false;
			this.uIcons = new GameObject(this.Content.Load<Texture2D>("Sprites\\icons"));
			this.uIcons.position = new Vector2(0f, 0f);
			this.uIcons.alive = false;
			this.uIcons2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\icons2"));
			this.uIcons2.position = new Vector2(-3f, 0f);
			this.uIcons2.alive = false;
			this.uText = new GameObject(this.Content.Load<Texture2D>("Sprites\\desc1"));
			this.uText.position = new Vector2(0f, 255f);
			this.uText.alive = false;
			this.uText2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\desc1a"));
			this.uText2.position = new Vector2(0f, 260f);
			this.uText2.alive = false;
			this.uTextBox = new GameObject(this.Content.Load<Texture2D>("Sprites\\textframe"));
			this.uTextBox.position = new Vector2(0f, 280f);
			this.uTextBox.alive = false;
			this.lMenuSelect = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuSelect3a"));
			this.lMenuSelect.position = new Vector2(738f, 205f);
			this.lMenuSelect.alive = true;
			this.cMenuSelect = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuSelect3a"));
			this.cMenuSelect.alive = true;
			this.mMenuSelect = new GameObject(this.Content.Load<Texture2D>("Sprites\\Selecter"));
			this.mMenuSelect.position = new Vector2(715f, 207f);
			this.mMenuSelect.alive = true;
			this.Tut1 = new GameObject(this.Content.Load<Texture2D>("Sprites\\Tut2"));
			this.Tut1.position.X = 0f;
			// The tutorial image starts at Y -800.
			this.Tut1.position.Y = -800f;
			// Creates level tiles 1 to 30. They must exist before the positions below are
			// assigned.
			for (int i = 1; i < 31; i++)
			{
				this.lMenuLocked[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement3"));
			}
			for (int i = 1; i < 6; i++)
			{
				this.cMenuLocked[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement3"));
			}
			// The five cMenuLocked tiles form one row at Y 170, with X starting at 472 and growing
			// by 80, so tile 5 sits at X 792.
			this.cMenuLocked[1].position.X = 472f;
			this.cMenuLocked[1].position.Y = 170f;
			this.cMenuLocked[2].position.X = this.cMenuLocked[1].position.X + 80f;
			this.cMenuLocked[2].position.Y = this.cMenuLocked[1].position.Y;
			this.cMenuLocked[3].position.X = this.cMenuLocked[1].position.X + 160f;
			this.cMenuLocked[3].position.Y = this.cMenuLocked[1].position.Y;
			this.cMenuLocked[4].position.X = this.cMenuLocked[1].position.X + 240f;
			this.cMenuLocked[4].position.Y = this.cMenuLocked[1].position.Y;
			this.cMenuLocked[5].position.X = this.cMenuLocked[1].position.X + 320f;
			this.cMenuLocked[5].position.Y = this.cMenuLocked[1].position.Y;
			// The level tiles form a grid of 6 rows by 5 columns, 60 pixels apart, with tile 1 at
			// (738, 205). Tile i is in row (i - 1) / 5 and column (i - 1) % 5. For tile 14 that is
			// row 2 and column 3, which gives (918, 325).
			this.lMenuLocked[1].position.X = 738f;
			this.lMenuLocked[1].position.Y = 205f;
			this.lMenuLocked[2].position.X = this.lMenuLocked[1].position.X + 60f;
			this.lMenuLocked[2].position.Y = this.lMenuLocked[1].position.Y;
			this.lMenuLocked[3].position.X = this.lMenuLocked[1].position.X + 120f;
			this.lMenuLocked[3].position.Y = this.lMenuLocked[1].position.Y;
			this.lMenuLocked[4].position.X = this.lMenuLocked[1].position.X + 180f;
			this.lMenuLocked[4].position.Y = this.lMenuLocked[1].position.Y;
			this.lMenuLocked[5].position.X = this.lMenuLocked[1].position.X + 240f;
			this.lMenuLocked[5].position.Y = this.lMenuLocked[1].position.Y;
			this.lMenuLocked[6].position.X = 738f;
			this.lMenuLocked[6].position.Y = this.lMenuLocked[1].position.Y + 60f;
			this.lMenuLocked[7].position.X = this.lMenuLocked[1].position.X + 60f;
			this.lMenuLocked[7].position.Y = this.lMenuLocked[1].position.Y + 60f;
			this.lMenuLocked[8].position.X = this.lMenuLocked[1].position.X + 120f;
			this.lMenuLocked[8].position.Y = this.lMenuLocked[1].position.Y + 60f;
			this.lMenuLocked[9].position.X = this.lMenuLocked[1].position.X + 180f;
			this.lMenuLocked[9].position.Y = this.lMenuLocked[1].position.Y + 60f;
			this.lMenuLocked[10].position.X = this.lMenuLocked[1].position.X + 240f;
			this.lMenuLocked[10].position.Y = this.lMenuLocked[1].position.Y + 60f;
			this.lMenuLocked[11].position.X = 738f;
			this.lMenuLocked[11].position.Y = this.lMenuLocked[1].position.Y + 120f;
			this.lMenuLocked[12].position.X = this.lMenuLocked[1].position.X + 60f;
			this.lMenuLocked[12].position.Y = this.lMenuLocked[1].position.Y + 120f;
			this.lMenuLocked[13].position.X = this.lMenuLocked[1].position.X + 120f;
			this.lMenuLocked[13].position.Y = this.lMenuLocked[1].position.Y + 120f;
			this.lMenuLocked[14].position.X = this.lMenuLocked[1].position.X + 180f;
			this.lMenuLocked[14].position.Y = this.lMenuLocked[1].position.Y + 120f;
			this.lMenuLocked[15].position.X = this.lMenuLocked[1].position.X + 240f;
			this.lMenuLocked[15].position.Y = this.lMenuLocked[1].position.Y + 120f;
			this.lMenuLocked[16].position.X = 738f;
			this.lMenuLocked[16].position.Y = this.lMenuLocked[1].position.Y + 180f;
			this.lMenuLocked[17].position.X = this.lMenuLocked[1].position.X + 60f;
			this.lMenuLocked[17].position.Y = this.lMenuLocked[1].position.Y + 180f;
			this.lMenuLocked[18].position.X = this.lMenuLocked[1].position.X + 120f;
			this.lMenuLocked[18].position.Y = this.lMenuLocked[1].position.Y + 180f;
			this.lMenuLocked[19].position.X = this.lMenuLocked[1].position.X + 180f;
			this.lMenuLocked[19].position.Y = this.lMenuLocked[1].position.Y + 180f;
			this.lMenuLocked[20].position.X = this.lMenuLocked[1].position.X + 240f;
			this.lMenuLocked[20].position.Y = this.lMenuLocked[1].position.Y + 180f;
			this.lMenuLocked[21].position.X = 738f;
			this.lMenuLocked[21].position.Y = this.lMenuLocked[1].position.Y + 240f;
			this.lMenuLocked[22].position.X = this.lMenuLocked[1].position.X + 60f;
			this.lMenuLocked[22].position.Y = this.lMenuLocked[1].position.Y + 240f;
			this.lMenuLocked[23].position.X = this.lMenuLocked[1].position.X + 120f;
			this.lMenuLocked[23].position.Y = this.lMenuLocked[1].position.Y + 240f;
			this.lMenuLocked[24].position.X = this.lMenuLocked[1].position.X + 180f;
			this.lMenuLocked[24].position.Y = this.lMenuLocked[1].position.Y + 240f;
			this.lMenuLocked[25].position.X = this.lMenuLocked[1].position.X + 240f;
			this.lMenuLocked[25].position.Y = this.lMenuLocked[1].position.Y + 240f;
			this.lMenuLocked[26].position.X = 738f;
			this.lMenuLocked[26].position.Y = this.lMenuLocked[1].position.Y + 300f;
			this.lMenuLocked[27].position.X = this.lMenuLocked[1].position.X + 60f;
			this.lMenuLocked[27].position.Y = this.lMenuLocked[1].position.Y + 300f;
			this.lMenuLocked[28].position.X = this.lMenuLocked[1].position.X + 120f;
			this.lMenuLocked[28].position.Y = this.lMenuLocked[1].position.Y + 300f;
			this.lMenuLocked[29].position.X = this.lMenuLocked[1].position.X + 180f;
			this.lMenuLocked[29].position.Y = this.lMenuLocked[1].position.Y + 300f;
			this.lMenuLocked[30].position.X = this.lMenuLocked[1].position.X + 240f;
			this.lMenuLocked[30].position.Y = this.lMenuLocked[1].position.Y + 300f;
			// The overlay tiles copy the positions of the tiles above, so they must come after
			// that layout. Moving a cMenuLocked or lMenuLocked tile means this copy has to follow
			// it.
			for (int i = 1; i < 6; i++)
			{
				this.cMenuLocked2[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElementL"));
				this.cMenuLocked2[i].position.X = this.cMenuLocked[i].position.X;
				this.cMenuLocked2[i].position.Y = this.cMenuLocked[i].position.Y;
			}
			for (int i = 1; i < 31; i++)
			{
				this.lMenuLocked2[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElementL"));
				this.lMenuLocked2[i].position.X = this.lMenuLocked[i].position.X;
				this.lMenuLocked2[i].position.Y = this.lMenuLocked[i].position.Y;
			}
			for (int i = 0; i < 3; i++)
			{
				this.mMenuLocked[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Locked"));
			}
			// The three lock icons share X 700 and sit 40 pixels apart in Y, at 207.5, 247.5 and
			// 287.5.
			this.mMenuLocked[0].position.X = 700f;
			this.mMenuLocked[0].position.Y = 207.5f;
			this.mMenuLocked[1].position.X = this.mMenuLocked[0].position.X;
			this.mMenuLocked[1].position.Y = 247.5f;
			this.mMenuLocked[2].position.X = this.mMenuLocked[0].position.X;
			this.mMenuLocked[2].position.Y = 287.5f;
			for (int i = 0; i < 4; i++)
			{
				this.pMenuLocked[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Locked"));
			}
			// Same column as mMenuLocked, with a fourth icon at Y 327.5.
			this.pMenuLocked[0].position.X = 700f;
			this.pMenuLocked[0].position.Y = 207.5f;
			this.pMenuLocked[1].position.X = this.pMenuLocked[0].position.X;
			this.pMenuLocked[1].position.Y = 247.5f;
			this.pMenuLocked[2].position.X = this.pMenuLocked[0].position.X;
			this.pMenuLocked[2].position.Y = 287.5f;
			this.pMenuLocked[3].position.X = this.pMenuLocked[0].position.X;
			this.pMenuLocked[3].position.Y = 327.5f;
			this.uMenuLocked[0] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement"));
			this.uMenuLocked[1] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement"));
			this.uMenuLocked[2] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement"));
			this.uMenuLocked[3] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement"));
			this.uMenuLocked[4] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement"));
			this.u1MenuLocked[0] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElementW"));
			this.u1MenuLocked[1] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElementW"));
			this.u1MenuLocked[2] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElementW"));
			// The five upgrade slots form one row at Y 180, with X from 418 to 818 in steps of
			// 100. The three u1 slots start at X 477 and step by 125.
			this.uMenuLocked[0].position.X = 418f;
			this.uMenuLocked[0].position.Y = 180f;
			this.uMenuLocked[1].position.X = this.uMenuLocked[0].position.X + 100f;
			this.uMenuLocked[1].position.Y = this.uMenuLocked[0].position.Y;
			this.uMenuLocked[2].position.X = this.uMenuLocked[0].position.X + 200f;
			this.uMenuLocked[2].position.Y = this.uMenuLocked[0].position.Y;
			this.uMenuLocked[3].position.X = this.uMenuLocked[0].position.X + 300f;
			this.uMenuLocked[3].position.Y = this.uMenuLocked[0].position.Y;
			this.uMenuLocked[4].position.X = this.uMenuLocked[0].position.X + 400f;
			this.uMenuLocked[4].position.Y = this.uMenuLocked[0].position.Y;
			this.u1MenuLocked[0].position.X = 477f;
			this.u1MenuLocked[0].position.Y = 180f;
			this.u1MenuLocked[1].position.X = this.u1MenuLocked[0].position.X + 125f;
			this.u1MenuLocked[1].position.Y = this.u1MenuLocked[0].position.Y;
			this.u1MenuLocked[2].position.X = this.u1MenuLocked[0].position.X + 250f;
			this.u1MenuLocked[2].position.Y = this.u1MenuLocked[0].position.Y;
			this.upgradeglow = new GameObject(this.Content.Load<Texture2D>("Sprites\\upgradeglow"));
			// upgradeglow is placed on the middle u1 slot, at (602, 180).
			this.upgradeglow.position.X = this.u1MenuLocked[1].position.X;
			this.upgradeglow.position.Y = this.u1MenuLocked[1].position.Y;
			this.upgradeglow2 = new GameObject(this.Content.Load<Texture2D>("Sprites\\desc7"));
			this.upgradeglow2.position.X = -2f;
			this.upgradeglow2.position.Y = 220f;
			// On a second call the flag keeps the first call's uMenuLocked2 objects and positions,
			// even though uMenuLocked is rebuilt above with the same layout.
			if (!this.donteverdothisagain3)
			{
				this.uMenuLocked2 = new GameObject[16];
				this.uMenuLocked2[1] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement2a"));
				// Fills indices 1 to 15, so index 1 is built twice here and index 0 stays empty.
				for (int i = 1; i < 16; i++)
				{
					this.uMenuLocked2[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuElement2"));
				}
				// Places three small elements under each of the five upgrade slots. j runs from 1
				// to 15 as 3 * i + k + 1. X is the slot's X minus 2 plus 24 * k, and Y is the
				// slot's Y plus 72. For i = 2 and k = 1 that gives j = 8 at (640, 252).
				int j = 0;
				for (int i = 0; i < 5; i++)
				{
					for (int k = 0; k < 3; k++)
					{
						j++;
						this.uMenuLocked2[j].position.X = this.uMenuLocked[i].position.X - 2f + 24f * k;
						this.uMenuLocked2[j].position.Y = this.uMenuLocked[i].position.Y + 72f;
					}
				}
				this.donteverdothisagain3 = true;
			}
			this.uMenuSelect = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuSelect"));
			// Both selectors start on the first slot of their row.
			this.uMenuSelect.position = new Vector2(this.uMenuLocked[0].position.X, this.uMenuLocked[0].position.Y);
			this.uMenuSelect.alive = true;
			this.u1MenuSelect = new GameObject(this.Content.Load<Texture2D>("Sprites\\uMenuSelectW"));
			this.u1MenuSelect.position = new Vector2(this.u1MenuLocked[0].position.X, this.u1MenuLocked[0].position.Y);
			this.u1MenuSelect.alive = true;
			// The character starts at (-600, 1930), and characterbottom is set to (600, 430).
			this.character.position = new Vector2(-600f, 1930f);
			this.characterbottom = new Vector2(600f, 430f);
			this.minpush = 0.3f;
			// The pulse pool has maxpulses entries, each with turretindex 1.
			this.pulses = new GameObject[maxpulses];
			for (int i = 0; i < maxpulses; i++)
			{
				this.pulses[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\alaser5"));
				this.pulses[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\alaser4"));
				this.pulses[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\alaser3"));
				this.pulses[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\alaser2"));
				this.pulses[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\alaser"));
				this.pulses[i].turretindex = 1;
			}
			this.turrets = new GameObject[maxturrets];
			for (int i = 0; i < maxturrets; i++)
			{
				this.turrets[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Turret"));
				// The turret's center is fixed at (24, 33), and each turret starts inactive with
				// turretindex 1.
				this.turrets[i].center = new Vector2(24f, 33f);
				this.turrets[i].alive = false;
				this.turrets[i].turretindex = 1;
			}
			this.bullets = new GameObject[maxbullets];
			for (int i = 0; i < maxbullets; i++)
			{
				this.bullets[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Bullet"));
				// Moves the drawing origin 16 pixels down from its current value.
				this.bullets[i].center.Y = this.bullets[i].center.Y + 16f;
			}
			this.bullets2 = new GameObject[maxbullets2];
			for (int i = 0; i < maxbullets2; i++)
			{
				this.bullets2[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Bullet2"));
				// Same 16-pixel shift as the first bullet pool, for the second and third pools.
				this.bullets2[i].center.Y = this.bullets2[i].center.Y + 16f;
			}
			this.bullets3 = new GameObject[maxbullets3];
			for (int i = 0; i < maxbullets3; i++)
			{
				this.bullets3[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\Bullet3"));
				this.bullets3[i].center.Y = this.bullets3[i].center.Y + 16f;
			}
			this.plus = new GameObject[maxplus];
			for (int i = 0; i < maxplus; i++)
			{
				this.plus[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\plus"));
				// The plus markers have their center moved 32 pixels down, twice the shift used
				// for bullets.
				this.plus[i].center.Y = this.plus[i].center.Y + 32f;
			}
			this.plus2 = new GameObject[maxplus];
			for (int i = 0; i < maxplus; i++)
			{
				this.plus2[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\plus2"));
				this.plus2[i].center.Y = this.plus2[i].center.Y + 32f;
			}
			this.plus3 = new GameObject[maxplus3];
			for (int i = 0; i < maxplus3; i++)
			{
				this.plus3[i] = new GameObject(this.Content.Load<Texture2D>("Sprites\\plus3"));
				this.plus3[i].center.Y = this.plus3[i].center.Y + 32f;
			}
			// Fixed screen positions for the button prompts. The second set, with the 2 suffix,
			// has its own positions.
			this.Xbutton.position = new Vector2(370f, 215f);
			this.Ybutton.position = new Vector2(750f, 215f);
			this.Bbutton.position = new Vector2(1025f, 215f);
			this.Ybutton2.position = new Vector2(580f, 260f);
			this.Abutton2.position = new Vector2(420f, 215f);
			this.Bbutton2.position = new Vector2(755f, 215f);
			// The turret count and tutorial timer start at zero on each call.
			this.numturrets = 0;
			this.tutorialtime = 0;
			// Covers the whole current viewport, starting at (0, 0).
			this.viewportRect = new Rectangle(0, 0, this.graphics.GraphicsDevice.Viewport.Width, this.graphics.GraphicsDevice.Viewport.Height);
			// IsRepeating is set right after Play and applies to the song now playing, so it
			// loops.
			MediaPlayer.Play(this.song);
			MediaPlayer.IsRepeating = true;
			// Volume runs from 0 to 1, so mus is divided by 25: mus 25 gives full volume and mus
			// 10 gives 0.4.
			MediaPlayer.Volume = this.mus / 25f;
		}
	}
}

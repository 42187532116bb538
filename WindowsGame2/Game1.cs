/*
 * Holds the game's shared state as fields and sets up the game at startup. The fields include
 * pool-size constants, textures, sounds, menu objects, timers and many flags. The constructor
 * creates the graphics manager and sets the content folder. Initialize then fixes a 1280 by 720
 * multisampled back buffer, adds the gamer services component and runs the base initialization.
 * After that it asks the player, asynchronously, for a storage device, and if a save file is found
 * it reads settings and progress from it in a fixed order. It also registers a handler that drops
 * the device and warns the player when the device is disconnected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // Control Flow Variables
        bool gamesaved = false;

        bool loaded = false;
        bool GameSaveRequested = false;
        // Resource Management Variables

        private const int maxpulses = 50;
        /// <summary>
        /// These caps are compile-time constants, so changing one means rebuilding. The spike,
        /// treasure and collect limits further down are instance fields and can be reassigned while
        /// the game runs.
        /// </summary>
        private const int maxbullets = 48;
        private const int maxbullets2 = 72;
        private const int maxbullets3 = 48;
        private const int maxships = 2;
        private const int maxturrets = 10;
        private const int maxplus = 45;
        private const int maxplus3 = 8;
        private const int maxsparks = 30;
        private const int maxsparks2 = 40;
        private const int maxsparks3 = 40;
        private const int maxplode = 60;
        private const int maxplode2 = 60;
        private const int maxplode3 = 20;
        private const int maxfire = 1200;
        private const int maxfirelight = 30;
        private const int maxhoverlight = 200;
        private const int maxshardfire = 100;
        private const int maxgunburst = 250;

        // The back buffer's height.
        private const int ScreenHeight = 720;


        private const int maxflare = 2;

        private const int maxdestroy = 70;
        private const int maxdestroy2 = 70;
        private const int maxdisrupt = 70;
        private const int maxsunburst = 50;
        private const int maxswirls = 50;

        // Objects

        float levelscomplete = 1;
        bool lastTrial = false;
        int vibrateCount = 0;

        int alarm1 = 0;
        Texture2D fullversion;
        Texture2D overheat;
        Texture2D overloader;

        Texture2D fire1, fire2, fire3;

        Song song;

        float bossHealth = 0;
        int bossHP = 0;
        int bossCurrent;

        float upgradeValue1;
        float upgradeValue2;
        float upgradeValue3;
        float upgradeValue4;
        float upgradeValue5;

        float triggerstate = 0;

        /// <summary>
        /// Null until the player picks a device in the selector started by Initialize, and reset to
        /// null by the DeviceChanged handler when that device disconnects. Any code that uses it
        /// must check for null first.
        /// </summary>
        StorageDevice storageDevice;

        AvatarDescription avatarDesc;
        AvatarRenderer avatarRenderer;
        AvatarAnimation avatarAnimation;
        AvatarAnimation avatarAnimationLegs;
        AvatarAnimation avatarAnimationLegs2;
        RenderTarget2D Avatarget;

        GraphicsDeviceManager graphics;
        GameObject backgroundTexture, backgroundTexture2;
        Rectangle viewportRect;
        SpriteBatch spriteBatch;
        GameObject world, ScrollObject1, ScrollObject2, ScrollObject3, ScrollObject4, ScrollObject5;
        GameObject world2, world3, character, powerup, logo;
        GameObject2 bazooka;
        planetObject[] planet1, shard1;
        float risespeed;
        GameObject fireready;
        GameObject[] treasures, treasures2, treasures3, spikes, spikes2, spikes3, spikes4, spikes5;
        powerupObject[] spikessheild, spikes2sheild, spikes3sheild, spikes4sheild, spikes5sheild;
        GameObject[] pulses, bullets, bullets2, bullets3, plus, plus2, plus3, turrets;
        powerupObject ship, shipsheild, ship2, shipsheild2, boss1;
        GameObject pauseimage, background2;
        planetObject[] collect, collect2;
        powerupObject powerup1;
        GameObject powerup2, powerup2a, powerup2b;
        GameObject Hoverboard;

        // for the new menu
        Texture2D moneyBG1, moneyBG2, moneyBG3, moneyBG4;
        Texture2D commandShip, error123, newconfig;
        Texture2D iconspassive;
        Texture2D NewShip, Start0, Start1, Start2, configure;
        Texture2D Passive1, Passive2, Passive3, Passive4, Passive5, Passive6;
        Texture2D FireInstruct, FireInstruct2, FireInstruct3, FireInstruct4, FireInstruct5;
        Texture2D SteerInstruct, SheildInstruct;
        Texture2D awhenready, aglow;
        Texture2D newability1, newability2, newability3;
        Texture2D stattext, levelnumbers, loadingscreen;
        GameObject mPlay, mOptions, mQuit, mPlayOver, mOptionsOver, mQuitOver, mMenu, mMenu2, pMenu;
        GameObject lMenu, uMenu, u1Menu, u2Menu, uIcons, uIcons2, uText, uText2, uTextBox, lMenuLevels;
        GameObject[] lMenuLocked, lMenuLocked2, cMenuLocked, cMenuLocked2, mMenuLocked, uMenuLocked, u1MenuLocked, uMenuLocked2, pMenuLocked;
        
        GameObject lMenuSelect, cMenuSelect, mMenuSelect, uMenuSelect, u1MenuSelect, gotGem, upgradeglow, upgradeglow2;
        GameObject village1, Tut1;
        GameObject Xbutton, Ybutton, Abutton, Bbutton;
        GameObject Ybutton2, Abutton2, Bbutton2;
        GameObject Gauge, Gauge2, Gauge3, Gauge4, Gauge5, Progress, highlight2;

        particleExplosion[] particle0;
        particleExplosion[] particle1;
        particleExplosion[] particle2;
        particleExplosion[] particle3;
        particleExplosion[] particle4;
        particleExplosion[] particle5;
        particleExplosion[] particle6;
        particleExplosion[] particle7;
        particleExplosion[] particle8;
        particleExplosion[] particle9;
        particleExplosion[] particle10;
        particleExplosion[] particle12;
        particleExplosion[] particle14;
        particleExplosion[] particle15;
        particleExplosion[] particle16;
        particleExplosion[] particle17;
        /// <summary>
        /// The only particle field declared as a single object rather than an array.
        /// </summary>
        particleExplosion particle18;
        particleExplosion[] particle19;
        particleExplosion[] particle20;
        particleExplosion[] particle21;

        // Variables

        int acceleration = 0;
        int jumpcount = 0;
        int founddead = 0;
        int levelup = 0;
        int levelup2 = 0;

        float defaultspeed;

        string Init1 = "A", Init2 = "A", Init3 = "A";
        int Init1a = 1, Init1b = 1, Init1c = 1;
        int cantup = 0;
        int cantdown = 0;
        int cantleft = 0;
        int cantright = 0;

        int holdoff = 0;
        bool holdoff2 = false;

        GameObject mPixelTexture;

        //Game Variables

        string[] alphabet = {
                                "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
                                "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"
                            };

        /// <summary>
        /// Lowercase counterpart of the uppercase alphabet array above, in the same order, so one
        /// index gives the same letter in both arrays.
        /// </summary>
        string[] alphabet2 = {
                                "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m",
                                "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z"
                            };

        KeyboardState oldkeyboardState;
        GamePadState oldgamepadState, newgamepadState;
        Vector2 characterbottom;

        float sunsize = 0, charpos, charmult, speedmult, minpush, pushamount;
        Vector2 pushangle;
        int canfire = 0;
        bool canlaser = false;
        float p1Vector = 0, p2Vector = 0;

        float score = 0;
        int currentlevel = 1;
        string bestinit1 = "A", bestinit2 = "B", bestinit3 = "C";
        int bestscore = 0;
        float scoreneeded = 0;
        int scoreneededmod = 0;
        int scoretime = 0;
        int powertime = 0;
        int powerupspawn = 0;
        int shipspawn = 0;
        int shipspawn2 = 0; int shipspawn2a = 0;

        SpriteFont font2, font, font3, font4, font5, font6, font7;
        Vector2 scoredrawpoint, gemdrawpoint, gundrawpoint;
        Vector2 numProgress;
        Vector2 LaserOrigin;

        SoundEffect FXsuccess, FXsplode, FXsplode2, FXsplode3, FXsplode4, FXnav, FXnav2, FXselect, FXback, FXshoot, FXempty, FXreload, FXjump;
        SoundEffect FXgem, FXpowerup, FXpowerdown, FXcollect, FXcantbuy, FXhitboss, FXalarm1, FXsuper;

        Texture2D PixelLaser, PixelChar;
        Texture2D starcolorred, starcolorpurple, starcolorwhite, starcolorblue, bluelaser, redlaser, purplelaser, whitelaser, largelaser;
        Texture2D blob1a, blob5a, blob5b, blob5c, zoomburst1, zoomburst2;
        Texture2D fallingstarred, fallingstarpurple, fallingstarwhite, fallingstarblue, bluefire, purplefire, redfire, ending, controlpause, controlpause2;
        Color[] PixelLaserData, PixelCharData;

        bool donteverdothisagain = false, donteverdothisagain2 = false, donteverdothisagain3 = false;
        
        /// <summary>
        /// The lambda parameters named result inside Initialize shadow this field, so those storage
        /// and message box callbacks never read or write it.
        /// </summary>
        IAsyncResult result;
        object stateobj;

        bool donesave = true;
        bool bosshit = false;

        int fireTimer1 = 0, fireTimer2 = 0;
        bool firing = false;
        bool goUp = false;
        bool goDown = false;

        int coolTimer = 0;
        bool isLT = false;
        bool isRT = false;

        bool tutfire = false;
        bool neverfired1 = true;
        bool neverfired2 = false;
        bool neverfired3 = false;

        bool isOverheated = false;
        float overheated = 0;
        bool showending = false;
        bool understandsswitch = false;

        int buyCooldown = 0;

        int type1ammo = 100;
        int type2ammo = 10;

        int gotMoney = 0, gotMoney2 = 0;
        int drawCommand = 0, DrawError = 0;
        float moneyValue = 200;

        int bonusradius = 200;
        int created = 0;
        int created2 = 0;
        int passivepoints = 10;
        float cmenupos = 0;

        int showload = 0;
        int showload2 = 0;

        bool firsttry = true;

        bool drawStart1 = false;
        bool drawStart2 = false;
        bool configonce = false;
        bool triedonce = false;
        bool gaveitashot = false;


        float instructAlpha = 0;

        int stat1 = 0;
        int stat2 = 0;
        int stat3 = 0;
        int stat4 = 0;
        int stat5 = 0;

        bool redstar = true;
        bool bluestar = false;
        bool purplestar = false;
        bool whitestar = false;

        bool configgrow = false;
        bool configshrink = false;
        bool isConfiguring = false;
        int configure1 = 0;

        bool rapidfire = false;
        bool spreadfire = false;
        bool powerfire = false;
        bool bouncefire = false;
        int rapidfirecounter = 0;

        int numGems = 0;
        int upgradepoints = 15;
        int Upgrade1 = 0;
        int Upgrade2 = 0;
        int Upgrade3 = 0;
        int Upgrade4 = 0;
        int Upgrade5 = 0;

        float wavecount = 0;
        int wavedir = 0;
        float rotateDir = 0;
        float rotateDir2 = 0;
        float rotateDir3 = 0;
        float rotateDir4 = 0;
        float rotateDir5 = 0;
        float rotateDir6 = 0;

        float bulletangle = 0;

        float ialpha1 = 0;
        float ialpha2 = 0;
        float ialpha3 = 0;

        float avatarrotate = 240;

        /// <summary>
        /// The 71 is only an initial capacity; the list starts empty, with Count zero, until
        /// matrices are added.
        /// </summary>
        List<Matrix> combinedBoneTransforms = new List<Matrix>(71);
        List<int> LegBones = new List<int>();
        List<int> LegBones2 = new List<int>();

        /// <summary>
        /// Defaults used when no save file is loaded. If a file is loaded, Initialize scales the
        /// sound value by ten, so a value of 9 gives a master volume of 0.9.
        /// </summary>
        float sfx = 9, mus = 5;

        int numturrets = 0;

        /// <summary>
        /// Unlike the const limits above, these are ordinary fields and can be changed at runtime.
        /// </summary>
        int maxplanets = 50;
        int maxspikes = 7;
        int maxspikes2 = 16;
        int maxspikes3 = 40;
        int maxspikes4 = 16;
        int maxspikes5 = 40;
        int maxtreasures = 3;
        int maxcollect = 50;
        int maxcollect2 = 50;
        int maxshards = 20;
        int firerate = 3;
        int remtime = 0;
        int remscore = 0;
        int sheilds = 8;
        int sheilds2 = 8;
        int sunburstrepeat = 0;

        float theta = 0;

        bool remmode = false;
        bool focusmode = false;
        bool powersprites = false;
        bool killedenemy = false;
        bool killedenemy2 = false;
        bool didwhatitoldyou = false;
        bool collectedpoints = false;

        Rectangle splash = new Rectangle(-500, -500, -500, -500);
        /// <summary>
        /// Two seconds. HoldTime2 below is built with every component at zero, so it starts as a
        /// zero-length span.
        /// </summary>
        TimeSpan HoldTime = new TimeSpan(0, 0, 2); int HT2 = 0;
        TimeSpan HoldTime2 = new TimeSpan(0, 0, 0, 0, 0);

        bool upgrademenu = false;
        bool gavepowerup = false;
        int mMenuPos = 1, uMenuPos = 0, u1MenuPos = 0, pMenuPos = 0;
        int mMenuDelay = 0;
        int mMenuOffset = 0;
        int mMenuOffset2 = 0;
        int uMenuOffset = 0;
        int u1MenuOffset = 0;
        bool mMenuDoOffset = false;
        bool mMenuDoOffset2 = false;
        bool mMenuDoOffset3 = false;
        bool mMenuDoOffset4 = false;
        bool lMenuUpdate = false;
        bool lMenuActive = false;
        bool oMenuActive = false;
        bool pressedX = false;
        bool didoverload = false;
        int holdAtime = 0;

        int canscroll = 0;

        int levelvalue = 1;
        int lastlevel = 1;
        /// <summary>
        /// One generator shared by the whole game. Creating new Random objects in quick succession
        /// can give them the same time-based seed and therefore repeated sequences.
        /// </summary>
        System.Random rand = new System.Random();
        int leveltime = 0;

        bool mainmenu = true;
        bool gamepause = false;
        bool updategame = false;
        bool p1 = false;
        bool p2 = false;
        bool p3, p4, dontdonext = false;
        bool showlevelup = false;

        bool givetutorial1 = false;
        bool gavetutorial1 = false;
        int givetutorial2 = 0;
        int tutorialcount = 0;
        int tutorialtime = 0;

        bool mode1 = false, mode2 = false;

        int leveluptimer = 0;
        bool boss1active = false, boss2active = false, boss3active = false, boss4active = false, boss5active = false;
        bool bonuslevel = false;
        bool shipactive = false;
        bool ship2active = false;
        bool spikesactive = false;
        bool spikes2active = true;
        int spikes2formation = 0;
        bool spikes3active = false;

        bool spikes4active = false;
        bool spikes5active = false;
        bool spikes6active = false;
        int spikes6formation = 0;
        bool treasuresactive = false;
        bool treasuresactive2 = false;
        int treasurespawn = 64;
        int treasureroll = 0;
        int lasertime = 64;
        bool spikescanfire = false;
        bool laseron = false;
        int spikespawn = 64;
        int spike2spawn = 64;
        int spike3spawn = 64;
        int spike4spawn = 64;
        int spike5spawn = 64;
        int spikeroll = 0;
        int spike2roll = 0;
        bool spike4switch = false;

        float spike4mult = 0;
        bool starorbit = false;

        bool scorelight = false;
        int gameovertime = 0;
        int startscore = 250;
        int power = 100;
        bool powerlight = false;
        bool intro = true;

        int currenttokens = 1; int totaltoken = 1;

        bool endgame = false;

        int sunburstpower = 5;
        /// <summary>
        /// The GraphicsDeviceManager must be created in the constructor so that the graphics device
        /// exists by the time Initialize and LoadContent run.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // Content.Load asset names are resolved relative to this folder.
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Guide calls, such as the storage selector and the message box used below, need this
            // component. It is added before base.Initialize so the base call initializes it with
            // the other components.
            this.Components.Add(new GamerServicesComponent(this));

            // Resolution and multisampling only take effect once ApplyChanges is called.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = ScreenHeight;
            graphics.PreferMultiSampling = true;
            graphics.ApplyChanges();

            // Initializes the registered components and then calls LoadContent. The storage
            // selector below therefore opens only after content is loaded, and any saved values
            // arrive later through callbacks rather than before the first Update.
            base.Initialize();

            try
            {
                // The selector is asynchronous. The callback runs when the player finishes
                // choosing, possibly on another thread while the game loop is already running, so
                // the fields it assigns can change after gameplay or menus have started.
                Microsoft.Xna.Framework.Storage.StorageDevice.BeginShowSelector(
             (result) =>
             {
                 // Get the selected storage device
                 storageDevice = Microsoft.Xna.Framework.Storage.StorageDevice.EndShowSelector(result);
                 // EndShowSelector returns null if the player cancels. In that case, or if the
                 // device is not connected, nothing is loaded and every field keeps its default.
                 if (storageDevice != null && storageDevice.IsConnected)
                 {
                     // Opening the container is asynchronous as well. The string names the
                     // container, and the loaded values are applied only inside the nested
                     // callback.
                     storageDevice.BeginOpenContainer("Storage for Flying Zombie Invasion",
              (openResult) =>
              {

                  // Any failure while opening the container, opening the file or applying the
                  // volumes ends in the empty catch below. Whatever was assigned before the
                  // failure stays, and the rest keep their defaults.
                  try
                  {
                      // Open the selected storage container
                      using (Microsoft.Xna.Framework.Storage.StorageContainer container = storageDevice.EndOpenContainer(openResult))
                      {
                          // Determine if the game has saved before
                          if (container.FileExists("Save File"))
                          {
                              // Open the file
                              using (System.IO.BinaryReader reader = new System.IO.BinaryReader(
                                  container.OpenFile("Save File", System.IO.FileMode.Open)))
                              {
                                  // Read the data from the file
                                  try { levelscomplete = reader.ReadSingle(); }
                                  catch { }
                                  // Each read has its own try block, and the file layout is nine
                                  // four-byte floats followed by one one-byte bool, 37 bytes in
                                  // this order. A shorter file fills the fields it covers. Once
                                  // the end of the stream is reached every later read throws too,
                                  // so the remaining fields are left unchanged.
                                  try { sfx = reader.ReadSingle(); }
                                  catch { }
                                  try { mus = reader.ReadSingle(); }
                                  catch { }
                                  try { moneyValue = reader.ReadSingle(); }
                                  catch { }
                                  try { upgradeValue1 = reader.ReadSingle(); }
                                  catch { }
                                  try { upgradeValue2 = reader.ReadSingle(); }
                                  catch { }
                                  try { upgradeValue3 = reader.ReadSingle(); }
                                  catch { }
                                  try { upgradeValue4 = reader.ReadSingle(); }
                                  catch { }
                                  try { upgradeValue5 = reader.ReadSingle(); }
                                  catch { }
                                  // ReadBoolean consumes a single byte and treats any nonzero byte
                                  // as true.
                                  try { tutfire = reader.ReadBoolean(); }
                                  catch { }
                                  // Music volume is the stored 0-25 style setting scaled into
                                  // MediaPlayer's 0..1 range; for example the default mus of 5
                                  // gives a volume of 0.2, and the sound volume is scaled as the
                                  // menus scale it. This runs only when a save file exists, so
                                  // without one both volumes are left as they were.
                                  MediaPlayer.Volume = mus / 25;
                                  // With the default sfx of 9 this gives 0.9. Any exception thrown
                                  // while setting either volume is absorbed by the outer empty
                                  // catch.
                                  SoundEffect.MasterVolume = sfx / 10;
                              }
                          }

                      }
                  }
                  catch { }
              },
              null);
                 }
             },
             null);

                // DeviceChanged is a static event, and this handler is registered whether or not
                // the player has picked a device yet. Nothing here removes it again.
                Microsoft.Xna.Framework.Storage.StorageDevice.DeviceChanged +=
                   (o, e) =>
                   {
                       // If no device was ever selected, or it was already dropped, the event is
                       // ignored.
                       if (storageDevice != null)
                       {
                           // A still-connected device is kept. Only a disconnection clears the
                           // field, which turns off any code that needs a non-null storageDevice.
                           if (!storageDevice.IsConnected)
                           {
                               // The field is cleared before the message box opens, so saving is
                               // already disabled even if the player never dismisses the box. The
                               // box shows a single OK button, selected by default as index 0, and
                               // its callback calls EndShowMessageBox to finish the asynchronous
                               // call.
                               storageDevice = null;
                               // Alert the user that saving is no longer available.
                               Microsoft.Xna.Framework.GamerServices.Guide.BeginShowMessageBox(
                                                 "Your storage device was disconnected",
                                                 "Saving has been disabled.",
                                                 new string[] { "OK" },
                                                 0,
                                                 MessageBoxIcon.Warning,
                                                 (result) =>
                                                 {
                                                     // Once the user has seen the message we are done.
                                                     Microsoft.Xna.Framework.GamerServices.Guide.EndShowMessageBox(result);
                                                 },
                                                 null);
                           }
                       }
                   };
            }
            catch { }

        }
    }
}

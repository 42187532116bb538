using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.IO;

namespace WindowsGame2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fixed pool sizes. Arrays for pulses, bullets, sparks, explosions and so on are sized
        /// from these counts, so the game never spawns more of each kind than the number given
        /// here.
        /// </summary>
        private const int maxpulses = 50;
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
        private const int maxflare = 2;
        private const int maxdestroy = 70;
        private const int maxdestroy2 = 70;
        private const int maxdisrupt = 70;
        private const int maxsunburst = 50;
        private const int maxswirls = 50;

        private bool lastTrial;
        int vibrateCount;

        Texture2D fullversion;
        Song song;

        float bossHealth;
        int bossHP;
        int bossCurrent;

        float upgradeValue1, upgradeValue2, upgradeValue3, upgradeValue4, upgradeValue5;
        
        float triggerstate = 0f;

        StorageDevice storageDevice;

        GraphicsDeviceManager graphics;
        GameObject backgroundTexture;
        GameObject backgroundTexture2;
        Rectangle viewportRect;
        SpriteBatch spriteBatch;

        GameObject world;
        GameObject ScrollObject1;
        GameObject ScrollObject2;
        GameObject ScrollObject3;
        GameObject ScrollObject4;
        GameObject ScrollObject5;
        GameObject world2;
        GameObject world3;
        GameObject character;
        GameObject powerup;
        GameObject logo;
        GameObject2 bazooka;

        planetObject[] planet1;
        planetObject[] shard1;

        float risespeed;

        GameObject fireready;
        
        GameObject[] treasures;
        GameObject[] treasures2;
        GameObject[] treasures3;
        GameObject[] spikes;
        GameObject[] spikes2;
        GameObject[] spikes3;        
        GameObject[] spikes4;
        GameObject[] spikes5;

        powerupObject[] spikessheild;
        powerupObject[] spikes2sheild;
        powerupObject[] spikes3sheild;
        powerupObject[] spikes4sheild;
        powerupObject[] spikes5sheild;

        GameObject[] pulses;
        GameObject[] bullets;
        GameObject[] bullets2;
        GameObject[] bullets3;
        GameObject[] plus;
        GameObject[] plus2;
        GameObject[] plus3;
        GameObject[] turrets;

        powerupObject ship;
        powerupObject shipsheild;
        powerupObject ship2;
        powerupObject shipsheild2;
        powerupObject boss1;
        GameObject pauseimage;
        GameObject background2;
        planetObject[] collect;
        planetObject[] collect2;
        powerupObject powerup1;
        GameObject powerup2;
        GameObject powerup2a;
        GameObject powerup2b;
        GameObject Hoverboard;
        Texture2D moneyBG1;
        Texture2D moneyBG2;
        Texture2D moneyBG3;
        Texture2D moneyBG4;
        Texture2D commandShip;
        Texture2D newconfig;
        Texture2D iconspassive;
        Texture2D NewShip;
        Texture2D Start0;
        Texture2D Start1;
        Texture2D Start2;
        Texture2D configure;

        // passive powerups in upgrade menu
        Texture2D Passive1;
        Texture2D Passive2;
        Texture2D Passive3;
        Texture2D Passive4;
        Texture2D Passive5;
        Texture2D Passive6;

        // instructions in upgrade menu
        Texture2D FireInstruct;
        Texture2D FireInstruct2;
        Texture2D FireInstruct3;
        Texture2D FireInstruct4;
        Texture2D FireInstruct5;
        Texture2D SteerInstruct;
        Texture2D SheildInstruct;

        // more special text in upgrade menu
        Texture2D awhenready;
        Texture2D aglow;
        Texture2D newability1;
        Texture2D newability2;
        Texture2D newability3;
        Texture2D stattext;
        Texture2D levelnumbers;
        Texture2D loadingscreen;

        // main menu items/sizes
        GameObject mPlay, mOptions, mQuit;
        GameObject mPlayOver, mOptionsOver, mQuitOver;
        GameObject mMenu, mMenu2;
        GameObject pMenu;
        GameObject lMenu;
        GameObject uMenu, u1Menu, u2Menu, uIcons, uIcons2;
        GameObject uText, uText2;
        GameObject uTextBox;
        GameObject lMenuLevels;
        GameObject[] lMenuLocked, lMenuLocked2;
        GameObject[] cMenuLocked, cMenuLocked2;
        GameObject[] mMenuLocked, uMenuLocked, u1MenuLocked, uMenuLocked2, pMenuLocked;
        GameObject lMenuSelect;
        GameObject cMenuSelect;
        GameObject mMenuSelect;
        GameObject uMenuSelect, u1MenuSelect;
        GameObject gotGem;
        GameObject upgradeglow, upgradeglow2;
        GameObject village1;
        GameObject Tut1;
        GameObject Xbutton;
        GameObject Ybutton;
        GameObject Abutton;
        GameObject Bbutton;
        GameObject Ybutton2;
        GameObject Abutton2;
        GameObject Bbutton2;
        GameObject Gauge;
        GameObject Gauge2;
        GameObject Gauge3;
        GameObject Gauge4;
        GameObject Gauge5;
        GameObject Progress;
        GameObject highlight2;


        // explosion items/sizes
        particleExplosion[] particle0, particle1, particle2, particle3, particle4;
        particleExplosion[] particle5, particle6, particle7, particle8, particle9, particle10, particle12, particle14, particle15;
        particleExplosion[] particle16, particle17;
        particleExplosion particle18;
        particleExplosion[] particle19, particle20, particle21;
        int acceleration;
        int jumpcount;
        int founddead;
        int levelup;
        int levelup2;
        float defaultspeed;
        string Init1, Init2, Init3;
        int Init1a, Init1b, Init1c;
        int cantup, cantdown, cantleft, cantright, holdoff;
        bool holdoff2;
        GameObject mPixelTexture;
        string[] alphabet, alphabet2;

        // Input
        KeyboardState oldkeyboardState;
        GamePadState oldgamepadState;
        GamePadState newgamepadState;
        Vector2 characterbottom;

        // Moving directions
        float sunsize;
        float charpos, charmult, speedmult, minpush, pushamount;
        Vector2 pushangle;
        int canfire;
        bool bosshit = false;
        bool canlaser;
        int fireTimer1 = 0, fireTimer2 = 0;
        bool firing = false;
        bool goUp = false ,goDown = false;
        int coolTimer = 0;
        bool isLT = false;
        bool isRT = false;
        bool tutfire = false;
        bool neverfired1 = true;
        bool neverfired2 = false;
        bool neverfired3 = false;

        bool isOverheated = false;
        float overheated = 0.0f;

        bool showending = false;

        bool understandsswitch = false;
        int buyCooldown = 0;
        int type1ammo = 100;
        int type2ammo = 10;

        int gotMoney=0;
        int gotMoney2 = 0;

        int drawCommand = 0;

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

        // configuration bools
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

        float rotateDir;
        float rotateDir2;
        float rotateDir3;
        float rotateDir4;
        float rotateDir5;
        float rotateDir6;
        float bulletangle = 0;

        float ialpha1=0, ialpha2=0, ialpha3=0;

        float avatarrotate = 240f;

        /// <summary>
        /// Preallocated for 71 bone transforms so the list does not need to grow while the avatar's
        /// bones are filled in.
        /// </summary>
        List<Matrix> combinedBoneTransforms = new List<Matrix>(71);

        List<int> LegBones = new List<int>();
        List<int> LegBones2 = new List<int>();

        AvatarDescription avatarDesc;
        AvatarRenderer avatarRenderer;
        AvatarAnimation avatarAnimation, avatarAnimationLegs, avatarAnimationLegs2;
        RenderTarget2D Avatarget;

        /// <summary>
        /// Sound and music levels are stored on a whole-number scale and saved as floats. See the
        /// division by 25 where mus is loaded.
        /// </summary>
        float sfx = 9;
        float mus = 5;

        int numturrets = 0;

        /// <summary>
        /// Unlike the constants above, these counts are plain fields and can be changed while the
        /// game runs, but any array already sized from them keeps its old length.
        /// </summary>
        int maxplanets = 50;
        int maxspikes = 7;
        int maxspikes2 = 16;
        int maxspikes3 = 40;
        int maxspikes4 = 16;
        int maxspikes5 = 40;
        int maxtreasures = 3;

        int firerate = 3;

        int remtime = 0;
        int remscore = 0;
        float theta = 0;
        bool remmode = false;

        bool focusmode = false;

        bool powersprites = false;
        bool killedenemy = false;
        bool killedenemy2 = false;
        bool didwhatitoldyou = false;
        bool collectedpoints = false;

        int maxcollect = 50;
        int maxcollect2 = 50;

        int maxshards = 20;

        /// <summary>
        /// The negative width and height make this rectangle empty and place it off screen.
        /// </summary>
        Rectangle splash = new Rectangle(-500, -500, -500, -500);
        /// <summary>
        /// HoldTime starts at two seconds; HoldTime2 starts at zero.
        /// </summary>
        TimeSpan HoldTime = new TimeSpan(0, 0, 2);
        int HT2 = 0;
        TimeSpan HoldTime2 = new TimeSpan(0, 0, 0, 0, 0);

        bool upgrademenu = false;
        bool gavepowerup = false;
        int mMenuPos = 1, uMenuPos = 0, u1MenuPos = 0, pMenuPos = 0;
        int mMenuDelay = 0;
        int mMenuOffset = 0, mMenuOffset2 = 0, uMenuOffset = 0, u1MenuOffset = 0;
        bool mMenuDoOffset = false, mMenuDoOffset2 = false, mMenuDoOffset3 = false, mMenuDoOffset4 = false;

        bool lMenuUpdate = false;
        bool lMenuActive = false;
        bool oMenuActive = false;

        bool pressedX = false;

        bool didoverload = false;

        int holdAtime = 0;
        int canscroll = 0;

        SpriteFont font2;
        SpriteFont font;
        SpriteFont font3;
        SpriteFont font4;
        SpriteFont font5;
        SpriteFont font6;
        SpriteFont font7;

        Vector2 scoredrawpoint;
        Vector2 gemdrawpoint;
        Vector2 gundrawpoint;

        Vector2 numProgress;

        int levelvalue = 1;
        int lastlevel = 1;

        Texture2D overheat;
        Texture2D overloader;

        Texture2D fire1, fire2, fire3;

        Vector2 LaserOrigin;
        
        // SFX
        SoundEffect FXsuccess, FXsplode, FXsplode2, FXsplode3, FXsplode4, FXnav, FXnav2, FXselect, FXback, FXshoot;
        SoundEffect FXempty, FXreload, FXjump, FXgem, FXpowerup, FXpowerdown, FXcollect, FXcantbuy, FXhitboss, FXalarm1;
        SoundEffect FXsuper;

        Random rand = new System.Random();
        int leveltime = 0;
        bool p1 = false, p2 = false, p3 = false, p4 = false;

        bool dontdonext = false;
        
        bool showlevelup = false;

        // timer for animation
        int alarm1;

        // Game saved?
        bool gamesaved = false;

        // Texture files
        Texture2D PixelLaser;
        Texture2D PixelChar;
        Texture2D starcolorred;
        Texture2D starcolorpurple;
        Texture2D starcolorwhite;
        Texture2D starcolorblue;
        Texture2D bluelaser;
        Texture2D redlaser;
        Texture2D purplelaser;
        Texture2D whitelaser;
        Texture2D largelaser;
        Texture2D blob1a;
        Texture2D blob5a;
        Texture2D blob5b;
        Texture2D blob5c;
        Texture2D zoomburst1;
        Texture2D zoomburst2;
        Texture2D fallingstarred;
        Texture2D fallingstarpurple;
        Texture2D fallingstarwhite;
        Texture2D fallingstarblue;
        Texture2D bluefire;
        Texture2D purplefire;
        Texture2D redfire;
        Texture2D ending;
        Texture2D controlpause;
        Texture2D controlpause2;

        // Color saves
        Color[] PixelLaserData;
        Color[] PixelCharData;

        bool loaded = false;

        bool boss1active = false;
        bool boss2active = false;
        bool boss3active = false;
        bool boss4active = false;
        bool boss5active = false;
        bool bonuslevel = false;

        bool shipactive = false;
        bool ship2active = false;

        bool spikesactive = false;
        bool spikes2active = true;
        int spikes2formation = 0;
        int spikes6formation = 0;
        bool spikes3active = false;
        bool spikes4active = false;
        bool spikes5active = false;
        bool spikes6active = false;
        bool treasuresactive = false;
        bool treasuresactive2 = false;
        bool spikescanfire = false;
        bool laseron = false;
        bool spike4switch = false;
        bool starorbit = false;

        int treasurespawn = 64;
        int treasureroll = 0;
        int lasertime = 64;
        int spikespawn = 64;
        int spike2spawn = 64;
        int spike3spawn = 64;
        int spike4spawn = 64;
        int spike5spawn = 64;
        int spikeroll = 0;
        int spike2roll = 0;
        float spike4mult = 0f;

        int leveluptimer = 0;
        int tutorialcount = 0;

        int sheilds = 8;
        int sheilds2 = 8;
        /// <summary>
        /// Starts at 1 and is replaced by the saved value once a progress file has been read.
        /// </summary>
        float levelscomplete = 1;

        int sunburstrepeat = 0;

        int sunburstpower = 5;

        int currenttokens = 1;
        int totaltoken = 1;

        bool scorelight = false;

        int gameovertime = 0;

        int startscore = 250;

        int power = 100;
        bool powerlight = false;

        bool intro = true;
        bool mainmenu = true;
        bool gamepause = false;
        bool updategame = false;
        bool givetutorial1 = false;
        bool gavetutorial1 = false;
        int givetutorial2 = 0;
        int tutorialtime = 0;
        bool gameover = false;
        bool endgame = false;

        // Game mode
        bool mode1 = false;
        bool mode2 = false;

        // Requests
        bool GameSaveRequested = false;

        string bestinit1;
        string bestinit2;
        string bestinit3;
        int bestscore;
        int currentlevel;

        float scoreneeded;
        int scoreneededmod;

        int scoretime;
        int powertime;

        int powerupspawn;
        int shipspawn;
        int shipspawn2;
        int shipspawn2a;

        float p1Vector;
        float p2Vector;

        float score;

        bool donteverdothisagain = false;
        bool donteverdothisagain2 = false;
        bool donteverdothisagain3 = false;

        IAsyncResult result;
        object stateobj;
        /// <summary>
        /// Static, so every Game1 instance shares the same callback field.
        /// </summary>
        static AsyncCallback a;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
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
            // Gamer services must be registered before Guide or StorageDevice calls are made.
            // Without this component the storage selector and message boxes below throw.
            Components.Add(new GamerServicesComponent(this));
         
            // Sets a 720p back buffer. The change takes effect only when ApplyChanges is called.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            graphics.PreferMultiSampling = true;
            graphics.ApplyChanges();

            // base.Initialize runs first so that components, including gamer services, are
            // initialized before the storage selector is shown.
            base.Initialize();
            
            // Forces the game to act as an unpurchased trial, so trial-only paths can be
            // exercised. While this is set, Guide.IsTrialMode reports true.
            Guide.SimulateTrialMode = true;
            
#region Storage Device

            // Asks the player to pick a storage device and returns at once; the load below runs
            // later, in the callback, so progress fields keep their declared defaults until the
            // player has chosen and the file has been read.
            StorageDevice.BeginShowSelector(delegate(IAsyncResult result)
            {
                // A null device means the selector returned no device, for example because the
                // player cancelled; nothing is loaded then and every saved field keeps its
                // default.
                storageDevice = StorageDevice.EndShowSelector(result);
                if (storageDevice != null)
                {
                    // The container name and the file name below must match the ones used when
                    // progress is written, or a save made earlier will not be found on the next
                    // start.
                    storageDevice.BeginOpenContainer("GameData", delegate(IAsyncResult openResult)
                    {
                        // The using block disposes the container as soon as the read ends;
                        // container and file must not be held open across frames.
                        using (StorageContainer container = storageDevice.EndOpenContainer(openResult))
                        {
                            // On a first run there is no file yet, so the defaults stay in force,
                            // such as levelscomplete at 1, sfx at 9, mus at 5 and moneyValue at
                            // 200.
                            if (container.FileExists("ProgressData"))
                            {
                                // The fields are read in a fixed order of nine floats and then one
                                // bool. Any writer must keep exactly this order and these types.
                                // Inserting, removing or reordering a field shifts every later
                                // value, and a shorter file throws EndOfStreamException inside
                                // this callback.
                                using (BinaryReader reader = new BinaryReader(container.OpenFile("ProgressData", FileMode.Open)))
                                {
                                    // levelscomplete is stored as a float even though it counts
                                    // levels, so it is read with ReadSingle to match the writer.
                                    levelscomplete = reader.ReadSingle();

                                    sfx = reader.ReadSingle();
                                    mus = reader.ReadSingle();
                                    moneyValue = reader.ReadSingle();
                                    upgradeValue1 = reader.ReadSingle();
                                    upgradeValue2 = reader.ReadSingle();
                                    upgradeValue3 = reader.ReadSingle();
                                    upgradeValue4 = reader.ReadSingle();
                                    upgradeValue5 = reader.ReadSingle();

                                    // tutfire is the last value in the file, so a new saved field
                                    // has to go after it to keep older files readable up to this
                                    // point.
                                    tutfire = reader.ReadBoolean();
                                    // Music volume is kept as a whole-number level and scaled into
                                    // the 0 to 1 range that MediaPlayer.Volume takes. A level of 5
                                    // gives 5 / 25 = 0.2, and 25 gives full volume. This only
                                    // holds while mus stays between 0 and 25.
                                    MediaPlayer.Volume = mus / 25;
                                }
                            }
                        }
                    }, null);
                }
            }, null);

            // Register an event handler to be notified when the current device stops being valid.
            StorageDevice.DeviceChanged += delegate(object o, EventArgs e)
            {
                // The handler fires for any storage device change, so it acts only when the chosen
                // device is the one that went away.
                if (storageDevice != null)
                {
                    if (!storageDevice.IsConnected)
                    {
                        // Clearing the reference is what disables saving afterwards. Any save path
                        // has to check for null before it uses storageDevice.
                        storageDevice = null;
                        Guide.BeginShowMessageBox(
                            "Your storage device no longer exists",
                            "Saving has been disabled.",
                            new string[] { "OK" }, 0, MessageBoxIcon.Warning, delegate(IAsyncResult result)
                            {
                                // The message box has a single OK button, and its result is only
                                // ended to complete the call; which button was pressed is not
                                // used.
                                Guide.EndShowMessageBox(result);
                            }, null);
                    }
                }
            };

            #endregion

        }

    }
}

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace WindowsGame2
{
	class GameObject //Used to make class for each bullet/obstacle/player
	{ 
		public Texture2D sprite;
		public Vector2 position;
		public float rotation;
		public Vector2 center;
		public Vector2 velocity;
		public Vector2 scale;
		public bool alive;
		public bool canlaser;
		public int canfire;
		public int canfire1;
		public int canfire2;
		public int canfire3;
		public float alphavalue;
		public int turretindex;
		public int cooldown;
		public int tofollow;
		public int relativeposition;
		public Vector2 positionrotated;
		public int spread;
		public bool red;
		public bool purple;
		public bool blue;
		public bool large;
		public bool bounce;
		public bool flip;
		public bool impacted;
		//variables declared to be used in other classes 
		public GameObject(Texture2D loadedTexture) //Constructor for promoting modifying sprites
		{
			rotation = 0;
			position = Vector2.Zero;
			sprite = loadedTexture; //Texture set to loaded
			// Integer division halves the texture size, so odd sizes round down: a 33x21 texture
			// gives (16,10). A null texture throws here.
			center = new Vector2(sprite.Width / 2, sprite.Height / 2);	
			velocity = Vector2.Zero; //Sets the velocity to 0 at initial
			// New objects start dead, so they stay inactive until another class sets alive.
			alive = false;
			scale = new Vector2(1, 1); //Sets the initial scale of the sprites to scale 1, this can be changed later
			canfire = 0;//Used to check whether the player has fired in the case of the player, or used to activate enemies in the case
			canfire1 = 0;
			canfire2 = 0;
			canfire3 = 0;
			alphavalue = 1f; //Tells the program the sprites initial alpha channel is 1 
			turretindex = 0; //Sets turret index to 0
			canlaser = false;
			cooldown = 0; //Sets Enemy cooldowns to 0
			tofollow = 0;
			relativeposition = 0;
			positionrotated = Vector2.Zero;
			spread = 50;
			// Objects start as the blue variant, with red and purple off.
			blue = true;
			red = false;
			purple = false;
			large = false;
			bounce = false;
			flip = false;
		}


	}
}

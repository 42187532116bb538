/*
 * Keeps a powerup's sprite and motion in public fields; the constructor takes the draw origin from
 * the texture and starts the powerup dead at the world origin, with rotation, velocity and
 * alphavalue at zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace WindowsGame2
{
    class powerupObject
    {
        public Texture2D sprite;
        public Vector2 position;
        public float rotation;
        public Vector2 center;
        public Vector2 velocity;
        public bool alive;
        public float dropper;
        public int orbit;
        public float flip;
        public float alphavalue;

        // constructor
        public powerupObject(Texture2D loadedTexture)
        {
            rotation = 0f;
            position = Vector2.Zero;
            sprite = loadedTexture;
            // Integer division runs before the cast, so odd sizes round down: a 33-pixel width
            // gives 16.
            center = new Vector2((float)(sprite.Width / 2), (float)(sprite.Height / 2));
            velocity = Vector2.Zero;
            alive = false;
            dropper = 0;
            orbit = 5;
            flip = 0;
            alphavalue = 0;
        }

    }//end powerupObject
}

/*
 * Holds the state of one explosion particle: texture, position, rotation, scale, fade alpha, a
 * velocity split into X and Y parts, and gravity. The constructor starts it inactive and fully
 * opaque.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
namespace WindowsGame2
{
    class particleExplosion
    {
        public Texture2D sprite;
        public Vector2 position;
        public float rotationdraw;
        public double rotate;
        public double scale;
        public Vector2 scale2;
        public Vector2 center;
        public float alphavalue;
        public bool alive;
        public float vectorX;
        public float vectorY;
        public float gravity;

        public particleExplosion(Texture2D loadedTexture)
        {

            position = Vector2.Zero;
            sprite = loadedTexture;
            // Integer division puts the origin at the texture's middle, rounded down for odd
            // sizes; a 33 by 20 texture gives (16, 10).
            center = new Vector2(sprite.Width / 2, sprite.Height / 2);
            alphavalue = 1f;
            alive = false;
            gravity = 0;



        }


    }
}

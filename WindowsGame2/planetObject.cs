/*
 * Holds the state of one planet sprite: texture, position, rotation, a pivot point, orbit and
 * velocity values, hit and shield flags, scale and counters. The constructor starts it inactive,
 * unhit and unshielded at the zero position, with dropper and repeat at zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
namespace WindowsGame2
{
    class planetObject
    {
        public Texture2D sprite;
        public Vector2 position;
        public float rotation;
        public Vector2 center;
        public Vector2 pivot;
        public float velocity;
        public float orbit;
        public float orbit2;
        public bool alive;
        public bool hit;
        public float diameter;
        public float dropper;
        public float scale;
        public bool sheild;
        public bool sheild2;
        public bool hadsheild;
        public bool hadsheild2;
        public int repeat;
        public int spread;


        public planetObject(Texture2D loadedTexture)
        {
            rotation = 0.0f;
            position = Vector2.Zero;
            sprite = loadedTexture;
            // Integer division puts the origin at the texture's middle, so odd widths or heights
            // round down.
            center = new Vector2(sprite.Width / 2, sprite.Height / 2);
            // The pivot starts at a fixed point, apart from the position, which starts at zero.
            pivot =  new Vector2(300.0f, 1000.0f);
            alive = false;
            hit = false;
            sheild = false;
            sheild2 = false;
            diameter = 700;
            dropper = 0;
            repeat = 0;
            spread = 50;

        }


    }
}

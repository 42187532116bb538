using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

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
            // Integer division before widening to float, so odd sizes lose half a pixel: a 15 by 9
            // texture gets centre (7, 4).
            center = new Vector2(sprite.Width/2, sprite.Height / 2);
            alphavalue = 1f;
            // New particles start dead and fully opaque, with no gravity until a caller sets it.
            alive = false;
            gravity = 0;
        }
    }
}

/*
 * Holds the drawing state of one sprite: its texture, position, rotation, origin point and a
 * rocket flag, all public and set directly by callers.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
namespace WindowsGame2
{
    class GameObject2
    {
        public Texture2D sprite;
        public Vector2 position;
        public float rotation;
        public Vector2 center;
        public bool rocket = false;

        public GameObject2(Texture2D loadedTexture)
        {
            rotation = 0.0f;
            position = Vector2.Zero;
            sprite = loadedTexture;
            // The origin is a fixed point and does not depend on the texture's size, so it stays
            // the same whatever texture is passed in.
            center = new Vector2(104, 68);
        }
    }
}

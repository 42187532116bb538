using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace WindowsGame2
{
    /// <summary>
    /// Rotation starts at zero and the pivot is fixed, so the pivot matches the loaded texture only
    /// if that image is 208 by 136 pixels.
    /// </summary>
    class GameObject2
    {
        public Texture2D sprite;
        public Vector2 position;
        public float rotation;
        public Vector2 center;
        public bool rocket=false;

        public GameObject2(Texture2D loadedTexture)
        {
            rotation = 0f;
            position = Vector2.Zero;
            sprite = loadedTexture;
            center = new Vector2(104, 68);
        }
        
    }
}

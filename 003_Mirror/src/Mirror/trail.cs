/*
 * Holds a trail point's life value, position and colour as public fields.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Mirror
{
    class trail
    {
        public float Life;
        public Vector2 Position;
        public Color Colour;
    }
}

/*
 * Holds a planet's position and colour as plain public fields.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Mirror
{
    class planet
    {
        public Vector2 Position;
        public Color Colour;
    }
}

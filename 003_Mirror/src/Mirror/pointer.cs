/*
 * Holds pointer state as public fields: selection indices, flags, distances, a Y value with its
 * target, and several positions. It has no behaviour, and every field starts at its default value.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Mirror
{
    class pointer
    {
        public bool Show_Marker;
        public bool Slow;
        public int Selected_Planet;
        public int Line_Move;
        public int Selected_Flame;
        public int Next_Level;
        public float Closest;
        public float Distance;
        public float Y;
        public float Target_Y;
        public Vector2 Position;
        public Vector2 Old_Position;
        public Vector2 Final;
        public Vector2 Marker_Position;
        public Vector2 Marker_Target_Position;
    }
}

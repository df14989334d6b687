using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Mirror
{
    // The game's own small classes that Game1 uses: the members Game1 reads and writes. Start values that nothing assigns are worked out
    // from how Game1 counts them down.

    internal class node
    {
        public Vector2 Position;
    }

    internal class dot
    {
        public bool Show;
        public float Speed;
        public float Scale;
        public Vector2 Position;
    }

    internal class star
    {
        /// <summary>
        /// Fade is the alpha. It starts at 255 and counts down by 1 to 0, when the star is removed.
        /// </summary>
        public int Fade;
        public float Speed;
        public float Scale;
        public float Rotation;
        public Vector2 Position;
        public Vector2 Direction;
        public Color Colour;
    }

    internal class glow
    {
        /// <summary>
        /// A new glow starts at Counter_Max and shrinks to nothing as Counter counts down to 0, so
        /// it lasts Counter_Max frames. Both are float so Counter / Counter_Max is a fraction.
        /// </summary>
        public float Counter;
        public float Counter_Max = 30.0f;
        public Vector2 Position;
    }

    internal class menu
    {
        public List<entry> Entry = new List<entry>();
        public int Selection;
        /// <summary>
        /// A held direction moves the selection again each time OverRide has counted down from
        /// OverRideMax to 0, so every 10 frames.
        /// </summary>
        public int OverRide;
        public int OverRideMax = 10;
        public float Y;
    }

    internal class show
    {
        public List<int> Frames = new List<int>();
        public int Counter;
        /// <summary>
        /// The crossfade between two pictures lasts Transition_Max frames.
        /// </summary>
        public int Transition;
        public int Transition_Max = 60;
        public int Current_Frame;
        public int Next_Frame;
    }
}

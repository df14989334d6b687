using System;
using Microsoft.Xna.Framework;

namespace Mirror
{
    internal static class MyMath
    {
        /// <summary>
        /// Angle 0 points up the screen (negative Y) and grows clockwise. For example, (1,0) gives
        /// pi/2.
        /// </summary>
        public static float GetAngle(Vector2 Vector)
        {
            return (float)Math.Atan2(Vector.X, -Vector.Y);
        }

        /// <summary>
        /// Inverse of GetAngle, so GetVector(pi/2) is (1,0). The result always has length 1.
        /// </summary>
        public static Vector2 GetVector(float Angle)
        {
            return new Vector2((float)Math.Sin(Angle), -(float)Math.Cos(Angle));
        }

        public static Vector2 PointTo(Vector2 Source, Vector2 Target)
        {
            // If Source equals Target, this is a zero vector, and normalizing it gives NaN
            // components.
            Target -= Source;
            Target.Normalize();
            return Target;
        }

        private static Random randomize = new Random();
        public static int GetRandomInteger(int Min, int Max)
        {
            // Adds 1 because Next excludes its upper bound, which makes Max inclusive. If Max is
            // int.MaxValue, the sum overflows.
            return randomize.Next(Min, Max + 1);
        }

        public static double GetRandomDouble()
        {
            return randomize.NextDouble();
        }

        /// <summary>
        /// Wrapping makes it turn the short way. With current 3, desired -3 and speed 0.1, the
        /// difference wraps to about 0.28 and is clamped to 0.1, so the result is 3.1.
        /// </summary>
        public static float Turn(float currentAngle, float desiredAngle, float turnSpeed)
        {
            var angleDiff = MathHelper.WrapAngle(desiredAngle - currentAngle); //Find the angle between the player and the target, keeping it between positive and negative pi
            angleDiff = MathHelper.Clamp(angleDiff, -turnSpeed, turnSpeed); //Clamp it to our turn speed
            return MathHelper.WrapAngle(currentAngle + angleDiff); //Apply the new rotation
        }
    }
}

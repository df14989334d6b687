// Stand-in for the Xbox 360 gamepad. It sits in the game's namespace, so Game1's GamePad.GetState
// binds here ahead of MonoGame's. A connected pad is used as it is; otherwise pad One is built from
// the keyboard:
//   arrows = left stick and D-pad, I/J/K/L = right stick, A/B/X/Y = buttons A/B/X/Y,
//   Enter = Start, Escape or Backspace = Back, Q/E = LB/RB, Left Shift or Z = left trigger.
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Mirror
{
    public static class GamePad
    {
        internal static Func<KeyboardState> ReadKeys = Keyboard.GetState;

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            GamePadState pad = Microsoft.Xna.Framework.Input.GamePad.GetState(playerIndex);
            if (pad.IsConnected || playerIndex != PlayerIndex.One) return pad;

            KeyboardState k = ReadKeys();
            Vector2 left = Stick(k, Keys.Left, Keys.Right, Keys.Down, Keys.Up);
            Vector2 right = Stick(k, Keys.J, Keys.L, Keys.K, Keys.I);
            Buttons buttons = 0;
            if (k.IsKeyDown(Keys.A)) buttons |= Buttons.A;
            if (k.IsKeyDown(Keys.B)) buttons |= Buttons.B;
            if (k.IsKeyDown(Keys.X)) buttons |= Buttons.X;
            if (k.IsKeyDown(Keys.Y)) buttons |= Buttons.Y;
            if (k.IsKeyDown(Keys.Enter)) buttons |= Buttons.Start;
            if (k.IsKeyDown(Keys.Escape) || k.IsKeyDown(Keys.Back)) buttons |= Buttons.Back;
            if (k.IsKeyDown(Keys.Q)) buttons |= Buttons.LeftShoulder;
            if (k.IsKeyDown(Keys.E)) buttons |= Buttons.RightShoulder;
            if (k.IsKeyDown(Keys.Up)) buttons |= Buttons.DPadUp;
            if (k.IsKeyDown(Keys.Down)) buttons |= Buttons.DPadDown;
            if (k.IsKeyDown(Keys.Left)) buttons |= Buttons.DPadLeft;
            if (k.IsKeyDown(Keys.Right)) buttons |= Buttons.DPadRight;
            float trigger = k.IsKeyDown(Keys.LeftShift) || k.IsKeyDown(Keys.Z) ? 1 : 0;

            return new GamePadState(new GamePadThumbSticks(left, right), new GamePadTriggers(trigger, 0), new GamePadButtons(buttons), new GamePadDPad(Pressed(k, Keys.Up), Pressed(k, Keys.Down), Pressed(k, Keys.Left), Pressed(k, Keys.Right)));
        }

        static Vector2 Stick(KeyboardState k, Keys left, Keys right, Keys down, Keys up)
        {
            return new Vector2((k.IsKeyDown(right) ? 1 : 0) - (k.IsKeyDown(left) ? 1 : 0), (k.IsKeyDown(up) ? 1 : 0) - (k.IsKeyDown(down) ? 1 : 0));
        }

        static ButtonState Pressed(KeyboardState k, Keys key)
        {
            return k.IsKeyDown(key) ? ButtonState.Pressed : ButtonState.Released;
        }
    }
}

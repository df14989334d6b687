/*
 * Declares the shared data types of the game: a state enumeration and field-only classes for the
 * player, a glass piece with its node list, a displayed number, level results and a pending
 * message box. None of the classes has methods. Other code reads and writes the public fields
 * directly, so any consistency between the fields is kept by that code.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Mirror
{
    public enum state { Load, Splash, Title, Playing, Map, Collection, Slide_Show };

    internal class player
    {
        public bool A_Pressed;
        public bool B_Pressed;
        public bool Up_Pressed;
        public bool X_Pressed;
        public bool Y_Pressed;
        public bool Down_Pressed;
        public bool Start_Pressed;
        public bool Back_Pressed;
        public bool LT_Pressed;
        public bool View_Flame;
        public bool UI_On;
        public bool Old_UI_On;
        public bool Music_Is_On;
        public bool Old_Music_Is_On;

        public int Slide_Speed;
        public int Old_Slide_Speed;

        public float View_Flame_Counter;
        public float View_Flame_Counter_Max = 30.0f;

        public int Score = 0;
        public string Score_Display;
        public string Level_Score_Display;

        /// <summary>
        /// Unlocked, Level_Score, Fade and Fade_Target each have 81 entries, so one index from 0 to
        /// 80 reaches the matching slot in all four arrays; any index outside that range throws.
        /// </summary>
        public bool[] Unlocked = new bool[81];

        public int[] Level_Score = new int[81];

        public float[] Fade = new float[81];
        public float[] Fade_Target = new float[81];
    }

    internal class glass
    {
        public float Rotation;
        public Vector2 Position;
        public List<node> Node = new List<node>();
    }

    internal class number
    {
        public int Value;
        public int Counter;
        public bool Show_Fireworks = true;
        public Vector2 Position;
    }
    
    internal class result
    {
        public bool Show_Results_Is_Started;
        public bool Show_Results_Is_Finished;
        public bool Is_Still_Counting;
        public bool Ready_For_New_Level;
        public bool New_Unlock;
        public bool Save_New_Score;

        public int Glass;
        /// <summary>
        /// Starts at -1, which is never a valid list index, until a real node is assigned.
        /// </summary>
        public int Node = -1;
        public int Score;
        /// <summary>
        /// Wait and Wait_Max both start at 60, so Wait begins at its full value.
        /// </summary>
        public int Wait = 60;
        public int Wait_Max = 60;

        public float Goal;
        public float New_Unlock_Counter;

        public string Score_Display;
        public string Goal_Display;

        public Vector2 Position;
    }

    internal class error
    {
        public PlayerIndex Player;
        public List<string> Buttons;

        /// <summary>
        /// Holds the handle of an asynchronous call, so its completion can be checked on a later
        /// update.
        /// </summary>
        public IAsyncResult Result;

        public MessageBoxIcon Alert;

        public bool Requested;
        public bool Show;

        public string Title;
        public string Text;

    }
}

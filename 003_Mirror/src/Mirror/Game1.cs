/*
 * Runs a mirror-reflection puzzle on the XNA game loop: Update runs the per-frame logic for the
 * current `state` value and Draw renders the matching screen. FadeTo and FadeScreen swap states at
 * full black and call each state's Init method. In a level, start nodes are reflected through a
 * chain of rotated glass pieces by Find_Reflections. The player places one end node per start
 * node, and the results animation scores each end node by its distance to the last glass's
 * reflected node. Unlocks, best scores and settings live in the Player object and are written as
 * XML to a storage device chosen for the signed-in profile. Saves are deferred through the
 * SaveGameRequested countdown.
 */
using System;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;


namespace Mirror
{
    /// <summary>
    /// Game calls Initialize and LoadContent, then Update and Draw once per frame. Every per-state
    /// method below runs from one of those two. All game data lives in this object's fields, so
    /// most methods produce their result by changing fields that the next call reads.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        /// <summary>
        /// Pad state for the current frame. Input fills it from whichever of the four pads presses
        /// Start on the title, and afterwards only from Primary_Pad once DataLoaded is true. Every
        /// navigation method reads this instead of polling GamePad itself.
        /// </summary>
        GamePadState Control;

        SpriteFont ArialNarrow;

        /// <summary>
        /// Seeded with 1, so System.Random returns the same sequence on each run and Map_Create
        /// lays out the same planets with the same colours every time. Level shapes and effects
        /// draw from MyMath instead, so they do not disturb this sequence.
        /// </summary>
        Random Map = new Random(1);

        /// <summary>
        /// Current screen. Update and Draw branch on it, and any value they do not list falls
        /// through to the level-playing branch. After start-up it changes only in FadeScreen, and
        /// in the direct switch to Collection after a new unlock in Playing_Navigate.
        /// </summary>
        state State = state.Load;
        /// <summary>
        /// Destination recorded by FadeTo and copied into State by FadeScreen once the overlay is
        /// fully black.
        /// </summary>
        state TargetState;

        /// <summary>
        /// Audio engine, wave bank and sound bank are loaded from the Content folder in Initialize.
        /// Effects are played by cue name through MySoundBank, and Update calls
        /// MyAudioEngine.Update every frame.
        /// </summary>
        AudioEngine MyAudioEngine;
        WaveBank MyWaveBank;
        SoundBank MySoundBank;

        Song Music_Game;
        Song Music_Title;
        SoundEffect Boom;

        /// <summary>
        /// Filled once by Map_Create. Index 0 is the centre marker and index n (1 to 81) is the
        /// planet for level n - 1, which is why map code reads Player.Unlocked[x - 1].
        /// </summary>
        List<planet> Planet = new List<planet>();

        /// <summary>
        /// Start nodes come from Create_Level. End nodes are added one per A press in placement
        /// order, and end node i is scored against start node i, so the two orders must match.
        /// </summary>
        List<node> Node_Start;
        List<node> Node_End;
        /// <summary>
        /// Each glass keeps a Node list with one entry per start node: the position that start
        /// node's image reaches after this glass and every glass before it.
        /// </summary>
        List<glass> Glass;
        /// <summary>
        /// Score percentages, one per placed end node, in the same order as Node_End.
        /// Determine_Score fills the list once per attempt.
        /// </summary>
        List<float> Percent;
        List<trail> Trail;
        /// <summary>
        /// For each start node, the summed length of its reflection path. Move_Result pays out
        /// Percent/100 of it, and Result_Goal_Update_Display sums the entries to set the goal.
        /// </summary>
        List<float> Max_Score;
        /// <summary>
        /// Rising score counters shown at the end nodes. Number.Count also tells Draw which end
        /// nodes already have a result, and those end nodes lose their index label.
        /// </summary>
        List<number> Number;
        List<star> Star;
        List<dot> Dot;
        List<glow> Glow;

        Texture2D image_node;
        Texture2D image_glass;
        Texture2D image_planet;
        Texture2D image_pointer;
        Texture2D image_star;
        Texture2D image_arrow;
        Texture2D image_dot;
        Texture2D image_title;
        Texture2D image_frame;
        Texture2D image_frame_locked;
        Texture2D image_play_bar;
        Texture2D image_control_a;
        Texture2D image_control_b;
        Texture2D image_control_x;
        Texture2D image_control_y;
        Texture2D image_control_bumperleft;
        Texture2D image_control_bumperright;
        Texture2D image_control_stickleft;
        Texture2D image_control_stickright;
        Texture2D image_box;
        Texture2D image_bar;
        Texture2D image_glow;
        Texture2D image_mirror;
        Texture2D image_reflect;
        Texture2D image_galaxy;
        Texture2D image_dotted_circle;
        Texture2D image_pointer_star;
        Texture2D image_pause;
        Texture2D image_back;
        Texture2D image_marker;
        Texture2D image_planet_locked;
        Texture2D image_help;
        Texture2D image_loading;
        Texture2D image_collection_bar;
        Texture2D image_name_bar;
        Texture2D image_control_triggerleft;
        Texture2D image_lock;
        Texture2D image_mirovia_coin;
        Texture2D image_mirovia_logo;
        /// <summary>
        /// One background per level, indexed by Level. The collection grid draws them at 0.1 scale
        /// as thumbnails, and the slide show draws them full size.
        /// </summary>
        Texture2D[] backs = new Texture2D[81];

        menu Menu = new menu();

        player Player = new player();
        result Result = new result();
        pointer Pointer = new pointer();
        show Show = new show();
        error Error = new error();

        /// <summary>
        /// Load counts this down once per update and loads all remaining content when it reaches
        /// zero, which happens on its third call. Draw shows the loading image during those frames,
        /// before the long blocking load stalls the loop.
        /// </summary>
        int Load_Count = 3;
        /// <summary>
        /// True while the title waits for any pad's Start. It becomes false once a pad is chosen,
        /// which enables Check_Profile and hides PRESS START.
        /// </summary>
        bool Press_Start;
        /// <summary>
        /// Set true before each Create_Level attempt. Find_Reflections clears it when a reflected
        /// hop is too long, and Init_Level then generates the level again.
        /// </summary>
        bool Create_Pass;
        bool Paused;

        /// <summary>
        /// True when trial mode was off at Init_Game. Check_Trial_Mode compares it with
        /// Guide.IsTrialMode to notice a purchase made while the game runs and to save once.
        /// </summary>
        bool I_Bought_The_Game;

        float Text_Size = 0.65f;

        /// <summary>
        /// These pick the message Draw shows while a save is pending. First_Data, set by
        /// CreateData, also lets the save run in trial mode. SaveData clears both after writing.
        /// </summary>
        bool Update_Data;
        bool First_Data;

        /// <summary>
        /// Frame counter for the dot twinkle. When Sparkle passes Max_Sparkle, one random dot flips
        /// visibility and a new random limit is drawn.
        /// </summary>
        int Sparkle;
        int Max_Sparkle;

        /// <summary>
        /// Zero-based level index shared by backs, Names, Player.Unlocked and Player.Level_Score.
        /// Level 0 is the tutorial, which has a fixed layout and a help overlay.
        /// </summary>
        int Level;
        /// <summary>
        /// Index of the pad that pressed Start. From then on, input, profile checks, storage
        /// prompts and saves all use this pad.
        /// </summary>
        int Primary_Pad;

        //Fade
        int Fade;
        /// <summary>
        /// Alpha of the black screen overlay, from 0 to 255. FadeTo sets FadeTarget to 255;
        /// FadeScreen raises Fade, switches state at the top, then sets FadeTarget back to 0 to
        /// fade in. Update runs game logic only while both are 0, except on the title.
        /// </summary>
        int FadeTarget;
        //Fade

        int Title_Grow;
        /// <summary>
        /// Alpha of the black box over a level's background. Playing_Navigate raises it by 2 per
        /// frame up to 200, so the dimming takes 100 frames.
        /// </summary>
        int Back_Dim;

        /// <summary>
        /// World-to-screen mapping in a level is screen = world * Scale + View + Offset. Scale is
        /// the zoom, from 0.5 to 1. Offset = (640,360) - (640,360) * Scale keeps the screen centre
        /// fixed while zooming. At Scale 0.5, Offset is (320,180), so world (640,360) maps to 320 +
        /// 320 = 640 and 180 + 180 = 360.
        /// </summary>
        float Scale;
        /// <summary>
        /// Rotation timer that grows by 0.01 per unpaused update. Spinning sprites use
        /// ToRadians(ROT * 150), which is 1.5 degrees per frame, and the map galaxy layers use ROT
        /// * (x + 1).
        /// </summary>
        float ROT;
        /// <summary>
        /// Phase fed to Math.Sin for the PRESS START size pulse. Title adds 0.05 to it per frame.
        /// </summary>
        float Pulse;
        /// <summary>
        /// Splash coin angle in degrees. It advances one degree per frame and wraps at 360.
        /// </summary>
        float Coin;

        /// <summary>
        /// Makes Play_Music pick the title song for its next start. It is set when the collection
        /// returns to the title and cleared after one song starts.
        /// </summary>
        bool Play_Title_Music;
        /// <summary>
        /// Frames left before Play_Music may start another song. It is reset to 60 each time a song
        /// starts.
        /// </summary>
        int Music_Delay;
        /// <summary>
        /// Frames spent on the splash screen. At 160 the game fades to the title.
        /// </summary>
        int Splash_Counter;

        Vector2 View;
        Vector2 Offset;

        /// <summary>
        /// Title tint endpoints. Title_ColorChange counts frames up to TitleColorChange_Max; at 600
        /// the second colour becomes the first and a new random second colour is drawn.
        /// </summary>
        Color Title_Color1;
        Color Title_Color2;
        float Title_ColorChange;
        float TitleColorChange_Max = 600;

        /// <summary>
        /// Level names, read with a level index (Level, Selected_Planet - 1, or a collection cell
        /// index), so entry n belongs to level n.
        /// </summary>
        string[] Names = { "Belligath", "Sonilsaalak", "Asollyagem", "Preeklese", "Thipuna", "Begriim", "Stinnarentis", "Fohitigsid", "Taoritohe", "Ehirorth", "Metanditrogh", "Sadutintich", "Lechrainfol", "Ursalallore", "Coneidety", "Tewystrang", "Hurorinar", "Sespraos", "Chatosacha", "Nentilalle", "Uctepadaed", "Gyntoddost", "Loelorass", "Sahulliseritos", "Verigas", "Gannoeng", "Dyghtangs", "Miebbills", "Allolanireg", "Spiriteetas", "Uescrusms", "Mustaontaes", "Terin", "Estecellets", "Traleca", "Daegrathiav", "Phelliag", "Beitcimpleng", "Coleeng", "Zanchans", "Alokly", "Shehigeemerod", "Sinodigoars", "Chotrors", "Reolcobroeng", "Meghfant", "Wintekolateec", "Ahwenaotara", "Begrubonoutads", "Mofrondaps", "Ladlugs", "Cethres", "Dethandildig", "Binteccipy", "Neligrag", "Usozitites", "Bottolfotes", "Briruve", "Ehilech", "Merkhing", "Biffleng", "Tinglusiggeys", "Rawdrirorbary", "Scheltoed", "Ocknasaas", "Anoislas", "Paimudemb", "Cetovormusaght", "Baomonasiag", "Hinpukyr", "Cesentoing", "Tensiarogs", "Recastroliripoits", "Latates", "Phulkocris", "Rhistlod", "Opruivatifal", "Uganduscalepys", "Gileanig", "Tubaosms", "Yzlorchan" };

        bool Signed_In;
        bool DataLoaded;

        //Storage
        StorageDevice storagedevice;
        /// <summary>
        /// Result of the storage device selector started in LoadData. LoadData ends the selector
        /// once this completes, and SaveData checks IsCompleted before writing.
        /// </summary>
        IAsyncResult iasyncresult;
        FileStream filestream;
        /// <summary>
        /// Save countdown in frames. While it is above zero, Draw shows the save message and Update
        /// lowers it by one; SaveData runs on the frame it equals 1. Full mode uses 120 frames and
        /// trial mode 300, so the trial refusal stays on screen longer. A continue press after
        /// results waits until it reaches 0.
        /// </summary>
        int SaveGameRequested;
        /// <summary>
        /// Gamertag captured on the first sign-in after Start. Check_Profile treats a different
        /// gamertag on the same pad as a profile change and drops the loaded data.
        /// </summary>
        string Primary_Player_Name;
        StorageContainer container;
        SaveGameData savegamedata = new SaveGameData();
        /// <summary>
        /// True once the device selector has been started. Clearing it makes LoadData start the
        /// selector again, and it also keeps DataLoaded false after a failed container open.
        /// </summary>
        bool StorageDeviceSelected = false;
        /// <summary>
        /// Written as XML by XmlSerializer, which serialises the public fields. The two arrays hold
        /// one entry per level and match the 81-step copies in Load_Set and Save_Set.
        /// </summary>
        [Serializable]
        public class SaveGameData
        {
            //Save Game Data
            public bool Music_Is_On;
            public int Slide_Speed;
            public int Score;
            public bool UI_On;
            public bool[] Unlocked = new bool[81];
            public int[] Level_Score = new int[81];
        }
        //Storage

        public Game1()
        {
            // The 1280x720 back buffer is what the hard-coded layout assumes: (640,360) is the
            // screen centre, and the HUD rows sit at 72 and 648.
            graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            Content.RootDirectory = "Content";
            // The gamer services component makes Guide and Gamer.SignedInGamers usable. The
            // sign-in, storage, purchase and message box code all depend on it.
            Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));
        }

        protected override void Initialize()
        {
            MyAudioEngine = new AudioEngine("Content\\audio.xgs");
            MyWaveBank = new WaveBank(MyAudioEngine, "Content\\Wave Bank.xwb");
            MySoundBank = new SoundBank(MyAudioEngine, "Content\\Sound Bank.xsb");
            // With repeating off, a song ends and MediaPlayer leaves the Playing state. Play_Music
            // treats that as the cue to start the next song.
            MediaPlayer.IsRepeating = false;
            base.Initialize();
        }

        /// <summary>
        /// Only the font and the loading image load here, which is enough for Draw's Load branch.
        /// Everything else loads in Load.
        /// </summary>
        protected override void LoadContent() { spriteBatch = new SpriteBatch(GraphicsDevice); ArialNarrow = Content.Load<SpriteFont>("Arial Narrow"); image_loading = Content.Load<Texture2D>("loading"); }

        protected override void UnloadContent() { }

        protected override void Update(GameTime gameTime)
        {
            // While a message box is pending, Error_Show drives it and all game logic is skipped.
            // The same skip happens whenever the system guide is open.
            if (Error.Show) Error_Show();
            if (!Error.Show && !Guide.IsVisible)
            {
                // Logic runs only when no fade is under way, with one exception. On the title,
                // with the title as target, it also runs while the fade-in is still going, so the
                // dots and menu respond during the slower title fade.
                if ((State == state.Title && TargetState == state.Title) || (Fade == 0 && FadeTarget == 0))
                {
                    Check_Profile();
                    Input();
                    Check_Pause();
                    Menu_Navigate();
                    // SaveData runs on the frame the countdown reaches 1, and only in the full
                    // version or for a first file that must be written. In trial mode the counter
                    // still runs out, so the refusal message stays up for its full time.
                    if (SaveGameRequested > 0)
                    {
                        if (SaveGameRequested == 1) if (!Guide.IsTrialMode || First_Data) SaveData();
                        SaveGameRequested--;
                    }
                    // Pausing freezes the per-state logic and the ROT timer. The profile check,
                    // pause toggle and menu navigation above still run, and that is how the pause
                    // menu works.
                    if (!Paused)
                    {
                        // Per-state frame logic. The final branch covers playing a level, and
                        // Move_Result runs there only once at least one end node exists.
                        if (State == state.Load) Load();
                        else if (State == state.Splash) Splash_Nav();
                        else if (State == state.Title) Title();
                        else if (State == state.Collection) { Collection_Navigate(); Move_Pointer(); Collection_Fade(); Collection_View_Flame(); }
                        else if (State == state.Slide_Show) { Slide_Show_Navigate(); Slide_Show_Move(); }
                        else if (State == state.Map) { Move_Pointer(); Check_Closest_Planet(); Map_Navigate(); }
                        else { Playing_Navigate(); Move_Pointer(); Trail_Move(); Number_Move(); Star_Move(); Glow_Move(); if (Node_End.Count > 0) Move_Result(); Dot_Move(); }
                        ROTate();
                    }
                }
            }

            // Music keeps running while paused or fading, but not during load or the splash.
            if (State != state.Load && State != state.Splash) Play_Music();
            MyAudioEngine.Update();
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);

            {
                // One sprite batch covers the whole frame. The menu and the fade box are drawn
                // last so they cover every screen.
                spriteBatch.Begin();

                if (State == state.Load) spriteBatch.Draw(image_loading, new Vector2(640 - image_loading.Width / 2, 360 - image_loading.Height / 2), Color.White);
                else if (State == state.Splash) Splash_Draw();
                else if (State == state.Title) Title_Draw();
                else if (State == state.Collection) Collection_Draw();
                else if (State == state.Slide_Show) Slide_Show_Draw();
                else if (State == state.Map) Map_Draw();
                else
                {
                    // Level drawing. Each world position goes through * Scale + View + Offset, and
                    // the order of the calls below is the stacking order.
                    spriteBatch.Draw(backs[Level], Vector2.Zero, Color.White);

                    // Before results finish, the dim alpha is Back_Dim. Afterwards it follows
                    // Result.Wait / Wait_Max from 200 down to 0, so the background brightens as
                    // the final wait runs out; with Wait at half of Wait_Max the alpha is 100.
                    if (!Result.Show_Results_Is_Finished) spriteBatch.Draw(image_box, new Rectangle(0, 0, 1280, 720), new Color((byte)0, (byte)0, (byte)0, (byte)Back_Dim));
                    else spriteBatch.Draw(image_box, new Rectangle(0, 0, 1280, 720), new Color((byte)0, (byte)0, (byte)0, (byte)MathHelper.Lerp(0, 200, Result.Wait / (float)Result.Wait_Max)));

                    // Dots skip View. Playing_Navigate pans them by moving their positions by each
                    // dot's own Speed, which gives them parallax against the nodes.
                    for (int x = 0; x < Dot.Count; x++) if (Dot[x].Show) spriteBatch.Draw(image_dot, Dot[x].Position * Scale + Offset, null, Color.White, 0, new Vector2(image_dot.Width / 2, image_dot.Height / 2), Dot[x].Scale * Scale, SpriteEffects.None, 0);

                    // Trail points fade from their colour to transparent as Life falls from 60 to
                    // 0.
                    for (int x = 0; x < Trail.Count; x++) spriteBatch.Draw(image_node, Trail[x].Position * Scale + View + Offset, null, Color.Lerp(Color.TransparentBlack, Trail[x].Colour, Trail[x].Life / 60), 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);

                    for (int x = 0; x < Glass.Count; x++)
                    {
                        // Once a start node's result has finished (Result.Node > c), its reflected
                        // node on the last glass is drawn solid green to mark the target that was
                        // scored.
                        if (Node_End.Count > 0) for (int c = 0; c < Glass[x].Node.Count; c++) if (Result.Node > c && x == Glass.Count - 1) spriteBatch.Draw(image_node, Glass[x].Node[c].Position * Scale + View + Offset, null, Color.LawnGreen, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                    }

                    if (Result.Show_Results_Is_Started && !Result.Show_Results_Is_Finished) spriteBatch.Draw(image_node, Result.Position * Scale + View + Offset, null, Color.LawnGreen, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);

                    // End nodes are translucent (alpha 64) while placing and solid once results
                    // start. Their index label is drawn only while no score counter exists for
                    // that index and there is more than one start node.
                    for (int c = 0; c < Node_End.Count; c++)
                    {
                        if (!Result.Show_Results_Is_Started)
                        {
                            spriteBatch.Draw(image_node, Node_End[c].Position * Scale + View + Offset, null, new Color(Color.OrangeRed.R, Color.OrangeRed.G, Color.OrangeRed.B, (byte)64), 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                            if (Number.Count <= c && Node_Start.Count > 1) spriteBatch.DrawString(ArialNarrow, (c + 1).ToString(), Node_End[c].Position * Scale + View + Offset, new Color((byte)0, (byte)0, (byte)0, (byte)64), 0, new Vector2(ArialNarrow.MeasureString((c + 1).ToString()).X / 2, ArialNarrow.MeasureString("0").Y / 2), 0.8f * Scale, SpriteEffects.None, 0);
                        }
                        else
                        {
                            spriteBatch.Draw(image_node, Node_End[c].Position * Scale + View + Offset, null, Color.OrangeRed, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                            if (Number.Count <= c && Node_Start.Count > 1) spriteBatch.DrawString(ArialNarrow, (c + 1).ToString(), Node_End[c].Position * Scale + View + Offset, Color.Black, 0, new Vector2(ArialNarrow.MeasureString((c + 1).ToString()).X / 2, ArialNarrow.MeasureString("0").Y / 2), 0.8f * Scale, SpriteEffects.None, 0);
                        }
                    }

                    // Only start nodes with an index above Result.Node are drawn. The next one to
                    // place (index equal to Node_End.Count) is solid and numbered, later ones are
                    // translucent, and earlier ones are solid only once results have started.
                    for (int c = 0; c < Node_Start.Count; c++)
                    {
                        if (Result.Node < c)
                        {
                            if (Node_End.Count == c)
                            {
                                spriteBatch.Draw(image_node, Node_Start[c].Position * Scale + View + Offset, null, Color.LawnGreen, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                                if (Node_Start.Count > 1) spriteBatch.DrawString(ArialNarrow, (c + 1).ToString(), Node_Start[c].Position * Scale + View + Offset, Color.Black, 0, new Vector2(ArialNarrow.MeasureString((c + 1).ToString()).X / 2, ArialNarrow.MeasureString("0").Y / 2), 0.8f * Scale, SpriteEffects.None, 0);
                            }
                            else if (Node_End.Count < c)
                            {
                                spriteBatch.Draw(image_node, Node_Start[c].Position * Scale + View + Offset, null, new Color(Color.LawnGreen.R, Color.LawnGreen.G, Color.LawnGreen.B, (byte)64), 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                                if (Node_Start.Count > 1) spriteBatch.DrawString(ArialNarrow, (c + 1).ToString(), Node_Start[c].Position * Scale + View + Offset, new Color((byte)0, (byte)0, (byte)0, (byte)64), 0, new Vector2(ArialNarrow.MeasureString((c + 1).ToString()).X / 2, ArialNarrow.MeasureString("0").Y / 2), 0.8f * Scale, SpriteEffects.None, 0);
                            }
                            else
                            {
                                if (Result.Show_Results_Is_Started) spriteBatch.Draw(image_node, Node_Start[c].Position * Scale + View + Offset, null, Color.LawnGreen, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                                else spriteBatch.Draw(image_node, Node_Start[c].Position * Scale + View + Offset, null, new Color(Color.LawnGreen.R, Color.LawnGreen.G, Color.LawnGreen.B, (byte)64), 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                            }
                        }
                    }

                    // The glass the result dot is heading for turns yellow. Glass numbers appear
                    // only when there are several glasses. In the tutorial, a dotted circle marks
                    // the single target, which is the reflected node on glass 0.
                    for (int x = 0; x < Glass.Count; x++)
                    {
                        if (Result.Show_Results_Is_Started && Result.Glass == x) spriteBatch.Draw(image_glass, Glass[x].Position * Scale + View + Offset, null, Color.Yellow, Glass[x].Rotation, new Vector2(image_glass.Width / 2, image_glass.Height / 2), Scale, SpriteEffects.None, 0);
                        else spriteBatch.Draw(image_glass, Glass[x].Position * Scale + View + Offset, null, Color.White, Glass[x].Rotation, new Vector2(image_glass.Width / 2, image_glass.Height / 2), Scale, SpriteEffects.None, 0);
                        if (Glass.Count > 1) spriteBatch.DrawString(ArialNarrow, (x + 1).ToString(), Glass[x].Position * Scale + View + Offset, Color.White, 0, new Vector2(ArialNarrow.MeasureString((x + 1).ToString()).X / 2, ArialNarrow.MeasureString("0").Y / 2), 0.8f * Scale, SpriteEffects.None, 0);
                        if (Level == 0) spriteBatch.Draw(image_dotted_circle, Glass[x].Node[0].Position * Scale + View + Offset, null, Color.LawnGreen, 0, new Vector2(image_dotted_circle.Width / 2, image_dotted_circle.Height / 2), Scale, SpriteEffects.None, 0);
                    }

                    // Score counters grow from half to full scale as Counter goes from 0 to 100,
                    // and are drawn 2 pixels lower.
                    for (int c = 0; c < Number.Count; c++) spriteBatch.DrawString(ArialNarrow, Number[c].Counter.ToString(), Number[c].Position * Scale + View + Offset + new Vector2(0, 2), Color.White, 0, new Vector2(ArialNarrow.MeasureString(Number[c].Counter.ToString()).X / 2, ArialNarrow.MeasureString("0").Y / 2), MathHelper.Lerp(Scale * 0.5f, Scale, Number[c].Counter / 100f), SpriteEffects.None, 0);

                    Glow_Draw();

                    if (!Result.Show_Results_Is_Started)
                    {
                        // Pointer.Final is already in screen space, so it is drawn without the
                        // world transform. Orange marks slow mode and yellow marks normal speed.
                        if (Pointer.Slow) spriteBatch.Draw(image_node, Pointer.Final, null, Color.Orange, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                        else spriteBatch.Draw(image_node, Pointer.Final, null, Color.Yellow, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                        spriteBatch.Draw(image_pointer_star, Pointer.Final, null, Color.Black, MathHelper.ToRadians(ROT * 150), new Vector2(image_pointer_star.Width / 2, image_pointer_star.Height / 2), Scale, SpriteEffects.None, 0);
                        // The marker is kept in world space and transformed like the nodes, so it
                        // stays on its spot while zooming or panning.
                        if (Pointer.Show_Marker)
                        {
                            spriteBatch.Draw(image_node, Pointer.Marker_Position * Scale + View + Offset, null, Color.LightBlue, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), Scale, SpriteEffects.None, 0);
                            spriteBatch.Draw(image_marker, Pointer.Marker_Position * Scale + View + Offset, null, Color.Black, MathHelper.ToRadians(ROT * 150), new Vector2(image_marker.Width / 2, image_marker.Height / 2), Scale, SpriteEffects.None, 0);
                        }
                    }

                    // HUD top row at y = 72. The level score is on the left at x = 128, and the
                    // overall score is right-aligned to x = 1152.
                    spriteBatch.Draw(image_bar, new Vector2(0, 72 + ArialNarrow.MeasureString("0").Y / 2 * Text_Size), null, Color.White, 0, new Vector2(0, image_bar.Height / 2), 1, SpriteEffects.None, 0);

                    spriteBatch.DrawString(ArialNarrow, "OVERALL " + Player.Score_Display, new Vector2(1152 - ArialNarrow.MeasureString("OVERALL " + Player.Score_Display).X * Text_Size, 72), Color.White, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
                    spriteBatch.DrawString(ArialNarrow, "SCORE " + Result.Score_Display, new Vector2(128, 72), Color.White, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
                    // Until the level is unlocked, the goal shows in green once reached and in
                    // coral otherwise, and the level name is coral. Once the level is unlocked,
                    // the best score replaces the goal and the name turns green.
                    if (!Player.Unlocked[Level]) { if (Result.Score >= Result.Goal) spriteBatch.DrawString(ArialNarrow, "GOAL " + Result.Goal_Display, new Vector2(364, 72), Color.LightGreen, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0); else spriteBatch.DrawString(ArialNarrow, "GOAL " + Result.Goal_Display, new Vector2(128 + ArialNarrow.MeasureString("SCORE " + Result.Score_Display).X * Text_Size + 20, 72), Color.LightCoral, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, Names[Level], new Vector2(1152 - ArialNarrow.MeasureString("OVERALL " + Player.Score_Display).X * Text_Size - ArialNarrow.MeasureString(Names[Level]).X * Text_Size - 20, 72), Color.LightCoral, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0); }
                    else { spriteBatch.DrawString(ArialNarrow, "BEST " + Player.Level_Score_Display, new Vector2(128 + ArialNarrow.MeasureString("SCORE " + Result.Score_Display).X * Text_Size + 20, 72), Color.White, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, Names[Level], new Vector2(1152 - ArialNarrow.MeasureString("OVERALL " + Player.Score_Display).X * Text_Size - ArialNarrow.MeasureString(Names[Level]).X * Text_Size - 20, 72), Color.LightGreen, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0); }

                    for (int c = 0; c < Star.Count; c++) spriteBatch.Draw(image_star, Star[c].Position * Scale + View + Offset, null, new Color(Star[c].Colour.R, Star[c].Colour.G, Star[c].Colour.B, (byte)Star[c].Fade), Star[c].Rotation, new Vector2(image_star.Width / 2, image_star.Height / 2), Star[c].Scale * Scale, SpriteEffects.None, 0);

                    // Every bottom-bar item adds Pointer.Y. Playing_Navigate eases it to 0 with
                    // DISPLAY UI on, and to 72 plus the A icon height plus 5 with it off, which
                    // lowers the whole bar by that amount.
                    spriteBatch.Draw(image_bar, new Vector2(0, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.White, 0, new Vector2(0, image_bar.Height / 2), 1, SpriteEffects.None, 0);

                    if (!Result.Show_Results_Is_Started)
                    {
                        spriteBatch.Draw(image_control_b, new Vector2(128, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.White, 0, new Vector2(0, image_control_b.Height / 2), 1, SpriteEffects.None, 0);
                        spriteBatch.DrawString(ArialNarrow, "MAP", new Vector2(128 + image_control_b.Width + 5, 648 - image_control_b.Height / 2 + Pointer.Y), new Color(236, 169, 169), 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    }
                    if (!Result.Show_Results_Is_Started)
                    {
                        spriteBatch.Draw(image_control_x, new Vector2(128 + image_control_y.Width + 5 + ArialNarrow.MeasureString("MAP").X * Text_Size + 5, 648 - image_control_y.Height / 2 + Pointer.Y), null, Color.White, 0, new Vector2(0, image_control_y.Height / 2), 1, SpriteEffects.None, 0);
                        spriteBatch.DrawString(ArialNarrow, "MARK", new Vector2(128 + image_control_y.Width + 5 + ArialNarrow.MeasureString("MAP").X * Text_Size + 5 + image_control_x.Width + 5, 648 - image_control_y.Height / 2 + Pointer.Y), new Color(172, 196, 255), 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    }

                    spriteBatch.DrawString(ArialNarrow, "ZOOM", new Vector2(640, 648 - image_control_b.Height / 2 + Pointer.Y), Color.Violet, 0, new Vector2(ArialNarrow.MeasureString("ZOOM").X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    // At a zoom limit (Scale 0.5 for zooming out, 1 for zooming in), the bumper
                    // icon is drawn a second time under half-transparent black to grey it out.
                    if (Scale > 0.5f) spriteBatch.Draw(image_control_bumperleft, new Vector2(640 - ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size - image_control_bumperleft.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.Violet, 0, new Vector2(0, image_control_bumperleft.Height / 2), 1, SpriteEffects.None, 0);
                    else { spriteBatch.Draw(image_control_bumperleft, new Vector2(640 - ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size - image_control_bumperleft.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.Violet, 0, new Vector2(0, image_control_bumperleft.Height / 2), 1, SpriteEffects.None, 0); spriteBatch.Draw(image_control_bumperleft, new Vector2(640 - ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size - image_control_bumperleft.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, new Color((byte)0, (byte)0, (byte)0, (byte)128), 0, new Vector2(0, image_control_bumperleft.Height / 2), 1, SpriteEffects.None, 0); }
                    if (Scale < 1) spriteBatch.Draw(image_control_bumperright, new Vector2(640 + ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.Violet, 0, new Vector2(0, image_control_bumperright.Height / 2), 1, SpriteEffects.None, 0);
                    else { spriteBatch.Draw(image_control_bumperright, new Vector2(640 + ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.Violet, 0, new Vector2(0, image_control_bumperright.Height / 2), 1, SpriteEffects.None, 0); spriteBatch.Draw(image_control_bumperright, new Vector2(640 + ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size, 648 - image_control_b.Height / 2 + Pointer.Y), null, new Color((byte)0, (byte)0, (byte)0, (byte)128), 0, new Vector2(0, image_control_bumperright.Height / 2), 1, SpriteEffects.None, 0); }
                    if (!Result.Show_Results_Is_Started) spriteBatch.Draw(image_control_stickleft, new Vector2(640 - ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size - image_control_bumperleft.Width - image_control_stickleft.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.White, 0, new Vector2(0, image_control_stickleft.Height / 2), 1, SpriteEffects.None, 0);
                    if (!Result.Show_Results_Is_Started) spriteBatch.DrawString(ArialNarrow, "MOVE", new Vector2(640 - ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size - image_control_bumperleft.Width - image_control_stickleft.Width - ArialNarrow.MeasureString("MOVE").X * Text_Size, 648 - image_control_b.Height / 2 + Pointer.Y), Color.White, 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    spriteBatch.Draw(image_control_stickright, new Vector2(640 + ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size + image_control_bumperright.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.White, 0, new Vector2(0, image_control_stickright.Height / 2), 1, SpriteEffects.None, 0);
                    spriteBatch.DrawString(ArialNarrow, "PAN", new Vector2(640 + ArialNarrow.MeasureString("ZOOM").X / 2 * Text_Size + image_control_bumperright.Width + image_control_stickright.Width, 648 - image_control_b.Height / 2 + Pointer.Y), Color.White, 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);

                    // The A prompt shows while placing. After results it shows only once
                    // Ready_For_New_Level is set; before that, PLEASE WAIT is shown instead.
                    if (((SaveGameRequested == 0 && Result.Ready_For_New_Level) || !Result.Show_Results_Is_Started) || (Result.Show_Results_Is_Started && Result.Show_Results_Is_Finished && Result.Ready_For_New_Level))
                    {
                        // During results the A icon ignores Pointer.Y, so CONTINUE stays visible
                        // even with the UI hidden.
                        if (!Result.Show_Results_Is_Started) spriteBatch.Draw(image_control_a, new Vector2(1152 - image_control_b.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.White, 0, new Vector2(0, image_control_b.Height / 2), 1, SpriteEffects.None, 0);
                        else spriteBatch.Draw(image_control_a, new Vector2(1152 - image_control_b.Width, 648 - image_control_b.Height / 2), null, Color.White, 0, new Vector2(0, image_control_b.Height / 2), 1, SpriteEffects.None, 0);

                        if (!Result.Show_Results_Is_Started)
                        {
                            spriteBatch.DrawString(ArialNarrow, "PLACE", new Vector2(1152 - image_control_b.Width - 5 - ArialNarrow.MeasureString("PLACE").X * Text_Size, 648 - image_control_a.Height / 2 + Pointer.Y), new Color(128, 255, 128), 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                            // The trigger label names the mode that a press switches to: FAST in
                            // slow mode, SLOW otherwise.
                            if (Pointer.Slow)
                            {
                                spriteBatch.Draw(image_control_triggerleft, new Vector2(1152 - image_control_b.Width - 5 - ArialNarrow.MeasureString("PLACE").X * Text_Size - image_control_triggerleft.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.Yellow, 0, new Vector2(0, image_control_triggerleft.Height / 2), 1, SpriteEffects.None, 0);
                                spriteBatch.DrawString(ArialNarrow, "FAST", new Vector2(1152 - image_control_b.Width - 5 - ArialNarrow.MeasureString("PLACE").X * Text_Size - image_control_triggerleft.Width - ArialNarrow.MeasureString("FAST").X * Text_Size + 5, 648 - image_control_a.Height / 2 + Pointer.Y), Color.Yellow, 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                            }
                            else
                            {
                                spriteBatch.Draw(image_control_triggerleft, new Vector2(1152 - image_control_b.Width - 5 - ArialNarrow.MeasureString("PLACE").X * Text_Size - image_control_triggerleft.Width, 648 - image_control_b.Height / 2 + Pointer.Y), null, Color.Orange, 0, new Vector2(0, image_control_triggerleft.Height / 2), 1, SpriteEffects.None, 0);
                                spriteBatch.DrawString(ArialNarrow, "SLOW", new Vector2(1152 - image_control_b.Width - 5 - ArialNarrow.MeasureString("PLACE").X * Text_Size - image_control_triggerleft.Width - ArialNarrow.MeasureString("SLOW").X * Text_Size + 5, 648 - image_control_a.Height / 2 + Pointer.Y), Color.Orange, 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                            }
                        }
                        else spriteBatch.DrawString(ArialNarrow, "CONTINUE", new Vector2(1152 - image_control_b.Width - 5 - ArialNarrow.MeasureString("CONTINUE").X * Text_Size, 648 - image_control_a.Height / 2), new Color(128, 255, 128), 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    }
                    else spriteBatch.DrawString(ArialNarrow, "PLEASE WAIT...", new Vector2(1152 - ArialNarrow.MeasureString("PLEASE WAIT...").X * Text_Size, 648 - image_control_a.Height / 2), Color.Yellow, 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);

                    if (Level == 0) spriteBatch.Draw(image_help, new Vector2(640, 100), null, Color.White, 0, new Vector2(image_help.Width / 2, 0), 1, SpriteEffects.None, 0);
                }

                // After Start on the title, LOADING covers the screen centre until the save data
                // has been loaded.
                if ((State == state.Title && !Press_Start) && !DataLoaded)
                {
                    spriteBatch.Draw(image_bar, new Vector2(640, 360), null, Color.White, 0, new Vector2(image_bar.Width / 2, image_bar.Height / 2), 1, SpriteEffects.None, 0);
                    spriteBatch.DrawString(ArialNarrow, "LOADING", new Vector2(640, 360), Color.White, 0, new Vector2(ArialNarrow.MeasureString("LOADING").X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                }
                // Save message priority: new file first, then updated file after a purchase, then
                // a plain save, and in trial mode the refusal.
                if (SaveGameRequested > 0)
                {
                    spriteBatch.Draw(image_bar, new Vector2(640, 360), null, Color.White, 0, new Vector2(image_bar.Width / 2, image_bar.Height / 2), 1, SpriteEffects.None, 0);
                    if (First_Data) spriteBatch.DrawString(ArialNarrow, "CREATING NEW SAVE FILE", new Vector2(640, 360), Color.White, 0, new Vector2(ArialNarrow.MeasureString("CREATING NEW SAVE FILE").X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    else if (Update_Data) spriteBatch.DrawString(ArialNarrow, "UPDATING SAVE FILE", new Vector2(640, 360), Color.White, 0, new Vector2(ArialNarrow.MeasureString("UPDATING SAVE FILE").X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    else if (!Guide.IsTrialMode) spriteBatch.DrawString(ArialNarrow, "SAVING", new Vector2(640, 360), Color.White, 0, new Vector2(ArialNarrow.MeasureString("SAVING").X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    else spriteBatch.DrawString(ArialNarrow, "CANNOT SAVE IN TRIAL MODE.  UNLOCK FULL VERSION AT TITLE SCREEN", new Vector2(640, 360), Color.Yellow, 0, new Vector2(ArialNarrow.MeasureString("CANNOT SAVE IN TRIAL MODE.  UNLOCK FULL VERSION AT TITLE SCREEN").X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                }

                Menu_Draw();

                // FadeScreen runs here, inside Draw's open batch. State switches and the Init
                // methods they call therefore happen after this frame's screen was already drawn
                // for the old state.
                FadeScreen();
                if (Fade > 0) spriteBatch.Draw(image_box, new Rectangle(0, 0, 1280, 720), new Color((byte)0, (byte)0, (byte)0, (byte)Fade));

                spriteBatch.End();
            }

            base.Draw(gameTime);
        }

        void Load()
        {
            // Load_Count stays at 0 afterwards. FadeTo sets FadeTarget, though, so Update's fade
            // gate stops calling Load until State has moved to the splash.
            if (Load_Count > 0) Load_Count--;
            if (Load_Count == 0)
            {
                Boom = Content.Load<SoundEffect>("boom");
                Music_Title = Content.Load<Song>("music_title");
                Music_Game = Content.Load<Song>("music_game");
                image_node = Content.Load<Texture2D>("node");
                image_glass = Content.Load<Texture2D>("glass");
                image_planet = Content.Load<Texture2D>("planet");
                image_planet_locked = Content.Load<Texture2D>("planet_locked");
                image_pointer = Content.Load<Texture2D>("pointer");
                image_star = Content.Load<Texture2D>("star");
                image_arrow = Content.Load<Texture2D>("arrow");
                image_dot = Content.Load<Texture2D>("dot");
                image_title = Content.Load<Texture2D>("title");
                image_frame = Content.Load<Texture2D>("frame");
                image_frame_locked = Content.Load<Texture2D>("frame_locked");
                image_box = Content.Load<Texture2D>("box");
                image_control_a = Content.Load<Texture2D>("control_a");
                image_control_b = Content.Load<Texture2D>("control_b");
                image_control_x = Content.Load<Texture2D>("control_x");
                image_control_y = Content.Load<Texture2D>("control_y");
                image_control_bumperleft = Content.Load<Texture2D>("control_bumperleft");
                image_control_bumperright = Content.Load<Texture2D>("control_bumperright");
                image_control_stickleft = Content.Load<Texture2D>("control_stickleft");
                image_control_stickright = Content.Load<Texture2D>("control_stickright");
                image_control_triggerleft = Content.Load<Texture2D>("control_triggerleft");
                image_play_bar = Content.Load<Texture2D>("play_bar");
                image_bar = Content.Load<Texture2D>("bar");
                image_glow = Content.Load<Texture2D>("glow");
                image_mirror = Content.Load<Texture2D>("mirror");
                image_reflect = Content.Load<Texture2D>("reflect");
                image_galaxy = Content.Load<Texture2D>("galaxy");
                image_dotted_circle = Content.Load<Texture2D>("dotted_circle");
                image_pointer_star = Content.Load<Texture2D>("pointer_star");
                image_pause = Content.Load<Texture2D>("pause");
                image_marker = Content.Load<Texture2D>("marker");
                image_help = Content.Load<Texture2D>("help");
                image_collection_bar = Content.Load<Texture2D>("collection_bar");
                image_name_bar = Content.Load<Texture2D>("name_bar");
                image_back = Content.Load<Texture2D>("back");
                image_lock = Content.Load<Texture2D>("lock");
                image_mirovia_coin = Content.Load<Texture2D>("mirovia_coin");
                image_mirovia_logo = Content.Load<Texture2D>("mirovia_logo");

                // Backgrounds load by number, 0 to 80, from the backs folder.
                for (int x = 0; x < backs.Length; x++) backs[x] = Content.Load<Texture2D>("backs/back (" + x + ")");

                // Init_Game starts Music_Title, so it must follow the loads above.
                Init_Game();
                FadeTo(state.Splash);
            }
        }

        /// <summary>
        /// Counts splash frames and turns the coin; at 160 frames it starts the fade, and the fade
        /// gate in Update then stops further calls.
        /// </summary>
        void Splash_Nav()
        {
            Splash_Counter++;
            if (Splash_Counter == 160) FadeTo(state.Title);

            Coin++;
            if (Coin == 360) Coin = 0;
        }

        void Splash_Draw()
        {
            spriteBatch.Draw(image_mirovia_coin, new Vector2(640, 360), null, Color.White, MathHelper.ToRadians(Coin), new Vector2(image_mirovia_coin.Width / 2, image_mirovia_coin.Height / 2), 1, SpriteEffects.None, 0);
            spriteBatch.Draw(image_mirovia_logo, new Vector2(640, 360), null, Color.White, 0, new Vector2(image_mirovia_logo.Width / 2, image_mirovia_logo.Height / 2), 1, SpriteEffects.None, 0);
        }

        /// <summary>
        /// Runs once after loading. It builds the fixed planet map, formats the overall score
        /// (adding 0 only rebuilds Score_Display), records the trial state and starts the title
        /// song.
        /// </summary>
        void Init_Game()
        {
            Map_Create();
            Player_Score_Update_Display(0);
            if (Guide.IsTrialMode) I_Bought_The_Game = false;
            else I_Bought_The_Game = true;
            MediaPlayer.Play(Music_Title);
            Title_Color1 = new Color(165, 75, 255);
            Title_Color2 = new Color((byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255));
        }

        /// <summary>
        /// press_start is true only when arriving from the splash, which shows PRESS START; every
        /// later return to the title goes straight to the main menu. Dot_Create sees State already
        /// set to Title by FadeScreen, so these dots use screen bounds.
        /// </summary>
        void Init_Title(bool press_start)
        {
            if (press_start) Press_Start = press_start;
            else Menu_Build_Main();
            Title_Grow = 0;
            Dot = new List<dot>();
            for (int x = 0; x < 1000; x++) Dot_Create();
        }

        void Title()
        {
            if (Title_Grow < image_mirror.Width / 2) Title_Grow++;

            Dot_Move();
            Check_Trial_Mode();

            Pulse += 0.05f;
            if (Pulse >= 360) Pulse -= 360;

            // Every 600 title frames the colour pair shifts: the second colour becomes the first,
            // and a new random second colour is drawn, each channel from 128 to 255.
            Title_ColorChange++;
            if (Title_ColorChange == TitleColorChange_Max) { Title_ColorChange = 0; Title_Color1 = Title_Color2; Title_Color2 = new Color((byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255)); }
        }

        void Title_Draw()
        {
            spriteBatch.Draw(image_title, Vector2.Zero, Color.White);

            Color a = Color.Lerp(Title_Color1, Title_Color2, Title_ColorChange / TitleColorChange_Max);

            for (int x = 0; x < Dot.Count; x++) if (Dot[x].Show) spriteBatch.Draw(image_dot, Dot[x].Position, null, Color.White, 0, new Vector2(image_dot.Width / 2, image_dot.Height / 2), Dot[x].Scale, SpriteEffects.None, 0);

            // The mirror is drawn as two strips Title_Grow wide, one ending at x = 640 and one
            // starting there, so the image widens from the centre by one pixel each way per frame.
            spriteBatch.Draw(image_mirror, new Rectangle(640 - Title_Grow, 200 - image_mirror.Height / 2, Title_Grow, image_mirror.Height), new Rectangle(0, 0, Title_Grow, image_mirror.Height), Color.White);
            spriteBatch.Draw(image_mirror, new Rectangle(640, 200 - image_mirror.Height / 2, Title_Grow, image_mirror.Height), new Rectangle(image_mirror.Width - Title_Grow, 0, Title_Grow, image_mirror.Height), Color.White);
            spriteBatch.Draw(image_reflect, new Vector2(640, 200), null, Color.White, 0, new Vector2(image_reflect.Width / 2, image_reflect.Height / 2), 1, SpriteEffects.None, 0);

            // Text scale is 0.5 + sin(Pulse)/20, which keeps it between 0.45 and 0.55.
            if (Press_Start && Title_Grow == image_mirror.Width / 2) spriteBatch.DrawString(ArialNarrow, "PRESS START", new Vector2(640, 595), Color.White, 0, new Vector2(ArialNarrow.MeasureString("PRESS START").X / 2, ArialNarrow.MeasureString("0").Y / 2), 0.5f + (float)Math.Sin(Pulse) / 20, SpriteEffects.None, 0);
            if (Guide.IsTrialMode && !Press_Start) spriteBatch.DrawString(ArialNarrow, "UNLOCK FULL VERSION TO SAVE PROGRESS [B]", new Vector2(636, 250), Color.White, 0, new Vector2(ArialNarrow.MeasureString("UNLOCK FULL VERSION TO SAVE PROGRESS [B]").X / 2, ArialNarrow.MeasureString("0").Y / 2), 0.5f, SpriteEffects.None, 0);
            if (!Press_Start)
            {
                spriteBatch.Draw(image_back, new Vector2(128, 648 - image_back.Height / 2), null, Color.White, 0, new Vector2(0, image_back.Height / 2), 1, SpriteEffects.None, 0);
                spriteBatch.DrawString(ArialNarrow, "NEW PROFILE", new Vector2(128 + image_back.Width + 5, 648 - image_back.Height / 2), Color.White, 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), 0.5f, SpriteEffects.None, 0);
            }
        }

        /// <summary>
        /// Builds a level for Level. It retries Create_Level until Find_Reflections accepts the
        /// layout, then resets the per-attempt lists, the result, the pointer, zoom, pan and dim.
        /// FadeScreen calls it after State becomes Playing.
        /// </summary>
        void Init_Level()
        {
            do
            {
                Create_Pass = true;
                Create_Level();
            } while (!Create_Pass);

            // These are reset after the retry loop because Create_Level only rebuilds start nodes,
            // glasses and Max_Score. The goal display below depends on the final Max_Score.
            Node_End = new List<node>();
            Percent = new List<float>();
            Trail = new List<trail>();
            Number = new List<number>();
            Star = new List<star>();
            Glow = new List<glow>();
            Result = new result();

            Result_Score_Update_Display(0);
            Result_Goal_Update_Display();

            // The tutorial starts the pointer at (740,390), away from its fixed node and glass.
            if (Level == 0) Pointer.Position = new Vector2(740, 390);
            else Pointer.Position = new Vector2(640, 360);
            Pointer.Final = Pointer.Position;
            Pointer.Show_Marker = false;

            // Pointer.Y starts at the hidden offset, and Playing_Navigate eases it toward 0 when
            // the UI is on, so the bar slides into view.
            Pointer.Y = 72 + image_control_a.Height + 5;
            Pointer.Target_Y = Pointer.Y;

            Pointer.Slow = false;
            Scale = 1;

            View = Vector2.Zero;
            Offset = Vector2.Zero;

            Back_Dim = 0;
        }

        /// <summary>
        /// Generates start nodes and glasses around the screen centre, then computes the
        /// reflections through them.
        /// </summary>
        void Create_Level()
        {
            Node_Start = new List<node>();
            Glass = new List<glass>();
            Max_Score = new List<float>();

            // level equals Level here, because Map_Navigate sets Level to Selected_Planet - 1.
            // Only the generated branch reads it.
            int level = Pointer.Selected_Planet - 1;

            if (Level == 0)
            {
                Node_Start.Add(new node());
                Node_Start[Node_Start.Count - 1].Position = new Vector2(540, 460);

                Glass.Add(new glass());
                Glass[Glass.Count - 1].Position = new Vector2(640, 460);
                Glass[Glass.Count - 1].Rotation = MathHelper.ToRadians(0);

                for (int x = 0; x < Node_Start.Count; x++) Glass[Glass.Count - 1].Node.Add(new node());
            }
            else
            {
                // b is the glass count, one more per nine levels: 1 for levels 1 to 8, 2 from
                // level 9. c is the start-node count, the fractional part of level/9 times nine
                // plus one, so it steps up within each group of nine; at level 9 the fraction is
                // 0, giving one node. d, the node spread radius, rises with c: (int)Lerp(100, 500,
                // 1/9) = 144, and nine nodes give 500.
                float a = level / 9f;
                int b = (int)a + 1;
                int c = (int)((level / 9f - (b - 1)) * 9f) + 1;
                int d = (int)MathHelper.Lerp(100, 500, c / 9f);

                for (int x = 0; x < c; x++)
                {
                    bool check;

                    do
                    {
                        check = true;

                        // Candidate position at a random whole-degree angle and a random distance,
                        // from one node width up to d, from the centre. It is rejected if it lies
                        // within one node width of any earlier start node.
                        Vector2 p = new Vector2(640, 360) + MyMath.GetVector(MathHelper.ToRadians(MyMath.GetRandomInteger(0, 359))) * MyMath.GetRandomInteger(image_node.Width, d);

                        for (int y = 0; y < Node_Start.Count; y++)
                        {
                            if (Vector2.Distance(p, Node_Start[y].Position) < image_node.Width)
                            {
                                check = false;
                                break;
                            }
                        }

                        // continue in a do-while jumps to the while test. Since check is false
                        // there, the attempt repeats with a new candidate.
                        if (!check) continue;
                        else
                        {
                            Node_Start.Add(new node());
                            Node_Start[Node_Start.Count - 1].Position = p;
                        }
                    } while (!check);
                }

                // Glass spread grows with the level: Lerp(100, 500, level/80) + 1, which gives 301
                // at level 40.
                d = (int)MathHelper.Lerp(100, 500, level / 80f) + 1;

                // In generated levels the first glass sits at the centre with a random rotation.
                // Every glass gets one node slot per start node, which Find_Reflections fills.
                Glass.Add(new glass());
                Glass[Glass.Count - 1].Position = new Vector2(640, 360);
                Glass[Glass.Count - 1].Rotation = MathHelper.ToRadians(MyMath.GetRandomInteger(0, 359));
                for (int x = 0; x < Node_Start.Count; x++) Glass[Glass.Count - 1].Node.Add(new node());

                for (int x = 0; x < b - 1; x++)
                {
                    bool check;

                    do
                    {
                        check = true;

                        // Each extra glass must keep one glass width from every other glass and
                        // one node width from every start node.
                        Vector2 p = new Vector2(640, 360) + MyMath.GetVector(MathHelper.ToRadians(MyMath.GetRandomInteger(0, 359))) * MyMath.GetRandomInteger(image_glass.Width, d);

                        for (int y = 0; y < Glass.Count; y++)
                        {
                            if (Vector2.Distance(p, Glass[y].Position) < image_glass.Width)
                            {
                                check = false;
                                break;
                            }
                        }

                        if (check)
                        {
                            for (int y = 0; y < Node_Start.Count; y++)
                            {
                                if (Vector2.Distance(p, Node_Start[y].Position) < image_node.Width)
                                {
                                    check = false;
                                    break;
                                }
                            }
                        }

                        if (!check) continue;
                        else
                        {
                            Glass.Add(new glass());
                            Glass[Glass.Count - 1].Position = p;
                            Glass[Glass.Count - 1].Rotation = MathHelper.ToRadians(MyMath.GetRandomInteger(0, 359));
                            for (int y = 0; y < Node_Start.Count; y++) Glass[Glass.Count - 1].Node.Add(new node());
                        }
                    } while (!check);
                }
            }

            Find_Reflections();

            // Find_Reflections may have cleared Create_Pass, so the dots and the best-score
            // display are rebuilt only for an accepted layout. State is already Playing here, so
            // Dot_Create spreads these dots beyond the screen edges.
            if (Create_Pass)
            {
                Dot = new List<dot>();
                for (int b = 0; b < 1000; b++) Dot_Create();
                Player_Level_Score_Update_Display(Level);
            }
        }

        /// <summary>
        /// Fills each glass's Node list in chain order: glass 0 reflects the start nodes, and each
        /// later glass reflects the previous glass's nodes, so glasses must be processed in index
        /// order. Max_Score gets one entry per start node at glass 0 and accumulates each later
        /// hop.
        /// </summary>
        void Find_Reflections()
        {
            float a, b, c;

            for (int x = 0; x < Glass.Count; x++)
            {
                for (int y = 0; y < Glass[x].Node.Count; y++)
                {
                    if (x == 0)
                    {
                        a = Glass[x].Rotation;
                        // b is Rotation minus the source's angle as seen from the glass, so the
                        // output angle Rotation + b equals 2 * Rotation minus the source angle, at
                        // the same distance c. With Rotation 0, a source at angle t lands at angle
                        // -t.
                        b = -MyMath.GetAngle(MyMath.PointTo(Glass[x].Position, Node_Start[y].Position)) + a;
                        c = Vector2.Distance(Node_Start[y].Position, Glass[x].Position);
                        Glass[x].Node[y].Position = Glass[x].Position + MyMath.GetVector(Glass[x].Rotation + b) * c;
                    }
                    else
                    {
                        a = Glass[x].Rotation;
                        b = -MyMath.GetAngle(MyMath.PointTo(Glass[x].Position, Glass[x - 1].Node[y].Position)) + a;
                        c = Vector2.Distance(Glass[x - 1].Node[y].Position, Glass[x].Position);
                        Glass[x].Node[y].Position = Glass[x].Position + MyMath.GetVector(Glass[x].Rotation + b) * c;
                    }

                    // Max_Score[y] starts with the hop from the start node to glass 0's node and
                    // grows by each later hop, so it equals the path the result dot travels.
                    if (x == 0) Max_Score.Add(Vector2.Distance(Node_Start[y].Position, Glass[x].Node[y].Position));
                    else
                    {
                        Max_Score[y] += Vector2.Distance(Glass[x - 1].Node[y].Position, Glass[x].Node[y].Position);
                        // A hop longer than 1000 pixels between consecutive glasses rejects the
                        // whole layout; the hop from the start node is not tested. break leaves
                        // the node loop and the return below leaves the method, which leaves
                        // Max_Score partial, and Create_Level rebuilds it on the next try.
                        if (Vector2.Distance(Glass[x - 1].Node[y].Position, Glass[x].Node[y].Position) > 1000)
                        {
                            Create_Pass = false;
                            break;
                        }
                    }
                }

                if (!Create_Pass) return;
            }
        }

        /// <summary>
        /// Prepares the 9 by 9 collection grid. All highlights start at 0.1, the bar is hidden
        /// below the screen, and the selection starts on cell 40, the centre cell at row 4, column
        /// 4.
        /// </summary>
        void Collection_Init()
        {
            for (int x = 0; x < 81; x++) { Player.Fade[x] = 0.1f; Player.Fade_Target[x] = 0.1f; }
            Pointer.Position = new Vector2(640, 360);
            Pointer.Y = 720 + image_bar.Height / 2;
            Pointer.Target_Y = Pointer.Y;
            Pointer.Selected_Flame = 40;
            Player.View_Flame = false;
        }

        void Collection_Draw()
        {
            // The cell for index y*9+x sits at (64 + x * frame width, 36 + y * frame height).
            // Unlocked cells show the level background at 0.1 scale inside a frame tinted from
            // black to yellow by Fade/255; a new unlock's cell is skipped while its zoom animation
            // runs. Locked cells show their 1-based level number.
            for (int x = 0; x < 9; x++) for (int y = 0; y < 9; y++) if (Player.Unlocked[y * 9 + x]) { if (!Result.New_Unlock || Result.New_Unlock_Counter <= 0 || y * 9 + x != Level) { spriteBatch.Draw(backs[y * 9 + x], new Vector2(64 + x * image_frame.Width, 36 + y * image_frame.Height), null, Color.White, 0, Vector2.Zero, 0.1f, SpriteEffects.None, 0); spriteBatch.Draw(image_frame, new Vector2(64 + x * image_frame.Width, 36 + y * image_frame.Height), null, Color.Lerp(Color.Black, Color.Yellow, Player.Fade[y * 9 + x] / 255), 0, Vector2.Zero, 1, SpriteEffects.None, 0); } }
                else { spriteBatch.Draw(image_frame_locked, new Vector2(64 + x * image_frame_locked.Width, 36 + y * image_frame_locked.Height), null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, (y * 9 + x + 1).ToString(), new Vector2(64 + x * image_frame_locked.Width + image_frame_locked.Width / 2, 36 + y * image_frame_locked.Height + image_frame_locked.Height / 2), Color.LightGray, 0, new Vector2(ArialNarrow.MeasureString((y * 9 + x + 1).ToString()).X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0); }

            if (Player.View_Flame_Counter == 0)
            {
                if (Player.Unlocked[Pointer.Selected_Flame])
                {
                    // The name bar goes below the pointer in the upper part of the screen and
                    // above it lower down. The split at 557 is the same one Collection_Navigate
                    // uses for the bottom bar.
                    if (Pointer.Position.Y <= 557)
                    {
                        spriteBatch.Draw(image_name_bar, new Vector2(Pointer.Position.X, Pointer.Position.Y + image_node.Height / 2 + 10), null, Color.White, 0, new Vector2(image_name_bar.Width / 2, image_name_bar.Height / 2), 1, SpriteEffects.None, 0);
                        spriteBatch.DrawString(ArialNarrow, Names[Pointer.Selected_Flame], new Vector2(Pointer.Position.X, Pointer.Position.Y + image_node.Height / 2 + 10), Color.White, 0, new Vector2(ArialNarrow.MeasureString(Names[Pointer.Selected_Flame]).X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(image_name_bar, new Vector2(Pointer.Position.X, Pointer.Position.Y - image_node.Height / 2 - 10), null, Color.White, 0, new Vector2(image_name_bar.Width / 2, image_name_bar.Height / 2), 1, SpriteEffects.None, 0);
                        spriteBatch.DrawString(ArialNarrow, Names[Pointer.Selected_Flame], new Vector2(Pointer.Position.X, Pointer.Position.Y - image_node.Height / 2 - 10), Color.White, 0, new Vector2(ArialNarrow.MeasureString(Names[Pointer.Selected_Flame]).X / 2, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                    }
                    spriteBatch.Draw(image_node, Pointer.Position, null, new Color(255, 128, 0), 0, new Vector2(image_node.Width / 2, image_node.Height / 2), 1, SpriteEffects.None, 0);
                }
                else spriteBatch.Draw(image_node, Pointer.Position, null, new Color(128, 64, 0), 0, new Vector2(image_node.Width / 2, image_node.Height / 2), 1, SpriteEffects.None, 0);
                spriteBatch.Draw(image_pointer_star, Pointer.Position, null, Color.Black, MathHelper.ToRadians(ROT * 150), new Vector2(image_pointer_star.Width / 2, image_pointer_star.Height / 2), 1, SpriteEffects.None, 0);
            }

            spriteBatch.Draw(image_bar, new Vector2(640, Pointer.Y), null, Color.White, 0, new Vector2(image_bar.Width / 2, image_bar.Height / 2), 1, SpriteEffects.None, 0);
            spriteBatch.Draw(image_collection_bar, new Vector2(640, Pointer.Y), null, Color.White, 0, new Vector2(image_collection_bar.Width / 2, image_collection_bar.Height / 2), 1, SpriteEffects.None, 0);

            // Grid position from an index: the column is the fractional part of index/9 times 9,
            // and the row is index/9 in integer division. The image is placed and scaled by Lerp
            // on New_Unlock_Counter / 60: full screen at its start value of 60, and back in its
            // cell at 0.
            if (Result.New_Unlock_Counter > 0) spriteBatch.Draw(backs[Level], Vector2.Lerp(new Vector2(64 + (Level / 9f - Level / 9) * 9 * image_frame.Width, 36 + Level / 9 * image_frame.Height), Vector2.Zero, Result.New_Unlock_Counter / 60), null, Color.White, 0, Vector2.Zero, MathHelper.Lerp(0.1f, 1, Result.New_Unlock_Counter / 60), SpriteEffects.None, 0);
            if (Player.View_Flame_Counter > 0) spriteBatch.Draw(backs[Pointer.Selected_Flame], Vector2.Lerp(new Vector2(64 + (Pointer.Selected_Flame / 9f - Pointer.Selected_Flame / 9) * 9 * image_frame.Width, 36 + Pointer.Selected_Flame / 9 * image_frame.Height), Vector2.Zero, Player.View_Flame_Counter / Player.View_Flame_Counter_Max), null, Color.White, 0, Vector2.Zero, MathHelper.Lerp(0.1f, 1, Player.View_Flame_Counter / Player.View_Flame_Counter_Max), SpriteEffects.None, 0);
        }

        void Collection_Fade()
        {
            Vector2 posish;

            for (int x = 0; x < 81; x++)
            {
                // Same cell formula as Collection_Draw. The hit box is a fixed 128 by 72 from the
                // cell corner, and the last cell hit this frame becomes Selected_Flame.
                posish = new Vector2(64 + (x / 9f - x / 9) * 9 * image_frame.Width, 36 + x / 9 * image_frame.Height);

                Player.Fade_Target[x] = 0;
                if (Pointer.Position.X > posish.X && Pointer.Position.X < posish.X + 128 && Pointer.Position.Y > posish.Y && Pointer.Position.Y < posish.Y + 72) { Player.Fade_Target[x] = 255; Pointer.Selected_Flame = x; }

                // A highlight jumps to its target at once but falls by 10 per frame. A cell the
                // pointer leaves at 255 therefore fades out over 26 frames.
                if (Player.Fade[x] < Player.Fade_Target[x]) { Player.Fade[x] = Player.Fade_Target[x]; }
                if (Player.Fade[x] > Player.Fade_Target[x]) { Player.Fade[x] -= 10; if (Player.Fade[x] < Player.Fade_Target[x]) Player.Fade[x] = Player.Fade_Target[x]; }
            }
        }

        /// <summary>
        /// Moves View_Flame_Counter toward View_Flame_Counter_Max while a thumbnail is open, and
        /// back to 0 when closed. Collection_Draw uses it for the zoom, and Move_Pointer freezes
        /// the pointer while it is above 0.
        /// </summary>
        void Collection_View_Flame()
        {
            if (Player.View_Flame) { if (Player.View_Flame_Counter < Player.View_Flame_Counter_Max) Player.View_Flame_Counter++; }
            else { if (Player.View_Flame_Counter > 0) Player.View_Flame_Counter--; }
        }

        /// <summary>
        /// Each *_Pressed flag is cleared on release and set when a press is handled, so a held
        /// button acts only once.
        /// </summary>
        void Collection_Navigate()
        {
            int UnlockedLevels, x;

            if (Control.Buttons.X == ButtonState.Released) Player.X_Pressed = false;
            if (Control.Buttons.Y == ButtonState.Released) Player.Y_Pressed = false;
            if (Control.Buttons.A == ButtonState.Released) Player.A_Pressed = false;
            if (Control.Buttons.B == ButtonState.Released) Player.B_Pressed = false;
            if (Control.Buttons.Back == ButtonState.Released) Player.Back_Pressed = false;

            // While a thumbnail is open, any of five buttons closes it. All five flags are set so
            // the same press does not also run an action below on the next frame.
            if (Player.View_Flame)
            {
                if ((Control.Buttons.X == ButtonState.Pressed && !Player.X_Pressed) || (Control.Buttons.Y == ButtonState.Pressed && !Player.Y_Pressed) || (Control.Buttons.A == ButtonState.Pressed && !Player.A_Pressed) || (Control.Buttons.B == ButtonState.Pressed && !Player.B_Pressed) || (Control.Buttons.Back == ButtonState.Pressed && !Player.Back_Pressed))
                {
                    Player.View_Flame = false;
                    MySoundBank.PlayCue("click");
                    Player.X_Pressed = true;
                    Player.Y_Pressed = true;
                    Player.A_Pressed = true;
                    Player.B_Pressed = true;
                    Player.Back_Pressed = true;
                }
            }
            else
            {
                // Buttons are ignored while a new unlock's zoom plays. Y opens the selected
                // thumbnail if it is unlocked, and A goes to the map. X opens the slide show only
                // with at least two unlocked levels; counting stops at two. B stops the music and
                // sets Play_Title_Music so the next song Play_Music starts is the title song.
                if (Result.New_Unlock_Counter == 0)
                {
                    if (Control.Buttons.Y == ButtonState.Pressed) { if (!Player.Y_Pressed) { if (Player.Unlocked[Pointer.Selected_Flame]) Player.View_Flame = true; MySoundBank.PlayCue("click"); Player.Y_Pressed = true; } }
                    else if (Control.Buttons.A == ButtonState.Pressed) { if (!Player.A_Pressed) { if (!Player.View_Flame) FadeTo(state.Map); MySoundBank.PlayCue("click"); Player.A_Pressed = true; } }
                    else if (Control.Buttons.X == ButtonState.Pressed) { if (!Player.X_Pressed) { UnlockedLevels = 0; for (x = 0; x < Player.Unlocked.Length; x++) { if (Player.Unlocked[x]) { UnlockedLevels++; if (UnlockedLevels == 2) { break; } } } if (UnlockedLevels > 1) { if (!Player.View_Flame) FadeTo(state.Slide_Show); MySoundBank.PlayCue("click"); } Player.X_Pressed = true; } }
                    else if (Control.Buttons.B == ButtonState.Pressed) { if (!Player.B_Pressed) { MediaPlayer.Stop(); Play_Title_Music = true; FadeTo(state.Title); MySoundBank.PlayCue("click"); Player.B_Pressed = true; } }
                }
            }

            // Saving a new unlock waits here until its animation ends, because Calculate_Score
            // does not set Save_New_Score for a first unlock.
            if (Result.New_Unlock_Counter > 0)
            {
                Result.New_Unlock_Counter--;
                if (Result.New_Unlock_Counter == 0)
                {
                    if (!Guide.IsTrialMode) SaveGameRequested = 120;
                    else SaveGameRequested = 300;
                }
            }

            // Pointer.Y eases by a fifth of the remaining gap per frame. Going from 800 toward
            // 720, it moves 16, then 12.8, and so on.
            if (Player.UI_On) { if (Pointer.Position.Y <= 557) Pointer.Target_Y = Pointer.Position.Y + 75; else Pointer.Target_Y = Pointer.Position.Y - 75; }
            else Pointer.Target_Y = 720 + image_bar.Height / 2;
            Pointer.Y += (Pointer.Target_Y - Pointer.Y) / 5;
        }

        /// <summary>
        /// Shuffles the unlocked levels by drawing a random remaining index and removing it.
        /// Next_Frame starts at 1, which needs at least two frames; the X handler in
        /// Collection_Navigate opens the show only with two unlocked levels.
        /// </summary>
        void Slide_Show_Init()
        {
            List<int> list = new List<int>();
            int max, x;

            for (x = 0; x < 81; x++) if (Player.Unlocked[x]) list.Add(x);

            max = list.Count;

            Show.Frames = new List<int>();
            for (x = 0; x < max; x++)
            {
                int check = MyMath.GetRandomInteger(0, list.Count - 1);
                Show.Frames.Add(list[check]);
                list.RemoveAt(check);
            }
            Show.Counter = 0;
            Show.Transition = 0;
            Show.Current_Frame = 0;
            Show.Next_Frame = 1;
        }

        /// <summary>
        /// Holds a frame for Slide_Speed updates, then cross-fades over Show.Transition_Max
        /// updates, then advances both indices with wrap-around.
        /// </summary>
        void Slide_Show_Move()
        {
            if (Show.Counter < Player.Slide_Speed) Show.Counter++;
            if (Show.Counter == Player.Slide_Speed)
            {
                Show.Transition++;
                if (Show.Transition == Show.Transition_Max)
                {
                    Show.Counter = 0;
                    Show.Transition = 0;

                    Show.Current_Frame++;
                    if (Show.Current_Frame > Show.Frames.Count - 1) Show.Current_Frame = 0;

                    Show.Next_Frame++;
                    if (Show.Next_Frame > Show.Frames.Count - 1) Show.Next_Frame = 0;
                }
            }
        }

        /// <summary>
        /// During the cross-fade, the current image fades to transparent while the next one fades
        /// in, both by Transition / Transition_Max.
        /// </summary>
        void Slide_Show_Draw()
        {
            if (Show.Counter < Player.Slide_Speed) spriteBatch.Draw(backs[Show.Frames[Show.Current_Frame]], Vector2.Zero, Color.White);
            else
            {
                spriteBatch.Draw(backs[Show.Frames[Show.Current_Frame]], Vector2.Zero, Color.Lerp(Color.White, Color.TransparentBlack, Show.Transition / (float)Show.Transition_Max));
                spriteBatch.Draw(backs[Show.Frames[Show.Next_Frame]], Vector2.Zero, Color.Lerp(Color.TransparentBlack, Color.White, Show.Transition / (float)Show.Transition_Max));
            }
        }

        void Slide_Show_Navigate()
        {
            if (Control.Buttons.X == ButtonState.Released) Player.X_Pressed = false;
            if (Control.Buttons.Y == ButtonState.Released) Player.Y_Pressed = false;
            if (Control.Buttons.A == ButtonState.Released) Player.A_Pressed = false;
            if (Control.Buttons.B == ButtonState.Released) Player.B_Pressed = false;
            if (Control.Buttons.Back == ButtonState.Released) Player.Back_Pressed = false;

            // Any of five buttons leaves the show. All the flags are set so the same press is not
            // handled again in the collection.
            if ((Control.Buttons.X == ButtonState.Pressed && !Player.X_Pressed) || (Control.Buttons.Y == ButtonState.Pressed && !Player.Y_Pressed) || (Control.Buttons.A == ButtonState.Pressed && !Player.A_Pressed) || (Control.Buttons.B == ButtonState.Pressed && !Player.B_Pressed) || (Control.Buttons.Back == ButtonState.Pressed && !Player.Back_Pressed))
            {
                FadeTo(state.Collection);
                MySoundBank.PlayCue("click");
                Player.X_Pressed = true;
                Player.Y_Pressed = true;
                Player.A_Pressed = true;
                Player.B_Pressed = true;
                Player.Back_Pressed = true;
            }
        }

        /// <summary>
        /// Places 81 planets around the centre, each at a random whole degree (Map.Next(0, 360)
        /// gives 0 to 359) and distance d. d starts at 50 and grows by 3 per planet, so the last
        /// planet sits 50 + 80 * 3 = 290 pixels out. A candidate within 25 pixels of any existing
        /// planet is redrawn.
        /// </summary>
        void Map_Create()
        {
            float d = 50;
            Vector2 posish;
            bool check;

            Create_Planet(new Vector2(640, 360));
            for (int x = 0; x < 81; x++)
            {
                do
                {
                    posish = Planet[0].Position + MyMath.GetVector(MathHelper.ToRadians(Map.Next(0, 360))) * d;
                    check = true;
                    for (int y = 0; y < Planet.Count; y++)
                    {
                        if (Vector2.Distance(posish, Planet[y].Position) < 25)
                        {
                            check = false;
                            break;
                        }
                    }
                }
                while (!check);
                Create_Planet(posish);
                d += 3;
            }
        }

        void Create_Planet(Vector2 position)
        {
            Planet.Add(new planet());
            Planet[Planet.Count - 1].Position = position;
            // Map.Next(128, 256) gives 128 to 255 per colour channel.
            Planet[Planet.Count - 1].Colour = new Color((byte)Map.Next(128, 256), (byte)Map.Next(128, 256), (byte)Map.Next(128, 256));
        }

        /// <summary>
        /// Recomputed every map frame. It finds the nearest planet within 25 pixels, or 0 when
        /// there is none, since the centre planet is skipped. It also finds Next_Level, the first
        /// planet whose level is still locked; 99 means none was found yet and becomes 81, the last
        /// planet, when every level is unlocked.
        /// </summary>
        void Check_Closest_Planet()
        {
            Pointer.Closest = 1280;
            Pointer.Selected_Planet = 0;
            Pointer.Next_Level = 99;
            for (int x = 1; x < Planet.Count; x++)
            {
                float d = Vector2.Distance(Pointer.Position, Planet[x].Position);
                if (d < 25 && d < Pointer.Closest)
                {
                    Pointer.Closest = d;
                    Pointer.Selected_Planet = x;
                }
                if (Pointer.Next_Level == 99 && !Player.Unlocked[x - 1]) Pointer.Next_Level = x;
            }
            if (Pointer.Next_Level == 99) Pointer.Next_Level = 81;
            // Line_Move cycles from 15 down to 0 and shifts the dotted line by that many steps, so
            // the line crawls.
            Pointer.Line_Move--;
            if (Pointer.Line_Move == -1) Pointer.Line_Move = 15;
        }

        /// <summary>
        /// Puts the pointer on the planet of the first locked level and selects it.
        /// </summary>
        void Map_Init()
        {
            Check_Closest_Planet();
            Pointer.Position = Planet[Pointer.Next_Level].Position;
            Pointer.Selected_Planet = Pointer.Next_Level;
        }

        void Map_Draw()
        {
            Vector2 d;

            // Ten galaxy layers shade from blue to red and shrink from scale 3 to 0.25. Each spins
            // at a rate proportional to its layer number.
            for (int x = 0; x < 10; x++) spriteBatch.Draw(image_galaxy, new Vector2(640, 360), null, Color.Lerp(Color.Blue, Color.Red, x / 10f), MathHelper.ToRadians(ROT * (x + 1)), new Vector2(image_galaxy.Width / 2, image_galaxy.Height / 2), MathHelper.Lerp(3, 0.25f, x / 10f), SpriteEffects.None, 0);

            for (int x = 0; x < Planet.Count; x++)
            {
                if (x == 0) spriteBatch.Draw(image_node, Planet[x].Position, null, Color.White, 0, new Vector2(image_node.Width / 2, image_node.Height / 2), 1, SpriteEffects.None, 0);
                else
                {
                    // In trial mode, planets above 24 show a lock, and Map_Navigate refuses to
                    // start them.
                    if (Guide.IsTrialMode && x > 24) spriteBatch.Draw(image_lock, Planet[x].Position, null, Color.White, 0, new Vector2(image_lock.Width / 2, image_lock.Height / 2), 1, SpriteEffects.None, 0);
                    else
                    {
                        if (x == Pointer.Selected_Planet) spriteBatch.Draw(image_planet, Planet[x].Position, null, Planet[x].Colour, 0, new Vector2(image_planet.Width / 2, image_planet.Height / 2), 1, SpriteEffects.None, 0);
                        else
                        {
                            if (Player.Unlocked[x - 1]) spriteBatch.Draw(image_planet, Planet[x].Position, null, Planet[x].Colour, 0, new Vector2(image_planet.Width / 2, image_planet.Height / 2), 1, SpriteEffects.None, 0);
                            else spriteBatch.Draw(image_planet_locked, Planet[x].Position, null, Color.White, 0, new Vector2(image_planet_locked.Width / 2, image_planet_locked.Height / 2), 1, SpriteEffects.None, 0);
                        }
                    }
                    if (x == Pointer.Next_Level) spriteBatch.Draw(image_pointer_star, Planet[x].Position, null, Color.Yellow, MathHelper.ToRadians(ROT * 150), new Vector2(image_pointer_star.Width / 2, image_pointer_star.Height / 2), 1, SpriteEffects.None, 0);
                }
            }

            // A dotted line of quarter-size yellow planets runs from the selected planet toward
            // the centre, 15 pixels apart and offset by Line_Move. Pointer.Distance comes from
            // Move_Pointer, and the last 15 pixels of the line are left out.
            d = MyMath.PointTo(Planet[Pointer.Selected_Planet].Position, Planet[0].Position);
            for (int x = 0; x < Pointer.Distance - 15; x += 15) spriteBatch.Draw(image_planet, Planet[Pointer.Selected_Planet].Position + d * x + d * Pointer.Line_Move, null, Color.Yellow, 0, new Vector2(image_planet.Width / 2, image_planet.Height / 2), 0.25f, SpriteEffects.None, 0);

            spriteBatch.Draw(image_pointer, Pointer.Position, null, Color.White, 0, new Vector2(image_pointer.Width / 2, image_pointer.Height / 2), 1, SpriteEffects.None, 0);

            if (Pointer.Selected_Planet > 0)
            {
                if (Guide.IsTrialMode && Pointer.Selected_Planet > 24) spriteBatch.DrawString(ArialNarrow, "(LOCKED IN TRIAL MODE)", new Vector2(128, 72 + ArialNarrow.MeasureString("0").Y * Text_Size - 10), Color.Gray, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
                else
                {
                    if (Player.Unlocked[Pointer.Selected_Planet - 1]) spriteBatch.DrawString(ArialNarrow, "DISCOVERED", new Vector2(128, 72 + ArialNarrow.MeasureString("0").Y * Text_Size - 10), Color.LightGreen, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
                    else spriteBatch.DrawString(ArialNarrow, "UNDISCOVERED", new Vector2(128, 72 + ArialNarrow.MeasureString("0").Y * Text_Size - 10), Color.LightCoral, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
                }

                if (Pointer.Selected_Planet == 1) spriteBatch.DrawString(ArialNarrow, "Planet " + Pointer.Selected_Planet.ToString() + " " + Names[Pointer.Selected_Planet - 1] + " (TUTORIAL)", new Vector2(128, 72), Color.White, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
                else spriteBatch.DrawString(ArialNarrow, "Planet " + Pointer.Selected_Planet.ToString() + " " + Names[Pointer.Selected_Planet - 1], new Vector2(128, 72), Color.White, 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(image_control_stickleft, new Vector2(1152 - image_control_stickleft.Width, 648 - image_control_stickleft.Height / 2), null, Color.White, 0, new Vector2(0, image_control_stickleft.Height / 2), 1, SpriteEffects.None, 0);
                spriteBatch.DrawString(ArialNarrow, "SELECT LEVEL", new Vector2(1152 - image_control_stickleft.Width - 5 - ArialNarrow.MeasureString("SELECT LEVEL").X * Text_Size, 648 - image_control_stickleft.Height / 2), Color.White, 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
            }

            spriteBatch.DrawString(ArialNarrow, "MAP", new Vector2(1152 - ArialNarrow.MeasureString("MAP").X * Text_Size, 72), new Color(236, 169, 169), 0, Vector2.Zero, Text_Size, SpriteEffects.None, 0);
            spriteBatch.Draw(image_control_b, new Vector2(128, 648 - image_control_y.Height / 2), null, Color.White, 0, new Vector2(0, image_control_b.Height / 2), 1, SpriteEffects.None, 0);
            spriteBatch.DrawString(ArialNarrow, "COLLECTION", new Vector2(128 + image_control_b.Width + 5, 648 - image_control_b.Height / 2), new Color(236, 169, 169), 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);

            if (Pointer.Selected_Planet > 0)
            {
                if (!Guide.IsTrialMode || (Guide.IsTrialMode && Pointer.Selected_Planet <= 24))
                {
                    spriteBatch.Draw(image_control_a, new Vector2(1152 - image_control_b.Width, 648 - image_control_b.Height / 2), null, Color.White, 0, new Vector2(0, image_control_b.Height / 2), 1, SpriteEffects.None, 0);
                    spriteBatch.DrawString(ArialNarrow, "PLAY", new Vector2(1152 - image_control_b.Width - 5 - ArialNarrow.MeasureString("PLAY").X * Text_Size, 648 - image_control_a.Height / 2), new Color(128, 255, 128), 0, new Vector2(0, ArialNarrow.MeasureString("0").Y / 2), Text_Size, SpriteEffects.None, 0);
                }
            }
        }

        /// <summary>
        /// A starts the selected level only when a planet is selected and not trial-locked, and the
        /// A_Pressed flag is updated only in that case. B returns to the collection.
        /// </summary>
        void Map_Navigate()
        {
            if (!(Pointer.Selected_Planet == 0 || (Guide.IsTrialMode && Pointer.Selected_Planet > 24)))
            {
                if (Control.Buttons.A == ButtonState.Released) Player.A_Pressed = false;
                if (Control.Buttons.A == ButtonState.Pressed && !Player.A_Pressed)
                {
                    Level = Pointer.Selected_Planet - 1;
                    FadeTo(state.Playing);
                    MySoundBank.PlayCue("click");
                    Player.A_Pressed = true;
                }
            }
            if (Control.Buttons.B == ButtonState.Released) Player.B_Pressed = false;
            if (Control.Buttons.B == ButtonState.Pressed && !Player.B_Pressed)
            {
                FadeTo(state.Collection);
                MySoundBank.PlayCue("click");
                Player.B_Pressed = true;
            }
        }

        /// <summary>
        /// Before a pad is chosen, polls pads 0 to 3 and takes the first one pressing Start, once
        /// the title mirror is fully drawn. Choosing a pad clears the sign-in and storage flags, so
        /// Check_Profile and LoadData start over for that pad.
        /// </summary>
        void Input()
        {
            if (Press_Start && Title_Grow == image_mirror.Width / 2)
            {
                for (int x = 0; x < 4; x++)
                {
                    Control = GamePad.GetState((PlayerIndex)x);
                    if (Control.Buttons.Start == ButtonState.Pressed)
                    {
                        Signed_In = false;
                        DataLoaded = false;
                        StorageDeviceSelected = false;
                        Press_Start = false;
                        Primary_Pad = x;
                        Menu_Build_Main();
                        MySoundBank.PlayCue("click");
                        // Marks Start as held so that Check_Pause, which runs after this in the
                        // same Update, does not read the same press as a pause.
                        Player.Start_Pressed = true;
                        break;
                    }
                }
            }
            else if (DataLoaded) Control = GamePad.GetState((PlayerIndex)Primary_Pad);
        }

        /// <summary>
        /// Moves the pointer by the left stick, 5 pixels per frame at full tilt. Stick Y is negated
        /// because screen Y grows downward.
        /// </summary>
        void Move_Pointer()
        {
            if (State == state.Collection)
            {
                // While a thumbnail is open or animating, the pointer is frozen. Otherwise it is
                // clamped to the grid area, inset by the pointer size.
                if (Player.View_Flame_Counter == 0)
                {
                    Pointer.Position += new Vector2(Control.ThumbSticks.Left.X, -Control.ThumbSticks.Left.Y) * 5;
                    Pointer.Position = new Vector2(MathHelper.Clamp(Pointer.Position.X, 64 + image_pointer.Width, 1216 - image_pointer.Width), MathHelper.Clamp(Pointer.Position.Y, 36 + image_pointer.Height, 684 - image_pointer.Height));
                }
            }
            else if (State == state.Map)
            {
                Pointer.Position += new Vector2(Control.ThumbSticks.Left.X, -Control.ThumbSticks.Left.Y) * 5;
                Pointer.Distance = Vector2.Distance(Planet[0].Position, Planet[Pointer.Selected_Planet].Position);
                // With both sticks centred and a planet selected, the pointer snaps onto that
                // planet.
                if (Control.ThumbSticks.Left == Vector2.Zero && Control.ThumbSticks.Right == Vector2.Zero && Pointer.Selected_Planet != 0) Pointer.Position = Planet[Pointer.Selected_Planet].Position;
                Pointer.Position = new Vector2(MathHelper.Clamp(Pointer.Position.X, 64 + image_pointer.Width, 1216 - image_pointer.Width), MathHelper.Clamp(Pointer.Position.Y, 36 + image_pointer.Height, 684 - image_pointer.Height));
            }
            else
            {
                // In a level the pointer lives in world space; Old_Position and Final are its
                // screen positions before and after the move. Slow mode moves half a pixel per
                // frame at full tilt instead of 5.
                Pointer.Old_Position = Pointer.Position * Scale + View + Offset;

                if (Pointer.Slow) Pointer.Position += new Vector2(Control.ThumbSticks.Left.X, -Control.ThumbSticks.Left.Y) / 2;
                else Pointer.Position += new Vector2(Control.ThumbSticks.Left.X, -Control.ThumbSticks.Left.Y) * 5;

                Pointer.Final = Pointer.Position * Scale + View + Offset;
                // If the move puts the pointer off screen and farther from the centre than before,
                // the stick step is taken back. A pointer that is already off screen can still
                // move inward.
                if (Pointer.Final.X < 0 || Pointer.Final.X > 1280 || Pointer.Final.Y < 0 || Pointer.Final.Y > 720) if (Vector2.Distance(new Vector2(640, 360), Pointer.Old_Position) < Vector2.Distance(new Vector2(640, 360), Pointer.Final)) { Pointer.Position -= new Vector2(Control.ThumbSticks.Left.X, -Control.ThumbSticks.Left.Y) * 5; Pointer.Final = Pointer.Position * Scale + View + Offset; }
            }
        }

        /// <summary>
        /// Per-frame level input covering UI bar easing, panning, the slow toggle, zoom, placement,
        /// the marker and leaving the level. The release checks at the top reset the edge flags.
        /// </summary>
        void Playing_Navigate()
        {
            if (Player.UI_On) Pointer.Target_Y = 0;
            else Pointer.Target_Y = 72 + image_control_a.Height + 5;
            Pointer.Y += (Pointer.Target_Y - Pointer.Y) / 5;

            if (Control.Triggers.Left == 0) Player.LT_Pressed = false;
            if (Control.Buttons.A == ButtonState.Released) Player.A_Pressed = false;
            if (Control.Buttons.X == ButtonState.Released) Player.X_Pressed = false;
            if (Control.Buttons.A == ButtonState.Released) Player.A_Pressed = false;
            if (Control.Buttons.B == ButtonState.Released) Player.B_Pressed = false;

            // The right stick pans 5 pixels per frame, clamped to ±500 in each axis. Dots move
            // only when the clamp did not change View, so they stop along with the view at the
            // edge.
            View += new Vector2(-Control.ThumbSticks.Right.X, Control.ThumbSticks.Right.Y) * 5;
            Vector2 checkView = View;
            View = new Vector2(MathHelper.Clamp(View.X, -500, 500), MathHelper.Clamp(View.Y, -500, 500));

            if (View == checkView) for (int x = 0; x < Dot.Count; x++) Dot[x].Position += new Vector2(-Control.ThumbSticks.Right.X, Control.ThumbSticks.Right.Y) * Dot[x].Speed;

            // Holding LT blocks every button below, and a press toggles slow mode except during
            // results. A places an end node at the pointer's world position and starts results
            // once every start node has one. After results, A continues when no save is pending
            // and the result is ready. After a new unlock it goes straight to the collection
            // without a fade; otherwise it fades to the map.
            if (Control.Triggers.Left > 0)
            {
                if (!Result.Show_Results_Is_Started && !Player.LT_Pressed)
                {
                    if (Pointer.Slow) Pointer.Slow = false;
                    else Pointer.Slow = true;
                    MySoundBank.PlayCue("click");
                    Player.LT_Pressed = true;
                }
            }
            else
            {
                // Bumpers zoom by 0.01 per frame within 0.5 to 1 and recompute Offset. X places a
                // marker, moves its target to the pointer, or removes it when the pointer is
                // within 1 unit of it. B leaves for the map, except during results.
                if (Control.Buttons.LeftShoulder == ButtonState.Pressed) { Scale -= 0.01f; if (Scale < 0.5f) Scale = 0.5f; Offset = new Vector2(640, 360) - new Vector2(640, 360) * Scale; }
                else if (Control.Buttons.RightShoulder == ButtonState.Pressed) { Scale += 0.01f; if (Scale > 1) Scale = 1; Offset = new Vector2(640, 360) - new Vector2(640, 360) * Scale; }
                else if (Control.Buttons.A == ButtonState.Pressed) { if (!Player.A_Pressed) { if (!Result.Show_Results_Is_Started) { Node_End.Add(new node()); Node_End[Node_End.Count - 1].Position = Pointer.Position; if (Node_End.Count == Node_Start.Count) Init_Show_Results(); Pointer.Show_Marker = false; Glow_Create(Pointer.Position); MySoundBank.PlayCue("place"); Player.A_Pressed = true; } else { if (SaveGameRequested == 0 && Result.Ready_For_New_Level) { if (Result.New_Unlock) { State = state.Collection; Collection_Init(); } else FadeTo(state.Map); MySoundBank.PlayCue("click"); Player.A_Pressed = true; } } } }
                else if (Control.Buttons.X == ButtonState.Pressed) { if (!Result.Show_Results_Is_Started && !Player.X_Pressed) { if (Pointer.Show_Marker) { if (Vector2.Distance(Pointer.Position, Pointer.Marker_Position) < 1) Pointer.Show_Marker = false; else Pointer.Marker_Target_Position = Pointer.Position; } else { Pointer.Show_Marker = true; Pointer.Marker_Position = Pointer.Position; Pointer.Marker_Target_Position = Pointer.Marker_Position; } MySoundBank.PlayCue("marker"); Player.X_Pressed = true; } }
                else if (Control.Buttons.B == ButtonState.Pressed) { if (!Result.Show_Results_Is_Started && !Player.B_Pressed) { FadeTo(state.Map); MySoundBank.PlayCue("click"); Player.B_Pressed = true; } }
            }

            // The marker eases a fifth of the way to its target each frame.
            Pointer.Marker_Position += (Pointer.Marker_Target_Position - Pointer.Marker_Position) / 5;

            // Raises the background dim 2 per frame until it reaches 200.
            if (Back_Dim < 200) Back_Dim += 2;
        }

        /// <summary>
        /// Scores are fixed once, when the last node is placed. The animation then starts at start
        /// node 0 and glass 0.
        /// </summary>
        void Init_Show_Results()
        {
            Determine_Score();
            Result.Show_Results_Is_Started = true;
            Result.Glass = 0;
            Result.Node = 0;
            Result.Position = Node_Start[Result.Node].Position;
        }

        /// <summary>
        /// Percent falls linearly from 100 at zero distance to 0 at 250 pixels or more, truncated
        /// to an integer. An end node 100 pixels off gives Lerp(100, 0, 0.4) = 60.
        /// </summary>
        void Determine_Score()
        {
            float d;

            for (int x = 0; x < Node_End.Count; x++)
            {
                d = Vector2.Distance(Node_End[x].Position, Glass[Glass.Count - 1].Node[x].Position);
                Percent.Add((int)MathHelper.Lerp(100, 0, MathHelper.Clamp(d, 0, 250) / 250));
            }
        }

        /// <summary>
        /// The result dot eases a tenth of the way per frame toward the current glass's node for
        /// the current start node. On arrival, within 1 pixel, it moves on to the next glass. After
        /// the last glass it shows the percent and pays out Percent/100 of that node's Max_Score,
        /// so 60 percent of an 800-pixel path adds 480. It then starts the next node, or calls
        /// Calculate_Score and finishes.
        /// </summary>
        void Move_Result()
        {
            if (Result.Show_Results_Is_Started && !Result.Show_Results_Is_Finished)
            {
                Result.Position += (Glass[Result.Glass].Node[Result.Node].Position - Result.Position) / 10;
                if (Vector2.Distance(Glass[Result.Glass].Node[Result.Node].Position, Result.Position) < 1)
                {
                    Result.Position = Glass[Result.Glass].Node[Result.Node].Position;
                    Result.Glass++;

                    if (Result.Glass == Glass.Count)
                    {
                        Number_Create((int)Percent[Result.Node], Node_End[Result.Node].Position);
                        Result_Score_Update_Display((int)((Percent[Result.Node] / 100) * Max_Score[Result.Node]));

                        Result.Node++;

                        if (Result.Node == Node_Start.Count) { Calculate_Score(); Result.Show_Results_Is_Finished = true; }
                        else { Result.Glass = 0; Result.Position = Node_Start[Result.Node].Position; }
                    }
                }
                // A trail point is dropped every frame while the dot moves, and each fades over 60
                // frames.
                Trail_Create(Result.Position, Color.YellowGreen);
            }

            if (Result.Show_Results_Is_Finished)
            {
                // The final wait counts down only once every firework star is gone and no counter
                // is still rising. When it reaches 0 the result becomes ready, and a replay's
                // better score is queued for saving.
                if (Result.Wait > 0 && Star.Count == 0 && !Result.Is_Still_Counting) Result.Wait--;

                if (Result.Wait == 0 && !Result.Ready_For_New_Level)
                {
                    Result.Ready_For_New_Level = true;
                    if (Result.Save_New_Score)
                    {
                        if (!Guide.IsTrialMode) SaveGameRequested = 120;
                        else SaveGameRequested = 300;
                        Result.Save_New_Score = false;
                    }
                }
            }
        }

        /// <summary>
        /// On a first clear, a score at or above the goal unlocks the level and adds the whole
        /// score to the overall total; a lower score changes nothing. On a replay, only the
        /// improvement is added, so a best of 300 beaten by 450 adds 150, and Save_New_Score asks
        /// Move_Result to save.
        /// </summary>
        void Calculate_Score()
        {
            if (!Player.Unlocked[Level])
            {
                if (Result.Score >= Result.Goal)
                {
                    Player.Unlocked[Level] = true;
                    Result.New_Unlock = true;
                    Result.New_Unlock_Counter = 60;
                    Player_Score_Update_Display(Result.Score);
                    Player.Level_Score[Level] = Result.Score;
                    Player_Level_Score_Update_Display(Level);
                    MySoundBank.PlayCue("unlock");
                }
            }
            else
            {
                if (Result.Score > Player.Level_Score[Level])
                {
                    Player_Score_Update_Display(Result.Score - Player.Level_Score[Level]);
                    Player.Level_Score[Level] = Result.Score;
                    Player_Level_Score_Update_Display(Level);

                    Result.Save_New_Score = true;
                }
                else Result.Save_New_Score = false;
            }
        }

        /// <summary>
        /// Title dots cover the screen. Level dots cover 500 pixels beyond each edge, matching the
        /// ±500 pan limit. Scale runs from 0.25 to 1 as Speed runs from 0 to 5, so faster dots are
        /// larger.
        /// </summary>
        void Dot_Create()
        {
            if (State == state.Title)
            {
                Dot.Add(new dot());
                Dot[Dot.Count - 1].Position = new Vector2(MyMath.GetRandomInteger(0, 1280), MyMath.GetRandomInteger(0, 720));
                Dot[Dot.Count - 1].Speed = (float)(MyMath.GetRandomDouble() * 5);
                Dot[Dot.Count - 1].Scale = MathHelper.Lerp(0.25f, 1, Dot[Dot.Count - 1].Speed / 5);
                if (MyMath.GetRandomInteger(0, 1) == 0) Dot[Dot.Count - 1].Show = true;
                else Dot[Dot.Count - 1].Show = false;
            }
            else
            {
                Dot.Add(new dot());
                Dot[Dot.Count - 1].Position = new Vector2(MyMath.GetRandomInteger(-500, 1780), MyMath.GetRandomInteger(-500, 1220));
                Dot[Dot.Count - 1].Speed = (float)(MyMath.GetRandomDouble() * 5);
                Dot[Dot.Count - 1].Scale = MathHelper.Lerp(0.25f, 1, Dot[Dot.Count - 1].Speed / 5);
                if (MyMath.GetRandomInteger(0, 1) == 0) Dot[Dot.Count - 1].Show = true;
                else Dot[Dot.Count - 1].Show = false;
            }
        }

        /// <summary>
        /// Twinkle: every Max_Sparkle + 1 updates, one random dot flips visibility. On the title,
        /// dots also rise by Speed/5 pixels per frame and wrap to the bottom.
        /// </summary>
        void Dot_Move()
        {
            Sparkle++;
            if (Sparkle > Max_Sparkle)
            {
                Sparkle = 0;
                Max_Sparkle = MyMath.GetRandomInteger(0, 5);
                int check = MyMath.GetRandomInteger(0, Dot.Count - 1);
                if (Dot[check].Show) Dot[check].Show = false;
                else Dot[check].Show = true;
            }

            if (State == state.Title)
            {
                for (int x = 0; x < Dot.Count; x++)
                {
                    Dot[x].Position.Y -= Dot[x].Speed / 5;
                    if (Dot[x].Position.Y < 0) Dot[x].Position.Y = 720;
                }
            }
        }

        void Trail_Create(Vector2 position, Color colour)
        {
            Trail.Add(new trail());
            Trail[Trail.Count - 1].Position = position;
            Trail[Trail.Count - 1].Life = 60;
            Trail[Trail.Count - 1].Colour = colour;
        }

        /// <summary>
        /// Removing an item shifts the rest down, so x steps back to visit the item that moved into
        /// its slot. Star_Move and Glow_Move use the same pattern.
        /// </summary>
        void Trail_Move()
        {
            for (int x = 0; x < Trail.Count; x++)
            {
                Trail[x].Life--;
                if (Trail[x].Life == 0)
                {
                    Trail.RemoveAt(x);
                    x--;
                }
            }
        }

        void Number_Create(int value, Vector2 position)
        {
            Number.Add(new number());
            Number[Number.Count - 1].Value = value;
            Number[Number.Count - 1].Position = position;
        }

        /// <summary>
        /// Counters rise by one per frame up to their value. Is_Still_Counting is cleared first and
        /// set again by any counter still rising, and Move_Result waits on it.
        /// </summary>
        void Number_Move()
        {
            Result.Is_Still_Counting = false;
            for (int x = 0; x < Number.Count; x++)
            {
                if (Number[x].Counter < Number[x].Value)
                {
                    Number[x].Counter++;
                    Result.Is_Still_Counting = true;
                }
                // Fireworks fire once per counter, when it reaches its value, and only for values
                // of 50 or more. Ring d2 has 2^(d2+2) stars, for d2 from 0 to Counter/10 - 5. A
                // 100 gives six rings of 4, 8, 16, 32, 64 and 128 stars, 252 in all; a 50 gives
                // one ring of 4.
                if (Number[x].Counter == Number[x].Value && Number[x].Show_Fireworks)
                {
                    Number[x].Show_Fireworks = false;
                    if (Number[x].Counter >= 50)
                    {
                        Color c1, c2;
                        int a;
                        float d, e;

                        c1 = new Color((byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255));
                        c2 = new Color((byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255), (byte)MyMath.GetRandomInteger(128, 255));

                        e = Number[x].Counter / 10;
                        e -= 5;

                        for (int d2 = 0; d2 <= e; d2++)
                        {
                            // Stars in a ring are spaced 360/a degrees apart, and the ring is
                            // turned by a random offset below that spacing. Outer rings fly
                            // faster, 10 to 40, and are smaller, 1 to 0.25 times Scale.
                            a = (int)Math.Pow(2, d2 + 2);
                            d = 360f / a;
                            float rats = MyMath.GetRandomInteger(0, (int)d - 1);

                            for (int x2 = 0; x2 < a; x2++)
                            {
                                Star_Create(Number[x].Position, MyMath.GetVector(MathHelper.ToRadians(x2 * d + rats)), MathHelper.Lerp(10, 40, (float)d2 / 5), MathHelper.Lerp(1f, 0.25f, (float)d2 / 5) * Scale, Color.Lerp(c1, c2, d2 / e));
                            }
                        }
                        // Volume goes from 0.5 to 1, and pitch from 1 down to -1, as the value
                        // goes from 50 to 100.
                        Boom.Play(MathHelper.Lerp(0.5f, 1.0f, (Number[x].Value - 50) / 50f), MathHelper.Lerp(1.0f, -1.0f, (Number[x].Value - 50) / 50f), 0f);
                    }
                }
            }
        }

        /// <summary>
        /// Adds value to the overall score, then zero-pads it to nine digits by cutting as many
        /// zeros as the number has digits, so 1234 becomes 00000 plus 1234. A number longer than
        /// the template would give Remove a negative start index, and Remove throws on that.
        /// </summary>
        void Player_Score_Update_Display(int value)
        {
            Player.Score += value;
            string s = Player.Score.ToString();
            int slength = s.Length;
            Player.Score_Display = "000000000";
            Player.Score_Display = Player.Score_Display.Remove(Player.Score_Display.Length - slength, slength);
            Player.Score_Display += s;
        }

        /// <summary>
        /// Same padding for the level score, with five digits.
        /// </summary>
        void Result_Score_Update_Display(int value)
        {
            Result.Score += value;
            string s = Result.Score.ToString();
            int slength = s.Length;
            Result.Score_Display = "00000";
            Result.Score_Display = Result.Score_Display.Remove(Result.Score_Display.Length - slength, slength);
            Result.Score_Display += s;
        }

        /// <summary>
        /// Formats a level's best score to five digits without changing the score.
        /// </summary>
        void Player_Level_Score_Update_Display(int level)
        {
            string s = Player.Level_Score[level].ToString();
            int slength = s.Length;
            Player.Level_Score_Display = "00000";
            Player.Level_Score_Display = Player.Level_Score_Display.Remove(Player.Level_Score_Display.Length - slength, slength);
            Player.Level_Score_Display += s;
        }

        /// <summary>
        /// The goal is the summed path lengths times a factor that falls from 0.75 at level 0 to
        /// 0.01 at level 80, truncated. At level 40 the factor is 0.38, so 1000 pixels of paths
        /// need a score of 380.
        /// </summary>
        void Result_Goal_Update_Display()
        {
            Result.Goal = 0;
            for (int x = 0; x < Max_Score.Count; x++) Result.Goal += Max_Score[x];
            Result.Goal *= MathHelper.Lerp(0.75f, 0.01f, Level / 80f);
            Result.Goal = (int)Result.Goal;
            string s = Result.Goal.ToString();
            int slength = s.Length;
            Result.Goal_Display = "00000";
            Result.Goal_Display = Result.Goal_Display.Remove(Result.Goal_Display.Length - slength, slength);
            Result.Goal_Display += s;
        }

        void Star_Create(Vector2 postion, Vector2 direction, float speed, float scale, Color colour)
        {
            Star.Add(new star());
            Star[Star.Count - 1].Position = postion;
            Star[Star.Count - 1].Direction = direction;
            Star[Star.Count - 1].Speed = speed;
            Star[Star.Count - 1].Scale = scale;
            Star[Star.Count - 1].Colour = colour;
            Star[Star.Count - 1].Fade = 255;
            Star[Star.Count - 1].Rotation = MathHelper.ToRadians(MyMath.GetRandomInteger(0, 359));
        }

        /// <summary>
        /// Stars slow by 10 percent per frame until their speed is 0.1 or less. They then fade one
        /// alpha step per frame from 255 and are removed at 0. A star launched at 40 slows for
        /// about 57 frames and then fades for 255.
        /// </summary>
        void Star_Move()
        {
            for (int x = 0; x < Star.Count; x++)
            {
                Star[x].Position += Star[x].Direction * Star[x].Speed;
                Star[x].Rotation += MathHelper.ToRadians(Star[x].Speed);

                if (Star[x].Speed > 0.1f) Star[x].Speed *= 0.9f;
                else
                {
                    Star[x].Fade--;
                    if (Star[x].Fade == 0)
                    {
                        Star.RemoveAt(x);
                        x--;
                    }
                }
            }
        }

        void ROTate()
        {
            ROT += 0.01f;
            if (ROT == 360) ROT = 0;
        }

        /// <summary>
        /// A glow counts down from Counter_Max. Glow_Draw spins it 10 degrees per count and shrinks
        /// it from full size to nothing.
        /// </summary>
        void Glow_Create(Vector2 position)
        {
            Glow.Add(new glow());
            Glow[Glow.Count - 1].Position = position;
            Glow[Glow.Count - 1].Counter = Glow[Glow.Count - 1].Counter_Max;
        }

        void Glow_Move()
        {
            for (int x = 0; x < Glow.Count; x++)
            {
                Glow[x].Counter--;
                if (Glow[x].Counter == 0)
                {
                    Glow.RemoveAt(x);
                    x--;
                }
            }
        }

        void Glow_Draw()
        {
            for (int x = 0; x < Glow.Count; x++) spriteBatch.Draw(image_glow, Glow[x].Position * Scale + View + Offset, null, Color.White, MathHelper.ToRadians(Glow[x].Counter * 10), new Vector2(image_glow.Width / 2, image_glow.Height / 2), MathHelper.Lerp(0f, 1f, Glow[x].Counter / Glow[x].Counter_Max) * Scale, SpriteEffects.None, 0);
        }

        /// <summary>
        /// Menu input runs only once save data is loaded and a menu exists. Up and Down wrap
        /// around, and a held direction repeats only after OverRide, reset to OverRideMax on each
        /// step, has counted down to 0. The direction flags clear only when both the D-pad and the
        /// stick are released.
        /// </summary>
        void Menu_Navigate()
        {
            if (DataLoaded)
            {
                if (Menu.Entry.Count > 0)
                {
                    if (Control.DPad.Up == ButtonState.Released && Control.ThumbSticks.Left == Vector2.Zero) Player.Up_Pressed = false;
                    if (Control.DPad.Down == ButtonState.Released && Control.ThumbSticks.Left == Vector2.Zero) Player.Down_Pressed = false;
                    if (Control.Buttons.A == ButtonState.Released) Player.A_Pressed = false;
                    if (Control.Buttons.B == ButtonState.Released) Player.B_Pressed = false;

                    if (Control.DPad.Up == ButtonState.Pressed || Control.ThumbSticks.Left.Y > 0)
                    {
                        if (!(Player.Up_Pressed && Menu.OverRide != 0))
                        {
                            Menu.Selection--;
                            if (Menu.Selection < 0) Menu.Selection = Menu.Entry.Count - 1;
                            Menu.OverRide = Menu.OverRideMax;
                            Player.Up_Pressed = true;
                            MySoundBank.PlayCue("move");
                        }
                    }
                    else if (Control.DPad.Down == ButtonState.Pressed || Control.ThumbSticks.Left.Y < 0)
                    {
                        if (!(Player.Down_Pressed && Menu.OverRide != 0))
                        {
                            Menu.Selection++;
                            if (Menu.Selection > Menu.Entry.Count - 1) Menu.Selection = 0;
                            Menu.OverRide = Menu.OverRideMax;
                            Player.Down_Pressed = true;
                            MySoundBank.PlayCue("move");
                        }
                    }
                    else if (Control.Buttons.A == ButtonState.Pressed && !Player.A_Pressed)
                    {
                        // Entries are matched by their text. Renaming an entry in a builder needs
                        // the same change here and in Menu_Draw.
                        if (Menu.Entry[Menu.Selection].Text == "PLAY") { FadeTo(state.Map); Menu.Entry = new List<entry>(); }
                        else if (Menu.Entry[Menu.Selection].Text == "COLLECTION") { FadeTo(state.Collection); Menu.Entry = new List<entry>(); }
                        else if (Menu.Entry[Menu.Selection].Text == "EXIT") { Exit(); }
                        else if (Menu.Entry[Menu.Selection].Text == "MUSIC") { if (Player.Music_Is_On) { Player.Music_Is_On = false; MediaPlayer.Volume = 0; } else { Player.Music_Is_On = true; MediaPlayer.Volume = 1; } }
                        else if (Menu.Entry[Menu.Selection].Text == "SLIDE SPEED")
                        {
                            // Slide speed cycles through 60, 300, 600, 1800 and 3600 updates,
                            // which Menu_Draw shows as 1, 5, 10, 30 and 60 sec. The show's timers
                            // are reset so the new hold starts fresh.
                            if (Player.Slide_Speed == 60) Player.Slide_Speed = 300;
                            else if (Player.Slide_Speed == 300) Player.Slide_Speed = 600;
                            else if (Player.Slide_Speed == 600) Player.Slide_Speed = 1800;
                            else if (Player.Slide_Speed == 1800) Player.Slide_Speed = 3600;
                            else if (Player.Slide_Speed == 3600) Player.Slide_Speed = 60;
                            Show.Counter = 0;
                            Show.Transition = 0;
                        }
                        else if (Menu.Entry[Menu.Selection].Text == "DISPLAY UI") { if (Player.UI_On) Player.UI_On = false; else Player.UI_On = true; }
                        else if (Menu.Entry[Menu.Selection].Text == "CLOSE")
                        {
                            // Closing compares the settings with the copies taken when the pause
                            // opened and saves only if something changed. The same sequence
                            // appears in the B handler and in Check_Pause, so all three must stay
                            // in step.
                            Paused = false;
                            if (Player.Old_Music_Is_On != Player.Music_Is_On || Player.Old_Slide_Speed != Player.Slide_Speed || Player.Old_UI_On != Player.UI_On)
                            {
                                if (!Guide.IsTrialMode) SaveGameRequested = 120;
                                else SaveGameRequested = 300;
                            }
                            Menu.Entry = new List<entry>();
                            if (State == state.Title) Menu_Build_Main();
                        }
                        MySoundBank.PlayCue("click");
                        Player.A_Pressed = true;
                    }
                    else if (Control.Buttons.B == ButtonState.Pressed)
                    {
                        if (!Player.B_Pressed)
                        {
                            if (!Paused)
                            {
                                if (State == state.Title)
                                {
                                    // On the title in trial mode, B opens the marketplace when the
                                    // primary pad's gamer is signed in to LIVE and allowed to buy
                                    // content. Otherwise it queues a message box through
                                    // Error_Call.
                                    if(Control.Buttons.B==ButtonState.Pressed && !Guide.IsVisible && Guide.IsTrialMode) { if (Gamer.SignedInGamers[(PlayerIndex)Primary_Pad] != null && Gamer.SignedInGamers[(PlayerIndex)Primary_Pad].IsSignedInToLive && Gamer.SignedInGamers[(PlayerIndex)Primary_Pad].Privileges.AllowPurchaseContent)Guide.ShowMarketplace((PlayerIndex)Primary_Pad); else { Error_Call((PlayerIndex)Primary_Pad, "MESSAGE FOR PLAYER " + (Primary_Pad + 1).ToString(), "A signed in gamer profile is required to unlock the full version.  A LIVE profile is also required.  There are no profiles currently signed in, or the profile is not signed in to LIVE.", new List<string> { "Ok" }, MessageBoxIcon.Alert); } }
                                }
                            }
                            else
                            {
                                Paused = false;
                                if (Player.Old_Music_Is_On != Player.Music_Is_On || Player.Old_Slide_Speed != Player.Slide_Speed || Player.Old_UI_On != Player.UI_On)
                                {
                                    if (!Guide.IsTrialMode) SaveGameRequested = 120;
                                    else SaveGameRequested = 300;
                                }
                                Menu.Entry = new List<entry>();
                                if (State == state.Title) Menu_Build_Main();
                            }
                            MySoundBank.PlayCue("click");
                            Player.B_Pressed = true;
                        }
                    }
                    else if (Control.Buttons.Back == ButtonState.Pressed)
                    {
                        // Back on the main menu (first entry PLAY) returns to PRESS START, so any
                        // pad can take over. Input then resets sign-in and storage for that pad.
                        if (Menu.Entry[0].Text == "PLAY")
                        {
                            Press_Start = true;
                            Menu.Entry = new List<entry>();
                            MySoundBank.PlayCue("click");
                        }
                    }

                    if (Menu.OverRide > 0) Menu.OverRide--;
                }

                Menu_Animate();
            }
        }

        /// <summary>
        /// Rows sit 30 pixels apart from Menu.Y, and the selected row brightens and grows from
        /// scale 0.75 to 0.9 as its Fade reaches 10. Setting rows draw the label and the value as
        /// two strings with offset origins, so the pair is centred on x = 640.
        /// </summary>
        void Menu_Draw()
        {
            if (Paused) spriteBatch.Draw(image_pause, new Vector2(640, Menu.Y + 43), null, Color.White, 0, new Vector2(image_pause.Width / 2, image_pause.Height / 2), 1, SpriteEffects.None, 0);
            if (DataLoaded)
            {
                for (int x = 0; x < Menu.Entry.Count; x++)
                {
                    if (Menu.Entry[x].Text == "MUSIC") { if (Player.Music_Is_On) { spriteBatch.DrawString(ArialNarrow, Menu.Entry[x].Text, new Vector2(640, Menu.Y + x * 30), Color.Lerp(Color.Gray, Color.White, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(Menu.Entry[x].Text + " ON").X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, " ON", new Vector2(640, Menu.Y + x * 30), Color.Lerp(new Color(73, 120, 73), Color.LightGreen, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(" ON").X / 2 - ArialNarrow.MeasureString(Menu.Entry[x].Text).X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); } else { spriteBatch.DrawString(ArialNarrow, Menu.Entry[x].Text, new Vector2(640, Menu.Y + x * 30), Color.Lerp(Color.Gray, Color.White, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(Menu.Entry[x].Text + " OFF").X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, " OFF", new Vector2(640, Menu.Y + x * 30), Color.Lerp(new Color(120, 64, 64), Color.LightCoral, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(" OFF").X / 2 - ArialNarrow.MeasureString(Menu.Entry[x].Text).X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); } }
                    else if (Menu.Entry[x].Text == "SLIDE SPEED") { spriteBatch.DrawString(ArialNarrow, Menu.Entry[x].Text, new Vector2(640, Menu.Y + x * 30), Color.Lerp(Color.Gray, Color.White, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(Menu.Entry[x].Text + " " + (Player.Slide_Speed / 60).ToString() + " sec").X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, " " + (Player.Slide_Speed / 60).ToString() + " sec", new Vector2(640, Menu.Y + x * 30), Color.Lerp(new Color(128, 128, 0), new Color(255, 255, 0), Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(" " + (Player.Slide_Speed / 60).ToString() + " sec").X / 2 - ArialNarrow.MeasureString(Menu.Entry[x].Text).X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); }
                    else if (Menu.Entry[x].Text == "DISPLAY UI") { if (Player.UI_On) { spriteBatch.DrawString(ArialNarrow, Menu.Entry[x].Text, new Vector2(640, Menu.Y + x * 30), Color.Lerp(Color.Gray, Color.White, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(Menu.Entry[x].Text + " ON").X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, " ON", new Vector2(640, Menu.Y + x * 30), Color.Lerp(new Color(73, 120, 73), Color.LightGreen, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(" ON").X / 2 - ArialNarrow.MeasureString(Menu.Entry[x].Text).X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); } else { spriteBatch.DrawString(ArialNarrow, Menu.Entry[x].Text, new Vector2(640, Menu.Y + x * 30), Color.Lerp(Color.Gray, Color.White, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(Menu.Entry[x].Text + " OFF").X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); spriteBatch.DrawString(ArialNarrow, " OFF", new Vector2(640, Menu.Y + x * 30), Color.Lerp(new Color(120, 64, 64), Color.LightCoral, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(" OFF").X / 2 - ArialNarrow.MeasureString(Menu.Entry[x].Text).X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0); } }
                    else spriteBatch.DrawString(ArialNarrow, Menu.Entry[x].Text, new Vector2(640, Menu.Y + x * 30), Color.Lerp(Color.Gray, Color.White, Menu.Entry[x].Fade / 10), 0, new Vector2(ArialNarrow.MeasureString(Menu.Entry[x].Text).X / 2, ArialNarrow.MeasureString(Menu.Entry[x].Text).Y / 2), MathHelper.Lerp(0.75f, 0.9f, Menu.Entry[x].Fade / 10), SpriteEffects.None, 0);
                }
            }
        }

        /// <summary>
        /// The main menu sits low, at y 565, below the title art.
        /// </summary>
        void Menu_Build_Main()
        {
            Menu.Entry = new List<entry>();
            Menu.Y = 565;
            Menu.Selection = 0;
            Menu.Entry.Add(new entry());
            Menu.Entry[Menu.Entry.Count - 1].Text = "PLAY";
            Menu.Entry.Add(new entry());
            Menu.Entry[Menu.Entry.Count - 1].Text = "COLLECTION";
            Menu.Entry.Add(new entry());
            Menu.Entry[Menu.Entry.Count - 1].Text = "EXIT";
        }

        /// <summary>
        /// The pause menu's four rows start at y 317, and Menu_Draw places the pause image 43
        /// pixels below that.
        /// </summary>
        void Menu_Build_Pause()
        {
            Menu.Entry = new List<entry>();
            Menu.Y = 317;
            Menu.Selection = 0;
            Menu.Entry.Add(new entry());
            Menu.Entry[Menu.Entry.Count - 1].Text = "MUSIC";
            Menu.Entry.Add(new entry());
            Menu.Entry[Menu.Entry.Count - 1].Text = "SLIDE SPEED";
            Menu.Entry.Add(new entry());
            Menu.Entry[Menu.Entry.Count - 1].Text = "DISPLAY UI";
            Menu.Entry.Add(new entry());
            Menu.Entry[Menu.Entry.Count - 1].Text = "CLOSE";
        }

        /// <summary>
        /// Moves each entry's Fade one step per frame toward 10 if it is selected, or toward 0 if
        /// not, so a highlight change takes ten frames.
        /// </summary>
        void Menu_Animate()
        {
            for (int x = 0; x < Menu.Entry.Count; x++)
            {
                if (Menu.Selection == x) Menu.Entry[x].Fade_Target = 10; else Menu.Entry[x].Fade_Target = 0;

                if (Menu.Entry[x].Fade < Menu.Entry[x].Fade_Target) { Menu.Entry[x].Fade++; if (Menu.Entry[x].Fade > Menu.Entry[x].Fade_Target) Menu.Entry[x].Fade = Menu.Entry[x].Fade_Target; }
                if (Menu.Entry[x].Fade > Menu.Entry[x].Fade_Target) { Menu.Entry[x].Fade--; if (Menu.Entry[x].Fade < Menu.Entry[x].Fade_Target) Menu.Entry[x].Fade = Menu.Entry[x].Fade_Target; }
            }
        }

        /// <summary>
        /// Loads or creates the save in stages across frames, while the guide is hidden. It starts
        /// the device selector once; when that completes, it opens the container and reads or
        /// creates the file. DataLoaded is set only if nothing cleared StorageDeviceSelected, so a
        /// failed container open starts the selector again on the next call.
        /// </summary>
        void LoadData(SaveGameData data)
        {
            if (!Guide.IsVisible)
            {
                if (!StorageDeviceSelected)
                {
                    try
                    {
                        iasyncresult = Guide.BeginShowStorageDeviceSelector((PlayerIndex)Primary_Pad, null, null);
                        StorageDeviceSelected = true;
                    }
                    catch
                    {
                        // A failure to show the selector returns to PRESS START so the player can
                        // try again.
                        Signed_In = false;
                        DataLoaded = false;
                        StorageDeviceSelected = false;
                        Press_Start = true;
                    }
                }

                if (StorageDeviceSelected && iasyncresult.IsCompleted)
                {
                    storagedevice = Guide.EndShowStorageDeviceSelector(iasyncresult);
                    // A null device, as when the selector is cancelled, still ends with DataLoaded
                    // true. Check_Profile then sees the null device and clears both flags, which
                    // reopens the selector.
                    if (storagedevice != null)
                    {
                        if (storagedevice.IsConnected)
                        {
                            try { container = storagedevice.OpenContainer("Mirror_Save"); }
                            catch { StorageDeviceSelected = false; }

                            if (StorageDeviceSelected)
                            {
                                string filename = Path.Combine(container.Path, "Mirror_Save.sav");

                                if (!File.Exists(filename) || new FileInfo(filename).Length == 0)
                                {
                                    // A new file is only created and closed empty here. CreateData
                                    // sets the defaults, and SaveData writes them 120 frames
                                    // later, in trial mode too because First_Data is set. A file
                                    // left empty by a stop inside that window counts as new.
                                    filestream = File.Open(filename, FileMode.Create);
                                    CreateData();
                                    SaveGameRequested = 120;
                                }
                                else
                                {
                                    // An existing file is read with XmlSerializer and copied into
                                    // Player by Load_Set.
                                    filestream = File.Open(filename, FileMode.Open);
                                    XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));
                                    savegamedata = (SaveGameData)serializer.Deserialize(filestream);
                                    Load_Set();
                                }

                                filestream.Close();
                                container.Dispose();
                            }
                        }
                    }

                    if (StorageDeviceSelected) DataLoaded = true;
                }
            }
        }

        /// <summary>
        /// Writes Player's data only when a gamer is signed in on the primary pad, the selector has
        /// finished and the device is connected; otherwise the request is dropped. FileMode.Create
        /// replaces the file's contents.
        /// </summary>
        void SaveData()
        {
            if (Gamer.SignedInGamers[(PlayerIndex)Primary_Pad] != null)
            {
                if (iasyncresult.IsCompleted)
                {
                    if (storagedevice != null)
                    {
                        if (storagedevice.IsConnected)
                        {
                            StorageContainer container = storagedevice.OpenContainer("Mirror_Save");
                            string filename = Path.Combine(container.Path, "Mirror_Save.sav");
                            filestream = File.Open(filename, FileMode.Create);
                            XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));
                            // Save_Set copies the live values into savegamedata before
                            // serialising.
                            Save_Set();
                            serializer.Serialize(filestream, savegamedata);
                            filestream.Close();
                            container.Dispose();
                            Update_Data = false;
                            First_Data = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Defaults for a new file: music and UI on, 600-update slides, no unlocks and no scores.
        /// First_Data lets the first save run even in trial mode.
        /// </summary>
        void CreateData()
        {
            Player.Music_Is_On = true;
            Player.Slide_Speed = 600;
            Player.UI_On = true;
            Player.Score = 0;
            for (int x = 0; x < 81; x++)
            {
                Player.Unlocked[x] = false;
                Player.Level_Score[x] = 0;
            }
            First_Data = true;
        }

        /// <summary>
        /// Applies loaded data. The overall score is rebuilt from 0 through
        /// Player_Score_Update_Display so Score_Display matches it, and the music volume follows
        /// the loaded setting.
        /// </summary>
        void Load_Set()
        {
            Player.Music_Is_On = savegamedata.Music_Is_On;
            Music_Volume_Set();
            Player.Slide_Speed = savegamedata.Slide_Speed;
            Player.UI_On = savegamedata.UI_On;
            Player.Score = 0;
            Player_Score_Update_Display(savegamedata.Score);
            for (int x = 0; x < 81; x++) Player.Unlocked[x] = savegamedata.Unlocked[x];
            for (int x = 0; x < 81; x++) Player.Level_Score[x] = savegamedata.Level_Score[x];
        }

        void Save_Set()
        {
            savegamedata.Music_Is_On = Player.Music_Is_On;
            savegamedata.Slide_Speed = Player.Slide_Speed;
            savegamedata.UI_On = Player.UI_On;
            savegamedata.Score = Player.Score;
            for (int x = 0; x < 81; x++) savegamedata.Unlocked[x] = Player.Unlocked[x];
            for (int x = 0; x < 81; x++) savegamedata.Level_Score[x] = Player.Level_Score[x];
        }

        /// <summary>
        /// Only records the destination; FadeScreen changes State at full black. Calling this again
        /// before then changes where the fade ends.
        /// </summary>
        void FadeTo(state next_state)
        {
            TargetState = next_state;
            FadeTarget = 255;
        }

        /// <summary>
        /// The fade out rises 25 per frame and reaches 255 in 11 frames (250, then 275 clamped). At
        /// that point State takes TargetState and that state's Init runs, with Init_Title told
        /// whether it came from the splash. The fade in drops 25 per frame, or 5 on the title,
        /// which takes 51 frames.
        /// </summary>
        void FadeScreen()
        {
            state s;

            if (Fade < FadeTarget)
            {
                Fade += 25;
                if (Fade > FadeTarget)
                {
                    Fade = FadeTarget;

                    s = State;

                    State = TargetState;

                    if (State == state.Title) { if (s == state.Splash) { Init_Title(true); } else { Init_Title(false); } }
                    else if (State == state.Collection) { Collection_Init(); }
                    else if (State == state.Map) { Map_Init(); }
                    else if (State == state.Slide_Show) { Slide_Show_Init(); }
                    else if (State == state.Playing) { Init_Level(); }

                    FadeTarget = 0;
                }
            }
            if (Fade > FadeTarget)
            {
                if (State == state.Title) Fade -= 5;
                else Fade -= 25;
                if (Fade < FadeTarget) Fade = FadeTarget;
            }
        }

        /// <summary>
        /// Starts a song when none is playing and the delay has run out, and after each start 60
        /// frames must pass before another can start. The title song plays once per
        /// Play_Title_Music request; after that, game music plays.
        /// </summary>
        void Play_Music()
        {
            if (Music_Delay > 0) Music_Delay--;

            if (MediaPlayer.State != MediaState.Playing && (Music_Delay == 0))
            {
                if (Play_Title_Music) MediaPlayer.Play(Music_Title);
                else MediaPlayer.Play(Music_Game);
                Music_Delay = 60;
                Play_Title_Music = false;
            }
        }

        void Music_Volume_Set()
        {
            if (Player.Music_Is_On) MediaPlayer.Volume = 1;
            else MediaPlayer.Volume = 0;
        }

        /// <summary>
        /// Start toggles pause outside load and splash. Opening records the current settings for
        /// comparison and shows the pause menu. Closing saves if any setting changed and rebuilds
        /// the main menu on the title.
        /// </summary>
        void Check_Pause()
        {
            if (State != state.Load && State != state.Splash)
            {
                if (Control.Buttons.Start == ButtonState.Released) Player.Start_Pressed = false;
                if (Control.Buttons.Start == ButtonState.Pressed && !Player.Start_Pressed)
                {
                    if (!Paused)
                    {
                        Paused = true;
                        Player.Old_Music_Is_On = Player.Music_Is_On;
                        Player.Old_Slide_Speed = Player.Slide_Speed;
                        Player.Old_UI_On = Player.UI_On;
                        Menu_Build_Pause();
                    }
                    else
                    {
                        Paused = false;
                        if (Player.Old_Music_Is_On != Player.Music_Is_On || Player.Old_Slide_Speed != Player.Slide_Speed || Player.Old_UI_On != Player.UI_On)
                        {
                            if (!Guide.IsTrialMode) SaveGameRequested = 120;
                            else SaveGameRequested = 300;
                        }
                        Menu.Entry = new List<entry>();
                        if (State == state.Title) Menu_Build_Main();
                    }
                    MySoundBank.PlayCue("click");
                    Player.Start_Pressed = true;
                }
            }
        }

        /// <summary>
        /// Runs after Start is pressed, outside load and splash, while the guide is hidden. If no
        /// gamer is on the primary pad, or the gamertag differs from the captured one, it drops the
        /// loaded data and opens the sign-in guide with one pane, allowing local profiles.
        /// Otherwise it captures the gamertag, keeps calling LoadData until loaded, and resets when
        /// the device is gone or disconnected so the selector reopens.
        /// </summary>
        void Check_Profile()
        {
            if (!Guide.IsVisible && (!Press_Start) && State != state.Load && State != state.Splash)
            {
                if (Gamer.SignedInGamers[(PlayerIndex)Primary_Pad] == null || (Signed_In && Gamer.SignedInGamers[(PlayerIndex)Primary_Pad].Gamertag != Primary_Player_Name))
                {
                    DataLoaded = false;
                    StorageDeviceSelected = false;
                    Guide.ShowSignIn(1, false);
                }
                else
                {
                    if (!Signed_In)
                    {
                        Signed_In = true;
                        Primary_Player_Name = (Gamer.SignedInGamers[(PlayerIndex)Primary_Pad]).Gamertag;
                    }
                    if (!DataLoaded) LoadData(savegamedata);
                    else if (storagedevice == null)
                    {
                        DataLoaded = false;
                        StorageDeviceSelected = false;
                    }
                }
                if (storagedevice != null && !storagedevice.IsConnected && DataLoaded)
                {
                    DataLoaded = false;
                    StorageDeviceSelected = false;
                }
            }
        }

        /// <summary>
        /// On the title, notices that trial mode ended after start and schedules one save with the
        /// UPDATING SAVE FILE message.
        /// </summary>
        void Check_Trial_Mode()
        {
            if (!Guide.IsTrialMode && !I_Bought_The_Game)
            {
                SaveGameRequested = 120;
                Update_Data = true;
                I_Bought_The_Game = true;
            }
        }

        /// <summary>
        /// Queues a message box. Update then hands every frame to Error_Show until the box closes.
        /// </summary>
        void Error_Call(PlayerIndex player, string title, string text, List<string> buttons, MessageBoxIcon alert)
        {
            Error.Player = player;
            Error.Show = true;
            Error.Requested = true;
            Error.Title = title;
            Error.Text = text;
            Error.Buttons = buttons;
            Error.Alert = alert;
        }

        /// <summary>
        /// Shows the queued box once the guide is free, and ends it when the async call completes.
        /// If showing throws, the request is dropped.
        /// </summary>
        void Error_Show()
        {
            if (Error.Show)
            {
                if (!Guide.IsVisible && Error.Requested)
                {
                    try
                    {
                        Error.Result = Guide.BeginShowMessageBox(Error.Player, Error.Title, Error.Text, Error.Buttons, 0, MessageBoxIcon.Alert, null, null);
                        Error.Requested = false;
                    }
                    catch { Error.Show = false; }
                }
                if (!Error.Requested && Error.Result.IsCompleted)
                {
                    Guide.EndShowMessageBox(Error.Result);
                    Error.Show = false;
                }
            }
        }
    }
}

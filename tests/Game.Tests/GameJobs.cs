/*
 * Drives Game1 through the Play helper one frame at a time and checks each stage of the game:
 * loading, the splash, the title, the menus, the map, levels, results, the collection, the slide
 * show, pause options, saving and sign-out. Input is given as keyboard presses. State is read from
 * Game1's private fields through reflection. Each Play gets a fresh storage folder unless a test
 * passes an earlier one, and the Play constructor turns trial mode on. Most tests reach the main
 * menu through ToMenu before they start, so they begin after the profile's save has loaded.
 */
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Mirror;
using Xunit;

namespace Game.Tests;

/// <summary>One test per job of the game, each run from Game1's first frame.</summary>
public class GameJobs
{
    /// <summary>
    /// Goes from the main menu to a running level by setting the selected planet directly, with no
    /// stepping on the map. Settle then waits out the fade. Planet numbers are one-based against
    /// the game's Level: planet 24 gives Level 23 and planet 1 gives Level 0, as the tests below
    /// assert.
    /// </summary>
    static void ToLevel(Play p, int planet)
    {
        p.Choose("PLAY");
        p.Pointer.Selected_Planet = planet;
        p.Press(Keys.A);
        p.Settle();
    }

    /// <summary>
    /// Reads the save back with the same XmlSerializer type that the test in Start_signs_in uses to
    /// write one. The assertions therefore check what reached the disk, not the in-memory Player.
    /// </summary>
    static Game1.SaveGameData ReadSave(Play p)
    {
        using var f = File.OpenRead(p.SaveFile);
        return (Game1.SaveGameData)new XmlSerializer(typeof(Game1.SaveGameData)).Deserialize(f);
    }

    [Fact]
    public void Load_builds_the_map_and_loads_all_content()
    {
        using var p = new Play();
        p.Frames(4);
        // Four frames are enough for the whole map to be built (82 planets). The backs texture
        // array is filled at least through index 80.
        Assert.Equal(82, p.Get<List<planet>>("Planet").Count);
        Assert.NotNull(p.Get<Microsoft.Xna.Framework.Graphics.Texture2D[]>("backs")[80]);
        // Play's constructor set Guide.Trial, so the bought flag starts false.
        Assert.False(p.Get<bool>("I_Bought_The_Game"));
        p.Until(() => p.State == "Splash");
    }

    [Fact]
    public void Splash_shows_for_160_frames_then_the_title()
    {
        using var p = new Play();
        p.Until(() => p.State == "Title");
        // The title appears exactly when the splash counter reaches 160.
        Assert.Equal(160, p.Get<int>("Splash_Counter"));
        Assert.True(p.Get<bool>("Press_Start"));
    }

    [Fact]
    public void Title_waits_for_start_then_builds_the_main_menu()
    {
        using var p = new Play().ToPressStart();
        // A does not leave PRESS START; only Enter does, as the next two asserts show.
        p.Press(Keys.A);
        Assert.True(p.Get<bool>("Press_Start"));
        p.Press(Keys.Enter);
        Assert.False(p.Get<bool>("Press_Start"));
        // The keyboard feeds player one's pad, so the primary pad becomes index 0.
        Assert.Equal(0, p.Get<int>("Primary_Pad"));
        Assert.Equal(new[] { "PLAY", "COLLECTION", "EXIT" }, p.Entries);
    }

    [Fact]
    public void Start_signs_in_opens_storage_and_loads_the_save()
    {
        // The save is written before the game starts, into a folder laid out as Play.SaveFile
        // expects: <dir>/Mirror_Save/Mirror_Save.sav.
        string dir = Directory.CreateTempSubdirectory("mirror").FullName;
        var data = new Game1.SaveGameData { Music_Is_On = false, Slide_Speed = 300, Score = 1234, UI_On = true };
        data.Unlocked[1] = true; data.Level_Score[1] = 1234;
        Directory.CreateDirectory(Path.Combine(dir, "Mirror_Save"));
        using (var f = File.Create(Path.Combine(dir, "Mirror_Save", "Mirror_Save.sav"))) new XmlSerializer(typeof(Game1.SaveGameData)).Serialize(f, data);

        using var p = new Play(dir).ToMenu();
        Assert.True(p.Get<bool>("Signed_In"));
        Assert.Equal("Player", p.Get<string>("Primary_Player_Name"));
        Assert.Equal(1234, p.Player.Score);
        // The display form pads the score to nine digits: 1234 becomes "000001234".
        Assert.Equal("000001234", p.Player.Score_Display);
        Assert.True(p.Player.Unlocked[1]);
        Assert.Equal(300, p.Player.Slide_Speed);
        // A save with music off makes the load leave the player volume at 0.
        Assert.Equal(0f, MediaPlayer.Volume);
    }

    [Fact]
    public void Main_menu_plays_collects_goes_back_and_exits()
    {
        using var p = new Play().ToMenu();
        p.Choose("COLLECTION");
        Assert.Equal("Collection", p.State);
        p.Press(Keys.B);
        // B in the collection returns to the title with the main menu rebuilt, not to PRESS START.
        p.Until(() => p.State == "Title");
        Assert.Equal(new[] { "PLAY", "COLLECTION", "EXIT" }, p.Entries);
        // Escape is what takes the title back to PRESS START.
        p.Press(Keys.Escape);
        Assert.True(p.Get<bool>("Press_Start"));
        p.ToMenu();
        bool exited = false;
        // The handler is attached before EXIT is chosen, so the Exiting event is caught on the
        // frame that A is pressed.
        p.Game.Exiting += (s, e) => exited = true;
        p.Press(Keys.Up);
        Assert.Equal("EXIT", p.Entries[p.Menu.Selection]);
        p.Press(Keys.A);
        Assert.True(exited);
    }

    [Fact]
    public void Map_starts_a_planet_but_locks_those_above_24_in_trial()
    {
        using var p = new Play().ToMenu();
        p.Choose("PLAY");
        Assert.Equal("Map", p.State);
        Assert.Equal(1, p.Pointer.Selected_Planet);
        p.Pointer.Selected_Planet = 25;
        p.Press(Keys.A);
        // In trial, A on planet 25 starts no fade and leaves the selection where it was. Planet 24
        // is the highest that still opens.
        Assert.Equal(0, p.Get<int>("FadeTarget"));
        Assert.Equal(25, p.Pointer.Selected_Planet);
        p.Pointer.Selected_Planet = 24;
        p.Press(Keys.A);
        p.Until(() => p.State == "Playing");
        Assert.Equal(23, p.Get<int>("Level"));
    }

    [Fact]
    public void Play_moves_slows_zooms_pans_marks_and_places_guesses()
    {
        using var p = new Play().ToMenu();
        ToLevel(p, 3);
        Assert.Equal(3, p.Get<List<node>>("Node_Start").Count);
        Assert.Equal(new Vector2(640, 360), p.Pointer.Position);
        // Ten held frames move the pointer 50 pixels, which is 5 per frame. After Z turns on slow
        // mode, the same ten frames move it only 5.
        p.Press(Keys.Right, 10);
        Assert.Equal(690, p.Pointer.Position.X);
        p.Press(Keys.Z);
        Assert.True(p.Pointer.Slow);
        p.Press(Keys.Right, 10);
        Assert.Equal(695, p.Pointer.Position.X);
        p.Press(Keys.Q, 10);
        // Ten frames of Q leave Scale at 0.9. Ten frames of L leave the view's X at -50.
        Assert.Equal(0.9f, p.Get<float>("Scale"), 3);
        p.Press(Keys.L, 10);
        Assert.Equal(-50, p.Get<Vector2>("View").X);
        p.Press(Keys.X);
        Assert.True(p.Pointer.Show_Marker);
        // One A per start node places a guess. The third guess fills Node_End to match the three
        // starts and starts the results.
        for (int i = 0; i < 3; i++) p.Press(Keys.A);
        Assert.Equal(3, p.Get<List<node>>("Node_End").Count);
        Assert.True(p.Result.Show_Results_Is_Started);
    }

    [Fact]
    public void Results_score_unlock_and_only_an_improvement_adds_on_replay()
    {
        using var p = new Play().ToMenu();
        ToLevel(p, 5);
        var answers = p.Get<List<glass>>("Glass").Last().Node;
        var paths = p.Get<List<float>>("Max_Score");
        // The goal is the sum of the path maxima times a factor that falls from 0.75 to 0.01
        // across the planets. For planet 5 the step is 4/80 = 0.05, so the factor is 0.75 - 0.74 *
        // 0.05 = 0.713, and the product is truncated to int.
        Assert.Equal((int)(paths.Sum() * MathHelper.Lerp(0.75f, 0.01f, 4 / 80f)), p.Result.Goal);
        // Placing the pointer exactly on each answer node of the last glass scores every path at
        // 100 percent.
        foreach (var answer in answers) { p.Pointer.Position = answer.Position; p.Press(Keys.A); }
        p.Until(() => p.Result.Ready_For_New_Level);
        // A perfect score is the sum of each path's maximum, each truncated to int before it is
        // added.
        int score = paths.Sum(d => (int)d);
        Assert.All(p.Get<List<float>>("Percent"), x => Assert.Equal(100, x));
        Assert.Equal(score, p.Result.Score);
        // Unlocked and Level_Score are indexed here by 4, which is the Level that planet 5 maps
        // to.
        Assert.True(p.Player.Unlocked[4]);
        Assert.Equal(score, p.Player.Score);
        p.Press(Keys.A);
        Assert.Equal("Collection", p.State);

        // Calculate_Score is called directly to mimic a replay. A lower result leaves the total
        // unchanged. A result 10 higher raises both the total and the level's best by exactly 10,
        // so only the gain is added.
        p.Result.Score = score - 10;
        p.Call("Calculate_Score");
        Assert.Equal(score, p.Player.Score);
        p.Result.Score = score + 10;
        p.Call("Calculate_Score");
        Assert.Equal(score + 10, p.Player.Score);
        Assert.Equal(score + 10, p.Player.Level_Score[4]);
    }

    [Fact]
    public void Collection_views_a_picture_and_goes_back()
    {
        using var p = new Play().ToMenu();
        // Level 40 is unlocked so the collection has a picture to open.
        p.Player.Unlocked[40] = true;
        p.Choose("COLLECTION");
        p.Press(Keys.X);
        Assert.Equal("Collection", p.State);
        p.Press(Keys.Y);
        // Y opens the picture view, whose counter runs up to 30. B then closes it but stays in the
        // collection.
        p.Until(() => p.Player.View_Flame_Counter == 30);
        p.Press(Keys.B);
        Assert.False(p.Player.View_Flame);
        Assert.Equal("Collection", p.State);
        p.Press(Keys.A);
        p.Until(() => p.State == "Map");
    }

    [Fact]
    public void Slide_show_crossfades_the_unlocked_pictures()
    {
        using var p = new Play().ToMenu();
        // Three unlocked levels make up the show. Order() is used because the assertion does not
        // depend on the order of the frames.
        foreach (int level in new[] { 2, 7, 9 }) p.Player.Unlocked[level] = true;
        p.Player.Slide_Speed = 60;
        p.Choose("COLLECTION");
        p.Press(Keys.X);
        p.Until(() => p.State == "Slide_Show" && p.Get<int>("Fade") == 0);
        var show = p.Get<show>("Show");
        Assert.Equal(new[] { 2, 7, 9 }, show.Frames.Order());
        // While the transition counter reaches 30 the first frame is still current. The show then
        // advances to frame 1 on its own.
        p.Until(() => show.Transition == 30);
        Assert.Equal(0, show.Current_Frame);
        p.Until(() => show.Current_Frame == 1);
        p.Press(Keys.A);
        p.Until(() => p.State == "Collection");
    }

    [Fact]
    public void Pause_options_change_and_request_a_save_that_trial_refuses()
    {
        using var p = new Play().ToMenu();
        // This waits for the save request made after loading to finish, so that the later request
        // is the one the test observes.
        p.Until(() => p.Get<int>("SaveGameRequested") == 0);
        p.Press(Keys.Enter);
        Assert.True(p.Get<bool>("Paused"));
        Assert.Equal(new[] { "MUSIC", "SLIDE SPEED", "DISPLAY UI", "CLOSE" }, p.Entries);
        p.Press(Keys.A);
        Assert.False(p.Player.Music_Is_On);
        Assert.Equal(0f, MediaPlayer.Volume);
        p.Press(Keys.Down); p.Press(Keys.A);
        // One press moves Slide_Speed from the default of 600, the value the save test reads back,
        // to 1800.
        Assert.Equal(1800, p.Player.Slide_Speed);
        p.Press(Keys.Down); p.Press(Keys.A);
        Assert.False(p.Player.UI_On);
        p.Press(Keys.Down); p.Press(Keys.A);
        Assert.False(p.Get<bool>("Paused"));
        Assert.Equal(new[] { "PLAY", "COLLECTION", "EXIT" }, p.Entries);
        // CLOSE unpauses and sets a save countdown above 120 frames.
        Assert.True(p.Get<int>("SaveGameRequested") > 120);
        p.Until(() => p.Get<int>("SaveGameRequested") == 0);
        // Once the countdown ends, the file still holds music on, so the trial has not written the
        // change.
        Assert.True(ReadSave(p).Music_Is_On);
    }

    [Fact]
    public void Save_is_created_updated_and_reloaded()
    {
        string dir;
        using (var p = new Play().ToMenu())
        {
            dir = p.Dir;
            // A first run in an empty folder leaves an empty save file.
            Assert.Equal(0, new FileInfo(p.SaveFile).Length);
        }
        using (var p = new Play(dir).ToMenu())
        {
            p.Until(() => p.Get<int>("SaveGameRequested") == 0);
            // Play's constructor has put trial back on, yet after this run's save request the file
            // holds the default slide speed.
            Assert.Equal(600, ReadSave(p).Slide_Speed);
            // Leaving trial sets Update_Data within one frame. The edits made next then reach the
            // file on the following save.
            Guide.Trial = false;
            p.Frames();
            Assert.True(p.Get<bool>("Update_Data"));
            p.Player.Unlocked[3] = true; p.Player.Level_Score[3] = 777;
            p.Until(() => p.Get<int>("SaveGameRequested") == 0);
            Assert.Equal(777, ReadSave(p).Level_Score[3]);
        }
        // A third run on the same folder loads what the second run wrote.
        using (var q = new Play(dir).ToMenu())
        {
            Assert.True(q.Player.Unlocked[3]);
            Assert.Equal(777, q.Player.Level_Score[3]);
        }
    }

    [Fact]
    public void Sign_out_or_device_removal_drops_and_reloads_the_data()
    {
        using var p = new Play().ToMenu();
        p.Until(() => p.Get<int>("SaveGameRequested") == 0);
        p.Player.Score = 5;
        // Clearing the signed-in gamer drops the loaded data on the next frame. The reload then
        // brings back the saved score of 0, not the unsaved 5.
        Gamer.SignedInGamers.Local = null;
        p.Frames();
        Assert.False(p.Get<bool>("DataLoaded"));
        p.Until(() => p.Get<bool>("DataLoaded"));
        Assert.Equal(0, p.Player.Score);
        var device = p.Get<StorageDevice>("storagedevice");
        // Marking the device disconnected also drops the data. The reload opens a different
        // StorageDevice.
        device.Connected = false;
        p.Frames();
        Assert.False(p.Get<bool>("DataLoaded"));
        p.Until(() => p.Get<bool>("DataLoaded"));
        Assert.NotSame(device, p.Get<StorageDevice>("storagedevice"));
    }

    [Fact]
    public void Trial_stays_trial_and_B_shows_the_LIVE_profile_message_box()
    {
        using var p = new Play().ToMenu();
        p.Press(Keys.B);
        p.Frames();
        // In trial, B prints the profile-required message box to the captured console. It shows no
        // Marketplace offer and no in-game error, and it leaves the game in trial on the title.
        Assert.Contains("[MESSAGE FOR PLAYER 1] A signed in gamer profile is required", p.Out.ToString());
        Assert.DoesNotContain("Marketplace", p.Out.ToString());
        Assert.False(p.Get<error>("Error").Show);
        Assert.True(Guide.IsTrialMode);
        Assert.False(p.Get<bool>("I_Bought_The_Game"));
        Assert.Equal("Title", p.State);
    }

    [Fact]
    public void Music_plays_and_menu_moves_play_cues()
    {
        using var p = new Play().ToPressStart();
        Assert.Equal(MediaState.Playing, MediaPlayer.State);
        Assert.Same(p.Get<Song>("Music_Title"), MediaPlayer.Queue.ActiveSong);
        p.Press(Keys.Enter);
        Assert.Contains("click", p.Cues());
        // Down is pressed only after the save has loaded, once the main menu exists to move in.
        p.Until(() => p.Get<bool>("DataLoaded"));
        p.Press(Keys.Down);
        Assert.Contains("move", p.Cues());
    }

    [Fact]
    public void Tutorial_level_one_has_one_start_one_glass_and_help()
    {
        using var p = new Play().ToMenu();
        ToLevel(p, 1);
        Assert.Equal(0, p.Get<int>("Level"));
        // In the tutorial, the single start at X 540 is reflected by the glass at X 640 to the
        // answer at X 740.
        Assert.Equal(new Vector2(540, 460), p.Get<List<node>>("Node_Start").Single().Position);
        var glass = p.Get<List<glass>>("Glass").Single();
        Assert.Equal(new Vector2(640, 460), glass.Position);
        Assert.Equal(740, glass.Node[0].Position.X, 2);
        Assert.Equal(460, glass.Node[0].Position.Y, 2);
        // At rotation 0 the glass reflects start and answer across a vertical line: it stands upright.
        var art = p.Get<Microsoft.Xna.Framework.Graphics.Texture2D>("image_glass");
        Assert.True(art.Height > art.Width);
        // The pointer starts at (740, 390) here, not at the (640, 360) seen on planet 3.
        Assert.Equal(new Vector2(740, 390), p.Pointer.Position);
    }
}

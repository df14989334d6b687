using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Mirror;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests;

/// <summary>
/// Runs Game1 frame by frame (update then draw, as Program.Main's loop does), feeding the keyboard
/// that the gamepad stand-in reads. Each run has its own storage folder.
/// </summary>
sealed class Play : IDisposable
{
    public readonly Game1 Game;
    static readonly List<Game1> Games = new List<Game1>();
    public readonly string Dir;
    public readonly StringWriter Out = new StringWriter();
    readonly HashSet<Keys> held = new HashSet<Keys>();
    readonly TextWriter console = Console.Out;

    public Play(string dir = null)
    {
        Dir = dir ?? Directory.CreateTempSubdirectory("mirror").FullName;
        StorageDevice.Root = Dir;
        Guide.Trial = true;
        Gamer.SignedInGamers.Local = Gamer.SignedInGamers[PlayerIndex.One] ?? NewGamer();
        Mirror.GamePad.ReadKeys = () => new KeyboardState(held.ToArray());
        Console.SetOut(Out);
        Game = new Game1 { IsFixedTimeStep = false, InactiveSleepTime = TimeSpan.Zero };
    }

    static SignedInGamer NewGamer() { Guide.ShowSignIn(1, false); return Gamer.SignedInGamers[PlayerIndex.One]; }

    public string SaveFile => Path.Combine(Dir, "Mirror_Save", "Mirror_Save.sav");

    public void Frames(int n = 1) { for (int i = 0; i < n; i++) Game.RunOneFrame(); }

    /// <summary>Runs frames until the test holds, failing after max frames.</summary>
    public void Until(Func<bool> done, int max = 1000)
    {
        for (int i = 0; !done(); i++) { Assert.True(i < max, "timed out"); Frames(); }
    }

    /// <summary>Holds keys for a number of frames, then releases them for one.</summary>
    public void Press(Keys key, int frames = 1, params Keys[] with)
    {
        held.Add(key); held.UnionWith(with);
        Frames(frames);
        held.Clear();
        Frames();
    }

    public T Get<T>(string name) => (T)Field(name).GetValue(Game);
    public void Set(string name, object value) => Field(name).SetValue(Game, value);
    public object Call(string name, params object[] args) => typeof(Game1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Game, args);
    static FieldInfo Field(string name) => typeof(Game1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

    public string State => Get<state>("State").ToString();
    public player Player => Get<player>("Player");
    public menu Menu => Get<menu>("Menu");
    public pointer Pointer => Get<pointer>("Pointer");
    public result Result => Get<result>("Result");
    public string[] Entries => Menu.Entry.Select(e => e.Text).ToArray();

    /// <summary>From Program.Main's first frame to PRESS START on the title.</summary>
    public Play ToPressStart()
    {
        Until(() => State == "Title" && Get<bool>("Press_Start") && Get<int>("Fade") == 0 && Get<int>("Title_Grow") == 128);
        return this;
    }

    /// <summary>Presses Start and waits for the profile's save to load and the main menu.</summary>
    public Play ToMenu()
    {
        ToPressStart();
        Press(Keys.Enter);
        Until(() => Get<bool>("DataLoaded"));
        Frames(2);
        return this;
    }

    /// <summary>Chooses a main menu entry by moving down to it and pressing A.</summary>
    public void Choose(string entry)
    {
        for (int i = 0; Entries[Menu.Selection] != entry; i++) { Assert.True(i < Entries.Length, entry); Press(Keys.Down); }
        Press(Keys.A);
        Settle();
    }

    /// <summary>Waits out a fade and one more frame, in which the game reads the released pad.</summary>
    public void Settle()
    {
        Until(() => Get<int>("Fade") == 0 && Get<int>("FadeTarget") == 0);
        Frames();
    }

    /// <summary>Cue names the audio engine is playing now.</summary>
    public string[] Cues()
    {
        var engine = Get<Microsoft.Xna.Framework.Audio.AudioEngine>("MyAudioEngine");
        var cues = (System.Collections.IList)engine.GetType().GetField("ActiveCues", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(engine);
        return cues.Cast<Microsoft.Xna.Framework.Audio.Cue>().Select(c => c.Name).ToArray();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        // The game is not disposed: MonoGame shares one OpenAL device for the process, and
        // disposing a game tears it down under the next one.
        Games.Add(Game);
    }
}

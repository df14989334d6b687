// Stand-in for the Xbox LIVE gamer services host (XNA 4.0 Microsoft.Xna.Framework.GamerServices),
// which MonoGame lacks. One local gamer profile is signed in on pad One and is not signed in to
// LIVE. The game is unpaid: Guide.IsTrialMode answers true and the marketplace buys nothing.
// Message boxes print their text and complete at once.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum MessageBoxIcon { None, Error, Warning, Alert }

    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get { return false; } }
    }

    public class SignedInGamer
    {
        internal SignedInGamer(string gamertag, PlayerIndex playerIndex)
        {
            Gamertag = gamertag;
            PlayerIndex = playerIndex;
        }

        public string Gamertag { get; }
        public PlayerIndex PlayerIndex { get; }
        public bool IsSignedInToLive { get { return false; } }
        public GamerPrivileges Privileges { get; } = new GamerPrivileges();
    }

    public class SignedInGamerCollection
    {
        /// <summary>
        /// The one local profile, or null while it is signed out.
        /// </summary>
        internal SignedInGamer Local = new SignedInGamer("Player", PlayerIndex.One);

        public SignedInGamer this[PlayerIndex index]
        {
            get { return Local != null && Local.PlayerIndex == index ? Local : null; }
        }
    }

    public static class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public static class Guide
    {
        /// <summary>
        /// Nothing here pays for the game, so it stays a trial. Only a test's own call may change it.
        /// </summary>
        internal static bool Trial = true;

        public static bool IsTrialMode { get { return Trial; } }

        /// <summary>
        /// Every pane completes at once, so the Guide is never left open.
        /// </summary>
        public static bool IsVisible { get { return false; } }

        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace: no LIVE marketplace here; nothing was bought.");
        }

        /// <summary>
        /// The sign-in pane: the player picks the one local profile, which signs in again.
        /// </summary>
        public static void ShowSignIn(int paneCount, bool onlineOnly)
        {
            if (Gamer.SignedInGamers.Local == null) Gamer.SignedInGamers.Local = new SignedInGamer("Player", PlayerIndex.One);
        }

        public static IAsyncResult BeginShowStorageDeviceSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            return Done(new Storage.StorageDevice(), callback, state);
        }

        public static Storage.StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return (Storage.StorageDevice)((Result)result).Value;
        }

        public static IAsyncResult BeginShowMessageBox(PlayerIndex player, string title, string text, IEnumerable<string> buttons, int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            Console.WriteLine("[" + title + "] " + text + " [" + string.Join("] [", buttons) + "]");
            return Done((int?)focusButton, callback, state);
        }

        public static int? EndShowMessageBox(IAsyncResult result)
        {
            return (int?)((Result)result).Value;
        }

        static IAsyncResult Done(object value, AsyncCallback callback, object state)
        {
            Result result = new Result { Value = value, AsyncState = state };
            if (callback != null) callback(result);
            return result;
        }

        class Result : IAsyncResult
        {
            public object Value;
            public object AsyncState { get; set; }
            public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }
    }
}

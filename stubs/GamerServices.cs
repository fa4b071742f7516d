// Stand-in for XNA's GamerServices assembly (sign-in, Guide), which MonoGame has none of.
// One local profile at PlayerIndex.One, signed in to Live, its gamertag from the setting
// NORLAVO_GAMERTAG (default: the login name). It has no Gold and the game is a trial: only a
// test's own call (the internal setters) changes that.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerPrivileges
    {
        public bool AllowOnlineSessions { get; internal set; }
    }

    public abstract class Gamer
    {
        public string Gamertag { get; internal set; }

        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
        public PlayerIndex PlayerIndex { get; internal set; }
        public bool IsSignedInToLive { get; internal set; }
        public GamerPrivileges Privileges { get; } = new GamerPrivileges();

        public static event EventHandler<SignedInEventArgs> SignedIn;
        public static event EventHandler<SignedOutEventArgs> SignedOut;

        internal static void SignIn(SignedInGamer gamer)
        {
            SignedInGamers.list.Add(gamer);
            SignedIn?.Invoke(null, new SignedInEventArgs(gamer));
        }

        internal void SignOut()
        {
            SignedInGamers.list.Remove(this);
            SignedOut?.Invoke(null, new SignedOutEventArgs(this));
        }
    }

    public class SignedInGamerCollection
    {
        internal readonly List<SignedInGamer> list = new List<SignedInGamer>();

        public int Count => list.Count;

        public SignedInGamer this[int index] => list[index];

        public SignedInGamer this[PlayerIndex index] => list.Find(g => g.PlayerIndex == index);
    }

    public class SignedInEventArgs : EventArgs
    {
        public SignedInEventArgs(SignedInGamer gamer) { Gamer = gamer; }
        public SignedInGamer Gamer { get; }
    }

    public class SignedOutEventArgs : EventArgs
    {
        public SignedOutEventArgs(SignedInGamer gamer) { Gamer = gamer; }
        public SignedInGamer Gamer { get; }
    }

    /// <summary>
    /// Signs the one profile in on its first update, as the console does for a profile that is
    /// already signed in when the game starts.
    /// </summary>
    public class GamerServicesComponent : GameComponent
    {
        bool started;

        public GamerServicesComponent(Game game) : base(game) { }

        public override void Update(GameTime gameTime)
        {
            if (!started && Gamer.SignedInGamers[PlayerIndex.One] == null)
                SignedInGamer.SignIn(new SignedInGamer
                {
                    Gamertag = Environment.GetEnvironmentVariable("NORLAVO_GAMERTAG") ?? Environment.UserName,
                    PlayerIndex = PlayerIndex.One,
                    IsSignedInToLive = true
                });
            started = true;
        }
    }

    public static class Guide
    {
        public static bool IsTrialMode { get; internal set; } = true;

        public static bool IsVisible => false;

        /// <summary>
        /// There is one device, so it is picked at once and the callback runs before this returns.
        /// </summary>
        public static IAsyncResult BeginShowStorageDeviceSelector(AsyncCallback callback, object state)
        {
            TaskCompletionSource<StorageDevice> selection = new TaskCompletionSource<StorageDevice>(state);
            selection.SetResult(new StorageDevice());
            callback(selection.Task);
            return selection.Task;
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return ((Task<StorageDevice>)result).Result;
        }
    }
}

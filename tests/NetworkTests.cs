using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace norlaVo.Tests
{
    /// <summary>
    /// One end is a GameDriver's game, run frame by frame. The other is a second Game1 that never
    /// runs a frame: it is initialized, and its own network update (and, for a score, its
    /// level-complete update) is called by reflection. Game1.networkState and mergeInProgress are
    /// static, so each end's copy is swapped in around the second end's calls.
    /// </summary>
    public class NetworkTests
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        sealed class SecondEnd : IDisposable
        {
            public readonly Game1 Game;
            NetworkState networkState = NetworkState.Nothing;
            bool mergeInProgress = false;

            public SecondEnd(bool networkOn)
            {
                // A new game hands MonoGame's keyboard its own key list: the driven game keeps its.
                FieldInfo keys = typeof(Keyboard).GetField("_keys", All);
                object driven = keys.GetValue(null);
                Game = new Game1();
                keys.SetValue(null, driven);
                // Game1's own Initialize sets up its tables and network helper, then hands on to
                // MonoGame's, which needs the graphics device this end never makes.
                try
                {
                    Call("Initialize");
                }
                catch (TargetInvocationException e) when (e.InnerException is NullReferenceException)
                {
                }
                Set("networkIsOn", networkOn);
                Call("doesGamerHaveGold");
            }

            public T Get<T>(string name) => (T)typeof(Game1).GetField(name, All).GetValue(Game);
            public void Set(string name, object value) => typeof(Game1).GetField(name, All).SetValue(Game, value);
            public void Call(string name, params object[] args) => typeof(Game1).GetMethod(name, All).Invoke(Game, args);
            public NetworkState State => networkState;

            /// <summary>Runs what this end does in one frame, with its own copy of the statics.</summary>
            public void Run(string method)
            {
                NetworkState otherState = Game1.networkState;
                bool otherMerge = Game1.mergeInProgress;
                Game1.networkState = networkState;
                Game1.mergeInProgress = mergeInProgress;
                try
                {
                    Call(method, new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0)));
                }
                finally
                {
                    networkState = Game1.networkState;
                    mergeInProgress = Game1.mergeInProgress;
                    Game1.networkState = otherState;
                    Game1.mergeInProgress = otherMerge;
                }
            }

            public void Dispose()
            {
                Get<NetworkHelper>("networkHelper").stopSession();
                Game.Dispose();
            }
        }

        static SignedInGamer Profile => Gamer.SignedInGamers[PlayerIndex.One];

        /// <summary>A free port for this test's sessions, so no game left running interferes.</summary>
        static void UseFreePort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                Environment.SetEnvironmentVariable("NORLAVO_NET_PORT", ((IPEndPoint)probe.Client.LocalEndPoint).Port.ToString());
        }

        /// <summary>From the splash, Start opens the title (and checks Gold) with the network option as given.</summary>
        static void Start(GameDriver driver, bool networkOn)
        {
            Game1.networkState = NetworkState.Nothing;
            Game1.mergeInProgress = false;
            driver.Set("networkIsOn", networkOn);
            driver.Game.state = StateOfGame.splash;
            driver.Press(Keys.S);
            Assert.Equal(StateOfGame.title, driver.Game.state);
        }

        /// <summary>Frames of both ends, one after the other, until the condition holds (10 s at most).</summary>
        static void Until(GameDriver driver, SecondEnd other, Func<bool> condition)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out");
                driver.Frames(1);
                other?.Run("doUpdatesForNetworkStuff");
            }
        }

        /// <summary>Ends level one with the score and picks the signed-in profile as the name.</summary>
        static void EnterScore(GameDriver driver, int score)
        {
            Game1.CurrentLevel = Levels.One;
            driver.Get<Player>("player").score = score;
            driver.Game.state = StateOfGame.congrats;
            driver.Frames(61);
            driver.Press(Keys.Enter);
        }

        /// <summary>The same on the second end, through its own level-complete update.</summary>
        static void EnterScore(SecondEnd end, Levels level, int score)
        {
            Game1.CurrentLevel = level;
            end.Set("player", new Player(null));
            end.Get<Player>("player").score = score;
            for (int i = 0; i < 61; i++)
                end.Run("updateCongratsTitle");
            end.Set("keyboard", new KeyboardState(Keys.Enter));
            end.Run("updateCongratsTitle");
            end.Set("keyboard", new KeyboardState());
        }

        [Fact]
        public void TwoGamesFindEachOtherAndShareTheirNetworkScoresBothWays()
        {
            UseFreePort();
            GameDriver first = null;
            SecondEnd second = null;
            try
            {
                first = new GameDriver();
                Profile.Privileges.AllowOnlineSessions = true;
                Start(first, true);
                NetworkHelper firstHelper = first.Get<NetworkHelper>("networkHelper");

                // Nothing to find: the first game creates a session and hosts it.
                Until(first, null, () => Game1.networkState == NetworkState.InSession);
                Assert.True(firstHelper.session.IsHost);

                // The second finds it and joins.
                second = new SecondEnd(true);
                Until(first, second, () => second.State == NetworkState.InSession && firstHelper.session.RemoteGamers.Count == 1);
                NetworkHelper secondHelper = second.Get<NetworkHelper>("networkHelper");
                Assert.False(secondHelper.session.IsHost);

                // A score entered in the first reaches the second's network table.
                EnterScore(first, 3000);
                Assert.Equal(3000, first.Get<List<int>>("netTop10Scores1")[0]);
                Until(first, second, () => second.Get<List<int>>("netTop10Scores1")[0] == 3000);
                Assert.Equal(Profile.Gamertag, second.Get<List<string>>("netTop10Names1")[0]);
                Assert.Equal(0, second.Get<List<int>>("netTop10Scores1")[1]);

                // One entered in the second, on level two, reaches the first (after its own send):
                // the whole of both tables comes across, merged with what the first already has.
                EnterScore(second, Levels.Two, 3500);
                Assert.Equal(3500, second.Get<List<int>>("netTop10Scores2")[0]);
                Until(first, second, () => first.Get<List<int>>("netTop10Scores2")[0] == 3500);
                Assert.Equal(Profile.Gamertag, first.Get<List<string>>("netTop10Names2")[0]);
                Assert.Equal(new[] { 3000, 0 }, first.Get<List<int>>("netTop10Scores1").GetRange(0, 2));
                Assert.Equal(new[] { 3500, 0 }, first.Get<List<int>>("netTop10Scores2").GetRange(0, 2));

                // Q sends again, though nothing changed.
                int received = second.Get<int>("countRecieve");
                first.Press(Keys.Q);
                Until(first, second, () => second.Get<int>("countRecieve") == received + 1);

                // Turning the network off ends the first's session; the second, left alone, hosts.
                first.Set("networkIsOn", false);
                Until(first, second, () => second.State == NetworkState.InSession && secondHelper.session != null && secondHelper.session.IsHost);
                Assert.Null(first.Get<NetworkHelper>("networkHelper").session);
            }
            finally
            {
                Profile.Privileges.AllowOnlineSessions = false;
                second?.Dispose();
                first?.Dispose();
                Environment.SetEnvironmentVariable("NORLAVO_NET_PORT", null);
            }
        }

        [Fact]
        public void WithoutGoldNothingIsSent()
        {
            UseFreePort();
            GameDriver game = null;
            SecondEnd host = null;
            try
            {
                game = new GameDriver();
                Profile.Privileges.AllowOnlineSessions = true;
                host = new SecondEnd(true);
                Profile.Privileges.AllowOnlineSessions = false;
                Start(game, true);
                Until(game, host, () => host.State == NetworkState.InSession);

                EnterScore(game, 3000);
                game.Press(Keys.Q);
                for (int i = 0; i < 60; i++)
                {
                    game.Frames(1);
                    host.Run("doUpdatesForNetworkStuff");
                }

                Assert.Equal(3000, game.Get<List<int>>("netTop10Scores1")[0]);
                Assert.Null(game.Get<NetworkHelper>("networkHelper").session);
                Assert.Empty(host.Get<NetworkHelper>("networkHelper").session.RemoteGamers);
                Assert.Equal(0, host.Get<int>("countRecieve"));
                Assert.Equal(0, host.Get<List<int>>("netTop10Scores1")[0]);
                Assert.Equal(StateOfGame.congrats, game.Game.state);
            }
            finally
            {
                Profile.Privileges.AllowOnlineSessions = false;
                host?.Dispose();
                game?.Dispose();
                Environment.SetEnvironmentVariable("NORLAVO_NET_PORT", null);
            }
        }
    }
}

/*
 * Drives the menu screens through Game1's own Update and Draw by pressing keys on a GameDriver and
 * checking StateOfGame after each step. Step presses once and asserts the state; Choose first
 * moves a named choice field to a target entry, then confirms through Step. Shot renders one frame
 * through Game1.Draw into a 1280 by 720 target, and Count tallies exact colour matches inside a
 * rectangle, so marks and notices on screen are checked by pixels. Tests that change static
 * settings, such as trial mode, music, the signed-in profile or the gamertag environment variable,
 * put them back in finally blocks.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace norlaVo.Tests
{
    // The menus, driven through Game1's own Update and Draw. Pad stand-in keys (README): S Start,
    // Tab Back, A, B, U for Y, L and R the shoulders.
    public class MenuTests
    {
        /// <summary>A game on the title screen, reached from the splash by the stand-in's Start.</summary>
        static GameDriver AtTitle()
        {
            GameDriver driver = new GameDriver();
            // The state is forced to splash so the test does not wait for the splash to come up on
            // its own; S must then reach the title.
            driver.Game.state = StateOfGame.splash;
            Step(driver, Keys.S, StateOfGame.title);
            return driver;
        }

        static void Step(GameDriver driver, Keys key, StateOfGame expected)
        {
            driver.Press(key);
            Assert.Equal(expected, driver.Game.state);
        }

        /// <summary>Moves a menu (its choice field) to entry n with the arrows, then confirms it.</summary>
        static void Choose(GameDriver driver, string choice, int n, StateOfGame expected, Keys confirm = Keys.Enter)
        {
            // At most eight presses are made, Up while the field is above n and Down while below,
            // with the field re-read after each press. From 0 to 4 that is four Downs. A menu that
            // will not move leaves the loop after eight presses and fails the assert below.
            for (int i = 0; i < 8 && driver.Get<int>(choice) != n; i++)
                driver.Press(driver.Get<int>(choice) > n ? Keys.Up : Keys.Down);
            Assert.Equal(n, driver.Get<int>(choice));
            Step(driver, confirm, expected);
        }

        /// <summary>Draws one frame through Game1.Draw into a target and gives its pixels.</summary>
        static Color[] Shot(GameDriver driver)
        {
            GraphicsDevice device = driver.Game.GraphicsDevice;
            using RenderTarget2D target = new RenderTarget2D(device, 1280, 720);
            // The frame goes into the render target, then the device is pointed back at the back
            // buffer before GetData copies the pixels out.
            device.SetRenderTarget(target);
            driver.Call("Draw", new GameTime());
            device.SetRenderTarget(null);
            // GetData fills the array row by row, which Count relies on with its y * 1280 + x
            // index.
            Color[] shot = new Color[1280 * 720];
            target.GetData(shot);
            return shot;
        }

        /// <summary>
        /// Counts exact colour matches only, so antialiased edges are not counted. The area must
        /// lie inside 1280 by 720, or the index goes past the array.
        /// </summary>
        static int Count(Color[] shot, Color color, Rectangle area)
        {
            int count = 0;
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    count += shot[y * 1280 + x] == color ? 1 : 0;
            return count;
        }

        [Fact]
        public void TitleEntriesOpenTheirScreensAndBackReturnsToTheTitle()
        {
            using GameDriver driver = AtTitle();
            StateOfGame[] screens = { StateOfGame.levelSelectMenu, StateOfGame.howToPlay, StateOfGame.controls, StateOfGame.options, StateOfGame.hiScores };
            for (int i = 0; i < screens.Length; i++)
            {
                // Entries 1 to 5 open these screens. Even steps confirm with Enter and leave with
                // Back, odd steps use A and B, so both pairs are exercised.
                Choose(driver, "menuChoice", i + 1, screens[i], i % 2 == 0 ? Keys.Enter : Keys.A);
                Step(driver, i % 2 == 0 ? Keys.Back : Keys.B, StateOfGame.title);
            }
            // Entry 6 goes back to the splash. B on the title does the same, and S returns each
            // time.
            Choose(driver, "menuChoice", 6, StateOfGame.splash);
            Step(driver, Keys.S, StateOfGame.title);
            Step(driver, Keys.B, StateOfGame.splash);
            Step(driver, Keys.S, StateOfGame.title);
            // Level Three is set beforehand to show that entry 0 always starts level One.
            Game1.CurrentLevel = Levels.Three;
            Choose(driver, "menuChoice", 0, StateOfGame.playing);
            Assert.Equal(Levels.One, Game1.CurrentLevel);
        }

        [Fact]
        public void EachMenuStaysWithinItsBounds()
        {
            using GameDriver driver = AtTitle();
            // The game is paused first so the paused menu has a game behind it. maxLevel 7 with
            // full mode keeps level select from capping at four.
            Choose(driver, "menuChoice", 0, StateOfGame.playing);
            Step(driver, Keys.Enter, StateOfGame.paused);
            driver.Set("maxLevel", 7);
            Guide.IsTrialMode = false;
            try
            {
                // Each tuple gives a state, its choice field, the last index, and the keys that
                // lower and raise it. The state is set directly.
                foreach (var (state, choice, last, less, more) in new[] {
                    (StateOfGame.title, "menuChoice", 6, Keys.Up, Keys.Down), (StateOfGame.paused, "pauseChoice", 6, Keys.Up, Keys.Down),
                    (StateOfGame.options, "optionsChoice", 6, Keys.Up, Keys.Down), (StateOfGame.levelSelectMenu, "levelChoice", 6, Keys.Up, Keys.Down),
                    (StateOfGame.hiScores, "hiScoreChoice", 6, Keys.Left, Keys.Right), (StateOfGame.quit, "yesOrNo", 1, Keys.Left, Keys.Right) })
                {
                    driver.Game.state = state;
                    driver.Press(less);
                    Assert.Equal(0, driver.Get<int>(choice));
                    // last + 1 raising presses end on last, not past it. For the title, seven
                    // Downs leave menuChoice at 6; the single lowering press before that shows the
                    // field stops at 0.
                    driver.Press(more, last + 1);
                    Assert.Equal(last, driver.Get<int>(choice));
                }
            }
            finally { Guide.IsTrialMode = true; }
        }

        [Fact]
        public void PauseMenuEntriesDoWhatTheyName()
        {
            using GameDriver driver = AtTitle();
            Player player = driver.Get<Player>("player");
            Choose(driver, "menuChoice", 0, StateOfGame.playing);
            // Five frames pass before pausing. S then toggles the pause both ways, and Enter also
            // pauses.
            driver.Frames(5);
            Step(driver, Keys.S, StateOfGame.paused);
            Step(driver, Keys.S, StateOfGame.playing);
            player.score = 500;
            Step(driver, Keys.Enter, StateOfGame.paused);
            // Resume (entry 0) keeps the score, while entry 1 restarts the level and zeroes it.
            Choose(driver, "pauseChoice", 0, StateOfGame.playing);
            Assert.Equal(500, player.score);
            Step(driver, Keys.Enter, StateOfGame.paused);
            Choose(driver, "pauseChoice", 1, StateOfGame.playing);
            Assert.Equal(0, player.score);

            // Screens opened from pause go back to it, options by B or by their own back entry too.
            Step(driver, Keys.Enter, StateOfGame.paused);
            StateOfGame[] screens = { StateOfGame.howToPlay, StateOfGame.controls, StateOfGame.options };
            for (int i = 0; i < screens.Length; i++)
            {
                // Entries 2 to 4 open their screens with A, and B returns to the pause menu.
                Choose(driver, "pauseChoice", i + 2, screens[i], Keys.A);
                Step(driver, Keys.B, StateOfGame.paused);
            }
            Choose(driver, "pauseChoice", 4, StateOfGame.options);
            // Options entry 6 returns to the pause menu here, while opened from the title it
            // returns to the title.
            Choose(driver, "optionsChoice", 6, StateOfGame.paused);
            // Entry 5 leads to the title and entry 6 to the splash.
            Choose(driver, "pauseChoice", 5, StateOfGame.title);
            Choose(driver, "menuChoice", 0, StateOfGame.playing);
            Step(driver, Keys.Enter, StateOfGame.paused);
            Choose(driver, "pauseChoice", 6, StateOfGame.splash);

            // The window losing focus pauses a level too.
            Step(driver, Keys.S, StateOfGame.title);
            Choose(driver, "menuChoice", 0, StateOfGame.playing);
            // The private Platform's IsActive is switched off for one frame and back on; that one
            // inactive frame is enough to pause the level.
            object platform = typeof(Game).GetField("Platform", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(driver.Game);
            PropertyInfo active = platform.GetType().GetProperty("IsActive");
            active.SetValue(platform, false);
            driver.Frames(1);
            active.SetValue(platform, true);
            Assert.Equal(StateOfGame.paused, driver.Game.state);
        }

        [Fact]
        public void LevelSelectOffersOnlyUnlockedLevelsAndMarksTheRestLocked()
        {
            using GameDriver driver = AtTitle();
            Choose(driver, "menuChoice", 1, StateOfGame.levelSelectMenu);
            Assert.Equal(1, driver.Get<int>("maxLevel"));
            Color[] shot = Shot(driver);
            for (int i = 0; i < 7; i++)
                Assert.Equal(i > 0, Count(shot, Color.OrangeRed, new Rectangle(320, 170 + 53 * i, 90, 40)) > 0);
            // With one level unlocked, Down leaves levelChoice at 0.
            driver.Press(Keys.Down);
            Assert.Equal(0, driver.Get<int>("levelChoice"));

            // With maxLevel 3, entry 2 confirmed by A starts level Three.
            driver.Set("maxLevel", 3);
            Choose(driver, "levelChoice", 2, StateOfGame.playing, Keys.A);
            Assert.Equal(Levels.Three, Game1.CurrentLevel);
        }

        [Fact]
        public void OptionsTogglesCreditsAndBackAndTheLoadAndSaveEntriesOpenTheirFlows()
        {
            // The music setting is static, so it is saved here and restored in the finally block.
            bool music = Game1.musicIsOn;
            using GameDriver driver = AtTitle();
            try
            {
                Choose(driver, "menuChoice", 4, StateOfGame.options);
                Rectangle goldNotice = new Rectangle(820, 330, 400, 60);
                // goldNotice shows no LightBlue until networkIsOn is on.
                Assert.Equal(0, Count(Shot(driver), Color.LightBlue, goldNotice));
                // Entries 2 to 4 each toggle a setting and stay on options. The asserts then find
                // autoSaveOn and networkIsOn on and music flipped.
                Choose(driver, "optionsChoice", 2, StateOfGame.options);
                Choose(driver, "optionsChoice", 3, StateOfGame.options);
                Choose(driver, "optionsChoice", 4, StateOfGame.options, Keys.A);
                Assert.True(driver.Get<bool>("autoSaveOn"));
                Assert.Equal(!music, Game1.musicIsOn);
                Assert.True(driver.Get<bool>("networkIsOn"));
                Assert.NotEqual(0, Count(Shot(driver), Color.LightBlue, goldNotice));

                // Entry 1 writes save files. loadStatus is cleared so the load entry (0) is seen
                // to set it again.
                Choose(driver, "optionsChoice", 1, StateOfGame.options);
                Assert.NotEmpty(Directory.GetFiles(driver.SaveFolder, "*", SearchOption.AllDirectories));
                driver.Set("loadStatus", "");
                Choose(driver, "optionsChoice", 0, StateOfGame.options);
                Assert.NotEqual("", driver.Get<string>("loadStatus"));

                // Entry 5 opens credits, and Back returns to options, not the title.
                Choose(driver, "optionsChoice", 5, StateOfGame.credits);
                Step(driver, Keys.Back, StateOfGame.options);
                Choose(driver, "optionsChoice", 6, StateOfGame.title);
            }
            finally { Game1.musicIsOn = music; }
        }

        [Fact]
        public void HighScoresPageWithLeftAndRightAndSwitchTablesWithY()
        {
            using GameDriver driver = AtTitle();
            Rectangle goldWarning = new Rectangle(900, 200, 300, 120);
            Choose(driver, "menuChoice", 5, StateOfGame.hiScores);
            // Two Rights and one Left leave hiScoreChoice at 1. That page's marker is drawn
            // OrangeRed, and goldWarning is clear.
            driver.Press(Keys.Right, 2);
            driver.Press(Keys.Left);
            Assert.Equal(1, driver.Get<int>("hiScoreChoice"));
            Color[] shot = Shot(driver);
            Assert.NotEqual(0, Count(shot, Color.OrangeRed, new Rectangle(250, 140, 50, 40)));
            Assert.Equal(0, Count(shot, Color.Gold, goldWarning));
            // U turns networkScores on and brings up Gold in goldWarning; the keyboard Y key turns
            // it off again.
            driver.Press(Keys.U);
            Assert.True(driver.Get<bool>("networkScores"));
            Assert.NotEqual(0, Count(Shot(driver), Color.Gold, goldWarning));
            driver.Press(Keys.Y);
            Assert.False(driver.Get<bool>("networkScores"));
        }

        [Fact]
        public void PadBackOpensTheQuitScreenWhereNoReturnsAndYesExits()
        {
            using GameDriver driver = AtTitle();
            int exits = 0;
            // Each exit is counted and then cancelled, so the game keeps running through the
            // remaining steps.
            driver.Game.Exiting += (sender, e) => { exits++; e.Cancel = true; };
            Choose(driver, "menuChoice", 2, StateOfGame.howToPlay);
            // Tab opens the quit screen from howToPlay. Enter on the default No returns there, and
            // B returns even with Yes highlighted.
            Step(driver, Keys.Tab, StateOfGame.quit);
            Step(driver, Keys.Enter, StateOfGame.howToPlay);
            Step(driver, Keys.Tab, StateOfGame.quit);
            driver.Press(Keys.Right);
            Step(driver, Keys.B, StateOfGame.howToPlay);
            Assert.Equal(0, exits);
            Step(driver, Keys.Tab, StateOfGame.quit);
            driver.Press(Keys.Right);
            // A on Yes exits once. Escape then triggers a second exit without the quit screen.
            driver.Press(Keys.A);
            Assert.Equal(1, exits);
            driver.Press(Keys.Escape);
            Assert.Equal(2, exits);
        }

        [Fact]
        public void ThePlayingProfileSigningOutReturnsToTheSplashAndGoldIsCheckedAgain()
        {
            using GameDriver driver = AtTitle();
            SignedInGamer gamer = Gamer.SignedInGamers[PlayerIndex.One];
            SignedInGamer other = new SignedInGamer { Gamertag = "other", PlayerIndex = PlayerIndex.Two };
            try
            {
                // A profile at PlayerIndex.Two signing out leaves the title screen as it is.
                SignedInGamer.SignIn(other);
                other.SignOut();
                Assert.Equal(StateOfGame.title, driver.Game.state);

                // Once the PlayerIndex.One profile has AllowOnlineSessions set, its sign-out sends
                // the game to the splash and clears someoneHasGold, and signing back in sets it
                // again.
                gamer.Privileges.AllowOnlineSessions = true;
                gamer.SignOut();
                Assert.Equal(StateOfGame.splash, driver.Game.state);
                Assert.False(driver.Get<bool>("someoneHasGold"));
                SignedInGamer.SignIn(gamer);
                Assert.True(driver.Get<bool>("someoneHasGold"));
            }
            finally
            {
                // Privileges are reset and the profile is signed back in if the test left it out,
                // because other tests read Gamer.SignedInGamers[PlayerIndex.One].
                gamer.Privileges.AllowOnlineSessions = false;
                if (Gamer.SignedInGamers[PlayerIndex.One] == null)
                    SignedInGamer.SignIn(gamer);
            }
        }

        [Fact]
        public void TheTrialCapsLevelSelectAtFourAndShowsItsNotices()
        {
            Rectangle splashNote = new Rectangle(800, 100, 300, 70), levelNotice = new Rectangle(800, 380, 60, 20);
            using GameDriver driver = AtTitle();
            try
            {
                Assert.True(Guide.IsTrialMode);
                // In trial mode, a maxLevel of 7 is lowered to 4 on entering level select, and six
                // Downs stop at index 3.
                driver.Set("maxLevel", 7);
                Choose(driver, "menuChoice", 1, StateOfGame.levelSelectMenu);
                Assert.Equal(4, driver.Get<int>("maxLevel"));
                driver.Press(Keys.Down, 6);
                Assert.Equal(3, driver.Get<int>("levelChoice"));
                // The trial notices appear as LightBlue in levelNotice and Azure in splashNote.
                // Both are gone after switching to full mode.
                Assert.NotEqual(0, Count(Shot(driver), Color.LightBlue, levelNotice));
                driver.Game.state = StateOfGame.splash;
                Assert.NotEqual(0, Count(Shot(driver), Color.Azure, splashNote));

                Guide.IsTrialMode = false;
                Assert.Equal(0, Count(Shot(driver), Color.Azure, splashNote));
                driver.Game.state = StateOfGame.levelSelectMenu;
                Assert.Equal(0, Count(Shot(driver), Color.LightBlue, levelNotice));
            }
            finally { Guide.IsTrialMode = true; }
        }

        [Fact]
        public void PadYSwapsTheCharacterWhilePlaying()
        {
            using GameDriver driver = AtTitle();
            Player player = driver.Get<Player>("player");
            Choose(driver, "menuChoice", 0, StateOfGame.playing);
            // U while playing flips isMatt.
            bool matt = player.isMatt;
            driver.Press(Keys.U);
            Assert.Equal(!matt, player.isMatt);
        }

        [Fact]
        public void CreditsChordsToggleTheDebugOverlaysShownForTheNamedGamertagsWithFTheirFrame()
        {
            try
            {
                // The gamertag is a setting the stand-in reads when it signs the profile in.
                foreach (string gamertag in new[] { "someone", "devtester2" })
                {
                    // The new GameDriver signs in the profile named by NORLAVO_GAMERTAG, so any
                    // profile already signed in is signed out before the variable is set.
                    Gamer.SignedInGamers[PlayerIndex.One]?.SignOut();
                    Environment.SetEnvironmentVariable("NORLAVO_GAMERTAG", gamertag);
                    using GameDriver driver = new GameDriver();
                    Assert.Equal(gamertag, Gamer.SignedInGamers[PlayerIndex.One].Gamertag);
                    driver.Game.state = StateOfGame.credits;
                    Color[] plain = Shot(driver);
                    // Z, K and T pressed together set philsDebugModeIsOn for both gamertags, but
                    // the frame changes only for the second. F sets frameOn, again with visible
                    // pixels only for the second.
                    driver.Press(Keys.Z, Keys.K, Keys.T);
                    Assert.True(driver.Get<bool>("philsDebugModeIsOn"));
                    Color[] overlay = Shot(driver);
                    Assert.Equal(gamertag == "devtester2", !plain.AsSpan().SequenceEqual(overlay));
                    driver.Press(Keys.F);
                    Assert.True(driver.Get<bool>("frameOn"));
                    Assert.Equal(gamertag == "devtester2", !overlay.AsSpan().SequenceEqual(Shot(driver)));
                }
            }
            finally
            {
                // The profile and variable are cleared so the next driver signs in the usual
                // profile.
                Gamer.SignedInGamers[PlayerIndex.One]?.SignOut();
                Environment.SetEnvironmentVariable("NORLAVO_GAMERTAG", null);
            }
            using (GameDriver driver = AtTitle())
            {
                driver.Game.state = StateOfGame.credits;
                Color[] plain = Shot(driver);
                // U, L and R together turn mainDebugMode on, which changes the credits frame. The
                // same chord turns it off.
                driver.Press(Keys.U, Keys.L, Keys.R);
                Assert.True(driver.Get<bool>("mainDebugMode"));
                Assert.False(plain.AsSpan().SequenceEqual(Shot(driver)));
                driver.Press(Keys.U, Keys.L, Keys.R);
                Assert.False(driver.Get<bool>("mainDebugMode"));
            }
        }
    }
}

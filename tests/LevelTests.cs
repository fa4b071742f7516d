// Playing a level to its postbox, hits, game over, the end-of-level screen (name, top tens,
// next level) and the completed screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace norlaVo.Tests
{
    public class LevelTests
    {
        /// <summary>
        /// Binding flags that let reflection reach private instance fields as well as public ones;
        /// Field&lt;T&gt; depends on them to read the level's internal rectangles and counters.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Sets the static CurrentLevel before invoking startGame by reflection, the same order the
        /// level loop below uses, so the game starts on the requested level rather than whichever
        /// one the last test left behind.
        /// </summary>
        static GameDriver Start(Levels level)
        {
            GameDriver driver = new GameDriver();
            Game1.CurrentLevel = level;
            driver.Call("startGame");
            return driver;
        }

        /// <summary>
        /// Reads an instance field by name and casts it to T. A misspelt name leaves GetField
        /// returning null and throws NullReferenceException, and a wrong T throws
        /// InvalidCastException, so a renamed field fails the test loudly.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, All).GetValue(owner);

        /// <summary>
        /// Holds the given keys for the whole wait and steps one frame at a time until done is true
        /// or the frame budget runs out. The keys are then released and done is checked once more.
        /// Because done is tested before each frame, a condition that is already true costs no
        /// frames; with frames = 30 at most 30 frames run.
        /// </summary>
        static void Until(GameDriver driver, Func<bool> done, int frames = 1500, params Keys[] keys)
        {
            driver.Hold(keys);
            for (int i = 0; i < frames && !done(); i++)
                driver.Frames(1);
            driver.Release();
            // The failure message carries the game state at timeout, which usually shows whether
            // the level ended early or never left playing.
            Assert.True(done(), "timed out in " + driver.Game.state);
        }

        /// <summary>Brings the level's postbox on screen (scrolled levels) and stands the player on
        /// the ledge left of it, then walks right into it.</summary>
        static void WalkToPostbox(GameDriver driver)
        {
            Player player = driver.Get<Player>("player");
            Level1 level = driver.Get<Level1>("level1");
            Rectangle postbox = Field<Rectangle>(level, "postbox1Rect");
            // A postbox right of x 800 is first brought into range: scroll is set to 700 - X (X
            // 2500 gives -1800) and one level Update is run so the level moves its rectangles.
            if (postbox.X > 800)
            {
                Game1.scroll = 700 - postbox.X;
                level.Update();
                // Scroll is cleared at once so the following frames do not shift the level again,
                // and the rectangle is re-read for its moved position.
                Game1.scroll = 0;
                postbox = Field<Rectangle>(level, "postbox1Rect");
            }
            // Places the player 80 left of the postbox and 140 above its bottom, on the ledge
            // beside it.
            player.playerRect.X = postbox.X - 80;
            player.playerRect.Y = postbox.Bottom - 140;
            // Waits up to 30 frames for the player to land (canJump) so the walk starts from the
            // ground. The wait also ends if the level finishes first.
            Until(driver, () => player.canJump || driver.Game.state != StateOfGame.playing, 30);
            // Then holds Right for up to 60 frames until the state leaves playing.
            Until(driver, () => driver.Game.state != StateOfGame.playing, 60, Keys.Right);
        }

        /// <summary>On the end-of-level screen: picks the profile (row 0) or its guest entry (row 1).</summary>
        static void PickName(GameDriver driver, bool guest)
        {
            // The presses are sent only once countTimeToWait has passed 60. Until fails the test
            // if that takes more than its 1500-frame default.
            Until(driver, () => driver.Get<int>("countTimeToWait") > 60);
            if (guest)
                driver.Press(Keys.Down);
            // Enter confirms whichever row is highlighted. Row 0 needs no movement, and one Down
            // moves to the guest row.
            driver.Press(Keys.Enter);
        }

        static void ChooseFromMenu(GameDriver driver, params Keys[] keys)
        {
            // Waits for countTimeToWait to exceed 100, a later point than PickName's 60, then
            // sends each key in order as a separate press.
            Until(driver, () => driver.Get<int>("countTimeToWait") > 100);
            foreach (Keys key in keys)
                driver.Press(key);
        }

        /// <summary>
        /// The profile signed in at PlayerIndex.One. The tables below are checked against this
        /// name.
        /// </summary>
        static string Gamertag => Gamer.SignedInGamers[PlayerIndex.One].Gamertag;

        [Fact]
        public void LevelOnePlayedToItsPostboxEndsInCongratulationsWithTheTimeBonus()
        {
            using (GameDriver driver = new GameDriver())
            {
                // The game starts at the splash. S then Enter must reach level one, which the next
                // two asserts check.
                Until(driver, () => driver.Game.state == StateOfGame.splash);
                driver.Press(Keys.S);
                driver.Press(Keys.Enter);
                Assert.Equal(StateOfGame.playing, driver.Game.state);
                Assert.Equal(Levels.One, Game1.CurrentLevel);

                // on the ledge right of the postbox, under its last two bells, walking left
                Player player = driver.Get<Player>("player");
                Level1 level = driver.Get<Level1>("level1");
                // Placed at 390,212 and walking left for up to 120 frames, the player collects the
                // last two bells on the way to the postbox.
                player.playerRect.X = 390;
                player.playerRect.Y = 212;
                Until(driver, () => driver.Game.state != StateOfGame.playing, 120, Keys.Left);

                Assert.Equal(StateOfGame.congrats, driver.Game.state);
                // The player stops against the postbox somewhere between x 70 and 158.
                Assert.InRange(player.playerRect.X, 70, 158);
                // 50 for a bell, 125 for the next within 70 updates (a combo), then the time left
                // when the postbox was touched; no bonus, as not every bell was linked
                Assert.Equal(1, level.countCombos);
                // The time part is checked against timeLimit as read after the finish, plus one.
                // With timeLimit at 1400 that would be 50 + 125 + 1401 = 1576.
                Assert.Equal(50 + 125 + level.timeLimit + 1, player.score);
                // gotCombos stays empty because no bonus line is produced.
                Assert.Equal("", level.gotCombos);
                // No life is lost on the way.
                Assert.Equal(3, player.lives);
            }
        }

        [Fact]
        public void LinkingEveryBellAddsA1000Bonus()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                Level1 level = driver.Get<Level1>("level1");
                // Setting countCombos equal to bellComboNo makes the level treat every bell as
                // linked without collecting any. The score is then just the 1000 bonus plus the
                // time, with no bell points.
                level.countCombos = Field<int>(level, "bellComboNo");
                WalkToPostbox(driver);
                Assert.Equal(1000 + level.timeLimit + 1, driver.Get<Player>("player").score);
                Assert.Contains("bonus = 1000", level.gotCombos);
            }
        }

        [Fact]
        public void EachLevelLaysOutScrollsFromLevelFourOnAndEndsAtItsPostbox()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                // Each of the seven levels is run twice: once to see whether walking right scrolls
                // it, and once from a fresh start to its postbox.
                foreach (Levels level in new[] { Levels.One, Levels.Two, Levels.Three, Levels.Four, Levels.Five, Levels.Six, Levels.Seven })
                {
                    Game1.CurrentLevel = level;
                    driver.Call("startGame");
                    Level1 level1 = driver.Get<Level1>("level1");
                    Rectangle before = Field<Rectangle>(level1, "postbox1Rect");
                    Player player = driver.Get<Player>("player");
                    player.playerRect.X = 420;
                    player.playerRect.Y = 100;
                    // From 420,100, Right is held for up to 20 frames. The wait stops when either
                    // the postbox rectangle moves or the player passes x 440, whichever comes
                    // first.
                    Until(driver, () => Field<Rectangle>(level1, "postbox1Rect").X != before.X || player.playerRect.X > 440, 20, Keys.Right);
                    // The postbox moves left only on levels Four and later, where the world
                    // scrolls instead of the player moving on.
                    Assert.Equal(level >= Levels.Four, Field<Rectangle>(level1, "postbox1Rect").X < before.X);

                    // Restarts the level so WalkToPostbox begins from its initial layout and not
                    // from the scrolled one.
                    driver.Call("startGame");
                    WalkToPostbox(driver);
                    Assert.Equal(StateOfGame.congrats, driver.Game.state);
                    Assert.True(driver.Get<Player>("player").score > 0);   // the time bonus
                }
            }
        }

        [Fact]
        public void AnEnemyOrSnowballHitCostsALifeAnd200Points()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                Player player = driver.Get<Player>("player");
                Level1 level = driver.Get<Level1>("level1");
                Enemy enemy = Field<Enemy>(level, "chainsawguy1");
                // Waits for the player to stand on the ground before the hit.
                Until(driver, () => player.canJump);
                // A score of 1000 makes each 200-point loss visible: 1000 to 800 to 600.
                player.score = 1000;

                // the chainsaw: the player is held for the hit, then loses a life and is respawned
                enemy.chainsawEnemyRect = new Rectangle(player.playerRect.X + 10, player.playerRect.Y + 30, 70, 71);
                // isHit must go true within 5 frames. It then stays set while the player is held,
                // for up to 400 frames.
                Until(driver, () => Game1.isHit, 5);
                Until(driver, () => !Game1.isHit, 400);
                // The enemy is moved away afterwards so the chainsaw cannot hit again during the
                // snowball check.
                enemy.chainsawEnemyRect = new Rectangle(500, 569, 70, 71);
                Assert.Equal(2, player.lives);
                Assert.Equal(800, player.score);

                // the snowball: thrown at a player standing left of the enemy, it flies on until it hits
                Until(driver, () => player.lives == 1, 400);
                Assert.Equal(600, player.score);
                Assert.Equal(StateOfGame.playing, driver.Game.state);
            }
        }

        [Fact]
        public void NoLivesLeftEndsInGameOverKeepsTheLevelsHighScoreAndRetryRestartsTheLevel()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                // These high scores are static and survive between tests, so they are zeroed
                // first.
                Game1.hiScore1 = Game1.hiScore3 = 0;
                Player player = driver.Get<Player>("player");
                Level1 level = driver.Get<Level1>("level1");
                // One life and 500 points. At x 640 the player drops through the gap.
                player.lives = 1;
                player.score = 500;
                player.playerRect.X = 640;   // over the gap, falling off the map
                Until(driver, () => driver.Game.state != StateOfGame.playing, 600);
                Assert.Equal(StateOfGame.gameOver, driver.Game.state);
                Assert.Equal(0, player.lives);
                // hiScore1 keeps 300, which is 500 less the 200 a lost life costs in the hit test
                // above. hiScore3 is untouched because only level one was played.
                Assert.Equal((300, 0), (Game1.hiScore1, Game1.hiScore3));

                // Enter on the first game-over entry retries. Lives, score and the timer start
                // again, and oldHiScore carries the 300.
                ChooseFromMenu(driver, Keys.Enter);
                Assert.Equal(StateOfGame.playing, driver.Game.state);
                Assert.Equal(3, player.lives);
                Assert.Equal(0, player.score);
                Assert.Equal(300, Game1.oldHiScore);   // "the hi score to beat"
                Assert.InRange(level.timeLimit, 1400, 1475);
            }
            // Cleared after the using block so this static does not leak into other tests.
            Game1.hiScore1 = 0;
        }

        [Fact]
        public void TheTimerRunningOutEndsInGameOverAndTitleLeaves()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                // A limit of 3 lets the timer run out within the 20-frame wait.
                driver.Get<Level1>("level1").timeLimit = 3;
                Until(driver, () => driver.Game.state != StateOfGame.playing, 20);
                Assert.Equal(StateOfGame.gameOver, driver.Game.state);

                // Down then Enter picks the second game-over entry, which leads to the title.
                ChooseFromMenu(driver, Keys.Down, Keys.Enter);
                Assert.Equal(StateOfGame.title, driver.Game.state);
            }
        }

        [Fact]
        public void AGuestTypesANameOnTheStripAndItGoesIntoTheLevelsTables()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                // Zeroed so this run's score becomes hiScore1.
                Game1.hiScore1 = 0;
                WalkToPostbox(driver);
                driver.Frames(1);   // the end-of-level screen lists the profiles on its first frame
                // The guest row is the profile's name followed by "[".
                Assert.Equal(new[] { Gamertag, Gamertag + "[" }, driver.Get<List<string>>("signedInGamers"));
                PickName(driver, guest: true);
                Assert.True(driver.Get<bool>("gettingGuestname"));

                // The strip starts at a. Twenty-six Rights reach the underscore, two more reach 1,
                // Back removes the 1, and Left lands on 0. Of the nine Enters, only eight are
                // kept, capping the name at ten characters ("a_" plus eight zeros).
                driver.Press(Keys.Enter);                       // a
                for (int i = 0; i < 26; i++) driver.Press(Keys.Right);
                driver.Press(Keys.Enter);                       // _
                driver.Press(Keys.Right);
                driver.Press(Keys.Right);
                driver.Press(Keys.Enter);                       // 1
                driver.Press(Keys.Back);
                driver.Press(Keys.Left);
                for (int i = 0; i < 9; i++) driver.Press(Keys.Enter);   // 0 eight times, the ninth is over ten
                Assert.Equal("a_00000000", string.Concat(driver.Get<List<string>>("tempPlayerName")));
                // S confirms the typed name.
                driver.Press(Keys.S);

                int score = driver.Get<Player>("player").score;
                // The local table records the guest as gamertag[name], while the network table
                // records gamertag[guest]; both get the same score.
                Assert.Equal(Gamertag + "[a_00000000]", driver.Get<List<string>>("top10Names1")[0]);
                Assert.Equal(score, driver.Get<List<int>>("top10Scores1")[0]);
                Assert.Equal(Gamertag + "[guest]", driver.Get<List<string>>("netTop10Names1")[0]);
                Assert.Equal(score, Game1.hiScore1);
                Assert.Equal("D", driver.Get<string>("rank"));
            }
        }

        [Fact]
        public void AScoreGoesIntoTheTopTensBelowATieTheListsStayTenLongAndAutosaveSaves()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                foreach (string table in new[] { "top10", "netTop10" })
                {
                    // Both tables are filled with 1000 down to 100 in steps of 100, named n0 to
                    // n9.
                    List<int> scores = driver.Get<List<int>>(table + "Scores1");
                    List<string> names = driver.Get<List<string>>(table + "Names1");
                    for (int i = 0; i < 10; i++) { scores[i] = 1000 - 100 * i; names[i] = "n" + i; }
                }
                driver.Set("autoSaveOn", true);
                WalkToPostbox(driver);
                // The score is set after reaching the postbox and before a name is picked, so 500
                // is the value that gets ranked.
                driver.Get<Player>("player").score = 500;
                PickName(driver, guest: false);

                foreach (string table in new[] { "top10", "netTop10" })
                {
                    // The new 500 goes after the existing 500 (index 6, not 5). The old 100 drops
                    // off, so each list stays ten long.
                    Assert.Equal(new[] { 1000, 900, 800, 700, 600, 500, 500, 400, 300, 200 }, driver.Get<List<int>>(table + "Scores1"));
                    List<string> names = driver.Get<List<string>>(table + "Names1");
                    Assert.Equal(10, names.Count);
                    Assert.Equal(("n5", Gamertag, "n6"), (names[5], names[6], names[7]));
                }
                // With autosave on, finishing also marks scores to send and writes files under the
                // save folder.
                Assert.True(driver.Get<bool>("somethingToSend"));
                Assert.NotEmpty(Directory.GetFiles(driver.SaveFolder, "*", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void AScoreThatPlacesOnlyInTheNetworkTableGoesInOnce()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                List<int> local = driver.Get<List<int>>("top10Scores1");
                // The local table holds 1000 down to 550, so 500 falls below all ten entries. The
                // network table still starts from zeros.
                for (int i = 0; i < 10; i++) local[i] = 1000 - 50 * i;
                WalkToPostbox(driver);
                driver.Get<Player>("player").score = 500;
                PickName(driver, guest: false);
                // Ten extra frames give any second insertion time to show.
                driver.Frames(10);

                // The 500 is entry 0 of the network table with a 0 right after it, so it was added
                // once. The local table's last entry is still 550.
                Assert.Equal(new[] { 500, 0 }, driver.Get<List<int>>("netTop10Scores1").GetRange(0, 2));
                Assert.Equal(550, local[9]);
            }
        }

        [Fact]
        public void NextLevelAdvancesAndSwapsTheCharacter()
        {
            using (GameDriver driver = Start(Levels.One))
            {
                Player player = driver.Get<Player>("player");
                bool wasMatt = player.isMatt;
                WalkToPostbox(driver);
                PickName(driver, guest: false);
                // Finishing level one unlocks the next level. Enter on the next menu then starts
                // it with the other character, a zero score and a fresh timer.
                Assert.True(driver.Get<bool>("unlocked"));
                ChooseFromMenu(driver, Keys.Enter);

                Assert.Equal(StateOfGame.playing, driver.Game.state);
                Assert.Equal(Levels.Two, Game1.CurrentLevel);
                Assert.NotEqual(wasMatt, player.isMatt);
                Assert.Equal(0, player.score);
                Assert.InRange(driver.Get<Level1>("level1").timeLimit, 2000, 2075);
            }
        }

        [Fact]
        public void TheCompletedScreenFollowsLevelFourInTheTrialAndLevelSevenInFullMode()
        {
            using (GameDriver driver = Start(Levels.Four))
            {
                WalkToPostbox(driver);
                // Scores are set before the name is picked so that this value is what the screen
                // records.
                driver.Get<Player>("player").score = 3600;
                PickName(driver, guest: false);
                // In trial mode, Enter after level four leads to the completed screen, and Enter
                // there returns to the title.
                ChooseFromMenu(driver, Keys.Enter);
                Assert.Equal(StateOfGame.completed, driver.Game.state);
                driver.Press(Keys.Enter);
                Assert.Equal(StateOfGame.title, driver.Game.state);

                // Full mode is switched on only inside try/finally, because IsTrialMode is static
                // and the other tests expect trial.
                Guide.IsTrialMode = false;
                try
                {
                    foreach (Levels level in new[] { Levels.Four, Levels.Seven })
                    {
                        Game1.CurrentLevel = level;
                        driver.Call("startGame");
                        WalkToPostbox(driver);
                        driver.Get<Player>("player").score = 6000;
                        PickName(driver, guest: false);
                        ChooseFromMenu(driver, Keys.Enter);
                        // In full mode, level four continues to level five, and only finishing
                        // level seven reaches the completed screen, which S leaves.
                        if (level == Levels.Four)
                            Assert.Equal((StateOfGame.playing, Levels.Five), (driver.Game.state, Game1.CurrentLevel));
                    }
                    Assert.Equal(StateOfGame.completed, driver.Game.state);
                    driver.Press(Keys.S);
                    Assert.Equal(StateOfGame.title, driver.Game.state);
                }
                finally
                {
                    Guide.IsTrialMode = true;
                }
            }
        }
    }
}

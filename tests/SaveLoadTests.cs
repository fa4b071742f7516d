/*
 * Saves and loads the game through the Options menu and the start-up load. Each test uses a
 * GameDriver and reaches Game1's fields by reflection. Helpers put a game straight into Options
 * with a chosen entry and answer the warning screen that guards a save or load. The tests then
 * check loadStatus, the tables and the file's XML text. Game1.hiScore5 and Game1.musicIsOn are
 * static, so tests that change them set them back before the next game reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Xunit;

namespace norlaVo.Tests
{
    public class SaveLoadTests
    {
        /// <summary>
        /// This is where the driver's game writes its save. Tests read it to check the XML, and the
        /// first test copies it into a fresh game's folder so that game's start-up finds it.
        /// </summary>
        static string SaveFile(GameDriver driver) =>
            Path.Combine(driver.SaveFolder, "quavifenTheGameSave", "QuavifenSave0001.sav");

        /// <summary>Opens Options from the title and picks entry 0 (load) or 1 (save).</summary>
        static void Options(GameDriver driver, int choice)
        {
            // The state and choice are set directly instead of stepping there with Down, so Enter
            // acts on the given entry at once.
            driver.Set("lastWasTitle", true);
            driver.Game.state = StateOfGame.options;
            driver.Set("optionsChoice", choice);
            driver.Press(Keys.Enter);
        }

        /// <summary>
        /// Checks the warning screen ignores a press at first, lets its wait run out (150 frames),
        /// then answers it with the keys given.
        /// </summary>
        static void Answer(GameDriver driver, params Keys[] keys)
        {
            Assert.Equal(StateOfGame.warning, driver.Game.state);
            // During the wait a press must not move the choice off 0. Setting countTimeToWait to
            // 150 ends the wait without running 150 frames. With the choice at 0, Enter cancels as
            // No, Right then Enter answers Yes, and B cancels.
            driver.Press(Keys.Right);
            Assert.Equal(0, driver.Get<int>("yesOrNo"));
            driver.Set("countTimeToWait", 150);
            foreach (Keys key in keys)
                driver.Press(key);
        }

        /// <summary>
        /// Overwrites rank one of the local level-one table and leaves ranks two to ten as they
        /// are.
        /// </summary>
        static void Level1Top(GameDriver driver, int score, string name)
        {
            driver.Get<List<int>>("top10Scores1")[0] = score;
            driver.Get<List<string>>("top10Names1")[0] = name;
        }

        [Fact]
        public void SaveFromOptionsThenTheFirstStartLoadsTablesNamesLevelAndOptions()
        {
            byte[] file;
            using (GameDriver driver = new GameDriver())
            {
                // The values span a local table, a network table, a static high score, maxLevel
                // and two options, so the load below shows that each kind is saved.
                Level1Top(driver, 1200, "holly");
                driver.Get<List<int>>("netTop10Scores7")[0] = 900;
                driver.Get<List<string>>("netTop10Names7")[0] = "ivy";
                Game1.hiScore5 = 700;
                driver.Set("maxLevel", 4);
                driver.Set("autoSaveOn", true);
                driver.Set("networkIsOn", true);
                Options(driver, 1);
                Assert.Equal("game saved", driver.Get<string>("loadStatus"));
                Assert.Equal(StateOfGame.options, driver.Game.state);
                file = File.ReadAllBytes(SaveFile(driver));
            }
            Assert.Contains("<GameData", System.Text.Encoding.UTF8.GetString(file));

            // hiScore5 is static and outlives the first game, so it is zeroed to show that the
            // load, not the earlier value, brings 700 back.
            Game1.hiScore5 = 0;
            using (GameDriver driver = new GameDriver())
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SaveFile(driver)));
                File.WriteAllBytes(SaveFile(driver), file);
                // Pressing S on the splash runs the start-up load from the copied file before the
                // title opens.
                driver.Game.state = StateOfGame.splash;
                driver.Press(Keys.S);

                Assert.Equal(StateOfGame.title, driver.Game.state);
                Assert.StartsWith("save file dated: ", driver.Get<string>("loadStatus"));
                Assert.EndsWith("\nwas loaded", driver.Get<string>("loadStatus"));
                Assert.Equal(1200, driver.Get<List<int>>("top10Scores1")[0]);
                Assert.Equal("holly", driver.Get<List<string>>("top10Names1")[0]);
                Assert.Equal(900, driver.Get<List<int>>("netTop10Scores7")[0]);
                Assert.Equal("ivy", driver.Get<List<string>>("netTop10Names7")[0]);
                Assert.Equal(10, driver.Get<List<string>>("top10Names1").Count);
                Assert.Equal(700, Game1.hiScore5);
                Assert.Equal(4, driver.Get<int>("maxLevel"));
                Assert.True(driver.Get<bool>("autoSaveOn"));
                Assert.True(driver.Get<bool>("networkIsOn"));
            }
            Game1.hiScore5 = 0;
        }

        [Fact]
        public void SavingOverAFileBetterAtAnyRankAsksFirstNoAndBCancelAndYesOverwrites()
        {
            using (GameDriver driver = new GameDriver())
            {
                Level1Top(driver, 5000, "best");
                driver.Get<List<int>>("top10Scores1")[1] = 4500;
                // The first save has no file to compare with, so it writes 5000 and 4500 without
                // asking.
                Options(driver, 1);
                driver.Get<List<int>>("top10Scores1")[1] = 4000;

                // Rank one still matches the file's 5000, yet the warning comes because rank two
                // fell from 4500 to 4000.
                Options(driver, 1);
                Assert.StartsWith("The device you have chosen to save to has a better score",
                    driver.Get<string>("warningMessage"));
                Answer(driver, Keys.Enter);
                Assert.Equal(StateOfGame.options, driver.Game.state);
                Assert.Equal("user cancelled the action\n\nnothing was loaded or saved", driver.Get<string>("loadStatus"));
                Assert.Contains("<int>4500</int>", File.ReadAllText(SaveFile(driver)));

                // With rank one at 100 against the file's 5000, the warning comes again, and B
                // cancels it just as No did.
                Level1Top(driver, 100, "worse");
                Game1.hiScore5 = 700;
                Options(driver, 1);
                Answer(driver, Keys.B);
                Assert.Equal(StateOfGame.options, driver.Game.state);
                Assert.Equal("user cancelled the action\n\nnothing was loaded or saved", driver.Get<string>("loadStatus"));
                Assert.Contains("<int>5000</int>", File.ReadAllText(SaveFile(driver)));

                Options(driver, 1);
                // Right moves to Yes before Enter, so the worse table and the static hiScore5 of
                // 700 replace the file's, as its XML shows.
                Answer(driver, Keys.Right, Keys.Enter);
                Assert.Equal(StateOfGame.options, driver.Game.state);
                Assert.Equal("game saved", driver.Get<string>("loadStatus"));
                string saved = File.ReadAllText(SaveFile(driver));
                Assert.DoesNotContain("<int>5000</int>", saved);
                Assert.Contains("<string>worse</string>", saved);
                Assert.Contains("<Score5>700</Score5>", saved);
            }
            Game1.hiScore5 = 0;
        }

        static void Level2Top(GameDriver driver, int first, string firstName, int second, string secondName)
        {
            List<int> scores = driver.Get<List<int>>("top10Scores2");
            List<string> names = driver.Get<List<string>>("top10Names2");
            (scores[0], names[0], scores[1], names[1]) = (first, firstName, second, secondName);
        }

        [Fact]
        public void LoadingAWorseFileAsksFirstAndYesMergesItOnce()
        {
            using (GameDriver driver = new GameDriver())
            {
                // With no file yet, the load goes back to Options.
                Options(driver, 0);
                Assert.Equal(StateOfGame.options, driver.Game.state);

                // The file gets 300 on level one, 90 ash and 80 elm on level two, and maxLevel 3.
                // The game then holds 800, 85 oak and 70 yew, with maxLevel 1.
                Level1Top(driver, 300, "old");
                Level2Top(driver, 90, "ash", 80, "elm");
                driver.Set("maxLevel", 3);
                Options(driver, 1);
                Level1Top(driver, 800, "current");
                Level2Top(driver, 85, "oak", 70, "yew");
                driver.Set("maxLevel", 1);

                // The file's level-one 300 is below the current 800, so the load warns first, and
                // cancelling leaves maxLevel at 1.
                Options(driver, 0);
                Assert.StartsWith("you are about to load a file with scores that are not as good",
                    driver.Get<string>("warningMessage"));
                Answer(driver, Keys.B);
                Assert.Equal("user cancelled the action\n\nnothing was loaded or saved", driver.Get<string>("loadStatus"));
                Assert.Equal(1, driver.Get<int>("maxLevel"));

                Options(driver, 0);
                Answer(driver, Keys.Right, Keys.Enter);
                Assert.Equal(StateOfGame.options, driver.Game.state);
                Assert.EndsWith("\nwas loaded", driver.Get<string>("loadStatus"));
                Assert.Equal(3, driver.Get<int>("maxLevel"));
                // Yes merges rather than replaces. Level one keeps 800 and gains 300, level two
                // interleaves by score as 90 ash, 85 oak, 80 elm, 70 yew with the other six ranks
                // 0, and maxLevel becomes 3.
                Assert.Equal(new[] { 800, 300, 0 }, driver.Get<List<int>>("top10Scores1").GetRange(0, 3));
                Assert.Equal(new[] { 90, 85, 80, 70, 0, 0, 0, 0, 0, 0 }, driver.Get<List<int>>("top10Scores2"));
                Assert.Equal(new[] { "ash", "oak", "elm", "yew" }, driver.Get<List<string>>("top10Names2").GetRange(0, 4));

                // Loading the same file again changes nothing.
                string[] names = driver.Get<List<string>>("top10Names2").ToArray();
                // A second Yes on the same file must leave every score and name as it was, with no
                // entry doubled.
                Options(driver, 0);
                Answer(driver, Keys.Right, Keys.Enter);
                Assert.EndsWith("\nwas loaded", driver.Get<string>("loadStatus"));
                Assert.Equal(new[] { 800, 300, 0 }, driver.Get<List<int>>("top10Scores1").GetRange(0, 3));
                Assert.Equal(new[] { 90, 85, 80, 70, 0, 0, 0, 0, 0, 0 }, driver.Get<List<int>>("top10Scores2"));
                Assert.Equal(names, driver.Get<List<string>>("top10Names2"));
            }
        }

        [Fact]
        public void ADeviceChangeShowsItsScreenStopsAutosavePausesMusicAndBReturns()
        {
            // musicIsOn is static, so its value is kept here and restored in finally, whatever the
            // test does.
            bool music = Game1.musicIsOn;
            try
            {
                using (GameDriver driver = new GameDriver())
                {
                    Game1.musicIsOn = true;
                    driver.Game.state = StateOfGame.splash;
                    driver.Press(Keys.S);
                    driver.Set("isMidi", false);
                    Game1.CurrentLevel = Levels.One;
                    // startGame is called by reflection to begin level one without the menus, and
                    // two frames let the music cue start playing.
                    driver.Call("startGame");
                    driver.Frames(2);
                    Assert.True(driver.Game.music.IsPlaying);
                    driver.Set("autoSaveOn", true);

                    // The device change takes effect inside the raise, before any frame: it
                    // switches off autosave, pauses the music and drops the storage device.
                    StorageDevice.RaiseDeviceChanged();
                    Assert.Equal(StateOfGame.changeInDevice, driver.Game.state);
                    Assert.False(driver.Get<bool>("autoSaveOn"));
                    Assert.True(driver.Game.music.IsPaused);
                    Assert.Null(driver.Get<StorageDevice>("storageDevice"));

                    // B pressed right away is ignored. After 60 frames it leaves the screen for
                    // the pause menu, not straight back to play.
                    driver.Press(Keys.B);
                    Assert.Equal(StateOfGame.changeInDevice, driver.Game.state);
                    driver.Frames(60);
                    driver.Press(Keys.B);
                    Assert.Equal(StateOfGame.paused, driver.Game.state);
                }
            }
            finally
            {
                Game1.musicIsOn = music;
            }
        }
    }
}

using System.Diagnostics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace norlaVo.Tests
{
    public class MusicTests
    {
        // Pause, Options (fifth entry), Music (fourth entry), back to pause, Start resumes. The
        // menus keep their last choice, so only the first visit steps down to the entries.
        static void ToggleMusicFromPause(GameDriver driver, bool firstVisit)
        {
            driver.Press(Keys.Enter);
            Assert.Equal(StateOfGame.paused, driver.Game.state);
            driver.Press(Keys.Down, firstVisit ? 4 : 0);
            driver.Press(Keys.Enter);
            Assert.Equal(StateOfGame.options, driver.Game.state);
            driver.Press(Keys.Down, firstVisit ? 3 : 0);
            driver.Press(Keys.Enter);
            driver.Press(Keys.Back);
            driver.Press(Keys.S);
            Assert.Equal(StateOfGame.playing, driver.Game.state);
        }

        [Fact]
        public void MusicHandsOverToMidiAndBackAndMusicOffLeavesItPaused()
        {
            Game1.musicIsOn = true;
            using (GameDriver driver = new GameDriver())
            {
                while (driver.Game.state != StateOfGame.splash)
                    driver.Frames(1);
                driver.Press(Keys.S);
                Stopwatch clock = Stopwatch.StartNew();
                driver.Press(Keys.Enter);
                Assert.Equal(StateOfGame.playing, driver.Game.state);
                Cue music = driver.Game.music;
                Assert.True(music.IsPlaying && !music.IsPaused);
                Assert.True(driver.Game.midi.IsPaused);

                // The 3.5 s music tone ends by itself and the paused midi cue takes over.
                while (!driver.Get<bool>("isMidi") && clock.ElapsedMilliseconds < 8000)
                    driver.Frames(1);
                Assert.InRange(clock.ElapsedMilliseconds, 3400, 6000);
                Assert.True(music.IsStopped);
                Assert.True(driver.Game.midi.IsPlaying && !driver.Game.midi.IsPaused);

                // Each midi end (cut short here) replays a fresh midi cue until midiCount passes 4,
                // then a fresh music cue plays.
                for (int replay = 1; replay <= 5; replay++)
                {
                    driver.Game.midi.Stop(AudioStopOptions.Immediate);
                    driver.Frames(1);
                    Assert.Equal(replay, driver.Get<int>("midiCount"));
                    Assert.True(driver.Game.midi.IsPlaying);
                }
                driver.Game.midi.Stop(AudioStopOptions.Immediate);
                driver.Frames(1);
                Assert.False(driver.Get<bool>("isMidi"));
                Assert.Equal(0, driver.Get<int>("midiCount"));
                Assert.NotSame(music, driver.Game.music);
                Assert.True(driver.Game.music.IsPlaying && !driver.Game.music.IsPaused);

                // Music off in Options: the pause holds after resuming, until it is on again.
                ToggleMusicFromPause(driver, true);
                Assert.False(Game1.musicIsOn);
                driver.Frames(5);
                Assert.True(driver.Game.music.IsPaused);
                Assert.False(driver.Get<bool>("isMidi"));
                ToggleMusicFromPause(driver, false);
                Assert.True(Game1.musicIsOn);
                Assert.False(driver.Game.music.IsPaused);
                Assert.True(driver.Game.music.IsPlaying);
            }
        }
    }
}

/*
 * Runs a new game from its first frame. The intro state still shows after 30 frames and gives way
 * to the splash after 4000 to 4100 ms. Start then opens the title, and with no save file the load
 * reports that none existed.
 */
using System;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace norlaVo.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheIntroFadesToTheSplashAfterFourSecondsAndStartOpensTheTitle()
        {
            using (GameDriver driver = new GameDriver())
            {
                driver.Frames(30);
                Assert.Equal(StateOfGame.quavifen, driver.Game.state);
                while (driver.Game.state == StateOfGame.quavifen)
                    driver.Frames(1);
                Assert.Equal(StateOfGame.splash, driver.Game.state);
                Assert.InRange(driver.Get<TimeSpan>("elapsedStartTime").TotalMilliseconds, 4000, 4100);

                driver.Press(Keys.S);
                Assert.Equal(StateOfGame.title, driver.Game.state);
                Assert.Equal("load file didn't exist", driver.Get<string>("loadStatus"));
            }
        }
    }
}

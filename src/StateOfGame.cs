namespace norlaVo
{
    /// <summary>
    /// quavifen is 0, so it is the value of an unset StateOfGame field.
    /// </summary>
    public enum StateOfGame
    {
        quavifen,
        splash,
        title,
        paused,
        levelSelectMenu,
        howToPlay,
        controls,
        options,
        warning,
        nofile,
        credits,
        playing,
        gameOver,
        hiScores,
        congrats,
        completed,
        wait,
        changeInDevice,
        trial,
        doBetter,
        quit
    }

}

/*
 * Runs the per-frame input handling for the game's non-play screens: the timed intro fade, the
 * splash, title and pause menus, options, level select, high scores, the quit and warning prompts,
 * and a high-score merge. Each handler compares the current and previous keyboard and pad states
 * held in shared fields, and changes the shared state field to move to another screen. Most button
 * checks fire only on the frame a button goes from released to pressed. The vertical menus let the
 * left stick step at most once per 200 ms through the shared elapsedToggleTime accumulator.
 * oldstate and lastWasTitle decide where the prompts and options return to. Music is a sound-bank
 * cue that is paused when play stops and resumed or fetched again by name when play restarts.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;

namespace norlaVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Drives the intro fade from the elapsed time alone, so its phases depend on how long the
        /// screen has been up, not on input. At one call every 1/60 s, the window from 500 ms to
        /// 2000 ms is about 90 calls at +2 each, so alphaColour2 rises by about 180 before the
        /// fade-out starts.
        /// </summary>
        private void updateQuavifen(GameTime gameTime)
        {

            elapsedStartTime += gameTime.ElapsedGameTime;

            // After 2000 ms both fade blocks run in the same call, so alphaColour2 falls by a net
            // 2 per call (−4 here, +2 below) while alphaColour falls by 2.
            if (elapsedStartTime >= TimeSpan.FromMilliseconds(2000))
            {

                alphaColour -= 2;
                alphaColour2 -= 4;

            }

            if (elapsedStartTime >= TimeSpan.FromMilliseconds(500))
            {
                alphaColour2 += 2;
            }


            // The strict comparison means the splash begins on the first call after 4000 ms have
            // passed. The alpha steps keep running until then.
            if (elapsedStartTime > TimeSpan.FromMilliseconds(4000))
            {
                state = StateOfGame.splash;
            }

        }
        /// <summary>
        /// Waits for any of the four pads to press Start and makes that pad the controlling one for
        /// the rest of the menus.
        /// </summary>
        private void updateSplash()
        {
            // Pads are checked in order from One to Four and the loop breaks on the first Start,
            // so if two pads press Start in the same frame the lower index wins.
            for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++)
            {

                GamePadState activepad = GamePad.GetState(player);
                GamePadButtons buttons = activepad.Buttons;

                if (buttons.Start == ButtonState.Pressed)
                {
                    controllingPlayer = player;
                    // Refreshes pad1 from the chosen pad right away, so the state read later in
                    // this frame belongs to the new controlling player.
                    pad1 = GamePad.GetState(controllingPlayer);
                    doesGamerHaveGold();
                    state = StateOfGame.title;
                    networkState = NetworkState.SearchSession;
                    // loadGuideHasBeenCalled limits the automatic storage prompt to the first pass
                    // through the splash. Coming back here later goes straight to the title.
                    if (!loadGuideHasBeenCalled)
                    {
                        // The selector only opens when the Guide is hidden and no other operation
                        // is pending. When that check fails, loadGuideHasBeenCalled stays false,
                        // so the prompt is tried again on the next Start from this screen.
                        if (!Guide.IsVisible && !operationPending)
                        {
                            operationPending = true;
                            Guide.BeginShowStorageDeviceSelector(
                            FindStorageDevice, "loadRequest");
                            loadGuideHasBeenCalled = true;

                        }
                    }
                    break;
                }





            }

        }
        /// <summary>
        /// Moves the title menu cursor and hands confirms to MenuChoiceUpdate. Back or B returns to
        /// the splash.
        /// </summary>
        private void updateTitle(GameTime gameTime)
        {

            // Marks the title as the screen that options and its sub-screens go back to.
            // updatePaused clears it.
            lastWasTitle = true;

           

            // MenuChoiceUpdate pauses the video whenever an entry is picked, so it restarts here
            // when the title is shown again.
            if (videoplayer.State == MediaState.Paused)
            {
                videoplayer.Resume();
            }

            bool stickCanStep = false;

            elapsedToggleTime += gameTime.ElapsedGameTime;
            // The leftover time is subtracted instead of cleared, so the cadence holds. For
            // example, 210 ms becomes 10 ms. The accumulator runs even while the stick is idle, so
            // the first step after a push can come at any point within 200 ms.
            if (elapsedToggleTime > TimeSpan.FromMilliseconds(200))
            {
                elapsedToggleTime -= TimeSpan.FromMilliseconds(200);
                stickCanStep = true;
            }




            // The cursor stays within 0 to 6, one index per title entry. Key and D-pad moves need
            // a fresh press, while a stick held past 0.2 repeats at the 200 ms cadence.
            if (keyboard.IsKeyDown(Keys.Down) && oldKeyboard.IsKeyUp(Keys.Down) && menuChoice < 6
                || pad1.ThumbSticks.Left.Y < -0.2f && stickCanStep && menuChoice < 6
                || (pad1.DPad.Down == ButtonState.Pressed && oldPad1.DPad.Down == ButtonState.Released
                && menuChoice < 6))
                menuChoice++;

            if (keyboard.IsKeyDown(Keys.Up) && oldKeyboard.IsKeyUp(Keys.Up) && menuChoice > 0
                || pad1.ThumbSticks.Left.Y > 0.2f && stickCanStep && menuChoice > 0
                || (pad1.DPad.Up == ButtonState.Pressed && oldPad1.DPad.Up == ButtonState.Released
                && menuChoice > 0))
                menuChoice--;
            // Confirm is handled before Back, so if both happen in the same frame Back wins and
            // the result is the splash.
            MenuChoiceUpdate();
            if (keyboard.IsKeyDown(Keys.Back) && oldKeyboard.IsKeyUp(Keys.Back)
                 || pad1.Buttons.B == ButtonState.Pressed && oldPad1.Buttons.B == ButtonState.Released)
            {

                state = StateOfGame.splash;

            }
        }
        /// <summary>
        /// Carries out the title entry under menuChoice on a fresh Enter, Start or A press. Entry 0
        /// starts level one and entry 6 returns to the splash. The others open their own screens.
        /// </summary>
        private void MenuChoiceUpdate()
        {

            if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter)
                || pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released
                || pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
            {
                if (menuChoice == 0)
                {
                    CurrentLevel = Levels.One;
                    startGame();
                }
                else if (menuChoice == 1)
                    state = StateOfGame.levelSelectMenu;
                else if (menuChoice == 2)
                    state = StateOfGame.howToPlay;
                else if (menuChoice == 3)
                    state = StateOfGame.controls;
                else if (menuChoice == 4)
                {
                    // Clears any load or save message left from an earlier visit, so options opens
                    // with no status text.
                    loadStatus = "";
                    state = StateOfGame.options;
                }
                else if (menuChoice == 5)
                    state = StateOfGame.hiScores;
                else if (menuChoice == 6)
                    state = StateOfGame.splash;
                // Runs for every confirmed entry, including starting a game, so the title video is
                // paused whenever the title is left this way.
                videoplayer.Pause();
            }
        }
        /// <summary>
        /// Leaves the completion screen for the title on a fresh Enter or Start. Music is paused
        /// first, and only if the music option is on and the active cue is playing.
        /// </summary>
        private void updateCompleted()
        {

            if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter) ||
                pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released)
            {
                if (musicIsOn)
                {
                    // isMidi chooses which of the two cues, midi or music, is the live one. Only
                    // that cue is touched.
                    if (isMidi)
                        { if (midi.IsPlaying) midi.Pause(); }
                    else
                        { if (music.IsPlaying) music.Pause(); }
                }
                state = StateOfGame.title;
            }
        }
        /// <summary>
        /// Runs the two-option quit prompt, where yesOrNo 0 is the left choice and 1 is the right
        /// one. Only choice 1 confirmed with Enter or A exits the game.
        /// </summary>
        private void updateQuit()
        {
            // The stick moves the choice only on the frame it crosses the 0.2 threshold, since the
            // last frame must be under it. Holding the stick past the threshold does not repeat.
            if (keyboard.IsKeyDown(Keys.Right) && oldKeyboard.IsKeyUp(Keys.Right) && yesOrNo < 1
                || pad1.ThumbSticks.Left.X > 0.2 && oldPad1.ThumbSticks.Left.X < 0.2 && yesOrNo < 1
                || (pad1.DPad.Right == ButtonState.Pressed && oldPad1.DPad.Right == ButtonState.Released
                && yesOrNo < 1))
            {
                yesOrNo = 1;
            }
            if (keyboard.IsKeyDown(Keys.Left) && oldKeyboard.IsKeyUp(Keys.Left) && yesOrNo > 0
              || pad1.ThumbSticks.Left.X < -0.2 && oldPad1.ThumbSticks.Left.X > -0.2
                || (pad1.DPad.Left == ButtonState.Pressed && oldPad1.DPad.Left == ButtonState.Released
                && yesOrNo > 0))
            {
                yesOrNo = 0;
            }
            // B always cancels back to oldstate and resets the choice to 0, so the prompt opens on
            // the left choice next time.
            if (pad1.Buttons.B == ButtonState.Pressed && oldPad1.Buttons.B == ButtonState.Released)
            {
                state = oldstate;
                yesOrNo = 0;
            }
            if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter) ||
                pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
            {
                // Choice 0 is cancelled first and the check on 1 comes after. A choice of 0 stays
                // 0, so the two branches never both run.
                if (yesOrNo == 0)
                {
                    state = oldstate;
                    yesOrNo = 0;
                }
                if (yesOrNo == 1)
                {
                    this.Exit();
                }
            }
        }
        /// <summary>
        /// Keeps the game paused. The live cue is paused on every call, and then Start, menu moves
        /// and PauseTitleUpdate are handled.
        /// </summary>
        private void updatePaused(GameTime gameTime)
        {

            
                if (musicIsOn)
                {
                
                    if (isMidi)
                        {if (midi.IsPlaying) midi.Pause(); }
                    else
                        { 
                            if (music.IsPlaying) music.Pause();

                        }
                }
 
            // Start resumes play directly. A paused cue is resumed. A stopped cue is fetched again
            // by name and played, because a stopped XACT cue cannot be played again.
            if (pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released)
            { //resume player movement and checks for movements
                state = StateOfGame.playing;
                if (musicIsOn)
                {
                    if (isMidi)
                        { if (midi.IsPaused) midi.Resume(); else if (midi.IsStopped) { midi = soundBank.GetCue(midiString); midi.Play(); } }
                    else
                        { if (music.IsPaused) music.Resume(); else if (music.IsStopped) { music = soundBank.GetCue(musicString); music.Play(); } }
 
                }

            }
            bool stickCanStep = false;

            elapsedToggleTime += gameTime.ElapsedGameTime;
            if (elapsedToggleTime > TimeSpan.FromMilliseconds(200))
            {
                elapsedToggleTime -= TimeSpan.FromMilliseconds(200);
                stickCanStep = true;
            }

            // Marks the pause menu, not the title, as the screen options goes back to.
            lastWasTitle = false;


            // Same 200 ms stick cadence and 0 to 6 range as the title menu, kept in pauseChoice.
            if (keyboard.IsKeyDown(Keys.Down) && oldKeyboard.IsKeyUp(Keys.Down) && pauseChoice < 6
                || pad1.ThumbSticks.Left.Y < -0.2f && stickCanStep && pauseChoice < 6
                || (pad1.DPad.Down == ButtonState.Pressed && oldPad1.DPad.Down == ButtonState.Released
                && pauseChoice < 6))
                pauseChoice++;

            if (keyboard.IsKeyDown(Keys.Up) && oldKeyboard.IsKeyUp(Keys.Up) && pauseChoice > 0
                || pad1.ThumbSticks.Left.Y > 0.2f && stickCanStep && pauseChoice > 0
                || (pad1.DPad.Up == ButtonState.Pressed && oldPad1.DPad.Up == ButtonState.Released
                && pauseChoice > 0))
                pauseChoice--;
            PauseTitleUpdate();

        }
        /// <summary>
        /// Carries out the pause entry under pauseChoice on a fresh Enter or A. Start is left to
        /// updatePaused.
        /// </summary>
        private void PauseTitleUpdate()
        {
            if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter) ||
                pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
            {
                if (pauseChoice == 0)
                {
                    // Hands the current pad state to the player as its previous state before play
                    // resumes.
                    player.oldPad1 = pad1;
                    state = StateOfGame.playing;
                    if (musicIsOn)
                    {
                        if (isMidi)
                        {
                            if (midi.IsPaused) midi.Resume(); else if (midi.IsStopped) { midi = soundBank.GetCue(midiString); midi.Play(); }
                        }
                        else
                        {
                            if (music.IsPaused) music.Resume(); else if (music.IsStopped) { music = soundBank.GetCue(musicString); music.Play(); }
                        }
                    }
                }
                else if (pauseChoice == 1)
                {
                    // Restarts level1 and the player before play resumes, with the same cue
                    // handling as resuming.
                    level1.restartLevel();
                    player.restart();
                    if (musicIsOn)
                    {
                        if (isMidi)
                        {
                            if (midi.IsPaused) midi.Resume(); else if (midi.IsStopped) { midi = soundBank.GetCue(midiString); midi.Play(); }
                        }
                        else
                        {
                            if (music.IsPaused) music.Resume(); else if (music.IsStopped) { music = soundBank.GetCue(musicString); music.Play(); }
                        }
                    }
                    state =  StateOfGame.playing;
                }
                    
                else if (pauseChoice == 2)
                    state = StateOfGame.howToPlay;
                else if (pauseChoice == 3)
                    state = StateOfGame.controls;
                else if (pauseChoice == 4)
                {
                    // Clears old load and save text so options opens without a stale message.
                    loadStatus = "";
                    state = StateOfGame.options;
                }
                else if (pauseChoice == 5)
                    state = StateOfGame.title;
                else if (pauseChoice == 6)
                    state = StateOfGame.splash;
            }
        }
        /// <summary>
        /// Holds the device-change notice for at least 60 calls, counted in update calls rather
        /// than time, before a fresh B returns to deviceChangeReturnState.
        /// </summary>
        private void updateDeviceChange()
        {
            countTimeToWait++;
            if (countTimeToWait >= 60)
            {
                if (pad1.Buttons.B == ButtonState.Pressed && oldPad1.Buttons.B == ButtonState.Released)
                {
                    // The count resets only when the screen is left, so each later visit waits the
                    // full 60 calls again.
                    countTimeToWait = 0;
                    state = deviceChangeReturnState;
                }

            }
        }
        /// <summary>
        /// Same pattern as updateDeviceChange, but B is ignored for the first 150 calls and the
        /// return goes to oldstate.
        /// </summary>
        private void updateGoBack()
        {

            countTimeToWait++;
            if (countTimeToWait <= 150)
            {

            }
            else
            {
                if (pad1.Buttons.B == ButtonState.Pressed && oldPad1.Buttons.B == ButtonState.Released)
                {
                    countTimeToWait = 0;
                    state = oldstate;
                }
            }

        }
        /// <summary>
        /// Lets the player pick a level and starts it on a fresh Enter, Start or A.
        /// </summary>
        private void updateLevelChoice(GameTime gameTime)
        {
            bool stickCanStep = false;

            elapsedToggleTime += gameTime.ElapsedGameTime;
            if (elapsedToggleTime > TimeSpan.FromMilliseconds(200))
            {
                elapsedToggleTime -= TimeSpan.FromMilliseconds(200);
                stickCanStep = true;
            }




            // The highest index is the smaller of noOfLevelsIveMade and maxLevel, minus one. For
            // example, 8 made and maxLevel 3 allow indices 0 to 2, so locked levels cannot be
            // reached.
            if (keyboard.IsKeyDown(Keys.Down) && oldKeyboard.IsKeyUp(Keys.Down) && levelChoice < noOfLevelsIveMade-1 && levelChoice < maxLevel-1
                || pad1.ThumbSticks.Left.Y < -0.2f && stickCanStep && levelChoice < noOfLevelsIveMade-1 && levelChoice < maxLevel-1
                || (pad1.DPad.Down == ButtonState.Pressed && oldPad1.DPad.Down == ButtonState.Released
                && levelChoice < noOfLevelsIveMade-1 && levelChoice < maxLevel-1))
                levelChoice++;

            if (keyboard.IsKeyDown(Keys.Up) && oldKeyboard.IsKeyUp(Keys.Up) && levelChoice > 0
                || pad1.ThumbSticks.Left.Y > 0.2f && stickCanStep && levelChoice > 0
                || (pad1.DPad.Up == ButtonState.Pressed && oldPad1.DPad.Up == ButtonState.Released
                && levelChoice > 0))
                levelChoice--;

            if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter)
                || pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released
                || pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
            {
                // Indices 0 to 7 map to Levels.One through Levels.Eight. Any other index leaves
                // CurrentLevel as it was, and startGame still runs.
                if (levelChoice == 0)
                    CurrentLevel = Levels.One;
                else if (levelChoice == 1)
                    CurrentLevel = Levels.Two;
                else if (levelChoice == 2)
                    CurrentLevel = Levels.Three;
                else if (levelChoice == 3)
                    CurrentLevel = Levels.Four;
                else if (levelChoice == 4)
                    CurrentLevel = Levels.Five;
                else if (levelChoice == 5)
                    CurrentLevel = Levels.Six;
                else if (levelChoice == 6)
                    CurrentLevel = Levels.Seven;
                else if (levelChoice == 7)
                    CurrentLevel = Levels.Eight;
                startGame();

            }

        }
        /// <summary>
        /// Moves the options cursor over entries 0 to 6 and carries out the chosen entry on a fresh
        /// Enter or A.
        /// </summary>
        private void updateOptionsMenu(GameTime gameTime)
        {
            bool stickCanStep = false;

            elapsedToggleTime += gameTime.ElapsedGameTime;
            
            

            if (elapsedToggleTime > TimeSpan.FromMilliseconds(200))
            {
                elapsedToggleTime -= TimeSpan.FromMilliseconds(200);
                stickCanStep = true;
            }




            if (keyboard.IsKeyDown(Keys.Down) && oldKeyboard.IsKeyUp(Keys.Down) && optionsChoice < 6
                || pad1.ThumbSticks.Left.Y < -0.2f && stickCanStep && optionsChoice < 6
                || (pad1.DPad.Down == ButtonState.Pressed && oldPad1.DPad.Down == ButtonState.Released
                && optionsChoice < 6))
                optionsChoice++;

            if (keyboard.IsKeyDown(Keys.Up) && oldKeyboard.IsKeyUp(Keys.Up) && optionsChoice > 0
                || pad1.ThumbSticks.Left.Y > 0.2f && stickCanStep && optionsChoice > 0
                || (pad1.DPad.Up == ButtonState.Pressed && oldPad1.DPad.Up == ButtonState.Released
                && optionsChoice > 0))
                optionsChoice--;

            if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter) ||
                pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
            {
                if (optionsChoice == 0)
                {
                    //open save
                    if(!Guide.IsVisible && !operationPending)
                    {operationPending = true;
                    // Opens the same storage selector as the splash, gated by the Guide being
                    // hidden and no pending operation, so repeated presses do not stack requests.
                    Guide.BeginShowStorageDeviceSelector(
                    FindStorageDevice, "loadRequest"); }

                }
                else if (optionsChoice == 1)
                {

                    //save
                    saveXboxOrWindows();
                   
                }
                else if (optionsChoice == 2)
                {
                    // Entries 2, 3 and 4 only flip their flags. Nothing here starts or stops a cue
                    // when musicIsOn changes.
                    if (autoSaveOn)
                        autoSaveOn = false;
                    else
                        autoSaveOn = true;

                }
                else if (optionsChoice == 3)
                {
                    if (musicIsOn)
                        musicIsOn = false;
                    else
                    {
                        musicIsOn = true;

                    }
                }
                else if (optionsChoice == 4)
                {
                    if (networkIsOn)
                        networkIsOn = false;
                    else
                    {
                        networkIsOn = true;
    
                    }

                }
                else if (optionsChoice == 5)
                    state = StateOfGame.credits;
                else if (optionsChoice == 6)
                {
                    //this is the same as the back button for saftey
                    loadStatus = "";
                    // lastWasTitle was set by the title or pause update, so the menu returns to
                    // whichever of the two opened options.
                    if(lastWasTitle)
                    state = StateOfGame.title;
                    else
                    state = StateOfGame.paused;
                }
            }

        }
        /// <summary>
        /// Returns to the title or the pause menu on a fresh Back or B, chosen by lastWasTitle, and
        /// clears loadStatus on the way.
        /// </summary>
        private void updateOptionsTitle()
        {
            if (keyboard.IsKeyDown(Keys.Back) && oldKeyboard.IsKeyUp(Keys.Back) ||
                pad1.Buttons.B == ButtonState.Pressed && oldPad1.Buttons.B == ButtonState.Released)
            {
                loadStatus = "";
                if(lastWasTitle)
                state = StateOfGame.title;
                else
                state = StateOfGame.paused;
            }
        }
        /// <summary>
        /// Moves through the per-level high-score pages horizontally, in the range 0 to
        /// noOfLevelsIveMade−1. Y switches networkScores.
        /// </summary>
        private void updateHiScore(GameTime gameTime)
        {
            bool stickCanStep = false;

            elapsedToggleTime += gameTime.ElapsedGameTime;
            if (elapsedToggleTime > TimeSpan.FromMilliseconds(200))
            {
                elapsedToggleTime -= TimeSpan.FromMilliseconds(200);
                stickCanStep = true;
            }

            // The stick repeats on the 200 ms cadence here, not on threshold crossing as the
            // yes/no prompts do.
            if (pad1.DPad.Right == ButtonState.Pressed && oldPad1.DPad.Right == ButtonState.Released
                && hiScoreChoice < noOfLevelsIveMade-1 || pad1.ThumbSticks.Left.X > 0.2 && stickCanStep
                && hiScoreChoice < noOfLevelsIveMade-1 || (keyboard.IsKeyDown(Keys.Right) && oldKeyboard.IsKeyUp(Keys.Right)
                && hiScoreChoice < noOfLevelsIveMade-1))
                hiScoreChoice++;
            if (pad1.DPad.Left == ButtonState.Pressed && oldPad1.DPad.Left == ButtonState.Released
                && hiScoreChoice > 0 || pad1.ThumbSticks.Left.X < -0.2 && stickCanStep
                && hiScoreChoice > 0 || (keyboard.IsKeyDown(Keys.Left) && oldKeyboard.IsKeyUp(Keys.Left)
                && hiScoreChoice > 0))
                hiScoreChoice--;
            // The pad and keyboard toggles are checked separately, so pressing Y on both in the
            // same frame switches twice and leaves networkScores as it was.
            if (pad1.Buttons.Y == ButtonState.Pressed && oldPad1.Buttons.Y == ButtonState.Released)
                networkScores = !networkScores;
            if (keyboard.IsKeyDown(Keys.Y) && oldKeyboard.IsKeyUp(Keys.Y))
                networkScores = !networkScores;
        }

        /// <summary>
        /// Runs the load or overwrite warning. Input is ignored for the first 150 calls, and then
        /// the player picks no (0) or yes (1).
        /// </summary>
        private void updateWarning()
        {
            countTimeToWait++;
            if (countTimeToWait <= 150)
            {
                //waiting nothing
            }
            else
            {
                if (keyboard.IsKeyDown(Keys.Right) && oldKeyboard.IsKeyUp(Keys.Right) && yesOrNo < 1
                    || pad1.ThumbSticks.Left.X > 0.2 && oldPad1.ThumbSticks.Left.X < 0.2 && yesOrNo < 1
                    || (pad1.DPad.Right == ButtonState.Pressed && oldPad1.DPad.Right == ButtonState.Released
                    && yesOrNo < 1))
                {
                    yesOrNo = 1;
                }
                if (keyboard.IsKeyDown(Keys.Left) && oldKeyboard.IsKeyUp(Keys.Left) && yesOrNo > 0
                  || pad1.ThumbSticks.Left.X < -0.2 && oldPad1.ThumbSticks.Left.X > -0.2
                    || (pad1.DPad.Left == ButtonState.Pressed && oldPad1.DPad.Left == ButtonState.Released
                    && yesOrNo > 0))
                {
                    yesOrNo = 0;
                }
                if (pad1.Buttons.B == ButtonState.Pressed && oldPad1.Buttons.B == ButtonState.Released)
                {
                    // Cancelling from options leaves a cancel message for the options screen to
                    // show. Cancelling from anywhere else clears both texts. storageDevice is
                    // dropped in both cases.
                    if (oldstate == StateOfGame.options)
                    {
                        state = oldstate;
                        loadStatus = "user cancelled the action\n\nnothing was loaded or saved";
                        confirmation = false;
                        yesOrNo = 0;
                        storageDevice = null;
                    }
                    else
                    {
                        state = oldstate;
                        loadStatus = "";
                        warningMessage = "";
                        confirmation = false;
                        yesOrNo = 0;
                        storageDevice = null;
                    }
                    countTimeToWait = 0;

                }
                if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter) ||
                    pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
                {
                    // A confirm on choice 0 cancels like B, but confirmation is not reset here.
                    if (yesOrNo == 0)
                    {
                        if (oldstate == StateOfGame.options)
                        {
                            state = oldstate;
                            loadStatus = "user cancelled the action\n\nnothing was loaded or saved";
                            yesOrNo = 0;
                            storageDevice = null;
                        }
                        else
                        {
                            state = oldstate;
                            loadStatus = "";
                            warningMessage = "";
                            yesOrNo = 0;
                            storageDevice = null;
                        }
                    }
                    if (yesOrNo == 1)
                    {
                        // fromLoad chooses load or save. confirmation is set to true before
                        // LoadGame or SaveGame is called with the selected storageDevice.
                        if (fromLoad)
                        {
                            if (oldstate == StateOfGame.options)
                            {
                                loadStatus = "user aproved file to open";
                            }
                            else
                            {
                                loadStatus = "";
                            }
                            confirmation = true;
                            LoadGame(storageDevice);

                        }
                        else
                        {
                            if (oldstate == StateOfGame.options)
                            {
                                loadStatus = "user aproved file overwrite";
                            }
                            else
                            {
                                loadStatus = "";
                            }
                            confirmation = true;
                            SaveGame(storageDevice);

                        }
                        warningMessage = "";
                        // The return to oldstate runs after the load or save call, so it decides
                        // the next screen even if that call changed state.
                        state = oldstate;
                    }
                    // Choice and wait counter are reset on every confirm, so the next warning
                    // starts on 0 and waits the full 150 calls again.
                    yesOrNo = 0;
                    countTimeToWait = 0;
                }
            }
        }


       


        /// <summary>
        /// Merges a loaded top-ten table into the in-game one. Each file entry goes in at the
        /// first rank whose score it beats, unless the game table already holds it (same score
        /// and name). Both score lists and both name lists must hold at least ten entries when
        /// the file list is non-empty, or indexing throws and the catch reports that nothing was
        /// merged. An empty file list leaves the game table unchanged.
        /// </summary>
        private void mergeTop10(List<int> scoreFromFile, List<int> scoreInGame, List<String> nameFromFile, List<String> nameFromGame)
        {
            // The try covers the whole merge, so an indexing failure on short lists lands in the
            // catch instead of escaping to the caller.
            try
            {
                // The flag stops a second merge from starting while one is already running. It is
                // set back to false whether or not an exception is thrown.
                if (!mergeInProgress)
                {
                    mergeInProgress = true;
                    // Only the first ten file entries are read. Each one is compared against the
                    // game table as already changed by the earlier entries.
                    if (scoreFromFile.Count > 0)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            // A win drops the tenth entry and inserts the file entry at its rank,
                            // so the list stays at ten. Example: file 90,80 and game 85,70 gives
                            // 90,85,80,70.
                            int rank = scoreInGame.FindIndex(s => scoreFromFile[i] > s);
                            // FindIndex needs a strictly lower game score, so a file score equal
                            // to a ranked score goes below it. If no game score is lower, rank is
                            // −1 and nothing is inserted.
                            bool held = false;
                            for (int j = 0; j < 10; j++)
                                held |= scoreInGame[j] == scoreFromFile[i] && nameFromGame[j] == nameFromFile[i];
                            if (rank >= 0 && !held)
                            {
                                scoreInGame.RemoveAt(9);
                                nameFromGame.RemoveAt(9);
                                scoreInGame.Insert(rank, scoreFromFile[i]);
                                nameFromGame.Insert(rank, nameFromFile[i]);
                                // mergeStatus changes only when at least one entry goes in. A
                                // merge with no inserts leaves its earlier text.
                                mergeStatus = "scores merged";
                            }
                        }
                    }
                }
                mergeInProgress = false;

            }
            catch
            {
                // Both lists are changed in place, and the catch does not undo inserts made before
                // the failure.
                loadStatus = "caught an error, did not merge file with scores";
                mergeInProgress = false;
            }

        }





    }
}

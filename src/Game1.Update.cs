/*
 * Runs the game's per-frame update: Update pauses on focus loss or an open guide, caps levels in
 * trial mode, alternates two sound cues, reads pad and keyboard, and dispatches on state to
 * per-screen update methods. After that it runs networking, then stores this frame's input as the
 * previous input for edge detection. doUpdatesForNetworkStuff drives a state machine over
 * networkHelper that searches for or creates a session. While playing it sends netGameData and
 * reads packets holding seven levels of ten score/name pairs, merging them into netGameData and
 * then into the class's own lists. mergeInProgress is shared by sending, receiving and both merge
 * methods, and gates reading. Storage selection is asynchronous: saveXboxOrWindows opens the
 * selector and FindStorageDevice finishes it, saving or loading according to the request tag.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.Compression;
using System.Xml.Serialization;

namespace norlaVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Called once per frame at the end of Update, in every game state. With networking off it
        /// does nothing, except on the first frame after it was on.
        /// </summary>
        private void doUpdatesForNetworkStuff(GameTime gameTime)
        {
            NetworkGamer remotePlayer;

            // networkRanLastFrame is a latch. On the first frame with networking on and Gold
            // present, it forces a fresh search. When networking goes off, the else branch uses it
            // to tear down exactly once.
            if (networkIsOn && someoneHasGold)
            {
                if (!networkRanLastFrame)
                {
                    // The forced SearchSession makes the first networked frame try
                    // AsyncFindSession, provided the game is not in the playing state. This method
                    // itself only ever sets networkState to SearchSession.
                    networkState = NetworkState.SearchSession;
                    networkRanLastFrame = true;
                }

                switch (networkState)
                {
                    case NetworkState.Nothing:
                        break;
                    case NetworkState.CreateSession:
                        // CreateSession is called on every frame spent in this state while the
                        // game is outside the playing state; during play the state just waits.
                        if (state != StateOfGame.playing)
                        {
                            networkHelper.CreateSession();
                        }
                        break;

                    case NetworkState.InSession:
                        networkHelper.Update();
                        // Subtracting one second instead of zeroing keeps the remainder. For
                        // example, 1.016 s becomes 0.016 s, so countWhileInSession counts whole
                        // seconds without drift. elapsedTime is shared with the Searching case.
                        elapsedTime += gameTime.ElapsedGameTime;
                        if (elapsedTime > TimeSpan.FromSeconds(1))
                        {
                            elapsedTime -= TimeSpan.FromSeconds(1);
                            networkHelper.countWhileInSession += 1;
                        }

                        // Sending and reading happen only once the session reports Playing; before
                        // that, only networkHelper.Update runs.
                        if (networkHelper.SessionState == NetworkSessionState.Playing)
                        {
                            try
                            {
                                // The Q key forces a send even when nothing is pending.
                                // mergeInProgress is set before sending, which blocks reading
                                // incoming data until SendScores has sent the packet and
                                // clears the flag.
                                if ((somethingToSend && !mergeInProgress) || (keyboard.IsKeyDown(Keys.Q) && oldKeyboard.IsKeyUp(Keys.Q)))
                                {
                                    mergeInProgress = true;
                                    networkHelper.SendScores(netGameData);
                                    somethingToSend = false;
                                }
                            }
                            catch
                            {
                                // When SendScores throws, the error is recorded instead of ending
                                // the frame, and somethingToSend stays set because the line
                                // clearing it is skipped.
                                networkHelper.errorMessage = "caught in sendscores";
                            }

                            //reads and processes data
                            LocalNetworkGamer localPlayer = networkHelper.session.LocalGamers[0];

                            // Incoming packets are left queued while a send or merge has left
                            // mergeInProgress set. They are read on a later frame once it is false.
                            if (!mergeInProgress)
                            {
                                try
                                {
                                    networkHelper.receiveStatus = "merge not in progress lets see if theres data available";
                                    // Drains every queued packet in one frame, each one merged in
                                    // turn.
                                    while (localPlayer.IsDataAvailable)
                                    {
                                        try
                                        {
                                            // Counts every packet read, including those from local
                                            // gamers. The count is shown in sessionStatus.
                                            countRecieve++;

                                            //Recieves the data here
                                            localPlayer.ReceiveData(packetReader, out remotePlayer);


                                            // Packets from local gamers are still removed from the
                                            // queue by ReceiveData, but their contents are not
                                            // read or merged.
                                            if (!remotePlayer.IsLocal)
                                            {
                                                try
                                                {
                                                    // One score list and one name list per level, for
                                                    // levels 1 to 7.
                                                    List<int> netScores1 = new List<int>(10);
                                                    List<String> netNames1 = new List<String>(10);

                                                    List<int> netScores2 = new List<int>(10);
                                                    List<String> netNames2 = new List<String>(10);

                                                    List<int> netScores3 = new List<int>(10);
                                                    List<String> netNames3 = new List<String>(10);

                                                    List<int> netScores4 = new List<int>(10);
                                                    List<String> netNames4 = new List<String>(10);

                                                    List<int> netScores5 = new List<int>(10);
                                                    List<String> netNames5 = new List<String>(10);

                                                    List<int> netScores6 = new List<int>(10);
                                                    List<String> netNames6 = new List<String>(10);

                                                    List<int> netScores7 = new List<int>(10);
                                                    List<String> netNames7 = new List<String>(10);

                                                    // Pre-filling ten entries lets the indexed
                                                    // assignments below work, and leaves 0 and an empty
                                                    // name in any slot the packet does not fill.
                                                    for (int i = 0; i < 10; i++)
                                                    {
                                                        netScores1.Add(0);
                                                        netNames1.Add("");
                                                        netScores2.Add(0);
                                                        netNames2.Add("");
                                                        netScores3.Add(0);
                                                        netNames3.Add("");
                                                        netScores4.Add(0);
                                                        netNames4.Add("");
                                                        netScores5.Add(0);
                                                        netNames5.Add("");
                                                        netScores6.Add(0);
                                                        netNames6.Add("");
                                                        netScores7.Add(0);
                                                        netNames7.Add("");
                                                    }

                                                    // Packet layout: ten rows, and each row holds a
                                                    // score then a name for level 1, then level 2, and
                                                    // so on to level 7. Row 0 is therefore L1 score, L1
                                                    // name, L2 score, and so on. The sender must write
                                                    // in exactly this order.
                                                    for (int i = 0; i < 10; i++)
                                                    {
                                                        // If a read throws partway through a row, the reads
                                                        // already done keep their values, the rest of that
                                                        // row keeps its defaults, and the next row is
                                                        // attempted.
                                                        try
                                                        {
                                                            netScores1[i] = packetReader.ReadInt32();
                                                            netNames1[i] = packetReader.ReadString();
                                                            netScores2[i] = packetReader.ReadInt32();
                                                            netNames2[i] = packetReader.ReadString();
                                                            netScores3[i] = packetReader.ReadInt32();
                                                            netNames3[i] = packetReader.ReadString();
                                                            netScores4[i] = packetReader.ReadInt32();
                                                            netNames4[i] = packetReader.ReadString();
                                                            netScores5[i] = packetReader.ReadInt32();
                                                            netNames5[i] = packetReader.ReadString();
                                                            netScores6[i] = packetReader.ReadInt32();
                                                            netNames6[i] = packetReader.ReadString();
                                                            netScores7[i] = packetReader.ReadInt32();
                                                            netNames7[i] = packetReader.ReadString();

                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                    mergeInProgress = false;
                                                    // Each call pairs one level's received lists with
                                                    // the netGameData tables of the same level number, 1
                                                    // to 7.
                                                    mergeTop10(netScores1, netGameData.netTop10ScoreLevel1, netNames1, netGameData.netTop10NameLevel1);
                                                    mergeTop10(netScores2, netGameData.netTop10ScoreLevel2, netNames2, netGameData.netTop10NameLevel2);
                                                    mergeTop10(netScores3, netGameData.netTop10ScoreLevel3, netNames3, netGameData.netTop10NameLevel3);
                                                    mergeTop10(netScores4, netGameData.netTop10ScoreLevel4, netNames4, netGameData.netTop10NameLevel4);
                                                    mergeTop10(netScores5, netGameData.netTop10ScoreLevel5, netNames5, netGameData.netTop10NameLevel5);
                                                    mergeTop10(netScores6, netGameData.netTop10ScoreLevel6, netNames6, netGameData.netTop10NameLevel6);
                                                    mergeTop10(netScores7, netGameData.netTop10ScoreLevel7, netNames7, netGameData.netTop10NameLevel7);
                                                    // The flag must be false here, because
                                                    // mergeStructVarToClassVar skips its copy while
                                                    // mergeInProgress is set.
                                                    mergeInProgress = false;
                                                    // Copies the merged netGameData tables into the
                                                    // class-level lists so both copies hold the received
                                                    // entries.
                                                    mergeStructVarToClassVar();

                                                    networkHelper.sessionStatus = "Received message: " + countRecieve;
                                                }
                                                catch
                                                {
                                                    networkHelper.errorMessage = "caught in !remotePlayer.IsLocal";
                                                }
                                            }
                                        }
                                        catch //ReceiveData
                                        {
                                            networkHelper.errorMessage = "caught just in while data available";
                                        }
                                    }
                                }
                                catch //data is available? && !mergeinproc
                                {
                                    networkHelper.errorMessage = "coaght just before is data available to recieve but after !mergeinprog";
                                }
                            }
                        }
                        break;
                    case NetworkState.Searching:
                        elapsedTime += gameTime.ElapsedGameTime;
                        // After 8 seconds in Searching, the state returns to SearchSession to try
                        // again. At 60 frames per second that is about 480 frames.
                        if (elapsedTime > TimeSpan.FromSeconds(8))
                        {
                            elapsedTime -= TimeSpan.FromSeconds(8);
                            networkState = NetworkState.SearchSession;
                        }
                        break;
                    case NetworkState.SearchSession:
                        if (state != StateOfGame.playing)
                        {
                            // AsyncFindSession is called on every frame in this state while the
                            // game is outside the playing state.
                            networkHelper.AsyncFindSession();
                        }
                        break;
                    
                }
                // Status text for display: host with a count of remote gamers, host alone, joined
                // as a client, or no session together with searchStatus. It is rewritten on every
                // networked frame.
                if (networkHelper.session != null)
                {
                    if (networkHelper.session.IsHost)
                    {
                        if (networkHelper.session.RemoteGamers.Count > 0)
                            networkHelper.sessionStatus = "i am the host with: " + networkHelper.session.RemoteGamers.Count + "others connected";
                        else
                            networkHelper.sessionStatus = "i am the host but i'm not connected with anyone yet";
                    }
                    else if (networkHelper.session != null)
                        networkHelper.sessionStatus = "i'm not the host";
                }
                else
                    networkHelper.sessionStatus = "i think i am null. " + networkHelper.searchStatus;
                networkRanLastFrame = true;
            }
            else
            {
                if (networkRanLastFrame)
                {
                    // Clearing the latch makes teardown happen once. The session is stopped and
                    // the helper replaced, so the next time networking is enabled it starts from a
                    // fresh NetworkHelper.
                    networkRanLastFrame = false;
                    networkHelper.stopSession();
                    networkHelper = new NetworkHelper();
                }
            }
        }

        /// <summary>
        /// Order matters. Input is read before the state dispatch, and copied to oldKeyboard and
        /// oldPad1 only after everything, including networking. Edge checks of the form pressed now
        /// and released last frame therefore fire once per press everywhere.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            //update game state
            if (!IsActive && (state == StateOfGame.playing))
            {
                // Losing window focus during play pauses the game. Other states are left as they
                // are.
                state = StateOfGame.paused;
            }

            //trial
            if (Guide.IsTrialMode)
            {
                // Checked every frame, so any maxLevel above 4 is pulled back to 4 while in trial
                // mode.
                if (maxLevel > 4)
                    maxLevel = 4;
            }

            //midi
            if (musicIsOn)
            {
                // When the music cue ends, play switches to the midi cue. A stopped cue is
                // replaced with a fresh one from soundBank.GetCue before playing; a paused one is
                // resumed.
                if (!isMidi && music.IsStopped)
                {
                    isMidi = true;
                    if (midi.IsStopped)
                    {
                        midi = soundBank.GetCue(midiString);
                        midi.Play();
                    }
                    else if (midi.IsPaused)
                        midi.Resume();
                }
                else if (isMidi && midiCount > 4 && midi.IsStopped)
                {
                    // Starting from midiCount 0, the midi cue plays once from the first branch,
                    // then is replayed with midiCount rising 1 to 5. After the fifth replay stops,
                    // midiCount > 4 holds and play returns to the music cue, so midi plays six
                    // times in a row.
                    midiCount = 0;
                    isMidi = false;
                    if (music.IsStopped)
                    {
                        music = soundBank.GetCue(musicString);
                        music.Play();
                    }
                    else if (music.IsPaused)
                        music.Resume();
                }
                else
                {
                    if (isMidi && midi.IsStopped)
                    {
                        midi = soundBank.GetCue(midiString);
                        midiCount++;
                        midi.Play();
                    }
                }
            }

            //new input
            pad1 = GamePad.GetState(controllingPlayer);
            // Read once per frame, and only for controllingPlayer's pad; every update method below
            // uses these snapshots.
            keyboard = Keyboard.GetState();

            //full screen
            if ((pad1.Buttons.LeftStick == ButtonState.Pressed && oldPad1.Buttons.LeftStick == ButtonState.Released) || (keyboard.IsKeyDown(Keys.F) && oldKeyboard.IsKeyUp(Keys.F)))
            {
                // Left-stick click or F toggles frameOn once per press, because of the edge check
                // against last frame's input.
                frameOn = !frameOn;
            }

            //quit without saving
            if (pad1.Buttons.Back == ButtonState.Pressed && oldPad1.Buttons.Back == ButtonState.Released)
            {
                // The state being left is recorded in oldstate before entering the quit screen.
                oldstate = state;
                state = StateOfGame.quit;
            }
            // Escape has no edge check and exits the game at once, from any state.
            if (keyboard.IsKeyDown(Keys.Escape))
                Exit();

            //aduio
                audioEngine.Update();

            // An open guide during play also pauses, matching the focus-loss rule above.
            if (Guide.IsVisible && (state == StateOfGame.playing))
            {
                state = StateOfGame.paused;
                
            }

            //update game depending upon state
            switch (state)
            {
                case StateOfGame.playing:
                    // state is passed by ref, so player.Update can change the game state itself
                    // during this call.
                    player.Update(gameTime, level1, player, ref state, controllingPlayer);
                    if (player.lives == 0)
                    {
                        // Lives are checked right after the player update, so game over starts on
                        // the same frame lives reach 0.
                        gameOver();
                    }
                    // Pausing with Start or Enter is allowed only while level1.hitTimer is 0.
                    if (level1.hitTimer == 0)
                    {
                        if (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter) || pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released)
                        {
                            state = StateOfGame.paused;
                        }
                    }
                    // level1.Update and updateTime still run on the frame the pause is taken,
                    // because the state change only takes effect in next frame's dispatch.
                    level1.Update();
                    updateTime();
                    break;

                case StateOfGame.quavifen:
                    
                    updateQuavifen(gameTime);
                    break;

                case StateOfGame.splash:
                    updateSplash();
                    break;

                case StateOfGame.title:
                    updateTitle(gameTime);
                    break;

                case StateOfGame.paused:
                    updatePaused(gameTime);
                    break;

                case StateOfGame.levelSelectMenu:
                    // updateOptionsTitle is shared by several menu screens; some of them also run
                    // their own update after it.
                    updateOptionsTitle();
                    updateLevelChoice(gameTime);
                    break;

                case StateOfGame.howToPlay:
                    updateOptionsTitle();
                    break;

                case StateOfGame.options:
                    updateOptionsTitle();
                    updateOptionsMenu(gameTime);
                    break;

                case StateOfGame.warning:
                    updateWarning();
                    break;

                case StateOfGame.nofile:
                    updateGoBack();
                    break;

                case StateOfGame.credits:
                    updateCredits();
                    break;

                case StateOfGame.changeInDevice:
                    updateDeviceChange();
                    break;

                case StateOfGame.hiScores:
                    updateHiScore(gameTime);
                    updateOptionsTitle();
                    break;

                case StateOfGame.doBetter:
                    updateDoBetter();
                    break;

                case StateOfGame.controls:
                    updateOptionsTitle();
                    break;

                case StateOfGame.congrats:
                    updateCongratsTitle(gameTime);
                    break;

                case StateOfGame.gameOver:
                    updateGameOver();
                    break;

                case StateOfGame.completed:
                    updateCompleted();
                    break;

                case StateOfGame.quit:
                    updateQuit();
                    break;
            }

            // Runs after the state dispatch, so a state change made this frame, such as entering
            // play, already blocks session search or creation.
            doUpdatesForNetworkStuff(gameTime);

            // Saved last, so next frame's edge checks compare against this frame's input.
            oldKeyboard = keyboard;
            oldPad1 = pad1;
        
            base.Update(gameTime);
        }
        /// <summary>
        /// Callback of BeginShowStorageDeviceSelector. result.AsyncState carries the request tag,
        /// "saveRequest" or "loadRequest", passed when the selector was opened.
        /// </summary>
        private void FindStorageDevice(IAsyncResult result)
        {
            // When the storage device is removed or changed, the game remembers where to return
            // and jumps to the device-change screen. A level in progress returns as paused, never
            // straight into play. The handler is added on the first call only.
            if (!deviceChangedHooked)
                StorageDevice.DeviceChanged += (sender, e) =>
                {
                    // If the device-change screen is already showing, the earlier return state is
                    // kept, so a second change cannot make the screen return to itself.
                    if (state != StateOfGame.changeInDevice)
                    {
                        if (state != StateOfGame.playing)
                            deviceChangeReturnState = state;
                        else
                            deviceChangeReturnState = StateOfGame.paused;
                    }
                    // Autosave is switched off and whichever cue is playing is paused. Clearing
                    // storageDevice makes the next save open the selector again.
                    autoSaveOn = false;
                    if (musicIsOn)
                    {
                        if (isMidi)
                        {
                            if (midi.IsPlaying)
                                midi.Pause();
                        }
                        else if (music.IsPlaying)
                            music.Pause();
                    }
                    storageDevice = null;
                    state = StateOfGame.changeInDevice;
                };
            // Set after the check, so only one DeviceChanged handler is ever added however often
            // the selector completes.
            deviceChangedHooked = true;
            // A null device means no device was chosen. In that case operationPending is cleared,
            // so the selector can be shown again later.
            storageDevice = Guide.EndShowStorageDeviceSelector(result);
            if (storageDevice != null)
            {
                // The tag picks the operation; a tag matching neither string does nothing with the
                // device.
                if (result.AsyncState.ToString().Equals("saveRequest"))
                    SaveGame(storageDevice);
                else if (result.AsyncState.ToString().Equals("loadRequest"))
                    LoadGame(storageDevice);
            }
            else if (storageDevice == null)
            {
                if (result.AsyncState.ToString().Equals("loadRequest"))
                {
                    loadStatus = "previous save not loaded";
                }
                operationPending = false;
            }
        }      

        /// <summary>
        /// With no device, opens the selector only when the guide is hidden and no request is
        /// pending; the save itself then happens in FindStorageDevice. Calls made while a request
        /// is pending do nothing. With a device present, the game is saved at once.
        /// </summary>
        private void saveXboxOrWindows()
        {
            if (storageDevice == null)
            {
                if (!Guide.IsVisible && !operationPending)
                {
                    operationPending = true;
                    Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "saveRequest");
                }
            }
            else
                SaveGame(storageDevice);   
        }
        
        /// <summary>
        /// Copies the class-level lists of levels 1 to 8 into netGameData, the reverse of
        /// mergeStructVarToClassVar. Level 8 is included here even though packets carry only levels
        /// 1 to 7. A null level-3 table or a set mergeInProgress skips the copy, yet
        /// mergeInProgress is cleared either way.
        /// </summary>
        private void mergeClassVarToStructVar()
        {
            if (netGameData.netTop10ScoreLevel3 != null && !mergeInProgress)
            {
                mergeTop10(netTop10Scores3, netGameData.netTop10ScoreLevel3, netTop10Names3, netGameData.netTop10NameLevel3);
                mergeTop10(netTop10Scores1, netGameData.netTop10ScoreLevel1, netTop10Names1, netGameData.netTop10NameLevel1);
                mergeTop10(netTop10Scores2, netGameData.netTop10ScoreLevel2, netTop10Names2, netGameData.netTop10NameLevel2);
                mergeTop10(netTop10Scores6, netGameData.netTop10ScoreLevel6, netTop10Names6, netGameData.netTop10NameLevel6);
                mergeTop10(netTop10Scores5, netGameData.netTop10ScoreLevel5, netTop10Names5, netGameData.netTop10NameLevel5);
                mergeTop10(netTop10Scores4, netGameData.netTop10ScoreLevel4, netTop10Names4, netGameData.netTop10NameLevel4);
                mergeTop10(netTop10Scores8, netGameData.netTop10ScoreLevel8, netTop10Names8, netGameData.netTop10NameLevel8);
                mergeTop10(netTop10Scores7, netGameData.netTop10ScoreLevel7, netTop10Names7, netGameData.netTop10NameLevel7);
            }
            mergeInProgress = false;
        }
        /// <summary>
        /// Copies netGameData's tables of levels 1 to 8 into the class-level lists, under the same
        /// null and mergeInProgress guard.
        /// </summary>
        private void mergeStructVarToClassVar()
        {
            if (netGameData.netTop10ScoreLevel3 != null && !mergeInProgress)
            {
                // mergeStructToVar is true only while these calls run, and is false again when the
                // method returns.
                mergeStructToVar = true;
                mergeTop10(netGameData.netTop10ScoreLevel3, netTop10Scores3, netGameData.netTop10NameLevel3, netTop10Names3);
                mergeTop10(netGameData.netTop10ScoreLevel1, netTop10Scores1, netGameData.netTop10NameLevel1, netTop10Names1);
                mergeTop10(netGameData.netTop10ScoreLevel2, netTop10Scores2, netGameData.netTop10NameLevel2, netTop10Names2);
                mergeTop10(netGameData.netTop10ScoreLevel6, netTop10Scores6, netGameData.netTop10NameLevel6, netTop10Names6);
                mergeTop10(netGameData.netTop10ScoreLevel5, netTop10Scores5, netGameData.netTop10NameLevel5, netTop10Names5);
                mergeTop10(netGameData.netTop10ScoreLevel4, netTop10Scores4, netGameData.netTop10NameLevel4, netTop10Names4);
                mergeTop10(netGameData.netTop10ScoreLevel8, netTop10Scores8, netGameData.netTop10NameLevel8, netTop10Names8);
                mergeTop10(netGameData.netTop10ScoreLevel7, netTop10Scores7, netGameData.netTop10NameLevel7, netTop10Names7);
            }
            mergeStructToVar = false;
            // Clearing mergeInProgress on every exit lets incoming packets be read again on a
            // later frame.
            mergeInProgress = false;
        }
    }
}

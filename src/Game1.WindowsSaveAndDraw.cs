/*
 * Keeps the game's save data in an XML file at a fixed relative path, and draws each frame.
 * windowsLoad deserializes the file into the shared gameData field, copies its scores, level and
 * settings into the game's fields, and passes each top-ten list pair to mergeTop10. windowsSave
 * copies those same fields back into gameData, writes the file, and reads it again to check it.
 * Unless confirmation is already true, both methods protect better scores by switching state to
 * StateOfGame.warning, and both clear confirmation and operationPending on every path that returns
 * normally. The loadedHiScore values that windowsLoad records are what windowsSave later checks
 * before it overwrites an existing file.
 */
#region Using Statements
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

#endregion
namespace norlaVo
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// loads game data from a save file i.e. deserialize from char stream. 
        /// This for the windows operating system 
        /// </summary>
        private void windowsLoad()
        {
            // windowsLoad reports through loadStatus, warningMessage and state, not through a
            // return value. loadStatus is overwritten at each stage, so a normal return leaves one
            // of three endings: the dated success text, the error text, or the missing-file text.
            // The warning path also ends with the error text, because loadFileFound stays false
            // there. This method does not catch an exception from opening or deserializing the
            // file, so such an exception leaves before confirmation and operationPending are reset
            // at the end.
            loadStatus = "finding file to load";

           // Becomes true only in the two branches that apply the file's data to the game. The
           // warning branch leaves it false, which sends control to the error message near the
           // end.
           bool loadFileFound = false;

           // A relative path resolves against the process's current working directory. windowsSave
           // uses the same string, so the two must change together.
           string filePath = @"Content/save/PTest/onemore/savedata";

            // When the file is missing, only loadStatus, loadGuideHasBeenCalled, oldstate,
            // confirmation and operationPending change, and gameData keeps whatever it held
            // before.
            if (File.Exists(filePath))
            {
                loadStatus = "found file";

                using FileStream loadFile = File.Open(filePath, FileMode.Open);

                // Deserializing replaces the gameData field with the object read from the file.
                // Anything gameData held before is gone after that assignment, including net lists
                // that windowsSave left there when mergeStructToVar was true. The stream is closed
                // explicitly below and disposed again when the using declaration leaves this if
                // block.
                XmlSerializer deserializer = new XmlSerializer(typeof(GameData));

                //takes characters and turns them back into objects (game data)
                gameData = (GameData)deserializer.Deserialize(loadFile);

                //close the file
                loadFile.Close();

                // The end of the method clears this flag again on every path that returns
                // normally.
                operationPending = false;


                //do this no matter what, we will only display the message about the file being
                //bad down below
                loadedHiScore3 = gameData.Score3;
                // windowsSave compares these loadedHiScore values with the live hiScore values
                // when the file already exists. They are set before the score check below, so even
                // a file that raises the warning updates them.
                loadedHiScore1 = gameData.Score1;
                loadedHiScore2 = gameData.Score2;
                loadedHiScore6 = gameData.Score6;
                loadedHiScore5 = gameData.Score5;
                loadedHiScore4 = gameData.Score4;
                loadedHiScore8 = gameData.Score8;
                loadedHiScore7 = gameData.Score7;

                //if the user hits yes, (which will set confirmation = true) in this case
                //we load no matter what
                //so the scores of the file get loaded 
                if (confirmation == true)
                {
                    
                    // Confirmed path: the file is applied without comparing scores. Each of the
                    // eight single scores is replaced by the file's value outright, so a file
                    // score of 300 replaces a live 900.
                    loadStatus = "loading file with scores less than current game";

                    hiScore3 = gameData.Score3;
                    hiScore1 = gameData.Score1;
                    hiScore2 = gameData.Score2;
                    hiScore6 = gameData.Score6;
                    hiScore5 = gameData.Score5;
                    hiScore4 = gameData.Score4;
                    hiScore8 = gameData.Score8;
                    hiScore7 = gameData.Score7;

                    // maxLevel takes the file's CurLev directly, so loading a file with a lower
                    // level lowers it.
                    maxLevel = gameData.CurLev;

                    // The autosave and network settings also come from the file, so a load can
                    // switch either of them on or off.
                    autoSaveOn = gameData.autoSaveState;

                    networkIsOn = gameData.networkIsOnState;

                    // mergeTop10 receives the file's score and name arrays first and the game's
                    // own arrays second, with one call per level, in the same level order used by
                    // every other block here.
                    mergeTop10(gameData.top10ScoreLevel3, top10Scores3, gameData.top10NameLevel3, top10Names3);
                    mergeTop10(gameData.top10ScoreLevel1, top10Scores1, gameData.top10NameLevel1, top10Names1);
                    mergeTop10(gameData.top10ScoreLevel2, top10Scores2, gameData.top10NameLevel2, top10Names2);
                    mergeTop10(gameData.top10ScoreLevel6, top10Scores6, gameData.top10NameLevel6, top10Names6);
                    mergeTop10(gameData.top10ScoreLevel5, top10Scores5, gameData.top10NameLevel5, top10Names5);
                    mergeTop10(gameData.top10ScoreLevel4, top10Scores4, gameData.top10NameLevel4, top10Names4);
                    mergeTop10(gameData.top10ScoreLevel8, top10Scores8, gameData.top10NameLevel8, top10Names8);
                    mergeTop10(gameData.top10ScoreLevel7, top10Scores7, gameData.top10NameLevel7, top10Names7);

                    // Only the level 7 net score list is tested. Its presence is taken to mean all
                    // eight net lists were saved, so a file whose level 7 net list is null skips
                    // all eight net merges.
                    if (gameData.netTop10ScoreLevel7 != null)
                    {
                        mergeTop10(gameData.netTop10ScoreLevel3, netTop10Scores3, gameData.netTop10NameLevel3, netTop10Names3);
                        mergeTop10(gameData.netTop10ScoreLevel1, netTop10Scores1, gameData.netTop10NameLevel1, netTop10Names1);
                        mergeTop10(gameData.netTop10ScoreLevel2, netTop10Scores2, gameData.netTop10NameLevel2, netTop10Names2);
                        mergeTop10(gameData.netTop10ScoreLevel6, netTop10Scores6, gameData.netTop10NameLevel6, netTop10Names6);
                        mergeTop10(gameData.netTop10ScoreLevel5, netTop10Scores5, gameData.netTop10NameLevel5, netTop10Names5);
                        mergeTop10(gameData.netTop10ScoreLevel4, netTop10Scores4, gameData.netTop10NameLevel4, netTop10Names4);
                        mergeTop10(gameData.netTop10ScoreLevel8, netTop10Scores8, gameData.netTop10NameLevel8, netTop10Names8);
                        mergeTop10(gameData.netTop10ScoreLevel7, netTop10Scores7, gameData.netTop10NameLevel7, netTop10Names7);
                    }

                    // timeOfSaveFile keeps the file's save-time string, and windowsSave quotes it
                    // in its overwrite warning.
                    timeOfSaveFile = gameData.dateTimeSaveFile;

                    loadFileFound = true;

                    // Cleared so that a later load or save does not inherit the user's yes.
                    confirmation = false;

                    mergeInProgress = false;

                    // somethingToSend is set only after mergeClassVarToStructVar has run. Draw's
                    // debug output shows both this flag and mergeInProgress.
                    mergeClassVarToStructVar();

                    somethingToSend = true;

                }
                else //otherwise, load only if the file's scores are at least as good, else show warning message
                {

                    // The file is accepted only if, for every level, both its first and its tenth
                    // score are at least the game's own first and tenth. The last term is written
                    // as "not less than", which compares the same way as "at least" for ordinary
                    // numbers. For example, level 1 file entries 900 and 100 against local entries
                    // 800 and 120 fail on the tenth (100 < 120), so the warning is raised even
                    // though the file's top score is higher. Entries between the first and tenth,
                    // and all net lists, are never compared. A file array with fewer than ten
                    // entries makes the index 9 reads throw.
                    if (!(gameData.top10ScoreLevel3[0] >= top10Scores3[0] &&
                        gameData.top10ScoreLevel3[9] >= top10Scores3[9] &&
                        gameData.top10ScoreLevel1[0] >= top10Scores1[0] &&//this is the high score
                        gameData.top10ScoreLevel1[9] >= top10Scores1[9] &&//this is the low score
                        gameData.top10ScoreLevel2[0] >= top10Scores2[0] &&//head HS
                        gameData.top10ScoreLevel2[9] >= top10Scores2[9] && //head LS
                        gameData.top10ScoreLevel6[0] >= top10Scores6[0] &&
                        gameData.top10ScoreLevel6[9] >= top10Scores6[9] &&
                        gameData.top10ScoreLevel5[0] >= top10Scores5[0] &&
                        gameData.top10ScoreLevel5[9] >= top10Scores5[9] &&
                        gameData.top10ScoreLevel4[0] >= top10Scores4[0] &&
                        gameData.top10ScoreLevel4[9] >= top10Scores4[9] &&
                        gameData.top10ScoreLevel8[0] >= top10Scores8[0] &&
                        gameData.top10ScoreLevel8[9] >= top10Scores8[9] &&
                        gameData.top10ScoreLevel7[0] >= top10Scores7[0] &&
                        !(gameData.top10ScoreLevel7[9] < top10Scores7[9])))
                    {
                        //came from in game 
                        if (state == StateOfGame.playing)
                            oldstate = StateOfGame.paused;
                        else  // came from another menu not paused
                            oldstate = state;

                        // Marks this warning as raised by a load; windowsSave sets it false for
                        // its own warning, so the two can be told apart. oldstate, set just above,
                        // is where the warning returns to. A game in play is recorded as paused,
                        // so the return lands on the pause screen instead of resuming play.
                        fromLoad = true;

                        //just in case they've hit yes somehow still, set it back
                        confirmation = false;

                        warningMessage = "you are about to load a file with scores that are not as good as those\n" +
                                            "in your current game. this maybe due to trying to load from \n" +
                                            "a different device are you sure you want to load over your \n" +
                                            "current game. losing your current data\n" +
                                            "some scores maybe merged, this is not a guarantee";

                        // Hands control to the warning screen. The game's scores, level, settings
                        // and lists stay as they were, except the loadedHiScore values set earlier
                        // in this method.
                        state = StateOfGame.warning;
                    }
                    else
                    {
                        // Accepted without confirmation. These are the same steps as in the
                        // confirmed branch above, so a change to what a load applies has to be
                        // made in both branches.
                        loadStatus = "loading file";

                        hiScore3 = gameData.Score3;
                        hiScore1 = gameData.Score1;
                        hiScore2 = gameData.Score2;
                        hiScore6 = gameData.Score6;
                        hiScore5 = gameData.Score5;
                        hiScore4 = gameData.Score4;
                        hiScore8 = gameData.Score8;
                        hiScore7 = gameData.Score7;

                        maxLevel = gameData.CurLev;

                        autoSaveOn = gameData.autoSaveState;

                        networkIsOn = gameData.networkIsOnState;

                        mergeTop10(gameData.top10ScoreLevel3, top10Scores3, gameData.top10NameLevel3, top10Names3);
                        mergeTop10(gameData.top10ScoreLevel1, top10Scores1, gameData.top10NameLevel1, top10Names1);
                        mergeTop10(gameData.top10ScoreLevel2, top10Scores2, gameData.top10NameLevel2, top10Names2);
                        mergeTop10(gameData.top10ScoreLevel6, top10Scores6, gameData.top10NameLevel6, top10Names6);
                        mergeTop10(gameData.top10ScoreLevel5, top10Scores5, gameData.top10NameLevel5, top10Names5);
                        mergeTop10(gameData.top10ScoreLevel4, top10Scores4, gameData.top10NameLevel4, top10Names4);
                        mergeTop10(gameData.top10ScoreLevel8, top10Scores8, gameData.top10NameLevel8, top10Names8);
                        mergeTop10(gameData.top10ScoreLevel7, top10Scores7, gameData.top10NameLevel7, top10Names7);

                        if (gameData.netTop10ScoreLevel7 != null)
                        {
                            mergeTop10(gameData.netTop10ScoreLevel3, netTop10Scores3, gameData.netTop10NameLevel3, netTop10Names3);
                            mergeTop10(gameData.netTop10ScoreLevel1, netTop10Scores1, gameData.netTop10NameLevel1, netTop10Names1);
                            mergeTop10(gameData.netTop10ScoreLevel2, netTop10Scores2, gameData.netTop10NameLevel2, netTop10Names2);
                            mergeTop10(gameData.netTop10ScoreLevel6, netTop10Scores6, gameData.netTop10NameLevel6, netTop10Names6);
                            mergeTop10(gameData.netTop10ScoreLevel5, netTop10Scores5, gameData.netTop10NameLevel5, netTop10Names5);
                            mergeTop10(gameData.netTop10ScoreLevel4, netTop10Scores4, gameData.netTop10NameLevel4, netTop10Names4);
                            mergeTop10(gameData.netTop10ScoreLevel8, netTop10Scores8, gameData.netTop10NameLevel8, netTop10Names8);
                            mergeTop10(gameData.netTop10ScoreLevel7, netTop10Scores7, gameData.netTop10NameLevel7, netTop10Names7); 
                        }

                        timeOfSaveFile = gameData.dateTimeSaveFile;

                        loadFileFound = true;

                        confirmation = false;

                        mergeInProgress = false;

                        mergeClassVarToStructVar();

                        somethingToSend = true;
                    }


                }

                // loadGuideHasBeenCalled is set inside this test and in the missing-file branch,
                // but not when the warning was raised.
                if (loadFileFound == true)
                {
                    //check to see if the saved file is the same as ours
                    //in fact ignore the lives variable, since lives are NEVER saved
                    //we assume the lives returning to 3 after load is correct

                    loadGuideHasBeenCalled = true;

                    // timeOfSaveFile was just set from this same file, so the date test always
                    // matches here. Only the first and last entries of each local list decide
                    // success: after mergeTop10 each holds the file's entry or a better one.
                    if (gameData.dateTimeSaveFile.Equals(timeOfSaveFile) &&
                        gameData.top10ScoreLevel3[0] <= top10Scores3[0] &&
                        gameData.top10ScoreLevel3[9] <= top10Scores3[9] &&
                        gameData.top10ScoreLevel1[0] <= top10Scores1[0] &&
                        gameData.top10ScoreLevel1[9] <= top10Scores1[9] &&
                        gameData.top10ScoreLevel2[0] <= top10Scores2[0] &&
                        gameData.top10ScoreLevel2[9] <= top10Scores2[9] &&
                        gameData.top10ScoreLevel6[0] <= top10Scores6[0] &&
                        gameData.top10ScoreLevel6[9] <= top10Scores6[9] &&
                        gameData.top10ScoreLevel5[0] <= top10Scores5[0] &&
                        gameData.top10ScoreLevel5[9] <= top10Scores5[9] &&
                        gameData.top10ScoreLevel4[0] <= top10Scores4[0] &&
                        gameData.top10ScoreLevel4[9] <= top10Scores4[9] &&
                        gameData.top10ScoreLevel8[0] <= top10Scores8[0] &&
                        gameData.top10ScoreLevel8[9] <= top10Scores8[9] &&
                        gameData.top10ScoreLevel7[0] <= top10Scores7[0] &&
                        gameData.top10ScoreLevel7[9] <= top10Scores7[9])
                    {
                        // The date shown is the text windowsSave stored. Its format is whatever
                        // DateTime.Now.ToString produced under the saving machine's culture
                        // settings.
                        loadStatus = "save file dated: " + gameData.dateTimeSaveFile +
                            "\nwas loaded";
                    }
                    else
                    {
                        // Shown when a first or last entry of any local list ended up below the
                        // file's value after the merges.
                        loadStatus = "sorry there was an error, game did not load properly\n" +
                            "maybe try again?";
                    }
                }
                else
                {
                    // The warning path also ends here, because loadFileFound is still false. The
                    // warning screen's own message carries the explanation in that case.
                    loadStatus = "sorry there was an error, game did not load properly\n" +
                        "maybe try again?";
                }
            }
            else //load file did NOT exist set the message in the Options screen
            {
                // Nothing from the file is applied here; gameData and all scores stay unchanged.
                loadStatus = "load file didn't exist";

                loadGuideHasBeenCalled = true;

                //came from in game 
                if (state == StateOfGame.playing)
                    oldstate = StateOfGame.paused;
                else  // came from another menu not paused
                    oldstate = state;
            }

            // Reset on every path that returns normally, including the warning path. A repeat call
            // therefore takes the confirmed branch only if confirmation is set to true again
            // before that call.
            confirmation = false;

            operationPending = false;


        }


        /// <summary>
        /// Save game data not already in play. save game data into a serializer 
        /// and then write the characters to a file. this is for the windows operating system
        /// </summary>
        private void windowsSave()
        {

            // windowsSave reports through loadStatus, warningMessage and state and returns
            // nothing. It has three paths. A missing file is created and written without any score
            // check. An existing file is written without asking only when no loadedHiScore value
            // beats its live counterpart. After confirmation, an existing file is overwritten with
            // no check at all. Each writing path copies the live fields into gameData, serializes
            // gameData, then reads the file back to verify it.
            string filePath = @"Content/save/PTest/onemore/savedata";
            // This must stay the parent folder of filePath and match the path used by windowsLoad.
            // CreateDirectory also creates any missing folders above it.
            string directoryPath = @"Content/save/PTest/onemore";

            if (Directory.Exists(directoryPath) == false)
            {
                Directory.CreateDirectory(directoryPath);
            }

            if (File.Exists(filePath) == false)
            {
                // File.Create makes an empty file, and its stream is closed at once. The serialize
                // step below reopens the file with FileMode.Create, which truncates it, so this
                // step only makes sure the file exists.
                FileStream createFile = File.Create(filePath);

                createFile.Close();

                // The verification result below replaces this text when the file can be read back.
                // This text remains only if the file is gone by then.
                loadStatus = "file ok to overwrite";

                warningMessage = "";

                // With no file on disk there is nothing to compare against, so this path writes
                // without checking scores. It copies the same fields as the other two writing
                // paths.
                gameData.Score3 = hiScore3;
                gameData.Score1 = hiScore1;
                gameData.Score2 = hiScore2;
                gameData.Score6 = hiScore6;
                gameData.Score5 = hiScore5;
                gameData.Score4 = hiScore4;
                gameData.Score8 = hiScore8;
                gameData.Score7 = hiScore7;

                // The level and the autosave and network settings saved here are exactly what
                // windowsLoad restores.
                gameData.CurLev = maxLevel;

                gameData.autoSaveState = autoSaveOn;

                gameData.networkIsOnState = networkIsOn;

                // Score and name arrays are saved in pairs per level. windowsLoad and the
                // verification below both index 0 and 9 of the score arrays, so each score array
                // needs at least ten entries.
                gameData.top10ScoreLevel3 = top10Scores3;
                gameData.top10NameLevel3 = top10Names3;

                gameData.top10ScoreLevel1 = top10Scores1;
                gameData.top10NameLevel1 = top10Names1;

                gameData.top10ScoreLevel2 = top10Scores2;
                gameData.top10NameLevel2 = top10Names2;

                gameData.top10ScoreLevel6 = top10Scores6;
                gameData.top10NameLevel6 = top10Names6;

                gameData.top10ScoreLevel5 = top10Scores5;
                gameData.top10NameLevel5 = top10Names5;

                gameData.top10ScoreLevel4 = top10Scores4;
                gameData.top10NameLevel4 = top10Names4;

                gameData.top10ScoreLevel8 = top10Scores8;
                gameData.top10NameLevel8 = top10Names8;

                gameData.top10ScoreLevel7 = top10Scores7;
                gameData.top10NameLevel7 = top10Names7;

                // When mergeStructToVar is true, gameData's net fields are left alone, so whatever
                // they already held is written. That can be the lists deserialized by the last
                // windowsLoad.
                if (mergeStructToVar != true) //o.w. it's the same no need to save twice
                {
                    gameData.netTop10ScoreLevel3 = netTop10Scores3;
                    gameData.netTop10NameLevel3 = netTop10Names3;

                    gameData.netTop10ScoreLevel1 = netTop10Scores1;
                    gameData.netTop10NameLevel1 = netTop10Names1;

                    gameData.netTop10ScoreLevel2 = netTop10Scores2;
                    gameData.netTop10NameLevel2 = netTop10Names2;

                    gameData.netTop10ScoreLevel6 = netTop10Scores6;
                    gameData.netTop10NameLevel6 = netTop10Names6;

                    gameData.netTop10ScoreLevel5 = netTop10Scores5;
                    gameData.netTop10NameLevel5 = netTop10Names5;

                    gameData.netTop10ScoreLevel4 = netTop10Scores4;
                    gameData.netTop10NameLevel4 = netTop10Names4;

                    gameData.netTop10ScoreLevel8 = netTop10Scores8;
                    gameData.netTop10NameLevel8 = netTop10Names8;

                    gameData.netTop10ScoreLevel7 = netTop10Scores7;
                    gameData.netTop10NameLevel7 = netTop10Names7;
                }

                // DateTime.Now.ToString() formats with the current culture, so the exact text
                // depends on machine settings. It is stored as plain text and later compared as an
                // exact string, both in the check below and by windowsLoad.
                string dt = DateTime.Now.ToString();

                gameData.dateTimeSaveFile = dt;
                
                //save the file
                using FileStream saveFile = File.Open(filePath, FileMode.Create);

                //allows game data to translate to characters 
                XmlSerializer serializer = new XmlSerializer(typeof(GameData));

                //takes game data and turns them into characters
                serializer.Serialize(saveFile, gameData);

                //close the file
                saveFile.Close();

                operationPending = false;

                // Cleared so that the next save starts again from the score check.
                confirmation = false;

                //check to see if the save actually happened
                if (File.Exists(filePath))
                {
                    using FileStream verificationLoadFile = File.Open(filePath, FileMode.Open);

                    // Reading the file back catches a write that did not land. Only the save-time
                    // string and indices 0 and 9 of each level's score list are compared. Names,
                    // the eight single scores, the level, the settings and the net lists are not
                    // checked.
                    XmlSerializer verificationDeserializer = new XmlSerializer(typeof(GameData));

                    //takes characters and turns them back into objects (game data)
                    GameData verifyGameData = (GameData)verificationDeserializer.Deserialize(verificationLoadFile);

                    //close the file
                    verificationLoadFile.Close();

                    operationPending = false;

                    // The values read back are compared with the live lists, not with gameData.
                    // For example, if top10Scores1 holds 500 at index 0 and the file reads back
                    // 500, that term passes. All sixteen score terms and the date must match for
                    // "game saved".
                    if (verifyGameData.dateTimeSaveFile.Equals(dt) &&
                        verifyGameData.top10ScoreLevel3[0] == top10Scores3[0] &&
                        verifyGameData.top10ScoreLevel3[9] == top10Scores3[9] &&
                        verifyGameData.top10ScoreLevel1[0] == top10Scores1[0] &&
                        verifyGameData.top10ScoreLevel1[9] == top10Scores1[9] &&
                        verifyGameData.top10ScoreLevel2[0] == top10Scores2[0] &&
                        verifyGameData.top10ScoreLevel2[9] == top10Scores2[9] &&
                        verifyGameData.top10ScoreLevel6[0] == top10Scores6[0] &&
                        verifyGameData.top10ScoreLevel6[9] == top10Scores6[9] &&
                        verifyGameData.top10ScoreLevel5[0] == top10Scores5[0] &&
                        verifyGameData.top10ScoreLevel5[9] == top10Scores5[9] &&
                        verifyGameData.top10ScoreLevel4[0] == top10Scores4[0] &&
                        verifyGameData.top10ScoreLevel4[9] == top10Scores4[9] &&
                        verifyGameData.top10ScoreLevel8[0] == top10Scores8[0] &&
                        verifyGameData.top10ScoreLevel8[9] == top10Scores8[9] &&
                        verifyGameData.top10ScoreLevel7[0] == top10Scores7[0] &&
                        verifyGameData.top10ScoreLevel7[9] == top10Scores7[9])
                    {
                        loadStatus = "game saved";
                    }
                    else
                    {
                        // Any mismatch in the date string or in one of the sixteen compared
                        // entries produces this text.
                        loadStatus = "sorry there was an error, game did not save\n" +
                            "maybe try again?";
                    }
                }

            }
            else//file exists 
            {
                //without a confirmation, check that the loaded hiscores are not better than
                //the current ones before overwriting; after the user has confirmed, just overwrite

                if (confirmation != true)
                {
                    // Each loadedHiScore, which windowsLoad sets from the file's Score fields, is
                    // compared with the live hiScore of the same number, and any one that is
                    // higher stops the write. For example, loadedHiScore4 = 1200 against hiScore4
                    // = 1100 raises the warning even if every other live score is higher. If no
                    // load has run, the loadedHiScore fields keep whatever values they held
                    // before.
                    if (loadedHiScore1 > hiScore1 ||
                        loadedHiScore2 > hiScore2 ||
                        loadedHiScore3 > hiScore3 ||
                        loadedHiScore4 > hiScore4 ||
                        loadedHiScore5 > hiScore5 ||
                        loadedHiScore6 > hiScore6 ||
                        loadedHiScore7 > hiScore7 ||
                        loadedHiScore8 > hiScore8)
                    {
                        // The quoted time is timeOfSaveFile, the save time recorded by the last
                        // load, not a time read from the file now on disk.
                        loadStatus = "ERROR: the device you have chosen to save to has a better score\n" +
                            "than the current hiscores of this gametime of saved file: " + timeOfSaveFile;

                        //came from in game 
                        if (state == StateOfGame.playing)
                            oldstate = StateOfGame.paused;
                        else  // came from another menu not paused
                            oldstate = state;

                        warningMessage = "The device you have chosen to save to has a better score than the\n" +
                            "current hiscores of this game. are you sure you want to OVERWRITE?\n" +
                            "Please Note: scores DO NOT get merged when saving\n" +
                            "time of saved file:" + timeOfSaveFile;
                        operationPending = false;

                        // Marks this warning as raised by a save, the counterpart of windowsLoad
                        // setting it true.
                        fromLoad = false;

                        // Nothing is written on this path; the file on disk stays as it was.
                        state = StateOfGame.warning;

                        confirmation = false;
                    }
                    else
                    {
                        // These are the same copy, write and verify steps as the new-file and
                        // confirmed paths, so a change to what is saved must be repeated in all
                        // three.
                        loadStatus = "file ok to overwrite";

                        warningMessage = "";

                        gameData.Score3 = hiScore3;
                        gameData.Score1 = hiScore1;
                        gameData.Score2 = hiScore2;
                        gameData.Score6 = hiScore6;
                        gameData.Score5 = hiScore5;
                        gameData.Score4 = hiScore4;
                        gameData.Score8 = hiScore8;
                        gameData.Score7 = hiScore7;

                        gameData.CurLev = maxLevel;

                        gameData.autoSaveState = autoSaveOn;

                        gameData.networkIsOnState = networkIsOn;

                        gameData.top10ScoreLevel3 = top10Scores3;
                        gameData.top10NameLevel3 = top10Names3;

                        gameData.top10ScoreLevel1 = top10Scores1;
                        gameData.top10NameLevel1 = top10Names1;

                        gameData.top10ScoreLevel2 = top10Scores2;
                        gameData.top10NameLevel2 = top10Names2;

                        gameData.top10ScoreLevel6 = top10Scores6;
                        gameData.top10NameLevel6 = top10Names6;

                        gameData.top10ScoreLevel5 = top10Scores5;
                        gameData.top10NameLevel5 = top10Names5;

                        gameData.top10ScoreLevel4 = top10Scores4;
                        gameData.top10NameLevel4 = top10Names4;

                        gameData.top10ScoreLevel8 = top10Scores8;
                        gameData.top10NameLevel8 = top10Names8;

                        gameData.top10ScoreLevel7 = top10Scores7;
                        gameData.top10NameLevel7 = top10Names7;

                        // The same rule as on the other paths: with mergeStructToVar true, the net
                        // fields keep their earlier gameData values.
                        if (mergeStructToVar != true) //o.w. it's the same no need to save twice
                        {
                            gameData.netTop10ScoreLevel3 = netTop10Scores3;
                            gameData.netTop10NameLevel3 = netTop10Names3;

                            gameData.netTop10ScoreLevel1 = netTop10Scores1;
                            gameData.netTop10NameLevel1 = netTop10Names1;

                            gameData.netTop10ScoreLevel2 = netTop10Scores2;
                            gameData.netTop10NameLevel2 = netTop10Names2;

                            gameData.netTop10ScoreLevel6 = netTop10Scores6;
                            gameData.netTop10NameLevel6 = netTop10Names6;

                            gameData.netTop10ScoreLevel5 = netTop10Scores5;
                            gameData.netTop10NameLevel5 = netTop10Names5;

                            gameData.netTop10ScoreLevel4 = netTop10Scores4;
                            gameData.netTop10NameLevel4 = netTop10Names4;

                            gameData.netTop10ScoreLevel8 = netTop10Scores8;
                            gameData.netTop10NameLevel8 = netTop10Names8;

                            gameData.netTop10ScoreLevel7 = netTop10Scores7;
                            gameData.netTop10NameLevel7 = netTop10Names7;
                        }

                         // This string is both stored in the file and kept here so the
                         // verification can compare the read-back date against it.
                         string dt = DateTime.Now.ToString();

                        gameData.dateTimeSaveFile = dt;
                        
                        //save the file
                        using FileStream saveFile = File.Open(filePath, FileMode.Create);

                        //allows game data to translate to characters 
                        XmlSerializer serializer = new XmlSerializer(typeof(GameData));

                        //takes game data and turns them into characters
                        serializer.Serialize(saveFile, gameData);

                        //close the file
                        saveFile.Close();

                        operationPending = false;

                        // Set before the read-back and then replaced by the verification result.
                        // It remains only if the file is missing when checked.
                        loadStatus = "game saved";

                        // Cleared so that the next save starts again from the score check.
                        confirmation = false;

                        //check to see if the save actually happened
                        if (File.Exists(filePath))
                        {
                            using FileStream verificationLoadFile = File.Open(filePath, FileMode.Open);

                            XmlSerializer verificationDeserializer = new XmlSerializer(typeof(GameData));

                            //takes characters and turns them back into objects (game data)
                            GameData verifyGameData = (GameData)verificationDeserializer.Deserialize(verificationLoadFile);

                            //close the file
                            verificationLoadFile.Close();

                            // The flag was already cleared after the write; this repeats it once
                            // the read-back has completed.
                            operationPending = false;

                            if (verifyGameData.dateTimeSaveFile.Equals(dt) &&
                                    verifyGameData.top10ScoreLevel3[0] == top10Scores3[0] &&
                                    verifyGameData.top10ScoreLevel3[9] == top10Scores3[9] &&
                                    verifyGameData.top10ScoreLevel1[0] == top10Scores1[0] &&
                                    verifyGameData.top10ScoreLevel1[9] == top10Scores1[9] &&
                                    verifyGameData.top10ScoreLevel2[0] == top10Scores2[0] &&
                                    verifyGameData.top10ScoreLevel2[9] == top10Scores2[9] &&
                                    verifyGameData.top10ScoreLevel6[0] == top10Scores6[0] &&
                                    verifyGameData.top10ScoreLevel6[9] == top10Scores6[9] &&
                                    verifyGameData.top10ScoreLevel5[0] == top10Scores5[0] &&
                                    verifyGameData.top10ScoreLevel5[9] == top10Scores5[9] &&
                                    verifyGameData.top10ScoreLevel4[0] == top10Scores4[0] &&
                                    verifyGameData.top10ScoreLevel4[9] == top10Scores4[9] &&
                                    verifyGameData.top10ScoreLevel8[0] == top10Scores8[0] &&
                                    verifyGameData.top10ScoreLevel8[9] == top10Scores8[9] &&
                                    verifyGameData.top10ScoreLevel7[0] == top10Scores7[0] &&
                                    verifyGameData.top10ScoreLevel7[9] == top10Scores7[9])
                            {
                                loadStatus = "game saved";
                            }
                            else
                            {
                                loadStatus = "sorry there was an error, game did not save\n" +
                                    "maybe try again?";
                            }
                        }
                    }
                }
                else if (confirmation == true)
                    {
                        // Confirmed overwrite: no score comparison is made, so the live values
                        // replace the file's even where the file's are higher. This is the
                        // unmerged overwrite that the warning text describes.
                        loadStatus = "file ok to overwrite";

                        warningMessage = "";

                        gameData.Score3 = hiScore3;
                        gameData.Score1 = hiScore1;
                        gameData.Score2 = hiScore2;
                        gameData.Score6 = hiScore6;
                        gameData.Score5 = hiScore5;
                        gameData.Score4 = hiScore4;
                        gameData.Score8 = hiScore8;
                        gameData.Score7 = hiScore7;

                        gameData.CurLev = maxLevel;

                        gameData.autoSaveState = autoSaveOn;

                        gameData.networkIsOnState = networkIsOn;

                        gameData.top10ScoreLevel3 = top10Scores3;
                        gameData.top10NameLevel3 = top10Names3;

                        gameData.top10ScoreLevel1 = top10Scores1;
                        gameData.top10NameLevel1 = top10Names1;

                        gameData.top10ScoreLevel2 = top10Scores2;
                        gameData.top10NameLevel2 = top10Names2;

                        gameData.top10ScoreLevel6 = top10Scores6;
                        gameData.top10NameLevel6 = top10Names6;

                        gameData.top10ScoreLevel5 = top10Scores5;
                        gameData.top10NameLevel5 = top10Names5;

                        gameData.top10ScoreLevel4 = top10Scores4;
                        gameData.top10NameLevel4 = top10Names4;

                        gameData.top10ScoreLevel8 = top10Scores8;
                        gameData.top10NameLevel8 = top10Names8;

                        gameData.top10ScoreLevel7 = top10Scores7;
                        gameData.top10NameLevel7 = top10Names7;

                        // With mergeStructToVar true, the net fields keep whatever gameData held,
                        // which can be the lists from the last load.
                        if (mergeStructToVar != true) //o.w. it's the same no need to save twice
                        {
                            gameData.netTop10ScoreLevel3 = netTop10Scores3;
                            gameData.netTop10NameLevel3 = netTop10Names3;

                            gameData.netTop10ScoreLevel1 = netTop10Scores1;
                            gameData.netTop10NameLevel1 = netTop10Names1;

                            gameData.netTop10ScoreLevel2 = netTop10Scores2;
                            gameData.netTop10NameLevel2 = netTop10Names2;

                            gameData.netTop10ScoreLevel6 = netTop10Scores6;
                            gameData.netTop10NameLevel6 = netTop10Names6;

                            gameData.netTop10ScoreLevel5 = netTop10Scores5;
                            gameData.netTop10NameLevel5 = netTop10Names5;

                            gameData.netTop10ScoreLevel4 = netTop10Scores4;
                            gameData.netTop10NameLevel4 = netTop10Names4;

                            gameData.netTop10ScoreLevel8 = netTop10Scores8;
                            gameData.netTop10NameLevel8 = netTop10Names8;

                            gameData.netTop10ScoreLevel7 = netTop10Scores7;
                            gameData.netTop10NameLevel7 = netTop10Names7;
                        }

                        // A fresh timestamp is taken for this write, and the read-back below must
                        // reproduce it exactly.
                        string dt = DateTime.Now.ToString();

                        gameData.dateTimeSaveFile = dt;
                        
                        //save the file
                        using FileStream saveFile = File.Open(filePath, FileMode.Create);

                        //allows game data to translate to characters 
                        XmlSerializer serializer = new XmlSerializer(typeof(GameData));

                        //takes game data and turns them into characters
                        serializer.Serialize(saveFile, gameData);

                        //close the file
                        saveFile.Close();

                        operationPending = false;

                        // Cleared so the next save goes through the score check again, unless the
                        // user confirms again.
                        confirmation = false;

                        //check to see if the save actually happened
                        if (File.Exists(filePath))
                        {
                            using FileStream verificationLoadFile = File.Open(filePath, FileMode.Open);

                            XmlSerializer verificationDeserializer = new XmlSerializer(typeof(GameData));

                            //takes characters and turns them back into objects (game data)
                            GameData verifyGameData = (GameData)verificationDeserializer.Deserialize(verificationLoadFile);

                            //close the file
                            verificationLoadFile.Close();

                            operationPending = false;

                            // The same sixteen first-and-last entries and the date string decide
                            // the status here as on the other two writing paths.
                            if (verifyGameData.dateTimeSaveFile.Equals(dt) &&
                                    verifyGameData.top10ScoreLevel3[0] == top10Scores3[0] &&
                                    verifyGameData.top10ScoreLevel3[9] == top10Scores3[9] &&
                                    verifyGameData.top10ScoreLevel1[0] == top10Scores1[0] &&
                                    verifyGameData.top10ScoreLevel1[9] == top10Scores1[9] &&
                                    verifyGameData.top10ScoreLevel2[0] == top10Scores2[0] &&
                                    verifyGameData.top10ScoreLevel2[9] == top10Scores2[9] &&
                                    verifyGameData.top10ScoreLevel6[0] == top10Scores6[0] &&
                                    verifyGameData.top10ScoreLevel6[9] == top10Scores6[9] &&
                                    verifyGameData.top10ScoreLevel5[0] == top10Scores5[0] &&
                                    verifyGameData.top10ScoreLevel5[9] == top10Scores5[9] &&
                                    verifyGameData.top10ScoreLevel4[0] == top10Scores4[0] &&
                                    verifyGameData.top10ScoreLevel4[9] == top10Scores4[9] &&
                                    verifyGameData.top10ScoreLevel8[0] == top10Scores8[0] &&
                                    verifyGameData.top10ScoreLevel8[9] == top10Scores8[9] &&
                                    verifyGameData.top10ScoreLevel7[0] == top10Scores7[0] &&
                                    verifyGameData.top10ScoreLevel7[9] == top10Scores7[9])
                            {
                                loadStatus = "game saved";
                            }
                            else
                            {
                                loadStatus = "sorry there was an error, game did not save\n" +
                                    "maybe try again?";
                            }
                        }
                    }
            }

        }




        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // Clearing to black each frame means a state with no case below shows an empty black
            // screen. All drawing happens between a single Begin and End. Deferred mode draws
            // sprites in call order, so later calls appear on top. NonPremultiplied blending
            // treats texture colours as straight, non-premultiplied alpha.
            GraphicsDevice.Clear(Color.Black);

            // Begin drawing
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            // Exactly one screen is drawn per frame, chosen by state; the debug output below is
            // added on top of it.
            switch (state)
            {
                // The score, lives and time are queued before the level and player, so with
                // Deferred ordering the level and player are drawn over that text wherever they
                // overlap.
                case StateOfGame.playing:
                    drawScore();

                    drawLives();

                    drawTime();

                    level1.Draw(spriteBatch);

                    player.Draw(spriteBatch);
                    break;
                case StateOfGame.quavifen:
                    drawQuavifen();
                    break;
                case StateOfGame.splash:
                    drawSplash();
                    break;
                case StateOfGame.title:
                    drawTitle();
                    break;
                // The level and player are redrawn first so that the overlay from drawPaused lies
                // on top of the frozen game.
                case StateOfGame.paused:
                    level1.Draw(spriteBatch);

                    player.Draw(spriteBatch);

                    drawPaused();
                    break;
                case StateOfGame.levelSelectMenu:
                    drawLevelSelect();
                    break;
                case StateOfGame.howToPlay:
                    drawHowToPlay();
                    break;
                case StateOfGame.options:
                    drawOptionsMenu();
                    break;
                // Reached after windowsLoad or windowsSave switches state to warning. Both set
                // warningMessage and fromLoad before switching.
                case StateOfGame.warning:
                    drawWarning();
                    break;
                case StateOfGame.nofile:
                    drawNoFile();
                    break;
                case StateOfGame.credits:
                    drawCredits();
                    break;
                case StateOfGame.changeInDevice:
                    drawDeviceChange();
                    break;
                case StateOfGame.hiScores:
                    drawHiScoreTitle();
                    break;
                case StateOfGame.controls:
                    drawControlsTitle();
                    break;
                case StateOfGame.congrats:
                    drawCongratsTitle();
                    break;
                case StateOfGame.gameOver:
                    drawGameOver();
                    break;
                case StateOfGame.completed:
                    drawCompleted();
                    break;
                case StateOfGame.doBetter:
                    drawDoBetter();
                    break;
                case StateOfGame.quit:
                    drawQuit();
                    break;
            }


            // An exception while drawing the network debug line is swallowed so that the frame
            // still reaches spriteBatch.End. Without End, the next frame's Begin would throw.
            try
            {
                // networkHelper is null-checked here before its sessionStatus is read.
                if (mainDebugMode == true && networkHelper != null)
                {
                    
                    spriteBatch.DrawString(font, "debug for network:   " + networkHelper.sessionStatus, new Vector2(200, 10), Color.White);
                }
            }
            catch
            { }

           
            // Inside this block networkHelper is used without a null check. If it, or any value
            // drawn, causes an exception, the empty catch ends the debug output for that frame and
            // drawing continues to End.
            try //diagnostics 
            {
                // Diagnostics appear only when the profile signed in on PlayerIndex.One has one of
                // the two listed gamertags, and only while the debug flag checked next is set.
                if (Gamer.SignedInGamers[PlayerIndex.One] != null && (Gamer.SignedInGamers[PlayerIndex.One].Gamertag.Equals("devtester1") || (Gamer.SignedInGamers[PlayerIndex.One].Gamertag.Equals("devtester2"))))
                {
                    if (philsDebugModeIsOn)
                    {
                        drawText("blah = " + mergeStatus, Color.White, 30, 30);
                    

                        // The network helper's receive, error, play-state, message and send texts
                        // are drawn at fixed pixel positions. The send status at x = 990 is
                        // visible only if the screen is wider than that.
                        spriteBatch.DrawString(font, networkHelper.receiveStatus, new Vector2(30, 90), Color.White);

                        spriteBatch.DrawString(font, networkHelper.errorMessage, new Vector2(30, 150), Color.White);

                        spriteBatch.DrawString(font, networkHelper.curStateOfNetPlay, new Vector2(600, 5), Color.White);

                        spriteBatch.DrawString(font, networkHelper.Message, new Vector2(300, 10), Color.White);

                        // These two lines show the flags that windowsLoad sets after applying a
                        // file: somethingToSend true and mergeInProgress false.
                        if (somethingToSend == true)
                            spriteBatch.DrawString(font, "something to send true", new Vector2(10, 500), Color.White);
                        else
                            spriteBatch.DrawString(font, "something to send false", new Vector2(10, 500), Color.White);

                        if (mergeInProgress == true)
                            spriteBatch.DrawString(font, "merge is in progress", new Vector2(10, 550), Color.White);
                        else
                            spriteBatch.DrawString(font, "merge isn't in progress", new Vector2(10, 550), Color.White);


                        spriteBatch.DrawString(font, networkHelper.sendStatus, new Vector2(990, 10), Color.White);

                        // titleSafeTex is stretched over the full screenWidth by screenHeight
                        // rectangle and queued last, so it lies over everything drawn before it
                        // this frame.
                        if (frameOn == true)
                        {
                            // This draws the title-safe texture stretched over the screen size set
                            // in the constructor.
                            spriteBatch.Draw(titleSafeTex, new Rectangle(0, 0, screenWidth, screenHeight), Color.White);
                        }
                    }
                }
            }
            catch
            {
            }

            // End draws every sprite queued since Begin, in call order. It must run once for each
            // Begin, which is why both debug blocks catch their own exceptions.
            spriteBatch.End();

            // base.Draw runs after End, so any drawable game components draw after this batch has
            // been drawn.
            base.Draw(gameTime);
        }

        /// <summary>
        /// do nothing
        /// </summary>
        private void updateDoBetter()
        {
 
        }
   }
}

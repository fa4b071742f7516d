using System;
using System.IO;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using System.Xml.Serialization;

namespace norlaVo
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Saves the current scores, settings and top-10 lists to the device. It first reads any
        /// existing file and refuses to overwrite better device scores without confirmation. Saving
        /// never merges, because the file is replaced wholesale. Afterwards the file is read back
        /// to check that it matches.
        /// </summary>
        private void SaveGame(StorageDevice storageDevice)
        {
            loadStatus = "checking save file for overwrite";
            try
            {
                if (storageDevice.IsConnected)
                {
                    loadStatus = "found save device";
                    StorageContainer container = storageDevice.OpenContainer(containerName);
                    string filename = Path.Combine(container.Path, containerPathName);
                    // gameData is only refreshed when the file exists. Otherwise the comparison
                    // below runs against the gameData already held in memory.
                    if (File.Exists(filename))
                    {
                        using FileStream file = File.Open(filename, FileMode.Open);
                        XmlSerializer serializer = new XmlSerializer(typeof(GameData));

                        gameData = (GameData)serializer.Deserialize(file);
                        file.Close();

                        // Kept so the warning text below can show when the device file was
                        // written.
                        timeOfSaveFile = gameData.dateTimeSaveFile;

                        // The loaded values are recorded even when the save is later refused.
                        loadedHiScore3 = gameData.Score3;
                        loadedHiScore1 = gameData.Score1;
                        loadedHiScore2 = gameData.Score2;
                        loadedHiScore6 = gameData.Score6;
                        loadedHiScore5 = gameData.Score5;
                        loadedHiScore4 = gameData.Score4;
                        loadedHiScore8 = gameData.Score8;
                        loadedHiScore7 = gameData.Score7;
                    }
                    container.Dispose();

                    // The write and the read-back below use this second container. It is disposed
                    // on both the warning path and after the write.
                    container = storageDevice.OpenContainer(containerName);

                    // confirmation is true only after the user accepted the overwrite on the
                    // warning screen. In that case the score comparison is skipped and the file is
                    // written directly.
                    if (!confirmation)
                    {
                        bool somethingIsBigger = false;
                        for (int i = 0; i < 10; i++)
                        {
                            // Every slot 0 to 9 of all eight level lists is checked, and one
                            // higher value is enough. Example: file slot 3 = 500 against current
                            // slot 3 = 400 sets the flag. Each list must hold at least ten
                            // entries; a shorter one throws and lands in the catch below.
                            if (gameData.top10ScoreLevel3[i] > top10Scores3[i] ||
                                gameData.top10ScoreLevel1[i] > top10Scores1[i] ||
                                gameData.top10ScoreLevel2[i] > top10Scores2[i] ||
                                gameData.top10ScoreLevel6[i] > top10Scores6[i] ||
                                gameData.top10ScoreLevel5[i] > top10Scores5[i] ||
                                gameData.top10ScoreLevel4[i] > top10Scores4[i] ||
                                gameData.top10ScoreLevel8[i] > top10Scores8[i] ||
                                gameData.top10ScoreLevel7[i] > top10Scores7[i])
                            {
                                somethingIsBigger = true;
                                break;
                            }
                        }

                        if (somethingIsBigger)
                        {
                            loadStatus = "ERROR: the device you have chosen to save to has a better score\n" +
                                "than the current high scores of this game\n" +
                                "date of save file = " + timeOfSaveFile;
                            warningMessage = "The device you have chosen to save to has a better score than the\n" +
                                "current high scores of this game. are you sure you want to OVERWRITE?\n" +
                                "IMPORTANT: there is no merge when saving.\n" +
                                "date of save file = " + timeOfSaveFile;

                            // Refines the message for the mixed case: the device wins somewhere,
                            // but its best score (slot 0) is below the current best in at least
                            // one level. Only slot 0 is looked at here.
                            if (gameData.top10ScoreLevel3[0] < top10Scores3[0] ||
                                gameData.top10ScoreLevel1[0] < top10Scores1[0] ||
                                gameData.top10ScoreLevel2[0] < top10Scores2[0] ||
                                gameData.top10ScoreLevel6[0] < top10Scores6[0] ||
                                gameData.top10ScoreLevel5[0] < top10Scores5[0] ||
                                gameData.top10ScoreLevel4[0] < top10Scores4[0] ||
                                gameData.top10ScoreLevel8[0] < top10Scores8[0] ||
                                gameData.top10ScoreLevel7[0] < top10Scores7[0])
                            {
                                loadStatus = "ERROR: the device you have chosen to save to has a better high score\n" +
                                    "than the current high scores of this game\nbut also has scores less than the current high scores" +
                                    "\ndate of save file = " + timeOfSaveFile;
                                warningMessage = "The device you have chosen to save to has a better score than the\n" +
                                    "current high scores of this game. but also has lower high scores than\n" +
                                    "the current game. \nAre you sure you want to OVERWRITE?\n" +
                                    "IMPORTANT: there is no merge when saving.\n" +
                                    "date of save file = " + timeOfSaveFile;
                            }
                            // The warning screen replaces state, and oldstate records where to
                            // return. A game in play is recorded as paused, so leaving the warning
                            // does not drop straight back into live play.
                            if (state == StateOfGame.playing)
                            {
                                oldstate = StateOfGame.paused;
                            }
                            else
                            {
                                oldstate = state;
                            }
                            container.Dispose();
                            operationPending = false;
                            // false marks this warning as raised by a save. LoadGame sets it true
                            // for its own warning, so the confirm step can tell which operation to
                            // repeat.
                            fromLoad = false;
                            state = StateOfGame.warning;
                            confirmation = false;
                            // Nothing was written, so no time of last save is shown.
                            timeOfLastSave = "";
                        }
                        else
                        {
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

                            // These assignments share the current lists rather than copying them.
                            // gameData and the live top-10 lists refer to the same objects until
                            // gameData is next replaced by a deserialize.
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

                            // The net lists are written only while mergeStructToVar is false.
                            // Otherwise the file keeps the net lists read from it above.
                            if (!mergeStructToVar)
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
                            // The same string is stored in the file and kept for the read-back
                            // check below. It uses the current culture's default format, which
                            // only resolves to the second.
                            string dateString = DateTime.Now.ToString();
                            gameData.dateTimeSaveFile = dateString;

                            // FileMode.Create truncates any existing file, so the whole file is
                            // replaced by gameData. Nothing read from the device earlier is merged
                            // in, other than the net lists that were not overwritten.
                            string newFileName = Path.Combine(container.Path, containerPathName);
                            using FileStream fileNew = File.Open(newFileName, FileMode.Create);
                            XmlSerializer newSerializer = new XmlSerializer(typeof(GameData));
                            newSerializer.Serialize(fileNew, gameData);
                            fileNew.Close();

                            container.Dispose();
                            operationPending = false;
                            loadStatus = "game saved";
                            confirmation = false;
                            timeOfLastSave = gameData.dateTimeSaveFile;

                            using StorageContainer verify = storageDevice.OpenContainer(containerName);
                            string verifyFilename = Path.Combine(verify.Path, containerPathName);
                            if (File.Exists(verifyFilename))
                            {
                                using FileStream verifyFile = File.Open(verifyFilename, FileMode.Open);
                                XmlSerializer verifySerializer = new XmlSerializer(typeof(GameData));

                                GameData verifyGameData = (GameData)verifySerializer.Deserialize(verifyFile);
                                verifyFile.Close();

                                verify.Dispose();
                                operationPending = false;
                                // Only the timestamp and the first and last slot of each level's
                                // list are compared, so a difference in slots 1 to 8 still reports
                                // success. The timestamp match is a plain string equality on the
                                // text written above.
                                if (verifyGameData.dateTimeSaveFile.Equals(dateString) &&
                                    verifyGameData.top10ScoreLevel3[0] == top10Scores3[0] && verifyGameData.top10ScoreLevel3[9] == top10Scores3[9] &&
                                    verifyGameData.top10ScoreLevel1[0] == top10Scores1[0] && verifyGameData.top10ScoreLevel1[9] == top10Scores1[9] &&
                                    verifyGameData.top10ScoreLevel2[0] == top10Scores2[0] && verifyGameData.top10ScoreLevel2[9] == top10Scores2[9] &&
                                    verifyGameData.top10ScoreLevel6[0] == top10Scores6[0] && verifyGameData.top10ScoreLevel6[9] == top10Scores6[9] &&
                                    verifyGameData.top10ScoreLevel5[0] == top10Scores5[0] && verifyGameData.top10ScoreLevel5[9] == top10Scores5[9] &&
                                    verifyGameData.top10ScoreLevel4[0] == top10Scores4[0] && verifyGameData.top10ScoreLevel4[9] == top10Scores4[9] &&
                                    verifyGameData.top10ScoreLevel8[0] == top10Scores8[0] && verifyGameData.top10ScoreLevel8[9] == top10Scores8[9] &&
                                    verifyGameData.top10ScoreLevel7[0] == top10Scores7[0] && verifyGameData.top10ScoreLevel7[9] == top10Scores7[9])
                                {
                                    loadStatus = "game saved";
                                }
                                else
                                {
                                    loadStatus = "sorry there was an error, game did not save\nmaybe try again?";
                                }
                            }
                        }
                    }
                    else
                    {
                        if (confirmation)
                        {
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

                            // Same condition as in the unconfirmed branch: the net lists are
                            // written only while mergeStructToVar is false.
                            if (!mergeStructToVar)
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
                            string dateString = DateTime.Now.ToString();
                            gameData.dateTimeSaveFile = dateString;

                            string newFileName = Path.Combine(container.Path, containerPathName);
                            using FileStream fileNew = File.Open(newFileName, FileMode.Create);
                            XmlSerializer newSerializer = new XmlSerializer(typeof(GameData));
                            newSerializer.Serialize(fileNew, gameData);
                            fileNew.Close();

                            container.Dispose();
                            operationPending = false;
                            confirmation = false;
                            timeOfLastSave = gameData.dateTimeSaveFile;

                            using StorageContainer verify = storageDevice.OpenContainer(containerName);
                            string verifyFilename = Path.Combine(verify.Path, containerPathName);
                            if (File.Exists(verifyFilename))
                            {
                                using FileStream verifyFile = File.Open(filename, FileMode.Open);
                                XmlSerializer verifySerializer = new XmlSerializer(typeof(GameData));

                                GameData verifyGameData = (GameData)verifySerializer.Deserialize(verifyFile);
                                verifyFile.Close();

                                verify.Dispose();
                                operationPending = false;
                                // Same read-back check as in the first branch: the timestamp plus
                                // slots 0 and 9 of every level list.
                                if (verifyGameData.dateTimeSaveFile.Equals(dateString) &&
                                    verifyGameData.top10ScoreLevel3[0] == top10Scores3[0] && verifyGameData.top10ScoreLevel3[9] == top10Scores3[9] &&
                                    verifyGameData.top10ScoreLevel1[0] == top10Scores1[0] && verifyGameData.top10ScoreLevel1[9] == top10Scores1[9] &&
                                    verifyGameData.top10ScoreLevel2[0] == top10Scores2[0] && verifyGameData.top10ScoreLevel2[9] == top10Scores2[9] &&
                                    verifyGameData.top10ScoreLevel6[0] == top10Scores6[0] && verifyGameData.top10ScoreLevel6[9] == top10Scores6[9] &&
                                    verifyGameData.top10ScoreLevel5[0] == top10Scores5[0] && verifyGameData.top10ScoreLevel5[9] == top10Scores5[9] &&
                                    verifyGameData.top10ScoreLevel4[0] == top10Scores4[0] && verifyGameData.top10ScoreLevel4[9] == top10Scores4[9] &&
                                    verifyGameData.top10ScoreLevel8[0] == top10Scores8[0] && verifyGameData.top10ScoreLevel8[9] == top10Scores8[9] &&
                                    verifyGameData.top10ScoreLevel7[0] == top10Scores7[0] && verifyGameData.top10ScoreLevel7[9] == top10Scores7[9])
                                {
                                    loadStatus = "game saved";
                                }
                                else
                                {
                                    loadStatus = "sorry there was an error, game did not save\nmaybe try again?";
                                }
                            }
                        }
                    }
                }
                else
                {
                    loadStatus = "no storage device connected";
                }
                // Reset here so the next save checks the device scores again.
                confirmation = false;
                return;
            }
            catch
            {
                // Any failure lands here, including a missing device part way through, a bad file,
                // or a list shorter than ten entries. operationPending is cleared so that a new
                // request can start.
                loadStatus = "sorry there was an error, file didn't save";
                operationPending = false;
                return;
            }
        }

        /// <summary>
        /// Reads the save file into gameData and, unless it looks worse than the current game,
        /// applies it. Single high scores are replaced outright, while the top-10 lists go through
        /// mergeTop10. A worse file raises the warning screen instead, and the load is repeated
        /// with confirmation set.
        /// </summary>
        private void LoadGame(StorageDevice storageDevice)
        {
            loadStatus = "finding file to load";
            bool fileExistsBool = false;
            try
            {
                using StorageContainer container = storageDevice.OpenContainer(containerName);
                string filename = Path.Combine(container.Path, containerPathName);
                if (File.Exists(filename))
                {
                    loadStatus = "found file";
                    using FileStream file = File.Open(filename, FileMode.Open);
                    XmlSerializer serializer = new XmlSerializer(typeof(GameData));

                    gameData = (GameData)serializer.Deserialize(file);
                    file.Close();

                    // Cleared as soon as the file is read, before the apply-or-warn decision.
                    operationPending = false;

                    // The loaded high scores are recorded before any decision, so they are set
                    // even when the warning path is taken.
                    loadedHiScore3 = gameData.Score3;
                    loadedHiScore1 = gameData.Score1;
                    loadedHiScore2 = gameData.Score2;
                    loadedHiScore6 = gameData.Score6;
                    loadedHiScore5 = gameData.Score5;
                    loadedHiScore4 = gameData.Score4;
                    loadedHiScore8 = gameData.Score8;
                    loadedHiScore7 = gameData.Score7;

                    // Set when the user accepted loading a worse file on the warning screen. The
                    // file is applied without comparing.
                    if (confirmation)
                    {
                        loadStatus = "loading file with scores less than current game";
                        // Single high scores are replaced by the file's values, not merged, so a
                        // higher current value is lost.
                        hiScore3 = gameData.Score3;
                        hiScore1 = gameData.Score1;
                        hiScore2 = gameData.Score2;
                        hiScore6 = gameData.Score6;
                        hiScore5 = gameData.Score5;
                        hiScore4 = gameData.Score4;
                        hiScore8 = gameData.Score8;
                        hiScore7 = gameData.Score7;
                        oldHiScore3 = gameData.Score3;
                        oldHiScore1 = gameData.Score1;
                        oldHiScore2 = gameData.Score2;
                        oldHiScore6 = gameData.Score6;
                        oldHiScore5 = gameData.Score5;
                        oldHiScore4 = gameData.Score4;
                        oldHiScore7 = gameData.Score7;

                        maxLevel = gameData.CurLev;

                        autoSaveOn = gameData.autoSaveState;
                        networkIsOn = gameData.networkIsOnState;

                        // mergeTop10 takes the file's lists first and the current game's lists
                        // second, for scores and names alike.
                        mergeTop10(gameData.top10ScoreLevel3, top10Scores3, gameData.top10NameLevel3, top10Names3);
                        mergeTop10(gameData.top10ScoreLevel1, top10Scores1, gameData.top10NameLevel1, top10Names1);
                        mergeTop10(gameData.top10ScoreLevel2, top10Scores2, gameData.top10NameLevel2, top10Names2);
                        mergeTop10(gameData.top10ScoreLevel6, top10Scores6, gameData.top10NameLevel6, top10Names6);
                        mergeTop10(gameData.top10ScoreLevel5, top10Scores5, gameData.top10NameLevel5, top10Names5);
                        mergeTop10(gameData.top10ScoreLevel4, top10Scores4, gameData.top10NameLevel4, top10Names4);
                        mergeTop10(gameData.top10ScoreLevel8, top10Scores8, gameData.top10NameLevel8, top10Names8);
                        mergeTop10(gameData.top10ScoreLevel7, top10Scores7, gameData.top10NameLevel7, top10Names7);

                        // Only the level 7 net list is tested. A file that has it is taken to have
                        // all eight net lists and their name lists. A file without it keeps the
                        // current net lists untouched.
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
                        fileExistsBool = true;
                        confirmation = false;
                        // Runs after all lists are merged, so it works from the merged values.
                        mergeClassVarToStructVar();
                        // Raised after every applied load, whether or not the confirmation was
                        // needed.
                        somethingToSend = true;
                    }
                    else
                    {
                        // A file counts as worse when slot 0 or slot 9 of any level is lower than
                        // the current game's, even if other slots are higher. Example: file slot 0
                        // = 900 and current slot 0 = 1000 gives the warning even when the file's
                        // slot 9 beats the current one.
                        if (gameData.top10ScoreLevel3[0] < top10Scores3[0] ||
                                gameData.top10ScoreLevel3[9] < top10Scores3[9] ||
                                gameData.top10ScoreLevel1[0] < top10Scores1[0] ||
                                gameData.top10ScoreLevel1[9] < top10Scores1[9] ||
                                gameData.top10ScoreLevel2[0] < top10Scores2[0] ||
                                gameData.top10ScoreLevel2[9] < top10Scores2[9] ||
                                gameData.top10ScoreLevel6[0] < top10Scores6[0] ||
                                gameData.top10ScoreLevel6[9] < top10Scores6[9] ||
                                gameData.top10ScoreLevel5[0] < top10Scores5[0] ||
                                gameData.top10ScoreLevel5[9] < top10Scores5[9] ||
                                gameData.top10ScoreLevel4[0] < top10Scores4[0] ||
                                gameData.top10ScoreLevel4[9] < top10Scores4[9] ||
                                gameData.top10ScoreLevel8[0] < top10Scores8[0] ||
                                gameData.top10ScoreLevel8[9] < top10Scores8[9] ||
                                gameData.top10ScoreLevel7[0] < top10Scores7[0] ||
                                gameData.top10ScoreLevel7[9] < top10Scores7[9])
                        {
                            // Same return-state rule as in SaveGame: playing is recorded as
                            // paused.
                            if (state == StateOfGame.playing)
                            {
                                oldstate = StateOfGame.paused;
                            }
                            else
                            {
                                oldstate = state;
                            }
                            // true marks this warning as raised by a load, the counterpart of the
                            // false set in SaveGame.
                            fromLoad = true;
                            confirmation = false;
                            warningMessage = "you are about to load a file with scores that are not as good as those\nin your current game. this maybe due to trying to load from \n" +
                                "a different device are you sure you want to load over your \ncurrent game. losing your current data\nsome scores maybe merged, this is not a guarantee";
                            state = StateOfGame.warning;
                        }
                        else
                        {
                            loadStatus = "loading file from date: " + gameData.dateTimeSaveFile;
                            hiScore3 = gameData.Score3;
                            hiScore1 = gameData.Score1;
                            hiScore2 = gameData.Score2;
                            hiScore6 = gameData.Score6;
                            hiScore5 = gameData.Score5;
                            hiScore4 = gameData.Score4;
                            hiScore8 = gameData.Score8;
                            hiScore7 = gameData.Score7;
                            oldHiScore3 = gameData.Score3;
                            oldHiScore1 = gameData.Score1;
                            oldHiScore2 = gameData.Score2;
                            oldHiScore6 = gameData.Score6;
                            oldHiScore5 = gameData.Score5;
                            oldHiScore4 = gameData.Score4;
                            oldHiScore7 = gameData.Score7;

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

                            // Same level 7 marker test as in the confirmed branch above.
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
                            fileExistsBool = true;
                            confirmation = false;
                            mergeClassVarToStructVar();
                            somethingToSend = true;
                        }
                    }
                    // fileExistsBool stays false when the warning was raised instead of loading,
                    // so the error text below is then shown while the warning is pending.
                    if (fileExistsBool)
                    {
                        loadGuideHasBeenCalled = true;
                        // timeOfSaveFile was taken from gameData in the branch above, so this
                        // compares the loaded timestamp against the copy kept for display.
                        if (gameData.dateTimeSaveFile.Equals(timeOfSaveFile))
                        {
                            loadStatus = "save file dated: " + gameData.dateTimeSaveFile + "\nwas loaded";
                        }
                        else
                        {
                            loadStatus = "sorry there was an error, game did not load\nmaybe try again?";
                        }
                    }
                    else
                    {
                        loadStatus = "sorry there was an error, game did not load properly\nmaybe try again?";
                    }
                }
                else
                {
                    loadStatus = "load file didn\'t exist";

                    loadGuideHasBeenCalled = true;
                    // Even without a file, the return state is recorded with playing mapped to
                    // paused.
                    if (state == StateOfGame.playing)
                    {
                        oldstate = StateOfGame.paused;
                    }
                    else
                    {
                        oldstate = state;
                    }
                }
                container.Dispose();
            }
            catch
            {
                // The same catch-all covers an unreadable file, a failure to open the container,
                // or a list shorter than ten entries.
                loadStatus = "sorry there was an error, file didn\'t load";
            }
            // Runs after both success and failure, so operationPending and confirmation are always
            // cleared once a load attempt ends.
            loadGuideHasBeenCalled = true;
            confirmation = false;
            operationPending = false;
        }
    }
}

/*
 * Runs the end-of-level flow and the game-over menu. The congratulations screen has the player
 * pick a signed-in gamer or type a guest name. It then offers the score once to the level's
 * network and local top-ten lists, grades it, and decides whether the next level unlocks. Last, it
 * lets the player advance, replay or return to the title. countTimeToWait is a frame counter that
 * holds back input until it passes a threshold and is reset to 0 when a choice is confirmed. Each
 * press is found by comparing pad1 and keyboard with oldPad1 and oldKeyboard, so a held button
 * acts only once.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace norlaVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // everything within Microsoft.Xna.Framework.Game are the inherited features

        private void updateCongratsTitle(GameTime gameTime)
        {
            // Becomes true on at most one frame for each 200 ms of collected time. A held
            // thumbstick therefore moves the highlight at a steady rate, not once per frame. Both
            // the gamer list and the menu further down use it.
            bool stickCanStep;
            // Runs on every frame while collectedSignedInGamers is false. The menu confirm at the
            // end clears the flag, so the next visit to this screen gathers the list again.
            if (!collectedSignedInGamers)
            {
                getSignedInGamers(); //getSignedInGamers needs to be done via an update method
            }

            if (!gotPlayerName) //once got your name you wont pass through here again
            {
                if (!gettingGuestname) //sees if enter guest name is showing
                {
                    // Counts frames spent on the gamer list. The list ignores input until the
                    // count passes 60, so a press made in the first 60 frames cannot pick a gamer.
                    countTimeToWait += 1;
                    if (countTimeToWait > 60)
                    {
                        stickCanStep = false;

                        // The time over 200 ms is kept by subtracting, not zeroing. For example,
                        // 216 ms collected gives one step and leaves 16 ms toward the next.
                        elapsedToggleTime += gameTime.ElapsedGameTime;
                        if (elapsedToggleTime > TimeSpan.FromMilliseconds(200d))
                        {
                            elapsedToggleTime -= TimeSpan.FromMilliseconds(200d);
                            stickCanStep = true;
                        }

                        // The highest index is totalSignedInGamers + totalGuestSlots - 1. For
                        // example, 2 gamers and 2 guest slots allow 0 to 3. The D-pad and keyboard
                        // need a fresh press, while the stick needs only the 200 ms step.
                        if (((pad1.DPad.Down == ButtonState.Pressed && oldPad1.DPad.Down == ButtonState.Released)
                         || (pad1.ThumbSticks.Left.Y < -0.2f && stickCanStep)
                         || (keyboard.IsKeyDown(Keys.Down) && oldKeyboard.IsKeyUp(Keys.Down))
                           ) && listOfGamersChoice < totalSignedInGamers + totalGuestSlots - 1)
                        {
                            listOfGamersChoice += 1;
                        }
                        // Moving up stops at index 0, the first signed-in gamer.
                        if (((pad1.DPad.Up == ButtonState.Pressed && oldPad1.DPad.Up == ButtonState.Released)
                          || (pad1.ThumbSticks.Left.Y > 0.2f && stickCanStep)
                          || (keyboard.IsKeyDown(Keys.Up) && oldKeyboard.IsKeyUp(Keys.Up))
                            ) && listOfGamersChoice > 0)
                        {
                            listOfGamersChoice -= 1;
                        }

                        // Only a new press of A or Enter confirms. Start is not checked here,
                        // though it is the key that finishes guest-name typing below.
                        if (((pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
                          || (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter))
                            ) )
                        {
                            // The loop visits each slot only to find the h that equals
                            // listOfGamersChoice. Setting h to the total ends it early.
                            for (int h = 0; h < (totalSignedInGamers + totalGuestSlots); h++)
                            {
                                //chosen
                                if (listOfGamersChoice == h)
                                {
                                    //if havent chosen guest name
                                    if (listOfGamersChoice < totalSignedInGamers)
                                    {
                                        // A signed-in slot: the listed name is used as it is, and
                                        // gotPlayerName is set. The score tables further down
                                        // therefore run on this same frame.
                                        playername = signedInGamers[h];
                                        // signedInGamersWithLive is read by the same index as
                                        // signedInGamers. canSaveToNetworkFile decides whether any
                                        // network table below takes the score.
                                        if (signedInGamersWithLive[h])
                                        {
                                            canSaveToNetworkFile = true;
                                            isAguest = false;
                                        }
                                        else canSaveToNetworkFile = false;
                                        gotPlayerName = true;
                                        gettingGuestname = false;
                                        // Pushes h past the loop bound, ending the loop like a
                                        // break.
                                        h = totalSignedInGamers + totalGuestSlots;
                                    }
                                    else
                                    {
                                        // A guest slot works only when signedInGamers holds an
                                        // entry at that index. Otherwise confirming does nothing
                                        // but reset the wait. gotPlayerName stays false here, and
                                        // gettingGuestname sends the following frames to name
                                        // input.
                                        if (listOfGamersChoice >= totalSignedInGamers
                                         && listOfGamersChoice < signedInGamers.Count)
                                        {
                                            // The listed name at this index becomes the base of
                                            // the guest name. The typed letters are added to it
                                            // when Start is pressed.
                                            playername = signedInGamers[h];
                                            gettingGuestname = true; //choice has been made now input your name for this game
                                            if (signedInGamersWithLive[h])
                                            {
                                                canSaveToNetworkFile = true;
                                                isAguest = true;
                                            }
                                            else canSaveToNetworkFile = false;
                                        }

                                    }
                                }
                                // This sits inside the loop, so it runs on every pass and restarts
                                // the 60-frame wait after any confirm. With no slots at all, the
                                // loop body never runs and the counter is not reset.
                                countTimeToWait = 0;
                            }
                        }
                    }

                }
                else  // this is a continuation from !gettingGuestname
                {
                    // getAlphabetInput is called on every frame of this phase. The letters are
                    // read back from tempPlayerName when Start is pressed.
                    getAlphabetInput(gameTime);

                    if (pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released )
                    {
                        // Joins the entries of tempPlayerName in order into one string.
                        string typedName = "";
                        foreach (string letter in tempPlayerName)
                        {
                            typedName += letter;
                        }
                        // For example, base name "P1" and typed letters "A" and "B" give
                        // playerNameGuest "P1guest]" and playername "P1AB]". Network tables store
                        // playerNameGuest when isAguest is set, and local tables always store
                        // playername.
                        playerNameGuest = playername + "guest]";
                        playername = playername + typedName + "]";

                        // Ends name entry. From the next frame the score tables and menu run, with
                        // countTimeToWait carrying on from the value it held.
                        gotPlayerName = true;
                        gettingGuestname = false;
                    }
                }
            }

            // Each of the seven level branches does the same work on its own hiScore, network
            // lists and local lists. Each branch runs only while doneTop10 is false.
            if(gotPlayerName)
            {
                if (CurrentLevel == Levels.One)
                {
                    // doneTop10 is set after the seven branches, whether or not the score
                    // placed, so each table is offered the score once.
                    if (!doneTop10)
	                {
	                    // The level's best score only ever rises. The oldHiScore copies are taken
	                    // when the menu is confirmed.
	                    if (player.score > hiScore1)
                        {
                            hiScore1 = player.score;
                        }

                        //1-10
                    
                        for (int i = 0; i < 10; i++)
                        {
                            // Finds the first index whose score is strictly lower, so a tie does
                            // not push an entry down. Example: a table of 5000, 4000, 3000 and so
                            // on with score 3500 places at index 2. RemoveAt(9) before Insert
                            // keeps the list at ten entries, so each list must hold at least ten.
                            if(player.score > netTop10Scores1[i] && canSaveToNetworkFile) 
                            {
                                netTop10Scores1.RemoveAt(9);
                                netTop10Names1.RemoveAt(9);
                                netTop10Scores1.Insert(i, player.score);

                                // The guest form of the name is used for the network table only
                                // when the player came in through a guest slot.
                                if (isAguest)
                                {
                                    netTop10Names1.Insert(i, playerNameGuest);
                                }
                                else
                                {
                                    netTop10Names1.Insert(i, playername);
                                }

                                // Called after each change to a network list, before the send flag
                                // is raised.
                                mergeClassVarToStructVar();
                                // The else below sets somethingToSend to false on each index that
                                // does not place, and the loop stops on a placement. After the
                                // loop it is therefore true only if this score entered the network
                                // table. When canSaveToNetworkFile is false it ends false.
                                somethingToSend = true;
                                // Stops after one insert. Otherwise the displaced entry, now at i
                                // + 1, is also lower than the score, and the same score would be
                                // inserted again.
                                i = 10;//like break
                            }
                            else somethingToSend = false;
                        }

                        // The local table takes the score whatever canSaveToNetworkFile says and
                        // always stores playername.
                        for (int i = 0;i < 10;i++)
                        {
                            if (player.score > top10Scores1[i])
                            {
                                top10Scores1.RemoveAt(9);
                                top10Names1.RemoveAt(9);
                                top10Scores1.Insert(i, player.score);
                                top10Names1.Insert(i, playername);

                                i = 10;//like a break
                                // doneTop10 is raised here on a placement, and again after the
                                // branches for a score that placed nowhere.
                                doneTop10 = true;
                                // Saving happens only when a local entry changed and autoSaveOn is
                                // set.
                                if (autoSaveOn) saveXboxOrWindows();
                            }
                        }
                    }
                    
                }
                else
                {
                    // Level two: the same steps as level one, on the second set of lists and
                    // hiScore2.
                    if (CurrentLevel == Levels.Two)
                    {
                        if (!doneTop10)
                        {
                            if (player.score > hiScore2)
                            {
                                hiScore2 = player.score;
                                hiScore1Name = playername;
                            }

                            //1-10

                            for (int i = 0; i < 10; i++)
                            {
                                // The same first-lower-entry search as level one. Ties do not
                                // displace, and only one insert is made.
                                if (player.score > netTop10Scores2[i] && canSaveToNetworkFile)
                                {
                                    netTop10Scores2.RemoveAt(9);
                                    netTop10Names2.RemoveAt(9);
                                    netTop10Scores2.Insert(i, player.score);

                                    if (isAguest)
                                    {
                                        netTop10Names2.Insert(i, playerNameGuest);
                                    }
                                    else
                                    {
                                        netTop10Names2.Insert(i, playername);
                                    }

                                    mergeClassVarToStructVar();
                                    somethingToSend = true;
                                    i = 10;//like break
                                }
                                else somethingToSend = false;
                            }

                             // The local table for level two; a placement sets doneTop10 and may
                             // autosave.
                             for (int i = 0;i < 10;i++)
                            {
                                if (player.score > top10Scores2[i])
                                {
                                    top10Scores2.RemoveAt(9);
                                    top10Names2.RemoveAt(9);
                                    top10Scores2.Insert(i, player.score);
                                    top10Names2.Insert(i, playername);

                                    i = 10;//like a break
                                    doneTop10 = true;
                                    if (autoSaveOn) saveXboxOrWindows();
                                }
                             }
                        }
                        
                    }
                    else
                    {
                        // Level three: the same steps on the third set of lists and hiScore3.
                        if (CurrentLevel == Levels.Three)
                        {
                            if (!doneTop10)
                            {
                                if (player.score > hiScore3)
                                {
                                    hiScore3 = player.score;
                                    hiScore1Name = playername;
                                }


                                for (int i = 0; i < 10; i++)
                                {
                                    // Network placement for level three, gated by
                                    // canSaveToNetworkFile like the others.
                                    if (player.score > netTop10Scores3[i] && canSaveToNetworkFile)
                                    {
                                        netTop10Scores3.RemoveAt(9);
                                        netTop10Names3.RemoveAt(9);
                                        netTop10Scores3.Insert(i, player.score);

                                        if (isAguest)
                                        {
                                            netTop10Names3.Insert(i, playerNameGuest);
                                        }
                                        else
                                        {
                                            netTop10Names3.Insert(i, playername);
                                        }

                                        mergeClassVarToStructVar();
                                        somethingToSend = true;
                                        i = 10;//like break
                                    }
                                    else somethingToSend = false;
                                }
                                // The local table for level three, with a single insert per score.
                                for (int i = 0;i < 10;i++)
                                {
                                    if (player.score > top10Scores3[i])
                                    {
                                        top10Scores3.RemoveAt(9);
                                        top10Names3.RemoveAt(9);
                                        top10Scores3.Insert(i, player.score);
                                        top10Names3.Insert(i, playername);

                                        i = 10;//like a break
                                        doneTop10 = true;
                                        if (autoSaveOn) saveXboxOrWindows();
                                    }
                                }

                            }

                        }
                        else
                        {
                            // Level four: the same steps on the fourth set of lists and hiScore4.
                            if (CurrentLevel == Levels.Four)
                            {
                                if (!doneTop10)
                                {
                                    if (player.score > hiScore4)
                                    {
                                        hiScore4 = player.score;
                                    }

                                    //1-10

                                    for (int i = 0; i < 10; i++)
                                    {
                                        if (player.score > netTop10Scores4[i] && canSaveToNetworkFile)
                                        {
                                            netTop10Scores4.RemoveAt(9);
                                            netTop10Names4.RemoveAt(9);
                                            netTop10Scores4.Insert(i, player.score);

                                            if (isAguest)
                                            {
                                                netTop10Names4.Insert(i, playerNameGuest);
                                            }
                                            else
                                            {
                                                netTop10Names4.Insert(i, playername);
                                            }

                                            mergeClassVarToStructVar();
                                            somethingToSend = true;
                                            i = 10;//like break
                                        }
                                        else somethingToSend = false;
                                    }

                                    // The local table for level four.
                                    for (int i = 0;i < 10;i++)
                                    {
                                        if (player.score > top10Scores4[i])
                                        {
                                            top10Scores4.RemoveAt(9);
                                            top10Names4.RemoveAt(9);
                                            top10Scores4.Insert(i, player.score);
                                            top10Names4.Insert(i, playername);

                                            i = 10;//like a break
                                            doneTop10 = true;
                                            if (autoSaveOn) saveXboxOrWindows();
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Level five: the same steps on the fifth set of lists and
                                // hiScore5.
                                if (CurrentLevel == Levels.Five)
                                {
                                    if (!doneTop10)
                                    {
                                        if (player.score > hiScore5)
                                        {
                                            hiScore5 = player.score;
                                        }

                                        //1-10

                                        for (int i = 0; i < 10; i++)
                                        {
                                            if (player.score > netTop10Scores5[i] && canSaveToNetworkFile)
                                            {
                                                netTop10Scores5.RemoveAt(9);
                                                netTop10Names5.RemoveAt(9);
                                                netTop10Scores5.Insert(i, player.score);

                                                if (isAguest)
                                                {
                                                    netTop10Names5.Insert(i, playerNameGuest);
                                                }
                                                else
                                                {
                                                    netTop10Names5.Insert(i, playername);
                                                }

                                                mergeClassVarToStructVar();
                                                somethingToSend = true;
                                                i = 10;//like break
                                            }
                                            else somethingToSend = false;
                                        }

                                        // The local table for level five.
                                        for (int i = 0;i < 10;i++)
                                        {
                                            if (player.score > top10Scores5[i])
                                            {
                                                top10Scores5.RemoveAt(9);
                                                top10Names5.RemoveAt(9);
                                                top10Scores5.Insert(i, player.score);
                                                top10Names5.Insert(i, playername);

                                                i = 10;//like a break
                                                doneTop10 = true;
                                                if (autoSaveOn) saveXboxOrWindows();
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // Level six: the same steps on the sixth set of lists and
                                    // hiScore6.
                                    if (CurrentLevel == Levels.Six)
                                    {
                                        if (!doneTop10)
                                        {
                                            if (player.score > hiScore6)
                                            {
                                                hiScore6 = player.score;
                                            }


                                            for (int i = 0; i < 10; i++)
                                            {
                                                if (player.score > netTop10Scores6[i] && canSaveToNetworkFile)
                                                {
                                                    netTop10Scores6.RemoveAt(9);
                                                    netTop10Names6.RemoveAt(9);
                                                    netTop10Scores6.Insert(i, player.score);

                                                    if (isAguest)
                                                    {
                                                        netTop10Names6.Insert(i, playerNameGuest);
                                                    }
                                                    else
                                                    {
                                                        netTop10Names6.Insert(i, playername);
                                                    }

                                                    mergeClassVarToStructVar();
                                                    somethingToSend = true;
                                                    i = 10;//like break
                                                }
                                                else somethingToSend = false;
                                            }

                                            // The local table for level six.
                                            for (int i = 0;i < 10;i++)
                                            {
                                                if (player.score > top10Scores6[i])
                                                {
                                                    top10Scores6.RemoveAt(9);
                                                    top10Names6.RemoveAt(9);
                                                    top10Scores6.Insert(i, player.score);
                                                    top10Names6.Insert(i, playername);

                                                    i = 10;//like a break
                                                    doneTop10 = true;
                                                    if (autoSaveOn) saveXboxOrWindows();
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Level seven: the same steps on the seventh set of lists
                                        // and hiScore7. Any other CurrentLevel value touches no
                                        // table.
                                        if (CurrentLevel == Levels.Seven)
                                        {
                                            if (!doneTop10)
                                            {
                                                if (player.score > hiScore7)
                                                {
                                                    hiScore7 = player.score;
                                                }

                                                //1-10

                                                for (int i = 0; i < 10; i++)
                                                {
                                                    if (player.score > netTop10Scores7[i] && canSaveToNetworkFile)
                                                    {
                                                        netTop10Scores7.RemoveAt(9);
                                                        netTop10Names7.RemoveAt(9);
                                                        netTop10Scores7.Insert(i, player.score);

                                                        if (isAguest)
                                                        {
                                                            netTop10Names7.Insert(i, playerNameGuest);
                                                        }
                                                        else
                                                        {
                                                            netTop10Names7.Insert(i, playername);
                                                        }

                                                        mergeClassVarToStructVar();
                                                        somethingToSend = true;
                                                        i = 10;//like break
                                                    }
                                                    else somethingToSend = false;
                                                }

                                                // The local table for level seven.
                                                for (int i = 0;i < 10;i++)
                                                {
                                                    if (player.score > top10Scores7[i])
                                                    {
                                                        top10Scores7.RemoveAt(9);
                                                        top10Names7.RemoveAt(9);
                                                        top10Scores7.Insert(i, player.score);
                                                        top10Names7.Insert(i, playername);

                                                        i = 10;//like a break
                                                        doneTop10 = true;
                                                        if (autoSaveOn) saveXboxOrWindows();
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                doneTop10 = true;
            }

            // Runs only while countTimeToWait is below 1. When a signed-in gamer is confirmed, the
            // count was just reset to 0. The increment further down raises it to 1 on the same
            // frame, so grading and unlocking happen once.
            if (countTimeToWait < 1)
            {
                // A local copy of the score, read by every rank bucket and unlock check below.
                int score = player.score;

                // Starts as true, so a replay where maxLevel is already past this level's check
                // leaves the next level open. congratChoice then stays as it was.
                unlocked = true;
                // Each case sets a letter rank from fixed score bands and then checks one unlock
                // threshold. A score below 0 matches no band and keeps "negative".
                switch (CurrentLevel)
                {
                    case Levels.One:
                        rank = "negative";
                        // Example: a level one score of 2500 falls in 2000 to 2999 and gets "B". A
                        // score of 3350 or more gets "awesome".
                        if (score >= 0 && score < 1500) rank = "D";
                        else if (score >= 1500 && score < 2000) rank = "C";
                        else if (score >= 2000 && score < 3000) rank = "B";
                        else if (score >= 3000 && score < 3350) rank = "A";
                        else if (score >= 3350) rank = "awesome";

                        // The check runs only while maxLevel is below 2. For example, 1400 with
                        // maxLevel 1 raises maxLevel to 2, sets unlocked and highlights choice 0.
                        // A score of 1399 sets unlocked false and highlights choice 1.
                        if (maxLevel < 2)
                        {
                            if (score >= 1400)
                            {
                                maxLevel += 1;
                                unlocked = true;
                                congratChoice = 0;
                            }
                            else
                            {
                                unlocked = false;
                                congratChoice = 1;
                            }
                        }


                        break;
                    case Levels.Two:
                        rank = "negative";
                        if (score >= 0 && score < 1500) rank = "D";
                        else if (score >= 1500 && score < 2000) rank = "C";
                        else if (score >= 2000 && score < 4000) rank = "B";
                        else if (score >= 4000 && score < 4150) rank = "A";
                        else if (score >= 4150) rank = "awesome";

                        // Level two unlocks at 2400 or more, and only while maxLevel is below 3.
                        if (maxLevel < 3)
                        {
                            if (score >= 2400)
                            {
                                maxLevel += 1;
                                unlocked = true;
                                congratChoice = 0;
                            }
                            else
                            {
                                unlocked = false;
                                congratChoice = 1;
                            }
                        }

                        break;
                    case Levels.Three:
                        rank = "negative";
                        if (score >= 0 && score < 1500) rank = "D";
                        else if (score >= 1500 && score < 3000) rank = "C";
                        else if (score >= 3000 && score < 4200) rank = "B";
                        else if (score >= 4200 && score < 4600) rank = "A";
                        else if (score >= 4600) rank = "awesome";

                        // Level three unlocks at 3200 or more, and only while maxLevel is below 4.
                        if (maxLevel < 4)
                        {
                            if (score >= 3200)
                            {
                                maxLevel += 1;
                                unlocked = true;
                                congratChoice = 0;
                            }
                            else
                            {
                                unlocked = false;
                                congratChoice = 1;
                            }
                        }

                        break;
                    case Levels.Four:
                        rank = "negative";
                        if (score >= 0 && score < 1500) rank = "D";
                        else if (score >= 1500 && score < 3000) rank = "C";
                        else if (score >= 3000 && score < 4200) rank = "B";
                        else if (score >= 4200 && score < 4700) rank = "A";
                        else if (score >= 4700) rank = "awesome";

                        // Level four unlocks at 3500 or more, and only while maxLevel is below 5.
                        if (maxLevel < 5)
                        {
                            if (score >= 3500)
                            {
                                maxLevel += 1;
                                unlocked = true;
                                congratChoice = 0;
                            }
                            else
                            {
                                unlocked = false;
                                congratChoice = 1;
                            }
                        }

                        break;
                    case Levels.Five:
                        rank = "negative";

                        if (score >= 0 && score < 1500) rank = "D";
                        else if (score >= 1500 && score < 4000) rank = "C";
                        else if (score >= 4000 && score < 5000) rank = "B";
                        else if (score >= 5000 && score < 5350) rank = "A";
                        else if (score >= 5350) rank = "awesome";

                        if (maxLevel < 6)
                        {
                            if (score >= 4000)
                            {
                                // In trial mode a high enough score still leaves the next level
                                // locked. maxLevel is not raised and congratChoice is left as it
                                // was.
                                if (Guide.IsTrialMode) unlocked = false;
                                else
                                {
                                    maxLevel += 1;
                                    unlocked = true;
                                    congratChoice = 0;
                                }
                            }
                            else
                            {
                                unlocked = false;
                                congratChoice = 1;
                            }
                        }


                        break;
                    case Levels.Six:
                        rank = "negative";
                        if (score >= 0 && score < 1500) rank = "D";
                        else if (score >= 1500 && score < 4000) rank = "C";
                        else if (score >= 4000 && score < 5000) rank = "B";
                        else if (score >= 5000 && score < 5460) rank = "A";
                        else if (score >= 5460) rank = "awesome";

                        // Level six unlocks at 4300 or more, with the same trial-mode rule as
                        // level five.
                        if (maxLevel < 7)
                        {
                            if (score >= 4300)
                            {
                                if (Guide.IsTrialMode) unlocked = false;
                                else
                                {
                                    maxLevel += 1;
                                    unlocked = true;
                                    congratChoice = 0;
                                }
                            }
                            else
                            {
                                unlocked = false;
                                congratChoice = 1;
                            }
                        }

                        break;
                    case Levels.Seven:
                        rank = "negative";
                        if (score >= 0 && score < 1500) rank = "D";
                        else if (score >= 1500 && score < 4900) rank = "C";
                        else if (score >= 4900 && score < 5800) rank = "B";
                        else if (score >= 5800 && score < 6130) rank = "A";
                        else if (score >= 6130) rank = "awesome";

                        // The last level raises no maxLevel. It only keeps unlocked true, so the
                        // menu allows moving up to choice 0.
                        if (maxLevel < 8)
                        {
                            unlocked = true; //just prevent it from accessing maxLevel that dont exist
                        }
                        break;
                }
            }

            if (gotPlayerName)
            {
                // From here countTimeToWait counts menu frames. The menu takes no input until the
                // count passes 100.
                countTimeToWait += 1;
                if (countTimeToWait > 100)
                {
                    stickCanStep = false;

                    // The same 200 ms stick stepping as the gamer list, sharing elapsedToggleTime
                    // with it.
                    elapsedToggleTime += gameTime.ElapsedGameTime;
                    if (elapsedToggleTime > TimeSpan.FromMilliseconds(200d))
                    {
                        elapsedToggleTime -= TimeSpan.FromMilliseconds(200d);
                        stickCanStep = true;
                    }

                    waitingMenu = false; // after 100 ticks of this update method the menu can finally react to input 

                    // congratChoice runs from 0 to 2, and moving down stops at 2. The outer check
                    // bounds it for the D-pad, and the inner checks repeat the bound for the stick
                    // and keyboard.
                    if ( ((pad1.DPad.Down == ButtonState.Pressed && oldPad1.DPad.Down == ButtonState.Released)
                      || (pad1.ThumbSticks.Left.Y < -0.2f && stickCanStep && congratChoice < 2)
                      || (keyboard.IsKeyDown(Keys.Down) && oldKeyboard.IsKeyUp(Keys.Down) && congratChoice < 2)
                       ) && congratChoice < 2 
                        ) congratChoice++;
                    if (((pad1.DPad.Up == ButtonState.Pressed && oldPad1.DPad.Up == ButtonState.Released)
                      || (pad1.ThumbSticks.Left.Y > 0.2f && stickCanStep && congratChoice > 0)
                      || (keyboard.IsKeyDown(Keys.Up) && oldKeyboard.IsKeyUp(Keys.Up) && congratChoice > 0)
                        ) && congratChoice > 0)
                    {
                        // While locked, moving up from 1 is refused, so choice 0 cannot be
                        // reached. Example: with unlocked false, 2 goes to 1 but 1 stays 1.
                        if (unlocked || congratChoice != 1) congratChoice--;
                    }

                    // Start, Enter or A confirm, and each needs a new press.
                    if (((pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released)
                      || (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter))
                      || (pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
                       ))
                    {
                        // Cleared so the next congratulations screen offers its score to the
                        // tables again.
                        doneTop10 = false;
                        loadStatus = "";
                        if (congratChoice == 0)
                        {
                            // The level count is 4 in trial mode and 7 otherwise. It caps how far
                            // choice 0 can advance.
                            if (Guide.IsTrialMode) noOfLevelsIveMade = 4;
                            else noOfLevelsIveMade = 7;

                            // Advances only while the level's integer value is below
                            // noOfLevelsIveMade - 1. For example, with 4, a level whose value is 3
                            // or more goes to the completed state instead.
                            if ((int)CurrentLevel < noOfLevelsIveMade - 1)
                            {
                                CurrentLevel = CurrentLevel + 1; // iterates the current level to the next one. level case 5 comes after 4 because its an enum
                                // isMatt is flipped on each advance. The jump, fall, position and
                                // speed fields are then set back to their starting values before
                                // the level restarts.
                                player.isMatt = !player.isMatt;
                                player.jumpBuffer = 0;
                                player.canJump = false;
                                player.isFalling = true;
                                player.isJumping = false;
                                player.playerRect.X = player.playerPosX;
                                player.playerRect.Y = player.playerPosY;
                                player.speed.Y = player.PlayerInitialSpeedY;
                                player.speed.X = player.PlayerInitialSpeedX;
                                // restartLevel is called after CurrentLevel has already changed.
                                level1.restartLevel();
                                state = StateOfGame.playing;
                            }
                            else
                            {
                                state = StateOfGame.completed;
                            }
                            
                        }
                        // Choice 1 replays the same CurrentLevel, using player.restart in place of
                        // the field-by-field reset.
                        if (congratChoice == 1)
                        {
                            level1.restartLevel();
                            player.restart();

                            state = StateOfGame.playing;
                        }
                        // Choice 2 returns to the title. It first pauses whichever music source is
                        // in use, MIDI or the other, if music is on and playing.
                        if (congratChoice == 2)
                        {
                            if (musicIsOn)
                            {
                                if (isMidi)
                                {
                                    if (midi.IsPlaying) midi.Pause();
                                }
                                else
                                {
                                    if (music.IsPlaying) music.Pause();
                                }
                            }
                            state = StateOfGame.title;
                        } //TITLE
                        // These resets make the next congratulations screen gather gamers, ask for
                        // a name and wait its frames again.
                        gotPlayerName = false;
                        collectedSignedInGamers = false;
                        waitingMenu = true;
                        countTimeToWait = 0;
                        // The score is cleared only after the tables and grading have used it.
                        player.score = 0;

                        // Copies each level's best score, so the old and new values match after
                        // every confirm.
                        oldHiScore3 = hiScore3;
                        oldHiScore5 = hiScore5;
                        oldHiScore4 = hiScore4;
                        oldHiScore1 = hiScore1;
                        oldHiScore2 = hiScore2;
                        oldHiScore6 = hiScore6;
                        oldHiScore7 = hiScore7;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Called once per frame while playing, lowering timeLimit by one each call. Once the limit
        /// drops below 0 the game ends at once, unless isHit is set.
        /// </summary>
        private void updateTime() //called in the first state.playing
        {
            level1.timeLimit -= 1;
            // Example: timeLimit 0 becomes -1 and ends the game unless isHit is set. While isHit
            // stays set, the count keeps falling.
            if (!(level1.timeLimit >= 0) && !isHit)
                state = StateOfGame.gameOver;
            // A backstop: below -400 the game ends whatever isHit says, after respawning the
            // player and setting a small downward speed.
            if (level1.timeLimit < -400)
            {
                player.Respawn(level1);
                player.speed.Y = 1;
                state = StateOfGame.gameOver;
            }
        }

        /// <summary>
        /// The game-over menu. It has two entries: 0 restarts the level and 1 returns to the title.
        /// It ignores input for the first 100 calls.
        /// </summary>
        private void updateGameOver()
        {
            countTimeToWait += 1;
            if (countTimeToWait > 100)
            {
                waitingMenu = false;

                // Unlike the congratulations menu, the stick moves only when it crosses the 0.2
                // threshold from the previous frame. A held stick steps once, with no timer.
                if (((keyboard.IsKeyDown(Keys.Down) && oldKeyboard.IsKeyUp(Keys.Down) && gameOverChoice < 1)
                  || (pad1.ThumbSticks.Left.Y < -0.2f && (oldPad1.ThumbSticks.Left.Y > -0.2f) && gameOverChoice < 1)
                  || (pad1.DPad.Down == ButtonState.Pressed && oldPad1.DPad.Down == ButtonState.Released && gameOverChoice < 1)
                   )) gameOverChoice += 1;
                // The outer bound check keeps gameOverChoice from dropping below 0, including for
                // the D-pad, which has no inner bound.
                if (((keyboard.IsKeyDown(Keys.Up) && oldKeyboard.IsKeyUp(Keys.Up) && gameOverChoice > 0)
                  || (pad1.ThumbSticks.Left.Y > 0.2f && (oldPad1.ThumbSticks.Left.Y < 0.2f) && gameOverChoice > 0)
                  || (pad1.DPad.Up == ButtonState.Pressed && oldPad1.DPad.Up == ButtonState.Released)
                    ) && gameOverChoice > 0) gameOverChoice -= 1;

                if ((keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter))
                  || (pad1.Buttons.Start == ButtonState.Pressed && oldPad1.Buttons.Start == ButtonState.Released)
                  || (pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released))
                {
                    // Choice 0 restarts the same level and player and returns to play.
                    if (gameOverChoice == 0)
                    {
                        level1.restartLevel();
                        player.restart();
                        state = StateOfGame.playing;
                    }
                    else
                    {
                        // Choice 1 pauses the active music source, MIDI or the other, if on and
                        // playing, and goes to the title.
                        if (gameOverChoice == 1)
                        {
                            if (musicIsOn)
                            {
                                if (isMidi)
                                {
                                    if (midi.IsPlaying) midi.Pause();
                                }
                                else
                                {
                                    if (music.IsPlaying) music.Pause();
                                }
                            }  
                            state = StateOfGame.title;
                        }
                    }
                    // Reset after either choice, so the next game-over screen waits 100 calls
                    // again and starts the score from 0.
                    waitingMenu = true;
                    countTimeToWait = 0;
                    player.score = 0;
                }
            }
        }


        private void drawDoBetter()
        {
        
        }

        /// <summary>
        /// Draws two textures at fixed positions over a solid background. Each has its own alpha,
        /// so the two can fade separately.
        /// </summary>
        private void drawQuavifen()
        {
            // Fills the whole screen with one fixed colour before the textures are drawn.
            GraphicsDevice.Clear(new Color(13, 31, 4));

            // The alpha is clamped to 0..255, so fade values outside that range stay fully clear
            // or fully solid.
            spriteBatch.Draw(teamQuavifenTex, new Rectangle(300, 300, teamQuavifenTex.Width, teamQuavifenTex.Height), new Color(255, 255, 255, MathHelper.Clamp(alphaColour, 0, 255)));
            // Drawn below the first texture. It uses alphaColour2, so it can appear at a different
            // time from the first.
            spriteBatch.Draw(presentsTex, new Rectangle(490, 450, presentsTex.Width, presentsTex.Height), new Color(255, 255, 255, MathHelper.Clamp(alphaColour2, 0, 255)));

        
        }

    }
}

/*
 * Reads gamepad and keyboard input for the credits screen and for a letter-by-letter name entry,
 * collects the gamertags of signed-in profiles, and tests text against a fixed list of offensive
 * fragments. Each press test pairs the current state (pad1, keyboard) with the previous frame's
 * (oldPad1, oldKeyboard), so an action fires once per press rather than on every frame the button
 * is held. Name entry moves alphabetChoice along a 38-slot strip and appends to or trims
 * tempPlayerName. getSignedInGamers fills two lists that share indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace norlaVo
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs once per frame on the credits screen: a fresh Back or B press returns to the
        /// options state, and two held-button combinations each toggle a debug flag, so a single
        /// accidental press cannot flip either one.
        /// </summary>
        private void updateCredits()
        {
            //the credits screen
            if ((keyboard.IsKeyDown(Keys.Back) && oldKeyboard.IsKeyUp(Keys.Back)) ||
                (pad1.Buttons.B == ButtonState.Pressed && oldPad1.Buttons.B == ButtonState.Released))
                state = StateOfGame.options;

            //debug mode on or off for main code
            if ((pad1.Buttons.Y == ButtonState.Pressed && oldPad1.Buttons.Y == ButtonState.Released) &&
                (pad1.Buttons.RightShoulder == ButtonState.Pressed &&
                pad1.Buttons.LeftShoulder == ButtonState.Pressed))
                mainDebugMode = !mainDebugMode;

            //debug mode on or off for testing the quiz code
            if (keyboard.IsKeyDown(Keys.Z) && oldKeyboard.IsKeyUp(Keys.Z) &&
                keyboard.IsKeyDown(Keys.K) && keyboard.IsKeyDown(Keys.T) )
                philsDebugModeIsOn = !philsDebugModeIsOn;
        }
        /// <summary>
        /// Rebuilds the gamer lists from scratch, so calling it again discards earlier results
        /// rather than adding duplicates.
        /// </summary>
        private void getSignedInGamers()
        {
            totalSignedInGamers = 0;
            totalGuestSlots = 0;

            // Index i in signedInGamers always matches index i in signedInGamersWithLive, because
            // both loops add one entry to each list per gamer.
            signedInGamers  = new List<string>();
            signedInGamersWithLive = new List<bool>();

            //gets all signed in gamers first
            for( int i = 0; i < Gamer.SignedInGamers.Count; i++ )
            {
                // First pass: one plain gamertag per signed-in profile, so totalSignedInGamers
                // ends equal to the profile count.
                signedInGamers.Add(     SignedInGamer.SignedInGamers[i].Gamertag );
                if( SignedInGamer.SignedInGamers[i].IsSignedInToLive )               
                    signedInGamersWithLive.Add( true );
                else 
                    signedInGamersWithLive.Add( false );
                totalSignedInGamers++;

            }
     
            //then adds all the gamers again with a "[" on the end
            for( int i = 0; i < Gamer.SignedInGamers.Count; i++ )
            {
                if( SignedInGamer.SignedInGamers[i].IsSignedInToLive )
                {
                    // Second pass appends the same tags with "[" added, so two gamers "A" and "B"
                    // give [A, B, A[, B[] with both totals at 2. Both branches build the same tag
                    // and differ only in the Live flag.
                    signedInGamers.Add(     SignedInGamer.SignedInGamers[i].Gamertag + "[" );
                    signedInGamersWithLive.Add( true );
                }
                else
                {
                    signedInGamers.Add(     SignedInGamer.SignedInGamers[i].Gamertag + "[" );
                    signedInGamersWithLive.Add( false );
                }
                
                totalGuestSlots++;
            }

            //all signed in gamers collected - no need to do this again
            collectedSignedInGamers = true;
        }

        /// <summary>
        /// Called per frame during name entry; alphabetChoice runs 0–37: 0–25 are a–z, 26 is "_",
        /// 27–36 are 0–9, and 37 is a delete slot.
        /// </summary>
        private void getAlphabetInput(GameTime gameTime)
        {
            bool stickCanStep = false;

            // The thumbstick repeats on a 200 ms timer instead of per press. The timer keeps
            // running whether or not the stick is held, so the first step after tilting can come
            // at once.
            elapsedToggleTime += gameTime.ElapsedGameTime;
            if (elapsedToggleTime > TimeSpan.FromMilliseconds(200))
            {
                // Subtracting rather than resetting carries the overshoot forward: at about 16.7
                // ms per frame, the 13th frame reaches 216.7 ms, one step is allowed and 16.7 ms
                // remains.
                elapsedToggleTime -= TimeSpan.FromMilliseconds(200);
                stickCanStep = true;
            }
            //scrolling through the alphabet one way

            if ((pad1.DPad.Right == ButtonState.Pressed && oldPad1.DPad.Right == ButtonState.Released
                 && alphabetChoice < 37) || (pad1.ThumbSticks.Left.X > 0.2 && stickCanStep
                 && alphabetChoice < 37) || (keyboard.IsKeyDown(Keys.Right) && oldKeyboard.IsKeyUp(Keys.Right)
                 && alphabetChoice < 37))
                    alphabetChoice++;

            //scrolling through the alphabet the other way

            if ((pad1.DPad.Left == ButtonState.Pressed && oldPad1.DPad.Left == ButtonState.Released
                 && alphabetChoice > 0 || (pad1.ThumbSticks.Left.X < -0.2 && stickCanStep
                 && alphabetChoice > 0)) || (keyboard.IsKeyDown(Keys.Left) && oldKeyboard.IsKeyUp(Keys.Left)
                 && alphabetChoice > 0))
                    alphabetChoice--;

            //backspace  getting rid of previous character
            if ((pad1.Buttons.X == ButtonState.Pressed && oldPad1.Buttons.X == ButtonState.Released)
                 || (keyboard.IsKeyDown(Keys.Back) && oldKeyboard.IsKeyUp(Keys.Back)))
            {
                //quick safety check incase a player is careless and so no one dies
                if (tempPlayerName.Count > 0)
                    tempPlayerName.RemoveAt(tempPlayerName.Count - 1);
            }

            // Confirm adds the highlighted character. countCharEntered rises on every confirm
            // press, including presses on the delete slot or at the length limit, so it can exceed
            // the name length.
            if ((pad1.Buttons.A == ButtonState.Pressed && oldPad1.Buttons.A == ButtonState.Released)
                 || (keyboard.IsKeyDown(Keys.Enter) && oldKeyboard.IsKeyUp(Keys.Enter)))
            {
                //method for making sure a player has not chossed a name > 10 already
                countCharEntered++;

                // Caps the name at 10 entries; this also stops the delete slot from working from
                // this branch once the name is full.
                if (tempPlayerName.Count < 10)
                {
                    // Each case adds a one-character string, e.g. choice 27 adds "0" and choice 36
                    // adds "9".
                    switch (alphabetChoice)
                    {
                        case 0:
                            tempPlayerName.Add("a");
                            break;

                        case 1:
                            tempPlayerName.Add("b");
                            break;

                        case 2:
                            tempPlayerName.Add("c");
                            break;

                        case 3:
                            tempPlayerName.Add("d");
                            break;

                        case 4:
                            tempPlayerName.Add("e");
                            break;

                        case 5:
                            tempPlayerName.Add("f");
                            break;

                        case 6:
                            tempPlayerName.Add("g");
                            break;

                        case 7:
                            tempPlayerName.Add("h");
                            break;

                        case 8:
                            tempPlayerName.Add("i");
                            break;

                        case 9:
                            tempPlayerName.Add("j");
                            break;

                        case 10:
                            tempPlayerName.Add("k");
                            break;

                        case 11:
                            tempPlayerName.Add("l");
                            break;

                        case 12:
                            tempPlayerName.Add("m");
                            break;

                        case 13:
                            tempPlayerName.Add("n");
                            break;

                        case 14:
                            tempPlayerName.Add("o");
                            break;

                        case 15:
                            tempPlayerName.Add("p");
                            break;

                        case 16:
                            tempPlayerName.Add("q");
                            break;

                        case 17:
                            tempPlayerName.Add("r");
                            break;

                        case 18:
                            tempPlayerName.Add("s");
                            break;

                        case 19:
                            tempPlayerName.Add("t");
                            break;

                        case 20:
                            tempPlayerName.Add("u");
                            break;

                        case 21:
                            tempPlayerName.Add("v");
                            break;

                        case 22:
                            tempPlayerName.Add("w");
                            break;

                        case 23:
                            tempPlayerName.Add("x");
                            break;

                        case 24:
                            tempPlayerName.Add("y");
                            break;

                        case 25:
                            tempPlayerName.Add("z");
                            break;

                        case 26:
                            tempPlayerName.Add("_");
                            break;

                        case 27:
                            tempPlayerName.Add("0");
                            break;

                        case 28:
                            tempPlayerName.Add("1");
                            break;

                        case 29:
                            tempPlayerName.Add("2");
                            break;

                        case 30:
                            tempPlayerName.Add("3");
                            break;

                        case 31:
                            tempPlayerName.Add("4");
                            break;

                        case 32:
                            tempPlayerName.Add("5");
                            break;

                        case 33:
                            tempPlayerName.Add("6");
                            break;

                        case 34:
                            tempPlayerName.Add("7");
                            break;

                        case 35:
                            tempPlayerName.Add("8");
                            break;

                        case 36:
                            tempPlayerName.Add("9");
                            break;

                        //backspace  getting rid of previous character
                        case 37:
                            //quick safety check for a player so no one dies
                            if (tempPlayerName.Count > 0)
                                tempPlayerName.RemoveAt(tempPlayerName.Count - 1);
                            // Slot 37 removes the last character instead of adding one, and does
                            // nothing when the name is empty.
                            break;
                    }
                }
                else
                {
                    // With a full name, only the delete slot has any effect, so the player can
                    // still shorten it by confirming on slot 37.
                    if ((tempPlayerName.Count > 9) && (alphabetChoice == 37))
                    {
                        if (tempPlayerName.Count > 0)
                            tempPlayerName.RemoveAt(tempPlayerName.Count - 1);
                    }
                }
            }


        }
        /// <summary>
        /// Returns true if any listed fragment appears anywhere in text, ignoring case; it does not
        /// check word boundaries, so a longer word that contains a fragment, such as "digit", also
        /// returns true. Regex.IsMatch throws on a null string.
        /// </summary>
        public static bool IsOffensive(string text)
        {
            //Case Insensitive 
            return Regex.IsMatch(text, @"(shit|fuck|git|asshole|wank|jizz|cunt|kunt|sh1t|assh0le)", RegexOptions.IgnoreCase);
        }
    }
}

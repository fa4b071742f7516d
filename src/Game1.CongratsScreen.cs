/*
 * Draws the end-of-level congratulations screens and the menu that sits on them. drawCongratsTitle
 * clears the screen to dark green. If a player name is already known, it hands off to a per-level
 * title method. If not, it draws one of two name pickers: a list of signed-in gamer tags, or a
 * guest-name editor with a letter carousel. drawCongratulationsMenu draws three stacked options
 * cut from one texture and highlights the one at congratChoice. Both methods only read fields that
 * other code sets, and both call spriteBatch draw methods, so the caller must already have begun
 * the batch.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;
using System.Xml.Serialization;
using Microsoft.Xna.Framework.Storage;

namespace norlaVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region congrat methods
        /// <summary>
        /// Chooses what the congratulations screen shows from three flags: gotPlayerName, then
        /// gettingGuestname. Exactly one branch draws content each frame. Because it starts by
        /// clearing the device, it has to run before anything else meant to appear on this screen
        /// in the same frame.
        /// </summary>
        private void drawCongratsTitle()
        {
            // Clears the back buffer to RGB (13, 31, 4), a dark green. This goes through the
            // graphics device rather than the sprite batch, so it does not depend on the batch
            // state.
            this.GraphicsDevice.Clear(new Color(13, 31, 4));
            // Once a name has been chosen, each level has its own congratulations title method.
            if (gotPlayerName)
            {
                // If CurrentLevel holds any value other than One to Seven, nothing is drawn here,
                // and the screen stays the cleared green.
                switch (CurrentLevel)
                {
                    case Levels.One: drawCongratsTitle1();
                        break;
                    case Levels.Two: drawCongratsTitle2();
                        break;
                    case Levels.Three: drawCongratsTitle3();
                        break;
                    case Levels.Four: drawCongratsTitle4();
                        break;
                    case Levels.Five: drawCongratsTitle5();
                        break;
                    case Levels.Six: drawCongratsTitle6();
                        break;
                    case Levels.Seven: drawCongratsTitle7();
                        break;
                }
            }
            // This is tested separately rather than as an else. Nothing between the two tests
            // changes gotPlayerName, so only one of the two blocks runs per call.
            if (!gotPlayerName)
            {
                // Gamer-tag list mode: an instruction block followed by one row per entry in
                // signedInGamers.
                if (!gettingGuestname)
                {
                    spriteBatch.DrawString(font6, "press up or down on the d pad to select a gamer tag from the list\n" +
                                                  "NOTE: that to be included in networked scores, choose a gold member.\n" +
                                                  "Guest names will appear as guest on the network scores\n" +
                                                  "White is the colour for the selected gamer        press A to accept",
                                                  new Vector2(200, 60), Color.White);
                    // Row i is drawn at x 400, y 210 + i*50, so the third row (i = 2) sits at y
                    // 310. The list never scrolls, so a long list runs down the screen. The row
                    // whose index equals listOfGamersChoice is white and the others are red. If
                    // listOfGamersChoice is outside the list, every row is red.
                    for (int i = 0; i < signedInGamers.Count; i++)
                    {
                        if (listOfGamersChoice == i)
                        {
                            // i <= totalSignedInGamers - 1 is the same test as i <
                            // totalSignedInGamers. With 2 signed-in gamers and 4 entries, rows 0
                            // and 1 show the plain tag, and rows 2 and 3 get "guest]" appended
                            // directly, with no space.
                            if (i <= totalSignedInGamers - 1)
                                spriteBatch.DrawString(font4, signedInGamers[i], new Vector2(400, 210 + (i * 50)), Color.White);
                            else
                                spriteBatch.DrawString(font4, signedInGamers[i] + "guest]", new Vector2(400, 210 + (i * 50)), Color.White);

                        }
                        else
                        {
                            // This is the same signed-in versus guest split as the selected row,
                            // but drawn in red.
                            if (i <= totalSignedInGamers - 1)
                                spriteBatch.DrawString(font4, signedInGamers[i], new Vector2(400, 210 + (i * 50)), Color.Red);
                            else
                                spriteBatch.DrawString(font4, signedInGamers[i] + "guest]", new Vector2(400, 210 + (i * 50)), Color.Red);

                        }
                    }
                }
                // Guest-name editor mode. It is checked independently of the list mode, and
                // nothing in between changes gettingGuestname, so the two modes never draw in the
                // same frame.
                if (gettingGuestname)
                {
                    // i counts the characters already drawn and sets each one's horizontal slot.
                    int i = 0;
                    spriteBatch.DrawString(font6, "Press left and right on the dpad to toggle character\n" +
                                                  "Press A button to accept a character, X button to delete.\n" +
                                                  "Guest names will appear as guest on the network scores\n" +
                                                  "            when ready press start to accept name",
                                                  new Vector2(240, 120), Color.White);
                    // Each element of tempPlayerName is drawn as a string at x 140 + i*95 on the
                    // line y 270, so the fourth element lands at x 425. Nothing wraps or limits
                    // the length, so a long name keeps going to the right.
                    foreach (string letter in tempPlayerName)
                    {
                        spriteBatch.DrawString(font3, letter, new Vector2(140 + (i * 95), 270f), Color.Coral);
                        i++;
                    }
                    // The carousel draws the current choice large, in font5 and light sky blue, at
                    // (600, 400). Its neighbours are drawn small and gray: the previous one at
                    // (450, 500) and the next one at (750, 500). Indices 0 to 25 are "a" to "z",
                    // 26 is "_", 27 to 36 are "0" to "9", and 37 is "del". For example,
                    // alphabetChoice 27 shows "_", "0" and "1". Any value outside 0 to 37 matches
                    // no case and draws no carousel.
                    switch (alphabetChoice)
                    {
                        // The first entry has no left neighbour because the carousel does not wrap
                        // round to "del".
                        case 0: spriteBatch.DrawString(font5, "a", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "b", new Vector2(750, 500), Color.Gray);
                            break;
                        case 1: spriteBatch.DrawString(font3, "a", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "b", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "c", new Vector2(750, 500), Color.Gray);
                            break;
                        case 2: spriteBatch.DrawString(font3, "b", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "c", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "d", new Vector2(750, 500), Color.Gray);
                            break;
                        case 3: spriteBatch.DrawString(font3, "c", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "d", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "e", new Vector2(750, 500), Color.Gray);
                            break;
                        case 4: spriteBatch.DrawString(font3, "d", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "e", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "f", new Vector2(750, 500), Color.Gray);
                            break;
                        case 5: spriteBatch.DrawString(font3, "e", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "f", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "g", new Vector2(750, 500), Color.Gray);
                            break;
                        case 6: spriteBatch.DrawString(font3, "f", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "g", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "h", new Vector2(750, 500), Color.Gray);
                            break;
                        case 7: spriteBatch.DrawString(font3, "g", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "h", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "i", new Vector2(750, 500), Color.Gray);
                            break;
                        case 8: spriteBatch.DrawString(font3, "h", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "i", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "j", new Vector2(750, 500), Color.Gray);
                            break;
                        case 9: spriteBatch.DrawString(font3, "i", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "j", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "k", new Vector2(750, 500), Color.Gray);
                            break;
                        case 10: spriteBatch.DrawString(font3, "j", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "k", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "l", new Vector2(750, 500), Color.Gray);
                            break;
                        case 11: spriteBatch.DrawString(font3, "k", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "l", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "m", new Vector2(750, 500), Color.Gray);
                            break;
                        case 12: spriteBatch.DrawString(font3, "l", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "m", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "n", new Vector2(750, 500), Color.Gray);
                            break;
                        case 13: spriteBatch.DrawString(font3, "m", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "n", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "o", new Vector2(750, 500), Color.Gray);
                            break;
                        case 14: spriteBatch.DrawString(font3, "n", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "o", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "p", new Vector2(750, 500), Color.Gray);
                            break;
                        case 15: spriteBatch.DrawString(font3, "o", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "p", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "q", new Vector2(750, 500), Color.Gray);
                            break;
                        case 16: spriteBatch.DrawString(font3, "p", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "q", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "r", new Vector2(750, 500), Color.Gray);
                            break;
                        case 17: spriteBatch.DrawString(font3, "q", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "r", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "s", new Vector2(750, 500), Color.Gray);
                            break;
                        case 18: spriteBatch.DrawString(font3, "r", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "s", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "t", new Vector2(750, 500), Color.Gray);
                            break;
                        case 19: spriteBatch.DrawString(font3, "s", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "t", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "u", new Vector2(750, 500), Color.Gray);
                            break;
                        case 20: spriteBatch.DrawString(font3, "t", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "u", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "v", new Vector2(750, 500), Color.Gray);
                            break;
                        case 21: spriteBatch.DrawString(font3, "u", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "v", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "w", new Vector2(750, 500), Color.Gray);
                            break;
                        case 22: spriteBatch.DrawString(font3, "v", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "w", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "x", new Vector2(750, 500), Color.Gray);
                            break;
                        case 23: spriteBatch.DrawString(font3, "w", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "x", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "y", new Vector2(750, 500), Color.Gray);
                            break;
                        case 24: spriteBatch.DrawString(font3, "x", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "y", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "z", new Vector2(750, 500), Color.Gray);
                            break;
                        case 25: spriteBatch.DrawString(font3, "y", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "z", new Vector2(600, 400), Color.LightSkyBlue);
                            // After "z" comes "_", so index 25 shows "_" as its right neighbour.
                            spriteBatch.DrawString(font3, "_", new Vector2(750, 500), Color.Gray);
                            break;
                        // Index 26 is the underscore, the link between the letters and the digits.
                        case 26: spriteBatch.DrawString(font3, "z", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "_", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "0", new Vector2(750, 500), Color.Gray);
                            break;
                        // Index 27 starts the digits, with "0" in the centre.
                        case 27: spriteBatch.DrawString(font3, "_", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "0", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "1", new Vector2(750, 500), Color.Gray);
                            break;
                        case 28: spriteBatch.DrawString(font3, "0", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "1", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "2", new Vector2(750, 500), Color.Gray);
                            break;
                        case 29: spriteBatch.DrawString(font3, "1", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "2", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "3", new Vector2(750, 500), Color.Gray);
                            break;
                        case 30: spriteBatch.DrawString(font3, "2", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "3", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "4", new Vector2(750, 500), Color.Gray);
                            break;
                        case 31: spriteBatch.DrawString(font3, "3", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "4", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "5", new Vector2(750, 500), Color.Gray);
                            break;
                        case 32: spriteBatch.DrawString(font3, "4", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "5", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "6", new Vector2(750, 500), Color.Gray);
                            break;
                        case 33: spriteBatch.DrawString(font3, "5", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "6", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "7", new Vector2(750, 500), Color.Gray);
                            break;
                        case 34: spriteBatch.DrawString(font3, "6", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "7", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "8", new Vector2(750, 500), Color.Gray);
                            break;
                        case 35: spriteBatch.DrawString(font3, "7", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "8", new Vector2(600, 400), Color.LightSkyBlue);
                            spriteBatch.DrawString(font3, "9", new Vector2(750, 500), Color.Gray);
                            break;
                        case 36: spriteBatch.DrawString(font3, "8", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "9", new Vector2(600, 400), Color.LightSkyBlue);
                            // "del" follows "9", so at index 36 it shows up as the next choice.
                            spriteBatch.DrawString(font3, "del", new Vector2(750, 500), Color.Gray);
                            break;
                        // The last entry, "del", has no right neighbour, again because there is no
                        // wraparound.
                        case 37: spriteBatch.DrawString(font3, "9", new Vector2(450, 500), Color.Gray);
                            spriteBatch.DrawString(font5, "del", new Vector2(600, 400), Color.LightSkyBlue);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// All three options come from congratChoiceTex, one above the other, using the source rows
        /// y 0, 107 and 214, each 372 by 107 pixels. The option whose index equals congratChoice is
        /// tinted Silver and the rest Gray. If congratChoice is outside 0 to 2, nothing is drawn.
        /// The three separate ifs read the same value, so at most one of them fires.
        /// </summary>
        private void drawCongratulationsMenu()
        {
            if (congratChoice == 0)
            {
                // The first option is always drawn at 300 by 90 and rotated by 0.03 radians,
                // whichever option is selected. The other two are 270 by 80 and unrotated, so the
                // top option always stands out in size even when it is not highlighted.
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 195, 300, 90),
                                 new Rectangle(0, 0, 372, 107),
                                 Color.Silver, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1);
                // The second option's source rectangle starts at y 107, directly below the first
                // image in the texture. Its destination at y 250 overlaps the first option's area,
                // which reaches down to y 285.
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 250, 270, 80),
                                 new Rectangle(0, 107, 372, 107),
                                 Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1);
                // The third option uses source row y 214 and is placed 50 pixels below the second.
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 300, 270, 80),
                                 new Rectangle(0, 214, 372, 107),
                                 Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1);
            }

            // Selection 1 brightens only the middle option. The first still keeps its larger size
            // and slight tilt.
            if (congratChoice == 1)
            {
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 195, 300, 90),
                                 new Rectangle(0, 0, 372, 107),
                                 Color.Gray, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1);
                // This is the only call in the congratChoice == 1 block that uses Silver.
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 250, 270, 80),
                                 new Rectangle(0, 107, 372, 107),
                                 Color.Silver, 0f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 300, 270, 80),
                                 new Rectangle(0, 214, 372, 107),
                                 Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1);
            }
            // Selection 2 moves the Silver tint to the bottom option. The layout is identical in
            // all three cases.
            if (congratChoice == 2)
            {
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 195, 300, 90),
                                 new Rectangle(0, 0, 372, 107),
                                 Color.Gray, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 250, 270, 80),
                                 new Rectangle(0, 107, 372, 107),
                                 Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1);
                // The bottom option in Silver marks index 2 as selected. The positions, sizes,
                // rotation and depth of 1 match the other two cases, so only the tint changes as
                // the selection moves.
                spriteBatch.Draw(congratChoiceTex, new Rectangle(790, 300, 270, 80),
                                 new Rectangle(0, 214, 372, 107),
                                 Color.Silver, 0f, new Vector2(0, 0), SpriteEffects.None, 1);
            }
        }
        #endregion
    }
}

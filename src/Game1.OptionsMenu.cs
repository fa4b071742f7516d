/*
 * Renders one frame of the options screen from shared game state and writes none of that state. It
 * clears the screen and draws the header, back button and load status. It then draws seven rows
 * cut from one options sprite sheet at x 450, stepping 50 pixels down from y 260. The value of
 * optionsChoice picks which row is drawn highlighted, while autoSaveOn, musicIsOn and networkIsOn
 * each pick the on or off strip for their own row. Save time, clock text and two conditional
 * notices about network scores come last; the sprite and string draws use spriteBatch without
 * calling Begin or End, so the caller must already have a batch open.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace norlaVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Reads optionsChoice, the three toggle flags, timeOfLastSave, someoneHasGold and
        /// Guide.IsTrialMode. A value of optionsChoice outside 0 to 6 matches no block, so only the
        /// header, back button and text are drawn, with no menu rows.
        /// </summary>
        private void drawOptionsMenu()
        {
            // Clears the target at once to the RGB colour 13, 31, 4, so anything rendered earlier
            // in this frame is wiped.
            GraphicsDevice.Clear(new Color(13, 31, 4));
            // The header and back button use a White tint, which leaves the texture colours
            // unchanged. They are drawn on every frame, whatever row is selected.
            spriteBatch.Draw(optionScreenTex, headderRect, Color.White);
            spriteBatch.Draw(backTex, backRect, Color.White);
            // Load status goes at x 150, y 200 in light blue, the same colour used for all other
            // text on this screen.
            drawText(loadStatus, Color.LightBlue, 150, 200);
            // Each block below draws the same seven rows and differs only in which row is
            // highlighted. A normal row is tinted Red, is 270 pixels wide and is not rotated. The
            // highlighted row is tinted Silver, widened to 300 pixels and turned by 0.03 radians,
            // about 1.7 degrees. Here the highlighted row is row 0, the top strip at source y 0.
            if (optionsChoice == 0)
            {
                // Rotation pivots on Vector2.Zero, the top-left corner of the destination. A
                // positive angle turns clockwise on screen, so the right end of this 300-pixel row
                // sits about 9 pixels lower than its left end (300 × sin 0.03 ≈ 9).
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 260, 300, 90), 
                                 new Rectangle(0, 0, 410, 107), Color.Silver, 3f/100f, Vector2.Zero, 
                                 SpriteEffects.None, 1);
                // Source rectangles are 410 by 107 strips of the sheet, scaled down to 270 by 80
                // here. Rows step 50 pixels apart but are 80 tall, so each overlaps the next by 30
                // pixels, and the 90-pixel top row overlaps this one by 40.
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 310, 270, 80),
                                 new Rectangle(0, 107, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                // autoSaveOn selects between two strips for the same destination: source y 214
                // when true and 321 when false. The row therefore shows the current state on every
                // frame.
                if (autoSaveOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360,270, 80), 
                                 new Rectangle(0, 214, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360,270, 80), 
                                 new Rectangle(0, 321, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                // The music row at y 410 uses the strip at 435 when musicIsOn is true and the one
                // at 545 otherwise.
                if(musicIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270,  80),
                                 new Rectangle(0, 435, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270,  80),
                                 new Rectangle(0, 545, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                // The network row at y 460 uses the strip at 657 when networkIsOn is true and the
                // one at 770 otherwise.
                if(networkIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 657, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 770, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                // The rows at y 510 and 560 depend on no flag, so they always use the fixed strips
                // at source y 885 and 1000.
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 510, 270, 80),
                                 new Rectangle(0, 885, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                // The bottom row ends at y 640 (560 + 80), the lowest edge of the menu.
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 560, 270, 80),
                                 new Rectangle(0, 1000, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
            }

            // optionsChoice 1 highlights the second row. The top row goes back to Red at 270 wide
            // but keeps its 90-pixel height, as it does in every block.
            if (optionsChoice == 1)
            {
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 260, 270, 90), 
                                 new Rectangle(0, 0, 410, 107), Color.Red, 0, Vector2.Zero, SpriteEffects.None, 1);
                // The angle here is negative, so this row turns anticlockwise. The sign alternates
                // from choice to choice, positive for even values and negative for odd ones, so
                // neighbouring highlights tilt opposite ways.
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 310, 300, 80),
                                 new Rectangle(0, 107, 410, 107), Color.Silver, -3f / 100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                // The toggle rows are drawn exactly as in choice 0, since only the highlight moves
                // between blocks.
                if (autoSaveOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360,270, 80), 
                                 new Rectangle(0, 214, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80), 
                                 new Rectangle(0, 321, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if (musicIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270,  80),
                                 new Rectangle(0, 435, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 545, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if (networkIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 657, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 770, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 510, 270, 80),
                                 new Rectangle(0, 885, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 560, 270, 80),
                                 new Rectangle(0, 1000, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
            }

            // optionsChoice 2 highlights the auto-save row. Both of its branches switch to the
            // Silver, 300-wide, tilted style, so the highlight shows whichever state autoSaveOn is
            // in.
            if (optionsChoice == 2)
            {
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 260, 270, 90),
                                 new Rectangle(0, 0, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 310, 270, 80),
                                 new Rectangle(0, 107, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                if (autoSaveOn)
                {
                    // The angle is positive, following the even-choice pattern, so the right end
                    // drops about 9 pixels.
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360,300, 80),
                                 new Rectangle(0, 214, 410, 107), Color.Silver, 3f / 100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    // The off strip at 321 gets the same highlight, so the emphasis stays if the
                    // flag changes while this row is selected.
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 300, 80),
                                 new Rectangle(0, 321, 410, 107), Color.Silver, 3f / 100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if(musicIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 435, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 545, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if(networkIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 657, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 770, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 510, 270, 80),
                                 new Rectangle(0, 885, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 560, 270, 80),
                                 new Rectangle(0, 1000, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
            }

            // optionsChoice 3 moves the highlight to the music row, and auto-save goes back to its
            // plain Red form.
            if (optionsChoice == 3)
            {
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 260, 270, 90),
                                 new Rectangle(0, 0, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 310, 270, 80),
                                 new Rectangle(0, 107, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                if (autoSaveOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80),
                                 new Rectangle(0, 214, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360,270, 80),
                                 new Rectangle(0, 321, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if (musicIsOn)
                {
                    // Both music strips, at 435 and 545, take the Silver style with the negative
                    // angle of an odd choice.
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 300, 80),
                                 new Rectangle(0, 435, 410, 107), Color.Silver, -3f / 100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 300, 80),
                                 new Rectangle(0, 545, 410, 107), Color.Silver, -3f / 100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if (networkIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 657, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 770, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 510, 270, 80),
                                 new Rectangle(0, 885, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 560, 270, 80),
                                 new Rectangle(0, 1000, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
            }
            // optionsChoice 4 highlights the network row, again in both its on and off variants.
            if (optionsChoice == 4)
            {
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 260, 270, 90),
                                 new Rectangle(0, 0, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 310, 270, 80),
                                 new Rectangle(0, 107, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                if (autoSaveOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80),
                                 new Rectangle(0, 214, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80),
                                 new Rectangle(0, 321, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if (musicIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 435, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 545, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if (networkIsOn)
                {
                    // The angle is positive for this even choice, and the off strip at 770 in the
                    // else branch gets the same treatment.
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 300, 80),
                                 new Rectangle(0, 657, 410, 107), Color.Silver, 3f / 100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460,300,  80),
                                 new Rectangle(0, 770, 410, 107), Color.Silver, 3f /100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 510, 270, 80),
                                 new Rectangle(0, 885, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 560, 270, 80),
                                 new Rectangle(0, 1000, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
            }

            // optionsChoice 5 highlights the first of the two stateless rows, the one at y 510.
            if(optionsChoice == 5)
            {
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 260, 270, 90),
                                 new Rectangle(0, 0, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 310, 270, 80),
                                 new Rectangle(0, 107, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                if(autoSaveOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80),
                                 new Rectangle(0, 214, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80),
                                 new Rectangle(0, 321, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if(musicIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 435, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 545, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if(networkIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 657, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 770, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                // This row is widened to 300 and turned by a negative 0.03 radians. The three
                // toggle rows above stay Red whatever their flags are.
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 510, 300, 80),
                                 new Rectangle(0, 885, 410, 107), Color.Silver, -3f/100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 560, 270, 80),
                                 new Rectangle(0, 1000, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
            }

            // optionsChoice 6 highlights the bottom row, and 6 is the highest value any block
            // handles.
            if(optionsChoice == 6)
            {
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 260, 270, 90),
                                 new Rectangle(0, 0, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 310, 270, 80),
                                 new Rectangle(0, 107, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                if(autoSaveOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80),
                                 new Rectangle(0, 214, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 360, 270, 80),
                                 new Rectangle(0, 321, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if(musicIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 435, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 410, 270, 80),
                                 new Rectangle(0, 545, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                if(networkIsOn)
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 657, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 460, 270, 80),
                                 new Rectangle(0, 770, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                }
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 510, 270, 80),
                                 new Rectangle(0, 885, 410, 107), Color.Red, 0, Vector2.Zero,
                                 SpriteEffects.None, 1);
                // The angle is positive for this final even choice, which makes the row at y 560
                // the last selectable row drawn.
                spriteBatch.Draw(optionsMenuTex, new Rectangle(450, 560, 300, 80),
                                 new Rectangle(0, 1000, 410, 107), Color.Silver, 3f / 100f, Vector2.Zero,
                                 SpriteEffects.None, 1);
            }

            // The text column starts at x 700. String concatenation calls ToString on
            // timeOfLastSave, and a null value would print only the label.
            spriteBatch.DrawString(font, "last save time " + timeOfLastSave, new Vector2(700, 170), Color.LightBlue);
            // DateTime.Now is read on every draw, so the clock moves forward each frame, in the
            // current culture's default format.
            spriteBatch.DrawString(font, "current time   " + DateTime.Now.ToString(), new Vector2(700, 200), Color.LightBlue);
            // The gold notice appears only when network scores are switched on and someoneHasGold
            // is false. It sits at y 330, beside the upper rows, and the embedded newline splits
            // it across two lines.
            if (networkIsOn && !someoneHasGold)
            {
                spriteBatch.DrawString(font, "player needs gold Membership\nfor network scores",  new Vector2(820, 330), Color.LightBlue);
            }
            // Guide.IsTrialMode is checked apart from the network flag, so in trial mode this
            // notice shows even when networkIsOn is false. Both notices can appear together, at y
            // 330 and y 450.
            if (Guide.IsTrialMode)
            {
                spriteBatch.DrawString(font, "network score not available in trial", new Vector2(820, 450), Color.LightBlue);
            }
        }
    }
}

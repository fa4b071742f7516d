/*
 * Draws the level-select menu and three static pages (credits, how-to-play and controls) as
 * methods on the partial Game1 class. The methods only issue draw calls and read shared fields
 * such as levelChoice, maxLevel, the textures and the layout rectangles; none of them assigns a
 * field. They use spriteBatch but never call Begin or End, so callers must invoke them between
 * those two calls or SpriteBatch.Draw will throw. Every page except credits first clears the
 * screen to the same dark green.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace norlaVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Draws the level menu: a header and back button, a trial notice when needed, a column of
        /// strips cut from one texture with the current choice enlarged and tilted, and "locked"
        /// labels for rows at or beyond maxLevel. The highlight is rebuilt from levelChoice on
        /// every call, so it follows that field with no other state.
        /// </summary>
        private void drawLevelSelect()
        {
            // Clears to the dark green RGB (13, 31, 4), the same background used by the
            // how-to-play and controls pages.
            GraphicsDevice.Clear(new Color(13,31,4));

            spriteBatch.Draw(levelMenuTex, headderRect, Color.White);
            spriteBatch.Draw(backTex, backRect, Color.White);

            // Guide.IsTrialMode is the XNA GamerServices flag that is true while the game runs as
            // a trial. This branch only draws the notice text and does not change which rows are
            // drawn.
            if (Guide.IsTrialMode)
            {
                spriteBatch.DrawString(font, "this is the trial, sorry\nonly 4 of 7 levels available.", new Vector2(800, 380), Color.LightBlue);
            }

            // Each of these eight branches draws the same strips and differs only in which one is
            // highlighted. Strip k uses source rectangle (0, 112k, 672, 107) from
            // levelMenuChoiceTex and is drawn gray, 570x70, at (420, 165 + 50k). The highlighted
            // strip is drawn silver, 580x80, five pixels higher, and rotated 0.03 radians about
            // its top-left corner. With levelChoice 2, for example, the third strip comes from
            // source y 224 and lands at y 260 instead of 265. A levelChoice outside 0 to 7 matches
            // no branch, so no strips are drawn.
            if (levelChoice == 0) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 160,   580, 80), new Rectangle(0,    0, 672, 107), Color.Silver, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 215, 570, 70), new Rectangle(0,  112, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 265, 570, 70), new Rectangle(0,  224, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 315, 570, 70), new Rectangle(0,  336, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 365, 570, 70), new Rectangle(0,  448, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 415, 570, 70), new Rectangle(0,  560, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 465, 570, 70), new Rectangle(0,  672, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); }
            // The tilt alternates by choice: even choices rotate by +0.03 and odd choices by
            // -0.03, so moving the selection rocks the highlight back and forth.
            if (levelChoice == 1) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 165, 570,  70), new Rectangle(0,   0, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 210, 580, 80),  new Rectangle(0, 112, 672, 107), Color.Silver,-0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 265, 570, 70), new Rectangle(0,  224, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 315, 570, 70), new Rectangle(0,  336, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 365, 570, 70), new Rectangle(0,  448, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 415, 570, 70), new Rectangle(0,  560, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 465, 570, 70), new Rectangle(0,  672, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); }
            if (levelChoice == 2) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 165, 570, 70), new Rectangle(0,    0, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 215, 570, 70), new Rectangle(0,  112, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 260, 580, 80), new Rectangle(0,  224, 672, 107), Color.Silver, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 315, 570, 70), new Rectangle(0,  336, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 365, 570, 70), new Rectangle(0,  448, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 415, 570, 70), new Rectangle(0,  560, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 465, 570, 70), new Rectangle(0,  672, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); }
            if (levelChoice == 3) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 165, 570, 70), new Rectangle(0,    0, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 215, 570, 70), new Rectangle(0,  112, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 265, 570, 70), new Rectangle(0,  224, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 310, 580, 80), new Rectangle(0,  336, 672, 107), Color.Silver,-0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 365, 570, 70), new Rectangle(0,  448, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 415, 570, 70), new Rectangle(0,  560, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 465, 570, 70), new Rectangle(0,  672, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); }
            if (levelChoice == 4) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 165, 570, 70), new Rectangle(0,    0, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 215, 570, 70), new Rectangle(0,  112, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 265, 570, 70), new Rectangle(0,  224, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 315, 570, 70), new Rectangle(0,  336, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 360, 580, 80), new Rectangle(0,  448, 672, 107), Color.Silver, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 415, 570, 70), new Rectangle(0,  560, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 465, 570, 70), new Rectangle(0,  672, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); }
            if (levelChoice == 5) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 165, 570, 70), new Rectangle(0,    0, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 215, 570, 70), new Rectangle(0,  112, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 265, 570, 70), new Rectangle(0,  224, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 315, 570, 70), new Rectangle(0,  336, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 365, 570, 70), new Rectangle(0,  448, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 410, 580, 80), new Rectangle(0,  560, 672, 107), Color.Silver,-0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 465, 570, 70), new Rectangle(0,  672, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); }
            if (levelChoice == 6) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 165, 570, 70), new Rectangle(0,    0, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 215, 570, 70), new Rectangle(0,  112, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 265, 570, 70), new Rectangle(0,  224, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 315, 570, 70), new Rectangle(0,  336, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 365, 570, 70), new Rectangle(0,  448, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 415, 570, 70), new Rectangle(0,  560, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 460, 580, 80), new Rectangle(0,  672, 672, 107), Color.Silver, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); }
            // Only this branch draws an eighth strip, taken from source y 784 and placed at
            // destination y 515, and it is drawn highlighted. For choices 0 to 6 that strip is not
            // drawn at all.
            if (levelChoice == 7) { spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 165, 570, 70), new Rectangle(0,    0, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 215, 570, 70), new Rectangle(0,  112, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 265, 570, 70), new Rectangle(0,  224, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 315, 570, 70), new Rectangle(0,  336, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 365, 570, 70), new Rectangle(0,  448, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 415, 570, 70), new Rectangle(0,  560, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 465, 570, 70), new Rectangle(0,  672, 672, 107), Color.Gray, 0f, new Vector2(0, 0), SpriteEffects.None, 1f); spriteBatch.Draw(levelMenuChoiceTex, new Rectangle(420, 515, 580, 80), new Rectangle(0,  784, 672, 107), Color.Silver,-0.03f, new Vector2(0, 0), SpriteEffects.None, 1f); }

            // Rows from maxLevel through 6 are labelled. With maxLevel 4 the loop runs for i = 4,
            // 5 and 6; with maxLevel 7 or more it draws nothing; with maxLevel 0 all seven rows
            // are labelled. The eighth strip is never labelled because the bound is 7.
            for (int i = maxLevel; i < 7; i++)
            {
                // Labels sit at x 320, left of the strips at x 420. Their y is 170 + 53i, stepping
                // by 53 per row while the strips step by 50, so the two offsets differ by 3 pixels
                // more on each row. For i = 4 the label is at 382 and the strip at 365, and both
                // values need checking together when the layout changes.
                drawText("locked", Color.OrangeRed, 320f, 170 + 53 * i);
            }
        }

        /// <summary>
        /// Draws the credits image stretched to titleRect and the back button at backRect. Unlike
        /// the other pages it does not clear the screen, so any area outside those two rectangles
        /// shows whatever was already in the frame.
        /// </summary>
        private void drawCredits()
        {
            spriteBatch.Draw(creditsTex, titleRect, Color.White);
            spriteBatch.Draw(backTex, backRect, Color.White);
        }

        /// <summary>
        /// Draws the how-to-play page: the shared green clear, the page image stretched to
        /// titleRect, and the back button at backRect, the same spot it occupies on every page
        /// here.
        /// </summary>
        private void drawHowToPlay()
        {
            GraphicsDevice.Clear(new Color(13,31,4));
            spriteBatch.Draw(howToPlayTex, titleRect, Color.White);
            spriteBatch.Draw(backTex, backRect, Color.White);
        }

        /// <summary>
        /// Uses the same layout as the how-to-play page but with controlsTex in titleRect. The
        /// level menu differs, placing its top image in headderRect rather than titleRect.
        /// </summary>
        private void drawControlsTitle()
        {
            GraphicsDevice.Clear(new Color(13,31,4));
            spriteBatch.Draw(controlsTex, titleRect, Color.White);
            spriteBatch.Draw(backTex, backRect, Color.White);
        }
        
    }
}

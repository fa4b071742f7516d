/*
 * Draws a seven-entry pause menu from one texture that holds the entries as horizontal strips
 * stacked top to bottom. The field pauseChoice selects which entry is highlighted, and each of its
 * values 0 to 6 has its own hard-coded set of seven draw calls. A value outside 0 to 6 draws
 * nothing. The calls go through spriteBatch, so DrawPauseMenu has to run between that batch's
 * Begin and End.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace norlaVo
{
    public partial class Game1
    {
        /// <summary>
        /// Each block draws all seven entries in a column at x = 450, with rows at y = 200, 250,
        /// 300 and so on up to 500. The chosen entry is drawn Silver, enlarged and slightly tilted.
        /// Every other entry is drawn Red at normal size. Moving an entry or changing its strip
        /// means editing that entry in all seven blocks, because the coordinates are repeated and
        /// not computed.
        /// </summary>
        private void DrawPauseMenu()
        {
            // The blocks are separate if statements, not else-if, but only one can match because
            // pauseChoice holds a single value.
            if (pauseChoice == 0)
            {
                // For a highlighted row the destination grows from 270x80 to 300x90 and its top
                // moves up 5 pixels. For example, row 0 goes from 200..280 to 195..285, so it
                // stays centred on y = 240 vertically and grows only to the right. The origin is
                // Vector2.Zero, so the 0.03 radian tilt pivots on the top-left corner of the
                // rectangle, not its centre.
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 195, 300, 90), new Rectangle(0, 0, 372, 107), Color.Silver, 0.03f, Vector2.Zero, SpriteEffects.None, 1f);
                // The source rectangles step down the texture by 107 pixels: 0, 107, 214, 321, 428
                // and 535. Each 372x107 strip is scaled to 270x80, which shrinks it by about 0.73
                // horizontally and 0.75 vertically.
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 250, 270, 80), new Rectangle(0, 107, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 300, 270, 80), new Rectangle(0, 214, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 350, 270, 80), new Rectangle(0, 321, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 400, 270, 80), new Rectangle(0, 428, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 450, 270, 80), new Rectangle(0, 535, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                // The last entry reads a wider 510x107 strip starting at y = 648 and draws it
                // 300x80. It is therefore squeezed harder horizontally, by about 0.59, than the
                // other entries.
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 500, 300, 80), new Rectangle(0, 648, 510, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
            }

            // Here the second row (y = 250) is highlighted at y = 245. Its tilt is -0.03, and the
            // tilt sign alternates between neighbouring choices: +, -, +, -, +, -.
            if (pauseChoice == 1)
            {
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 200, 270, 80), new Rectangle(0, 0, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                // The highlight uses the same 372x107 source strip as the plain row, so only size,
                // tint and rotation mark the selection.
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 245, 300, 90), new Rectangle(0, 107, 372, 107), Color.Silver, -0.03f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 300, 270, 80), new Rectangle(0, 214, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 350, 270, 80), new Rectangle(0, 321, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 400, 270, 80), new Rectangle(0, 428, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 450, 270, 80), new Rectangle(0, 535, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 500, 300, 80), new Rectangle(0, 648, 510, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
            }
            // Choice 2 highlights the row at y = 300, drawn from 295 to 385 with a +0.03 tilt.
            if (pauseChoice == 2)
            {
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 200, 270, 80), new Rectangle(0, 0, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 250, 270, 80), new Rectangle(0, 107, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 295, 300, 90), new Rectangle(0, 214, 372, 107), Color.Silver, 0.03f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 350, 270, 80), new Rectangle(0, 321, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 400, 270, 80), new Rectangle(0, 428, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 450, 270, 80), new Rectangle(0, 535, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 500, 300, 80), new Rectangle(0, 648, 510, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
            }
            // Choice 3 highlights the row at y = 350, drawn from 345 with a -0.03 tilt.
            if (pauseChoice == 3)
            {
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 200, 270, 80), new Rectangle(0, 0, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 250, 270, 80), new Rectangle(0, 107, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 300, 270, 80), new Rectangle(0, 214, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 345, 300, 90), new Rectangle(0, 321, 372, 107), Color.Silver, -0.03f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 400, 270, 80), new Rectangle(0, 428, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 450, 270, 80), new Rectangle(0, 535, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 500, 300, 80), new Rectangle(0, 648, 510, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
            }
            // Choice 4 highlights the row at y = 400, drawn from 395 with a +0.03 tilt.
            if (pauseChoice == 4)
            {
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 200, 270, 80), new Rectangle(0, 0, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 250, 270, 80), new Rectangle(0, 107, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 300, 270, 80), new Rectangle(0, 214, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 350, 270, 80), new Rectangle(0, 321, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 395, 300, 90), new Rectangle(0, 428, 372, 107), Color.Silver, 0.03f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 450, 270, 80), new Rectangle(0, 535, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 500, 300, 80), new Rectangle(0, 648, 510, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
            }
            // Choice 5 highlights the row at y = 450, drawn from 445 with a -0.03 tilt. The last
            // row stays at its wider 300x80 plain size.
            if (pauseChoice == 5)
            {
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 200, 270, 80), new Rectangle(0, 0, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 250, 270, 80), new Rectangle(0, 107, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 300, 270, 80), new Rectangle(0, 214, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 350, 270, 80), new Rectangle(0, 321, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 400, 270, 80), new Rectangle(0, 428, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 445, 300, 90), new Rectangle(0, 535, 372, 107), Color.Silver, -0.03f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 500, 300, 80), new Rectangle(0, 648, 510, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
            }
            // Choice 6 highlights the last, wider entry. The other six rows keep their plain Red
            // 270x80 layout.
            if (pauseChoice == 6)
            {
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 200, 270, 80), new Rectangle(0, 0, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 250, 270, 80), new Rectangle(0, 107, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 300, 270, 80), new Rectangle(0, 214, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 350, 270, 80), new Rectangle(0, 321, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 400, 270, 80), new Rectangle(0, 428, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 450, 270, 80), new Rectangle(0, 535, 372, 107), Color.Red, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                // The wide entry's highlight is 320x90, 20 pixels wider than its plain form. Its
                // tilt is only 0.01, so that the longer strip's far end does not swing as far as a
                // 0.03 tilt would move it.
                spriteBatch.Draw(pauseMenuTex, new Rectangle(450, 495, 320, 90), new Rectangle(0, 648, 510, 107), Color.Silver, 0.01f, Vector2.Zero, SpriteEffects.None, 1f);
            }
        }
    }
}

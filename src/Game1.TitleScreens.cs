/*
 * Draws the game's full-screen menus and notices as methods of the shared Game1 partial class: the
 * splash and title screens, two boxed warning notices and the pause screen. Each method only
 * queues sprites and text on the shared spriteBatch. SpriteBatch.Draw needs an open Begin, so the
 * caller must call Begin before any of these and End after. The splash, title and pause screens
 * first clear the back buffer to one fixed colour, while the two notices draw over whatever the
 * frame already holds. The title screen hands its menu to DrawTitleChoice, which reads menuChoice
 * to pick the highlighted entry, and the pause screen likewise calls DrawPauseMenu.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Media;


namespace norlaVo
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        
        /// <summary>
        /// Splash screen: clears the buffer, stretches titleTex over titleRect, then adds the
        /// prompt text on top.
        /// </summary>
        void drawSplash()
        {
            GraphicsDevice.Clear(new Color(13,31,4));
            spriteBatch.Draw(titleTex,titleRect, Color.White);
            // Guide.IsTrialMode is true only when the game runs as a trial, so this extra notice
            // at (800,100) appears only then.
            if (Guide.IsTrialMode) spriteBatch.DrawString(font, "only 7 short levels\nvery short!!", new Vector2(800, 100), Color.Azure);
            // This method only draws the prompt; it reads no controller input.
            spriteBatch.DrawString(font, "press start on players controller", new Vector2(440, 485), Color.Azure);
        }

        /// <summary>
        /// Title screen: background, the highlighted menu, a video frame, a footer line, the
        /// autosave flag and the last load status, drawn in that order so later items sit over
        /// earlier ones.
        /// </summary>
        void drawTitle()
        {
            GraphicsDevice.Clear(new Color(13, 31, 4));
            spriteBatch.Draw(titleTex2, titleRect, Color.White);
            DrawTitleChoice();
            
            // The Vector2 overload draws the video player's current frame at its own pixel size
            // with its top-left corner at (230,340); nothing scales it to fit.
            spriteBatch.Draw(videoplayer.GetTexture(), new Vector2(230, 340), Color.White);
            drawText("http://www.holiday-music.example", Color.White, 200, 620);
            // Both branches draw at (940,140), so the message swaps in place when autoSaveOn
            // changes.
            if (autoSaveOn) drawText("auto save is on", Color.Red, 940, 140);
            else drawText("auto save is off", Color.Red, 940, 140);
            // loadStatus is redrawn every frame, so whatever string was last stored in it shows at
            // (800,110).
            drawText(loadStatus, Color.LightBlue, 800, 110);
        }

        /// <summary>
        /// Notice shown after a storage device change. It does not clear the screen, so it sits
        /// over whatever has already been drawn this frame.
        /// </summary>
        void drawDeviceChange()
        {
            // The 1000x600 frame is centred on the window: left is width/2 - 500 and top is
            // height/2 - 300, so a 1280x720 window gives (140, 60, 1000, 600).
            spriteBatch.Draw(crackerFrame, new Rectangle(Window.ClientBounds.Width / 2 - 500, Window.ClientBounds.Height / 2 - 300, 1000, 600), Color.White);
            // The text positions are fixed pixels and, unlike the frame, do not follow the window
            // size.
            drawText("there has been a device change, an MU or hdd has been inserted or ejected\n\nAutosave has been switched off as a precaution\n\nwhen saving with only one device attached it will save to that device\nunless it detects your current game's hiscores are lower than -\nthe file to be overwritten. hopefully\n", Color.LightBlue, 230, 200);
            // Only the prompt is drawn; no button state is read in this method.
            drawText("press the B button on the joy pad to continue", Color.White, 370, 500);
        }

        /// <summary>
        /// Notice shown when a load finds no save file. It uses the same centred frame and layout
        /// as drawDeviceChange and also leaves the screen uncleared.
        /// </summary>
        void drawNoFile()
        {
            spriteBatch.Draw(crackerFrame, new Rectangle(Window.ClientBounds.Width / 2 - 500, Window.ClientBounds.Height / 2 - 300, 1000, 600), Color.White);
            // The line breaks in this string are written in by hand, so changing the wording means
            // re-breaking it to keep it inside the frame.
            drawText("the game tried to load a previous saved file\nbut failed to find an existing file. This could be because you \nhave never saved before. this is just a warning.\nif you have a save file please go to the option menu and retry to load\nensuring the correct device is plugged in and operational. \n\nsorry for the inconveiniance", Color.LightBlue, 230, 200);
            drawText("press the B button on the joy pad to continue", Color.White, 370, 500);
        }

        /// <summary>
        /// Controls the graphics for the choices in the menu screens
        /// </summary>
        private void DrawTitleChoice()
        {
            // Seven entries are cut from titleMenuTex as 322x107 strips, at source y 0, 107, 214,
            // 321, 428, 539 and 648. An unselected entry is drawn red at 260x80 with its top at
            // 250 + 50 × index. The selected entry is drawn silver at 280x90, 5 pixels higher, and
            // mostly tilted by 0.03 radians. Each block matches one menuChoice value from 0 to 6,
            // and any other value draws no menu.
            if (menuChoice == 0)
            {
                // With menuChoice 0 the first entry is the highlighted one: it is drawn at y 245
                // instead of 250, is larger and silver, and is rotated 0.03 radians around its
                // top-left corner because the origin is (0,0).
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 245, 280, 90), new Rectangle(0, 0, 322, 107), Color.Silver,.03f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 300, 260, 80), new Rectangle(0, 107, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 350, 260, 80), new Rectangle(0,214, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 400, 260, 80), new Rectangle(0, 321, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 450, 260, 80), new Rectangle(0, 428, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 500, 260, 80), new Rectangle(0, 539, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 550, 260, 80), new Rectangle(0, 648, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
            }
            if (menuChoice == 1)
            {
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 250, 260, 80), new Rectangle(0, 0, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                // Here the tilt is negative, so the highlighted entry leans the other way from
                // choice 0.
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 295, 280, 90), new Rectangle(0, 107, 322, 107), Color.Silver, -.03f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 350, 260, 80), new Rectangle(0,214, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 400, 260, 80), new Rectangle(0, 321, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 450, 260, 80), new Rectangle(0, 428, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 500, 260, 80), new Rectangle(0, 539, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 550, 260, 80), new Rectangle(0, 648, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
            }
            if (menuChoice == 2)
            {
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 250, 260, 80), new Rectangle(0, 0, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 300, 260, 80), new Rectangle(0, 107, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 345, 280, 90), new Rectangle(0, 214, 322, 107), Color.Silver,.03f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 400, 260, 80), new Rectangle(0, 321, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 450, 260, 80), new Rectangle(0, 428, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 500, 260, 80), new Rectangle(0, 539, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 550, 260, 80), new Rectangle(0, 648, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
            }
            if (menuChoice == 3)
            {
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 250, 260, 80), new Rectangle(0, 0, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 300, 260, 80), new Rectangle(0, 107, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 350, 260, 80), new Rectangle(0, 214, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                // Example for menuChoice 3: the fourth strip (source y 321) is drawn at
                // (840,395,280,90), and the other six stay red at y 250, 300, 350, 450, 500 and
                // 550.
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 395, 280, 90), new Rectangle(0, 321, 322, 107), Color.Silver, -.03f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 450, 260, 80), new Rectangle(0, 428, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 500, 260, 80), new Rectangle(0, 539, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 550, 260, 80), new Rectangle(0, 648, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);

            }
            if (menuChoice == 4)
            {
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 250, 260, 80), new Rectangle(0, 0, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 300, 260, 80), new Rectangle(0, 107, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 350, 260, 80), new Rectangle(0, 214, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 400, 260, 80), new Rectangle(0, 321, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 445, 280, 90), new Rectangle(0, 428, 322, 107), Color.Silver, .03f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 500, 260, 80), new Rectangle(0, 539, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 550, 260, 80), new Rectangle(0, 648, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);

            }


            if (menuChoice == 5)
            {
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 250, 260, 80), new Rectangle(0, 0, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 300, 260, 80), new Rectangle(0, 107, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 350, 260, 80), new Rectangle(0, 214, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 400, 260, 80), new Rectangle(0, 321, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 450, 260, 80), new Rectangle(0, 428, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 495, 280, 90), new Rectangle(0, 539, 322, 107), Color.Silver, .03f, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 550, 260, 80), new Rectangle(0, 648, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
            }
            if (menuChoice == 6)
            {
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 250, 260, 80), new Rectangle(0, 0, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 300, 260, 80), new Rectangle(0, 107, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 350, 260, 80), new Rectangle(0, 214, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 400, 260, 80), new Rectangle(0, 321, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 450, 260, 80), new Rectangle(0, 428, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 500, 260, 80), new Rectangle(0, 539, 322, 107), Color.Red, 0, new Vector2(0, 0), SpriteEffects.None, 1);
                // The last entry is highlighted only by size, colour and the 5-pixel lift; its
                // rotation is 0.
                spriteBatch.Draw(titleMenuTex, new Rectangle(840, 545, 280, 90), new Rectangle(0, 648, 322, 107), Color.Silver, 0, new Vector2(0, 0), SpriteEffects.None, 1);
            }
        }

        /// <summary>
        /// Pause screen: clears the buffer, draws the pause background and a 280x80 banner at
        /// (450,100), then the pause menu and the footer line, each over the ones before.
        /// </summary>
        void drawPaused()
        {
            GraphicsDevice.Clear(new Color(13, 31, 4));
            // Using titleRect gives the pause background the same area as the title and splash
            // images.
            spriteBatch.Draw(pauseScreenTex, titleRect, Color.White);
            spriteBatch.Draw(pausedTex, new Rectangle(450,100,280,80), Color.White);
            // The pause menu is drawn after the banner, so anything it places over that area
            // appears on top.
            DrawPauseMenu();

            drawText("http://www.holiday-music.example", Color.White, 200, 620);
        }
    }
}

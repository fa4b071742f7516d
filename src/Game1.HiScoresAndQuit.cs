/*
 * Draws the high-score, game-completed and quit-confirmation screens for the game.
 * drawHiScoreTitle clears the screen, draws the header and the local/network toggle, then hands
 * off to one of seven per-level methods based on hiScoreChoice. Each per-level method prints ten
 * ranked rows from either the network arrays or the local arrays, depending on networkScores.
 * drawCompleted shows different content in trial and full mode, and drawQuit draws its yes/no
 * buttons from yesOrNo. Every method issues spriteBatch.Draw or drawText calls, so each must run
 * between the SpriteBatch Begin and End in the draw pass.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Linq;
namespace norlaVo
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region draw Hi Score
        /// <summary>
        /// Builds the high-score screen for the level chosen by hiScoreChoice, reading
        /// networkScores to decide which data set and which toggle label to show.
        /// </summary>
        private void drawHiScoreTitle()
        {
            GraphicsDevice.Clear(new Color(13, 31, 4));
            spriteBatch.Draw(hiScoreTex, headderRect, Color.White);
            spriteBatch.Draw(backTex, backRect, Color.White);
            // In network mode, a warning and the option to switch back to local scores are shown.
            // Otherwise the option to view network scores is shown. Either button sits 400 pixels
            // left of the back button and keeps that button's Y position.
            if (networkScores) { spriteBatch.DrawString(font, "network scores need a \ngold membership\nand is not\nguaranteed to work", new Vector2(900, 200), Color.Gold); spriteBatch.Draw(viewLocalScoresText, new Rectangle(backRect.X - 400, backRect.Y, viewLocalScoresText.Width, viewLocalScoresText.Height), Color.White); }
            else { spriteBatch.Draw(viewNetworkScores, new Rectangle(backRect.X - 400, backRect.Y, viewNetworkScores.Width, viewNetworkScores.Height), Color.White); }
            
            // Draws one tab per level, spaced 50 pixels apart starting at x 200. For example, i =
            // 2 prints "03" at x 300. The selected tab uses font2 in OrangeRed and is placed 10
            // pixels higher (y 140 instead of 150) so it stands out from the Teal tabs.
            for (int i = 0; i < noOfLevelsIveMade; i++)
            {
                if(hiScoreChoice == i){spriteBatch.DrawString(font2, "0"+(i+1), new Vector2(200 + (i * 50), 140), Color.OrangeRed);}
                else{spriteBatch.DrawString(font, "0" + (i + 1), new Vector2(200 + (i * 50), 150), Color.Teal);}
               
            }
            // Cases 0 to 6 each map to one level's table. Any other hiScoreChoice value still
            // draws the tabs and header, but no score rows.
            switch (hiScoreChoice)
            {
                case 0:
                    drawLevelOneScores();
                    break;
                case 1:
                    drawLevelTwoScores();
                    break;
                case 2:
                    drawLevelThreeScores();
                    break;
                case 3:
                    drawLevelFourScores();
                    break;
                case 4:
                    drawLevelFiveScores();
                    break;
                case 5:
                    drawLevelSixScores();
                    break;
                case 6:
                    drawLevelSevenScores();
                    break;
            }
            // The column header sits at y 200, just above the first score row at y 250. Only its
            // wording changes between network and local mode.
            if (networkScores)drawText("level    net score      player name", Color.LightBlue, 200, 200);
            else drawText("level    local score      player name", Color.LightBlue, 200, 200);

        }

        /// <summary>
        /// Draws a summary layout with three headings, where White marks the active heading and
        /// Gray the inactive ones. It then shows three level rows, each pairing a stored score
        /// field with a fixed number in a second column at x 650.
        /// </summary>
        private void drawHiScoreLocal()
        {
            drawText("local best scores", Color.White, 200, 160);
            drawText("local level top 10", Color.Gray, 500, 160);
            drawText("network best scores", Color.Gray, 800, 160);
            drawText("  level                  Yours              mine in testing", Color.White, 300, 250);
            drawText("Level one                 " + hiScore3, Color.White, 300, 300);
            drawText("Level two                 " + hiScore5, Color.White, 300, 350);
            drawText("Level three               " + hiScore4, Color.White, 300, 400);
            drawText("4618", Color.White, 650, 300);
            drawText("5402", Color.White, 650, 350);
            drawText("5078", Color.White, 650, 400);
        }

        /// <summary>
        /// Prints ten rows spaced 33 pixels apart from y 250, so the last row lands at y 547. Ranks
        /// 1 to 9 get a "#0" prefix and rank 10 gets "#", giving "#01" through "#10". Names are
        /// drawn separately at x 450 so they line up regardless of score width. The chosen score
        /// and name arrays need at least ten entries, or indexing throws.
        /// </summary>
        private void drawLevelOneScores()
        {
            if (networkScores) { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + netTop10Scores1[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + netTop10Scores1[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(netTop10Names1[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            else { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + top10Scores1[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + top10Scores1[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(top10Names1[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            
        }
        
        /// <summary>
        /// Same ten-row layout as level one, but reads the level-two arrays (netTop10Scores2/Names2
        /// or top10Scores2/Names2).
        /// </summary>
        private void drawLevelTwoScores()
        {
            if (networkScores) { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + netTop10Scores2[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + netTop10Scores2[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(netTop10Names2[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            else { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + top10Scores2[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + top10Scores2[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(top10Names2[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            
        }

        /// <summary>
        /// Same ten-row layout, reading the level-three score and name arrays.
        /// </summary>
        private void drawLevelThreeScores()
        {
            if (networkScores) { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + netTop10Scores3[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + netTop10Scores3[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(netTop10Names3[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            else { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + top10Scores3[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + top10Scores3[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(top10Names3[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            
        }

        /// <summary>
        /// Same ten-row layout, reading the level-four score and name arrays.
        /// </summary>
        private void drawLevelFourScores()
        {
            if (networkScores) { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + netTop10Scores4[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + netTop10Scores4[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(netTop10Names4[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            else { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + top10Scores4[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + top10Scores4[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(top10Names4[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            
        }

        /// <summary>
        /// Same ten-row layout, reading the level-five score and name arrays.
        /// </summary>
        private void drawLevelFiveScores()
        {
            if (networkScores) { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + netTop10Scores5[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + netTop10Scores5[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(netTop10Names5[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            else { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + top10Scores5[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + top10Scores5[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(top10Names5[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            
        }

        private void drawLevelSixScores()
        {

            // Same ten-row layout, reading the level-six score and name arrays. Both branches
            // index 0 to 9.
            if (networkScores) { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + netTop10Scores6[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + netTop10Scores6[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(netTop10Names6[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            else { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + top10Scores6[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + top10Scores6[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(top10Names6[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            
        }

        private void drawLevelSevenScores()
        {
           
            // Same ten-row layout, reading the level-seven score and name arrays. This is the last
            // case handled by the switch in drawHiScoreTitle.
            if (networkScores) { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + netTop10Scores7[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + netTop10Scores7[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(netTop10Names7[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            else { for (int i = 0; i < 10; i++) { if (i < 9) { drawText("#0" + (i + 1) + "     " + top10Scores7[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } else { drawText("#" + (i + 1) + "     " + top10Scores7[i] + "       ", Color.LightBlue, 200, 250 + (33 * i)); } drawText(top10Names7[i], Color.LightBlue, 450, 250 + (33 * i)); } }
            
        }

        /// <summary>
        /// Draws the same three headings as drawHiScoreLocal, but here the network heading is White
        /// and the two local headings are Gray.
        /// </summary>
        private void drawHiScoreNet()
        {
            drawText("local best scores", Color.Gray, 200, 160);
            drawText("local level top 10", Color.Gray, 500, 160);
            drawText("network best scores", Color.White, 800, 160);
        }
        #endregion

        #region draw completed, quit
        private void drawCompleted()
        {
            // Guide.IsTrialMode picks the screen. Trial players get a text-only message, while
            // full-game players get the completion artwork.
            if (Guide.IsTrialMode == true)
            {
                GraphicsDevice.Clear(new Color(13, 31, 4));
                drawText("Congratulations and thank you for playing the demo\n\nthe full game has 7 levels in total and the entire game\ntakes less than 2 minutes to complete, but feel free to purchase\n\nbasically the trial mode is limited as its the rules not to \noffer a game entirely free\n\nquavifen the band thanks you for playing and wishes you a merry christmas\n\n\nPress start to go back to the main menu screen", Color.LightBlue, 250, 150);
            }
            else
            {
                GraphicsDevice.Clear(new Color(13, 31, 4));
                // The completion image reuses titleRect for placement, and a prompt is drawn
                // beneath it at y 600.
                spriteBatch.Draw(completedTex, titleRect, Color.White);
                drawText("Press start to go back to the main menu screen", Color.Turquoise, 350, 600);
            }
        }

        /// <summary>
        /// Draws the quit confirmation inside a 1000×600 frame. yesOrNo selects which sprite-sheet
        /// cells are used for the two buttons.
        /// </summary>
        private void drawQuit()
        {
            GraphicsDevice.Clear(new Color(13, 31, 4));
            spriteBatch.Draw(crackerFrame, new Rectangle(140, 80, 1000, 600), Color.White);
            drawText("are you certain you want to quit?", Color.LightBlue, 300, 200);
            // In state 0, the left button uses the cell at the top of yesOrNoTex, is tilted by
            // -0.03 radians and sits 5 pixels lower (y 505). The right button uses the cell
            // starting at y 114 and is drawn flat. All cells are 175×110.
            if (yesOrNo == 0)
            {
                spriteBatch.Draw(yesOrNoTex, new Rectangle(280, 505, 175, 110),
                    new Rectangle(0, 0, 175, 110), Color.White, -0.03f, new Vector2(0, 0), SpriteEffects.None, 1);

                spriteBatch.Draw(yesOrNoTex, new Rectangle(895, 500, 175, 110),
                    new Rectangle(0, 114, 175, 110), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 1);

            }
            // In state 1, the left button switches to the cell at y 223 and is drawn flat at y
            // 500. The right button uses the cell at y 350 and is tilted by +0.03 radians. Any
            // yesOrNo value other than 0 or 1 draws the frame and question without buttons.
            if (yesOrNo == 1)
            {
                spriteBatch.Draw(yesOrNoTex, new Rectangle(280, 500, 175, 110),
                    new Rectangle(0, 223, 175, 110), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 1);

                spriteBatch.Draw(yesOrNoTex, new Rectangle(895, 500, 175, 110),
                    new Rectangle(0, 350, 175, 110), Color.White, 0.03f, new Vector2(0, 0), SpriteEffects.None, 1);

            }
            
        }
        #endregion
    }
}

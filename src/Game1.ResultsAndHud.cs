/*
 * Draws the end-of-level results screens, the game-over screen and the in-play HUD, and records a
 * finished level's high score. gameOver compares player.score with the hiScore field chosen by
 * CurrentLevel, keeps the larger value, then sets state to StateOfGame.gameOver. The drawing
 * methods read these shared fields each frame and change none of them. Each drawCongratsTitleN
 * clears the screen, prints the previous best, the current score, rank and combo text through
 * drawText, and shows the congratulations menu only once waitingMenu is false. The HUD methods
 * pair a slice of scoreTimeComboLivesTex with a number drawn in font2, and drawScore also draws
 * the combo counter.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace norlaVo
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// These shared statics are neither read nor written by the methods here, so code elsewhere
		/// in the game can change them between frames.
		/// </summary>
		public static bool mergeInProgress = false;
		/// <summary>
		/// gameOver's switch reads this to pick which hiScore field to update; it starts at level
		/// one.
		/// </summary>
		public static Levels CurrentLevel = Levels.One;
		public static NetworkState networkState = NetworkState.Nothing;
                
		public static float screenpos = 0;
		
		/// <summary>
		/// These hold high scores, one per level. gameOver writes player.score into the played
		/// level's one.
		/// </summary>
		public static int  oldHiScore=0, hiScore3 = 0, hiScore1=0, hiScore2=0, hiScore6=0, hiScore5=0, hiScore4=0, hiScore8=0, hiScore7=0;
		public static bool musicIsOn = true;
		public static bool isHit = false;
		
				
		/// <summary>
		/// Highlights one of two menu entries. When gameOverChoice is 0 the upper entry is Silver
		/// and the lower Gray, 1 swaps the tints, and any other value draws neither entry. Both
		/// entries are 372x107 rows cut from congratChoiceTex at y 107 and 214 and scaled into
		/// smaller boxes. The upper entry is tilted 0.03 radians.
		/// </summary>
		void drawGameOverMenu()
		{
			if (gameOverChoice == 0)
			{
				spriteBatch.Draw(congratChoiceTex, new Rectangle(800, 240, 300, 90), new Rectangle(0, 107, 372, 107), Color.Silver, 0.03f, Vector2.Zero, SpriteEffects.None, 1);
				spriteBatch.Draw(congratChoiceTex, new Rectangle(800, 290, 270, 80), new Rectangle(0, 214, 372, 107), Color.Gray, 0, Vector2.Zero, SpriteEffects.None, 1);
			}
			if (gameOverChoice == 1)
			{
				spriteBatch.Draw(congratChoiceTex, new Rectangle(800, 240, 300, 90), new Rectangle(0, 107, 372, 107), Color.Gray, 0.03f, Vector2.Zero, SpriteEffects.None, 1);
				spriteBatch.Draw(congratChoiceTex, new Rectangle(800, 290, 270, 80), new Rectangle(0, 214, 372, 107), Color.Silver, 0, Vector2.Zero, SpriteEffects.None, 1);
			}
		}

		/// <summary>
		/// Results screen for level one. It compares against oldHiScore1, not hiScore1, so the
		/// praise line only works if that field still holds the best from before gameOver raised
		/// hiScore1. The combo text comes from level1 on every results screen.
		/// </summary>
		void drawCongratsTitle1()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(congratsTex, headderRect, Color.White);
			drawText("the high score to beat was : " + oldHiScore1, Color.White, 300, 200);
			drawText("your score : " + player.score+"    You ranked: " + rank, Color.White, 300, 260);
			drawText(level1.gotCombos, Color.White, 300, 320);
		
		// Strictly greater, so a score equal to the old best prints no praise line.
		if (player.score > oldHiScore1)
				drawText("well done, you beat the previous high score ", Color.White, 300, 380);
			
			// The cutoff is one above the printed 3400. A score of 3400 still gets the challenge
			// line, and 3401 gets the beaten line.
			if (player.score < 3401)
				drawText("my best score in testing was 3400, can you beat me?", Color.White, 300, 420);
			else
				drawText("awesome, you beat my score of 3400", Color.White, 300, 420);
			drawText("thank you for playing", Color.White, 200, 500);
			drawText("http://www.game-site.example", Color.White, 200, 620);
			drawText(continueMessage, Color.White, 300, 560);
			// The save reminder texture and the save status text share the box at (600, 500), so
			// only one of them is drawn.
			if (!autoSaveOn)
			{
				spriteBatch.Draw(dontForgetSaveTex, new Rectangle(600, 500, 266, 131), Color.White);
			}
			else
			{
				drawText(loadStatus + "\n" + gameData.dateTimeSaveFile,Color.LightBlue,600,500);
			}
			// While waitingMenu is true, the menu and unlock hint stay hidden and only the text
			// above is shown.
			if (!waitingMenu)
			{
				drawCongratulationsMenu();
				// Each level prints its own unlock score here (1400, 2400, 3200, 3500, 4000,
				// 4300). The text is fixed, so it must be edited by hand if the unlock rule
				// changes.
				if (!unlocked)
					drawText("1400 to unlock", Color.OrangeRed, 1040, 215);
			}
		}
		/// <summary>
		/// Same layout as level one, using oldHiScore2 and a 4197 cutoff. A score of 4196 still
		/// prints the challenge line.
		/// </summary>
		void drawCongratsTitle2()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(congratsTex, headderRect, Color.White);
			drawText("the high score to beat was : " + oldHiScore2, Color.White, 300, 200);
			drawText("your score : " + player.score+"    You ranked: " + rank, Color.White, 300, 260);
			drawText(level1.gotCombos, Color.White, 300, 320);
		
		if (player.score > oldHiScore2)
				drawText("well done, you beat the previous high score ", Color.White, 300, 380);
			
			if (player.score < 4197)
				drawText("my best score in testing was 4196, can you beat me?", Color.White, 300, 420);
			else
				drawText("awesome, you beat my score of 4196", Color.White, 300, 420);
			drawText("thank you for playing", Color.White, 200, 500);
			drawText("http://www.game-site.example", Color.White, 200, 620);
			drawText(continueMessage, Color.White, 300, 560);
			if (!autoSaveOn)
			{
				spriteBatch.Draw(dontForgetSaveTex, new Rectangle(600, 500, 266, 131), Color.White);
			}
			else
			{
				drawText(loadStatus + "\n" + gameData.dateTimeSaveFile, Color.LightBlue,600,500);
			}
			if (!waitingMenu)
			{
				drawCongratulationsMenu();
				if (!unlocked)
					drawText("2400 to unlock", Color.OrangeRed, 1040, 215);
			}
		}

		/// <summary>
		/// Same layout, using oldHiScore3 and a 4647 cutoff, plus an extra speedBoostTex banner.
		/// </summary>
		void drawCongratsTitle3()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(congratsTex, headderRect, Color.White);
			drawText("the high score to beat was : " + oldHiScore3, Color.White, 300, 200);
			drawText("your score : " + player.score+"    You ranked: " + rank, Color.White, 300, 260);
			drawText(level1.gotCombos, Color.White, 300, 320);
		
			if (player.score > oldHiScore3)
				drawText("well done, you beat the previous high score ", Color.White, 300, 380);
			
			if (player.score < 4647)
				drawText("my best score in testing was 4646, can you beat me?", Color.White, 300, 420);
			else
				drawText("awesome, you beat my score of 4646", Color.White, 300, 420);
			drawText("thank you for playing", Color.White, 200, 500);
			drawText("http://www.game-site.example", Color.White, 200, 620);
			drawText(continueMessage, Color.White, 300, 560);
			// Only this results screen draws the speedBoostTex banner, at (800, 450) and 400x200.
			spriteBatch.Draw(speedBoostTex, new Rectangle(800, 450, 400, 200), Color.White);
			if (!autoSaveOn)
			{
				spriteBatch.Draw(dontForgetSaveTex, new Rectangle(600, 500, 266, 131), Color.White);
			}
			else
			{
				drawText(loadStatus + "\n" + gameData.dateTimeSaveFile,Color.LightBlue,600,500);
			}
			if (!waitingMenu)
			{
				drawCongratulationsMenu();
				if (!unlocked)
					drawText("3200 to unlock", Color.OrangeRed, 1040, 215);
			}
		}


		/// <summary>
		/// Same layout, using oldHiScore4. The cutoff 4760 sits one above the printed 4759.
		/// </summary>
		void drawCongratsTitle4()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(congratsTex, headderRect, Color.White);
			drawText("the high score to beat was : " + oldHiScore4, Color.White, 300, 200);
			drawText("your score : " + player.score+"    You ranked: " + rank, Color.White, 300, 260);
			drawText(level1.gotCombos, Color.White, 300, 320);

			if (player.score > oldHiScore4)
				drawText("well done, you beat the previous high score ", Color.White, 300, 380);
			
			if (player.score < 4760)
				drawText("my best score in testing was 4759, can you beat me?", Color.White, 300, 420);
			else
				drawText("awesome, you beat my score of 4759", Color.White, 300, 420);
			drawText("thank you for playing", Color.White, 200, 500);
			drawText("http://www.game-site.example", Color.White, 200, 620);
			drawText(continueMessage, Color.White, 300, 560);
			if (!autoSaveOn)
			{
				spriteBatch.Draw(dontForgetSaveTex, new Rectangle(600, 500, 266, 131), Color.White);
			}
			else
			{
				drawText(loadStatus + "\n" + gameData.dateTimeSaveFile,Color.LightBlue,600,500);
			}
			if (!waitingMenu)
			{
				drawCongratulationsMenu();
				if (!unlocked)
					drawText("3500 to unlock", Color.OrangeRed, 1040, 215);
			}
		}

		/// <summary>
		/// Same layout, using oldHiScore5. A score of 5393 shows the challenge line, and 5394 shows
		/// the beaten line.
		/// </summary>
		void drawCongratsTitle5()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(congratsTex, headderRect, Color.White);
			drawText("the high score to beat was : " + oldHiScore5, Color.White, 300, 200);
			drawText("your score : " + player.score+"    You ranked: " + rank, Color.White, 300, 260);
			drawText(level1.gotCombos, Color.White, 300, 320);
		
			if (player.score > oldHiScore5)
				drawText("well done, you beat the previous high score ", Color.White, 300, 380);
			
			if (player.score < 5394)
				drawText("my best score in testing was 5393 can you beat me?", Color.White, 300, 420);
			else
				drawText("awesome, you beat my score of 5393", Color.White, 300, 420);
			drawText("thank you for playing", Color.White, 200, 500);
			drawText("http://www.game-site.example", Color.White, 200, 620);
			drawText(continueMessage, Color.White, 300, 560);
			if (!autoSaveOn)
			{
				spriteBatch.Draw(dontForgetSaveTex, new Rectangle(600, 500, 266, 131), Color.White);
			}
			else
			{
				drawText(loadStatus + "\n" + gameData.dateTimeSaveFile,Color.LightBlue,600,500);
			}
			if (!waitingMenu)
			{
				drawCongratulationsMenu();
				if (!unlocked)
					drawText("4000 to unlock", Color.OrangeRed, 1040, 215);
			}
		}


		/// <summary>
		/// Same layout, using oldHiScore6. The cutoff 5516 sits one above the printed 5515.
		/// </summary>
		void drawCongratsTitle6()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(congratsTex, headderRect, Color.White);
			drawText("the high score to beat was : " + oldHiScore6, Color.White, 300, 200);
			drawText("your score : " + player.score + "    You ranked: " + rank, Color.White, 300, 260);
			drawText(level1.gotCombos, Color.White, 300, 320);
		
			if (player.score > oldHiScore6)
				drawText("well done, you beat the previous high score ", Color.White, 300, 380);
			
			if (player.score < 5516)
				drawText("my best score in testing was 5515, can you beat me?", Color.White, 300, 420);
			else
				drawText("awesome, you beat my score of 5515", Color.White, 300, 420);
			drawText("thank you for playing", Color.White, 200, 500);
			drawText("http://www.game-site.example", Color.White, 200, 620);
			drawText(continueMessage, Color.White, 300, 560);
			if (!autoSaveOn)
			{
				spriteBatch.Draw(dontForgetSaveTex, new Rectangle(600, 500, 266, 131), Color.White);
			}
			else
			{
				drawText(loadStatus + "\n" + gameData.dateTimeSaveFile,Color.LightBlue,600,500);
			}
			if (!waitingMenu)
			{
				drawCongratulationsMenu();
				if (!unlocked)
					drawText("4300 to unlock", Color.OrangeRed, 1040, 215);
			}
		}

		/// <summary>
		/// Level seven's screen uses oldHiScore7 and a 6166 cutoff. Unlike the other results
		/// screens, it draws no unlock hint under the menu.
		/// </summary>
		void drawCongratsTitle7()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(congratsTex, headderRect, Color.White);
			drawText("the high score to beat was : " + oldHiScore7, Color.White, 300, 200);
			drawText("your score : " + player.score+"    You ranked: " + rank, Color.White, 300, 260);
			drawText(level1.gotCombos, Color.White, 300, 320);
		
			if (player.score > oldHiScore7)
				drawText("well done, you beat the previous high score ", Color.White, 300, 380);
			
			if (player.score < 6166)
				drawText("my best score in testing was 6165, can you beat me?", Color.White, 300, 420);
			else
				drawText("awesome, you beat my score of 6165", Color.White, 300, 420);
			drawText("thank you for playing", Color.White, 200, 500);
			drawText("http://www.game-site.example", Color.White, 200, 620);
			drawText(continueMessage, Color.White, 300, 560);
			if (!autoSaveOn)
			{
				spriteBatch.Draw(dontForgetSaveTex, new Rectangle(600, 500, 266, 131), Color.White);
			}
			else
			{
				drawText(loadStatus + "\n" + gameData.dateTimeSaveFile,Color.LightBlue,600,500);
			}
			if (!waitingMenu)
			{
				drawCongratulationsMenu();
			}
		}
				
		
		/// <summary>
		/// Draws the time label slice and level1.timeLimit next to it. The number's x of 765 lies
		/// inside the label box, which spans 610 to 775.
		/// </summary>
		void drawTime()
		{
			spriteBatch.Draw(scoreTimeComboLivesTex, new Rectangle(610, 50, 165, 48), new Rectangle(5, 162, 170, 60),Color.White, 0, Vector2.Zero, SpriteEffects.None, 1);
			spriteBatch.DrawString(font2, level1.timeLimit.ToString(),new Vector2(765,60),Color.White);
		}
		
		/// <summary>
		/// Lives label spans x 103 to 275, and player.lives is drawn at x 260 so it overlaps the
		/// label's right end.
		/// </summary>
		void drawLives()
		{
			spriteBatch.Draw(scoreTimeComboLivesTex, new Rectangle(103, 45, 172, 48), new Rectangle(5, 467, 180, 60),Color.White, 0, Vector2.Zero, SpriteEffects.None, 1);
			spriteBatch.DrawString(font2, player.lives.ToString(),new Vector2(260,50),Color.White);
		}
		
		/// <summary>
		/// Draws the score label and player.score, then the combo counter. Callers that also call
		/// drawCombos get the counter twice in one frame.
		/// </summary>
		void drawScore()
		{
			spriteBatch.Draw(scoreTimeComboLivesTex, new Rectangle(340, 50, 175, 48), new Rectangle(5, 16, 180, 60),Color.White, 0, Vector2.Zero, SpriteEffects.None, 1);
			spriteBatch.DrawString(font2, player.score.ToString(),new Vector2(500,55),Color.White);
			drawCombos();
		}
		

		/// <summary>
		/// The combo count shown here is level1.countCombos, while the results screens print
		/// level1.gotCombos.
		/// </summary>
		void drawCombos()
		{
			spriteBatch.Draw(scoreTimeComboLivesTex, new Rectangle(885, 50, 172, 48), new Rectangle(5, 310, 180, 60),Color.White, 0, Vector2.Zero, SpriteEffects.None, 1);
			spriteBatch.DrawString(font2, level1.countCombos.ToString(),new Vector2(1055,60),Color.White);
		}
		
		
		
		/// <summary>
		/// Menu and results text goes through this helper in font at an exact top-left position.
		/// The HUD numbers use font2 directly instead.
		/// </summary>
		void drawText(string text, Color textColor, float x, float y)
		{
			Vector2 position = new Vector2(x,y);
			spriteBatch.DrawString(font, text, position, textColor);
		}
		
		/// <summary>
		/// The generic game-over screen shows the plain static oldHiScore and the score. It has no
		/// rank, combos, save box or unlock hint, and it uses its own menu.
		/// </summary>
		void drawGameOver()
		{
			GraphicsDevice.Clear(new Color(13, 31, 4));
			spriteBatch.Draw(gameOverTex, headderRect, Color.White);
			drawText("the hi score to beat was : " + oldHiScore, Color.White, 300, 300);
			drawText("your score : " + player.score, Color.White, 300, 400);
			drawText("http://www.game-site.example", Color.White, 200, 450);
			drawText(continueMessage, Color.White, 300, 500);
			if (!waitingMenu)
			{
				drawGameOverMenu();
			}
		}
		
		/// <summary>
		/// This updates the played level's high score only when the score is strictly higher,
		/// then switches to the game-over state. The score is recorded first, so the screen shown
		/// in that state sees the new value.
		/// </summary>
		void gameOver()
		{
			// Example: if hiScore2 is 3000, a score of 3200 on level two sets it to 3200, and a
			// score of 3000 leaves it unchanged. For a CurrentLevel value with no case here, no
			// score is recorded, but the state still switches below.
			switch (CurrentLevel)
			{
				case Levels.One: if (player.score > hiScore1) hiScore1 = player.score; break;
				case Levels.Two: if (player.score > hiScore2) hiScore2 = player.score; break;
				case Levels.Three: if (player.score > hiScore3) hiScore3 = player.score; break;
				case Levels.Four: if (player.score > hiScore4) hiScore4 = player.score; break;
				case Levels.Five: if (player.score > hiScore5) hiScore5 = player.score; break;
				case Levels.Six: if (player.score > hiScore6) hiScore6 = player.score; break;
				case Levels.Seven: if (player.score > hiScore7) hiScore7 = player.score; break;
			}
			state = StateOfGame.gameOver;
		}
	}
}

/*
 * Runs one on-screen character for a side-scrolling platformer. Each frame it reads the gamepad
 * and keyboard, moves the collision rectangle, and runs frame-counted jump and fall arcs. It also
 * handles a mid-air attack and, outside levels One to Three, scrolls the level instead of moving
 * the character. Update must be called each frame: it picks the per-level speeds, advances the
 * animation and then calls CheckRectMove and the level's collision check, in that order. Draw
 * picks a sprite cell from the same state flags. It shares state with the static Game1 fields
 * CurrentLevel, isHit, scroll and screenpos.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace norlaVo
{
    class Player
    {
        /// <summary>
        /// Two sheets per character variant: isMatt picks the playerTexture pair, otherwise the
        /// playerTexPhil pair. The walk sheet holds walk frames and the idle pose, and the jump
        /// sheet holds jump, fall and attack cells.
        /// </summary>
        Texture2D playerTexture;
        Texture2D playerTextureJump;
        Texture2D playerTexPhil;
        Texture2D playerTexPhilJump;

        /// <summary>
        /// Serves both as the collision box and as the draw destination, 85 by 108 pixels, while
        /// the source cells are 105 by 138 and get scaled down.
        /// </summary>
        public Rectangle playerRect;
        /// <summary>
        /// speed.X is the horizontal step per frame. speed.Y multiplies the jump and fall steps and
        /// is zeroed on landing.
        /// </summary>
        public Vector2 speed;

        /// <summary>
        /// Spawn point reused by the constructor, restart and Respawn.
        /// </summary>
        public int playerPosX = 110;
        public int playerPosY = 450;

        public bool isMatt = true;

        /// <summary>
        /// Levels One to Three use 5 and 1; later levels use 7 and 4. Update recomputes these every
        /// frame.
        /// </summary>
        int playerInitialSpeedX = 5;
        int playerInitialSpeedY = 1;

        public int score = 0;
        /// <summary>
        /// Frames spent below the bottom of the screen; the death sound plays only while it is
        /// still 0.
        /// </summary>
        int fallTimer = 0;
        public int lives;

        public bool canJump = false;
        public bool isFalling = true;
        public bool isJumping = false;
        public bool isAttack = false;
        public bool left = false;
        /// <summary>
        /// CheckRectMove sets this to true at its start and any horizontal input clears it, so
        /// Update's animation code sees the previous frame's value.
        /// </summary>
        public bool idle = true;//first facing right

        /// <summary>
        /// The old states allow press-edge detection, so a held button triggers once.
        /// </summary>
        GamePadState pad1;
        public GamePadState oldPad1;
        KeyboardState keyboard;
        KeyboardState oldKeyboard;

        TimeSpan jumpTimeElapsed = TimeSpan.Zero;
        /// <summary>
        /// Base vertical step per frame, and also the landing tolerance in intersectsWith.
        /// </summary>
        int gravity = 12;
        /// <summary>
        /// Counts up each jumping frame and down each falling frame; its value picks the step size
        /// in both arcs.
        /// </summary>
        int countForJump = 0;
        /// <summary>
        /// A jump switches to falling once countForJump exceeds this, after 21 rising frames.
        /// </summary>
        int jumpTime = 20;
        /// <summary>
        /// Set to 11 on landing and to 0 on jumping, then lowered by one every Update with no
        /// floor, so it can go negative.
        /// </summary>
        public int jumpBuffer = 0;

        int countIdle = 0;

        int screenWidth = 1280;
        int screenHeight = 768;

        /// <summary>
        /// countForFrames counts frames since the last walk-frame advance; currentFrame is the x
        /// offset of the source cell in the walk sheet.
        /// </summary>
        int countForFrames = 0;
        int currentFrame = 0;

        /// <summary>
        /// Set after a fall-death respawn; nothing here clears it.
        /// </summary>
        public bool died = false;

        SoundBank soundBank;

        /// <summary>
        /// Builds the rectangle at the spawn point with the field-default speeds 5 and 1.
        /// LoadContent must follow before Draw, which needs the textures.
        /// </summary>
        public Player(SoundBank soundBank)
        {
            this.soundBank = soundBank;
            playerRect = new Rectangle(playerPosX, playerPosY, 85, 108);
            speed = new Vector2(playerInitialSpeedX, playerInitialSpeedY);
        }

        public void LoadContent(Texture2D playerTexture, Texture2D playerTextureJump, Texture2D playerTexPhil, Texture2D playerTexPhilJump)
        {
            this.playerTexture = playerTexture;

            this.playerTextureJump = playerTextureJump;

            this.playerTexPhil = playerTexPhil;

            this.playerTexPhilJump = playerTexPhilJump;
        }

        /// <summary>
        /// Full reset for a new game: score 0, three lives, the spawn position, speeds for the
        /// current level, and falling so the character drops onto ground. Unlike Respawn it leaves
        /// the level's positions, fallTimer and died as they are.
        /// </summary>
        public void restart()
        {
            score = 0;
            lives = 3;
            playerRect.X = playerPosX;
            playerRect.Y = playerPosY;
            if (Game1.CurrentLevel == Levels.One || Game1.CurrentLevel == Levels.Two || Game1.CurrentLevel == Levels.Three)
            {
                playerInitialSpeedX = 5;
                playerInitialSpeedY = 1;
            }
            else
            {
                playerInitialSpeedX = 7;
                playerInitialSpeedY = 4;
            }
            speed.X = playerInitialSpeedX;
            speed.Y = playerInitialSpeedY;
            isFalling = true;
            canJump = false;
            isJumping = false;
            jumpBuffer = 0;
        }

        /// <summary>
        /// Rectangle is a struct, so this getter returns a copy. Changing X or Y on the result does
        /// not move the player; assign a whole rectangle or use the public field.
        /// </summary>
        public Rectangle PlayerRect
        {
            get { return playerRect; }
            set { playerRect = value; }
        }

        public int PlayerInitialSpeedX
        {
            get { return playerInitialSpeedX; }
            set { playerInitialSpeedX = value; }
        }

        public int PlayerInitialSpeedY
        {
            get { return playerInitialSpeedY; }
            set { playerInitialSpeedY = value; }
        }

        public Texture2D PlayerTexture
        {
            get { return playerTexture; }
            set { playerTexture = value; }
        }


        /// <summary>
        /// Per-frame entry point. player and state are passed on to the level's collision check,
        /// which may change state through the ref.
        /// </summary>
        public void Update(GameTime gameTime, Level1 level1, Player player, ref StateOfGame state, PlayerIndex controllingPlayer)
        {
            // Counts frames since the last landing.
            jumpBuffer--;

            pad1 = GamePad.GetState(controllingPlayer);
            keyboard = Keyboard.GetState();

            if (Game1.CurrentLevel == Levels.One || Game1.CurrentLevel == Levels.Two || Game1.CurrentLevel == Levels.Three)
            {
                playerInitialSpeedX = 5;
                playerInitialSpeedY = 1;
            }
            else
            {
                playerInitialSpeedX = 7;
                playerInitialSpeedY = 4;
            }

            // Counts only the press edge against oldPad1, which CheckRectMove stores every
            // frame, hit or not.
            if (pad1.Buttons.Y == ButtonState.Pressed && oldPad1.Buttons.Y == ButtonState.Released)
                isMatt = !isMatt;

            // Walking feeds the animation counter and resets the idle count. After 11 idle frames
            // currentFrame drops to 1, so walking restarts from the sheet's start.
            if (!idle)
            {
                countForFrames++;
                countIdle = 0;
            }

            if (idle)
                countIdle++;

            if (countIdle > 10)
            {
                currentFrame = 1;
                countIdle = 0;
            }

            // While attacking the walk animation is frozen, and jump and fall stay off so only the
            // attack drop moves the character down.
            if (isAttack)
            {
                isJumping = false;
                isFalling = false;
                idle = false;
            }
            else if (countForFrames > 3)
            {
                countForFrames = 0;
                // Steps one 106-pixel cell every fourth moving frame. From 105 it goes 211, 317,
                // 423, 529, 635, 741 and then 847, which is at least 835 and so wraps to 105, a
                // cycle of seven cells.
                currentFrame += 106;

                if (currentFrame >= 835)
                {
                    currentFrame = 105;
                }
            }

            // Movement runs before the level collision check, so landings found there correct this
            // frame's new position.
            CheckRectMove(gameTime, level1);
            level1.checkPlayerLevelCollision(gameTime, player, ref state);
        }


        /// <summary>
        /// Tests whether the player box r1 lands on the top of r2 and, on a hit, grounds the
        /// player. The horizontal test shrinks r1 by facing-dependent trims. The vertical test
        /// accepts a gap r2.Top - r1.Bottom from -13 to 12, one frame's fall or less. It returns
        /// false for side or deep overlaps.
        /// </summary>
        public bool intersectsWith(Rectangle r1, Rectangle r2)
        {
            int playerRightTrim;
            int playerLeftTrim;

            if (left)
                playerRightTrim = 5;
            else
                playerRightTrim = 16;

            if (left)
                playerLeftTrim = 12;
            else
                playerLeftTrim = 7;

            // Facing left trims 12 px off the left edge and 5 off the right; facing right trims 7
            // and 16.
            if (r1.Left + playerLeftTrim < r2.Right && r1.Right - playerRightTrim > r2.Left)
            {
                if (r2.Top - r1.Bottom <= gravity && r2.Top - r1.Bottom >= -gravity - 1)
                {
                    jumpBuffer = 11;
                    canJump = true;
                    isJumping = false;
                    isFalling = false;
                    isAttack = false;

                    speed.Y = 0;
                    countForJump = 0;

                    // Sets Bottom to r2.Top + 1, one pixel of overlap. For example, with r2.Top
                    // 500 and a height of 108, Y becomes 393, so the next frame's gap is -1, still
                    // in range, which keeps the player grounded.
                    playerRect.Y = r2.Top - playerRect.Height + 1;
                    return true;
                }

                else
                {
                    return false;
                }
            }

            return false;
        }

		/// <summary>
		/// Input, horizontal movement, scrolling, the jump and fall arcs, death by falling and
		/// screen clamping for one frame. While Game1.isHit is set, only oldPad1 is refreshed and
		/// nothing moves.
		/// </summary>
		public void CheckRectMove(GameTime gameTime, Level1 level1)
		{
            idle = true;
			if (!Game1.isHit)
            {
                // A jump needs a fresh Space or A press and canJump, which only a landing in
                // intersectsWith sets.
                if (((keyboard.IsKeyDown(Keys.Space) && oldKeyboard.IsKeyUp(Keys.Space)) || (oldPad1.Buttons.A == ButtonState.Released && pad1.Buttons.A == ButtonState.Pressed)) && (canJump == true) || Game1.isHit == true)
                {
                    jumpBuffer = 0;
                    countForJump = 0;

                    speed.Y = 1;
                    soundBank.GetCue("jump").Play();
                    // The 10-pixel lift moves the box out of the landing tolerance at once, so the
                    // same frame's collision check does not ground it again.
                    playerRect.Y -= 10;
                    isFalling = false;
                    isJumping = true;
                    canJump = false;
					countForFrames = 1;
                }
                // Movement uses the speed.X left from the previous frame. The scroll code below
                // only sets it for the next frame. With both directions held the moves cancel and
                // the character faces right.
                if (keyboard.IsKeyDown(Keys.Left) || pad1.DPad.Left == ButtonState.Pressed || pad1.ThumbSticks.Left.X < -0.1f)
                {
                    playerRect.X -= (int)speed.X;
                    left = true;
                    idle = false;
                }
                if (keyboard.IsKeyDown(Keys.Right) || pad1.DPad.Right == ButtonState.Pressed || pad1.ThumbSticks.Left.X > 0.1f)
                {
                    playerRect.X += (int)speed.X;
                    left = false;
                    idle = false;
                }
                if (isJumping || isFalling)
                {
                    // An attack is possible only while airborne. It ends the jump arc and is
                    // cleared by landing or a respawn.
                    if (keyboard.IsKeyDown(Keys.C) || pad1.Buttons.B == ButtonState.Pressed)
                    {
                        isAttack = true;
                        isJumping = false;
                        isFalling = false;
                    }
                }
                // The test runs before this frame's increment, so falling starts on the frame
                // after countForJump reaches 21.
                if (countForJump > jumpTime && !isAttack)
                {
                    isFalling = true;
                    isJumping = false;
                    isAttack = false;
                }
                // Scrolling applies only outside levels One to Three. Holding right beyond x 400
                // zeroes speed.X and sets Game1.scroll to minus the speed, so the level moves left
                // and the character stays. Holding left below x 300 scrolls back only while
                // screenpos is above 3. The Y < 780 check stops scrolling once the character is
                // below the screen.
                if (Game1.CurrentLevel != Levels.One && Game1.CurrentLevel != Levels.Two && Game1.CurrentLevel != Levels.Three)
                {
                    if (playerRect.X > 400)
                    {
                        if ((keyboard.IsKeyDown(Keys.Right) || pad1.DPad.Right == ButtonState.Pressed || pad1.ThumbSticks.Left.X > 0.1f) && playerRect.Y < 780)
						{
							if (!Game1.isHit)
							{
								Game1.scroll = -playerInitialSpeedX;

								speed.X = 0;

								Game1.screenpos = Game1.screenpos + PlayerInitialSpeedX;
								level1.flagfordidmoveright = true;
								level1.debug -= Game1.scroll;
							}
						}
						else
						{
							if (!Game1.isHit)
							{
								Game1.scroll = 0;
								speed.X = PlayerInitialSpeedX;
							}
						}

                    }
                    else if (playerRect.X < 300)
                    {
                        if ((keyboard.IsKeyDown(Keys.Left) || pad1.DPad.Left == ButtonState.Pressed || pad1.ThumbSticks.Left.X < -0.1f) && playerRect.Y < 780)
                        {
                            if (Game1.screenpos > 3)
                            {
								if (!Game1.isHit)
								{
									Game1.scroll = PlayerInitialSpeedX;

									speed.X = 0;

									Game1.screenpos = Game1.screenpos - PlayerInitialSpeedX;
									level1.debug -= Game1.scroll;
								}
							}
                            else
                            {
								if (!Game1.isHit)
								{
									Game1.scroll = 0;
									speed.X = PlayerInitialSpeedX;
								}
							}
						}
                        else
						{
							if (!Game1.isHit)
							{
								Game1.scroll = 0;
								speed.X = PlayerInitialSpeedX;
							}
						}
					}
                    else
						Game1.scroll = 0;

                }

                // Stored here so the next frame's press edges compare against this frame's input.
                oldPad1 = pad1;
                oldKeyboard = keyboard;

                // Rise per frame is (gravity - k) * speed.Y with speed.Y at 1. Counts 1 to 13 give
                // 9 px, then 14 to 18 give 8, 7, 3, 2 and 1, and from 19 on 0. With the 10-pixel
                // lift that totals 148 px.
                if (isJumping)
                {
                    countForJump++;

                    if (countForJump < 14)
                    {
                        playerRect.Y -= (int)((gravity - 3) * speed.Y);
                    }
                    else if (countForJump > 13 && countForJump < 15)
                    {
                        playerRect.Y -= (int)((gravity - 4) * speed.Y);
                    }
                    else if (countForJump > 14 && countForJump < 16)
                    {
                        playerRect.Y -= (int)((gravity - 5) * speed.Y);
                    }
                    else if (countForJump > 15 && countForJump < 17)
                    {
                        playerRect.Y -= (int)((gravity - 9) * speed.Y);
                    }
                    else if (countForJump > 16 && countForJump < 18)
                    {
                        playerRect.Y -= (int)((gravity - 10) * speed.Y);
                    }
                    else if (countForJump > 17 && countForJump < 19)
                    {
                        playerRect.Y -= (int)((gravity - 11) * speed.Y);
                    }
                    else if (countForJump > 18 && countForJump < 20)
                    {
                        playerRect.Y -= (int)((gravity - 12) * speed.Y);
                    }
                    else if (countForJump > 19 && countForJump < 21)
                    {
                        playerRect.Y -= (int)((gravity - 12) * speed.Y);
                    }
                    else if (countForJump > 20)
                    {
                        playerRect.Y -= (int)((gravity - 12) * speed.Y);
                    }
                }

                // At the top of a jump countForJump is 21 and is decremented first, so steps go 5,
                // 5, 5, 6, 7, 8, 9 and then 10 px from count 13 down. Walking off a ledge starts
                // from 0 or less, so the step is 10 px right away.
                if (isFalling)
                {
                    speed.Y = 1;
                    countForJump--;

                    if (countForJump < 14)
                    {
                        playerRect.Y += (int)((gravity - 2) * speed.Y);
                    }
                    else if (countForJump > 13 && countForJump < 15)
                    {
                        playerRect.Y += (int)((gravity - 3) * speed.Y);
                    }
                    else if (countForJump > 14 && countForJump < 16)
                    {
                        playerRect.Y += (int)((gravity - 4) * speed.Y);
                    }
                    else if (countForJump > 15 && countForJump < 17)
                    {
                        playerRect.Y += (int)((gravity - 5) * speed.Y);
                    }
                    else if (countForJump > 16 && countForJump < 18)
                    {
                        playerRect.Y += (int)((gravity - 6) * speed.Y);
                    }

                    else if (countForJump > 17 && countForJump < 19)
                    {
                        playerRect.Y += (int)((gravity - 7) * speed.Y);
                    }
                    else if (countForJump > 18 && countForJump < 20)
                    {
                        playerRect.Y += (int)((gravity - 7) * speed.Y);
                    }
                    else if (countForJump > 19 && countForJump < 21)
                    {
                        playerRect.Y += (int)((gravity - 7) * speed.Y);
                    }
                    else if (countForJump > 20)
                    {
                        playerRect.Y += (int)((gravity - 7) * speed.Y);
                    }
                }

                // The attack dives at a fixed 12 px per frame until a landing clears isAttack.
                if (isAttack)
                {
                    playerRect.Y += 12;
                }

                // Caps how far above the screen a jump can carry the character.
                if (playerRect.Y < -300)
                    playerRect.Y = -playerRect.Height;

				//falling off the bottom of the map
                if (playerRect.Y > screenHeight)
                {
                    if (fallTimer < 1)
                        soundBank.GetCue("die").Play();

                    fallTimer++;

                    // Fires on the 201st frame below the screen. isFalling is then set again, so
                    // the respawned character drops onto ground.
                    if (fallTimer > 200)
                    {
                        lives = lives - 1;
                        score = score - 200;
                        Respawn(level1);
                        died = true;
                        fallTimer = 0;
                        soundBank.GetCue("start").Play();
                        
                        
                    }
                    isFalling = true;
                }

                // Keeps the box between x 70 and 1145, which is 1280 - 85 - 50.
                if (playerRect.X < 70)
                    playerRect.X = 70;

                if (playerRect.X > screenWidth - playerRect.Width - 50)
                {
                    playerRect.X = screenWidth - playerRect.Width - 50;
                }
            }
            else
                oldPad1 = pad1;
        }

        //For falling of the map or dying

        public void Respawn(Level1 level1)
        {
            // Clears no lives or score; the caller applies those penalties.
            level1.resetpositions();
            playerRect.X = playerPosX; 
            playerRect.Y = playerPosY;
            speed.X = playerInitialSpeedX;
            speed.Y = playerInitialSpeedY;
            isJumping = false;
            isFalling = true;
            isAttack = false;
        }


		/// <summary>
		/// Draws one sprite from the state flags. The first matching branch wins, and
		/// SpriteEffects.FlipHorizontally mirrors the same cells for left facing.
		/// </summary>
		public void Draw(SpriteBatch spriteBatch)
		{
            // The walk branches come first, so moving while falling shows walk frames. Idle draws
            // a fixed cell 5 px lower. Jumping uses the jump-sheet cell at x 106 and falling the
            // cell at x 211. The attack uses the wider 122 by 131 cell at x 316, drawn 120 by 138
            // instead of at the rectangle's size. The final else covers idle facing right.
            if (left && !idle && !isJumping && !isAttack)
                if (isMatt)
                    spriteBatch.Draw(playerTexture, playerRect, new Rectangle(currentFrame, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
                else
                    spriteBatch.Draw(playerTexPhil, playerRect, new Rectangle(currentFrame, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
            else if (!idle && !isJumping && !isAttack)
                if (isMatt)
                    spriteBatch.Draw(playerTexture, playerRect, new Rectangle(currentFrame, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
                else
                    spriteBatch.Draw(playerTexPhil, playerRect, new Rectangle(currentFrame, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
            //Idle Pose Left
            else if (left && idle && !isJumping && !isAttack)
                if (isMatt)
                    spriteBatch.Draw(playerTexture, new Rectangle(playerRect.X, playerRect.Y + 5, playerRect.Width, playerRect.Height), new Rectangle(4, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
                else
                    spriteBatch.Draw(playerTexPhil, new Rectangle(playerRect.X, playerRect.Y + 5, playerRect.Width, playerRect.Height), new Rectangle(6, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
            //Jump Left
            else if (left && isJumping)
                if (isMatt) //just use flipping for direction
                    spriteBatch.Draw(playerTextureJump, playerRect, new Rectangle(105 * 1 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
                else
                    spriteBatch.Draw(playerTexPhilJump, playerRect, new Rectangle(105 * 1 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
            //Jump Right
            else if (isJumping)
                if (isMatt)
                    spriteBatch.Draw(playerTextureJump, playerRect, new Rectangle(105 * 1 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
                else
                    spriteBatch.Draw(playerTexPhilJump, playerRect, new Rectangle(105 * 1 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
            //Fall Left
            else if (left && isFalling && !canJump && !isAttack)
                if (isMatt) //just use flipping for direction
                    spriteBatch.Draw(playerTextureJump, playerRect, new Rectangle(105 * 2 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
                else
                    spriteBatch.Draw(playerTexPhilJump, playerRect, new Rectangle(105 * 2 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
            else if (isFalling && !canJump && !isAttack)
                if (isMatt)
                    spriteBatch.Draw(playerTextureJump, playerRect, new Rectangle(105 * 2 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
                else
                    spriteBatch.Draw(playerTexPhilJump, playerRect, new Rectangle(105 * 2 + 1, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
            else if (left && isAttack)
                if (isMatt)
                    spriteBatch.Draw(playerTextureJump, new Rectangle(playerRect.X, playerRect.Y, 120, 138), new Rectangle(105 * 3 + 1, 0, 122, 131), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
                else
                    spriteBatch.Draw(playerTexPhilJump, new Rectangle(playerRect.X, playerRect.Y, 120, 138), new Rectangle(105 * 3 + 1, 0, 122, 131), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.FlipHorizontally, 0f);
            else if (isAttack)
                if (isMatt)
                    spriteBatch.Draw(playerTextureJump, new Rectangle(playerRect.X, playerRect.Y, 120, 138), new Rectangle(105 * 3 + 1, 0, 122, 131), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
                else
                    spriteBatch.Draw(playerTexPhilJump, new Rectangle(playerRect.X, playerRect.Y, 120, 138), new Rectangle(105 * 3 + 1, 0, 122, 131), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
            // Attack Left and Right

            //Idle Pose Right
            else
                if (isMatt)
                    spriteBatch.Draw(playerTexture, new Rectangle(playerRect.X, playerRect.Y + 5, playerRect.Width, playerRect.Height), new Rectangle(4, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
                else
                    spriteBatch.Draw(playerTexPhil, new Rectangle(playerRect.X, playerRect.Y + 5, playerRect.Width, playerRect.Height), new Rectangle(6, 0, 105, 138), Color.White, 0f, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0f);
        }
    }
}

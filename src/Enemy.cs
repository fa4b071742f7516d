/*
 * Moves a chainsaw sprite down one pixel per Update and bounces it sideways between x 350 and 750.
 * It also wraps it to the top once y passes 750. The constructor loads the texture, sizes the
 * rectangle and records the start so reloadEnemy can restore it. Draw reads the direction flag
 * that Update sets.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace norlaVo
{
    class Enemy
    {
        Texture2D chainsawTex;
        public Rectangle chainsawEnemyRect;
        public Vector2 chainsawEnemySpeed = new Vector2(0, 1);

        /// <summary>
        /// Start position, used by reloadEnemy.
        /// </summary>
        int originX;
        int originY;

        public bool left = true;


        public Enemy(ContentManager content, int x, int y, int width, int height)
        {
            LoadContent(content);
            setupSprite(x, y, width, height);
            originX = x;
            originY = y;
        }

        /// <summary>
        /// Horizontal speed goes back to 0, so sideways motion resumes only once Update sees x
        /// outside 350 to 750.
        /// </summary>
        public void reloadEnemy()
        {
            chainsawEnemyRect.X = originX;
            chainsawEnemyRect.Y = originY;
            chainsawEnemySpeed.X = 0;
            chainsawEnemySpeed.Y = 1;
        }

        public void LoadContent(ContentManager content)
        {
            chainsawTex = content.Load<Texture2D>("images/chainsaw1");
        }

        private void setupSprite(int x, int y, int width, int height)
        {
            chainsawEnemyRect.Width = width;
            chainsawEnemyRect.Height = height;
            chainsawEnemyRect.X = x;
            chainsawEnemyRect.Y = y;
        }

        public void Update()
        {
            // Bounds are checked before moving, so x can pass a bound by one pixel. For example,
            // at 751 the speed becomes -1 and x goes to 750.
            if (chainsawEnemyRect.X < 350)
            {
                chainsawEnemySpeed.X = 1;
                left = false;
            }

            if (chainsawEnemyRect.X > 750)
            {
                chainsawEnemySpeed.X = -1;
                left = true;
            }

            if (chainsawEnemyRect.Y > 750)
                chainsawEnemyRect.Y = 0;

            chainsawEnemyRect.Y += (int)chainsawEnemySpeed.Y;
            chainsawEnemyRect.X += (int)chainsawEnemySpeed.X;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
                // The texture is mirrored while the enemy moves right.
                if(!left)
                    spriteBatch.Draw(chainsawTex, chainsawEnemyRect, new Rectangle(0, 0, 138, 139), Color.White, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                else
                    spriteBatch.Draw(chainsawTex, chainsawEnemyRect, Color.White);


        }
    }
}

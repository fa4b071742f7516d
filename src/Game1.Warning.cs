namespace norlaVo
{
    using System.Xml.Serialization;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.GamerServices;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;
    using Microsoft.Xna.Framework.Media;

    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Draws a warning message on the screen.
        /// </summary>
        private void drawWarning()
        {
            // Draw the warning background frame at position (140, 80) with dimensions 1000x600.
            spriteBatch.Draw(crackerFrame, new Rectangle(140, 80, 1000, 600), Color.White);

            // Draw the warning message text at position (300, 200) in LightBlue color.
            this.drawText(warningMessage, Color.LightBlue, 300, 200);

            // yesOrNo selects which button pair is drawn; any value other than 0 or 1 draws
            // neither button, leaving only the frame and message.
            if (yesOrNo == 0)
            {
                // Both buttons come from one 175x110 strip in yesOrNoTex, chosen by source Y
                // offset (0, 114, 223, 350), so the strip's layout must match these offsets.
                spriteBatch.Draw(yesOrNoTex, new Rectangle(280, 505, 175, 110), new Rectangle(0, 0, 175, 110), Color.White, -0.03f, new Vector2(), SpriteEffects.None, 1);
                spriteBatch.Draw(yesOrNoTex, new Rectangle(895, 500, 175, 110), new Rectangle(0, 114, 175, 110), Color.White, 0, new Vector2(), SpriteEffects.None, 1);
            }

            if (yesOrNo == 1)
            {
                // The left button sits at y 500 here but y 505 with a slight tilt in the other
                // branch, so the tilt and the shift change together between states.
                spriteBatch.Draw(yesOrNoTex, new Rectangle(280, 500, 175, 110), new Rectangle(0, 223, 175, 110), Color.White, 0, new Vector2(), SpriteEffects.None, 1);
                spriteBatch.Draw(yesOrNoTex, new Rectangle(895, 500, 175, 110), new Rectangle(0, 350, 175, 110), Color.White, 0.03f, new Vector2(), SpriteEffects.None, 1);
            }
        }
    }
}

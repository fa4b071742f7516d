extern alias MonoGame;
// Stand-in for the pad: a connected pad is read through MonoGame as it is; with none, PlayerIndex.One's
// buttons come from keys the game never reads: S Start, Tab Back, A, B, X, U for Y, L and R the
// shoulders. The D-pad and sticks need none, since the game reads the arrows beside them.
using Microsoft.Xna.Framework.Input;

namespace Microsoft.Xna.Framework.Input
{
    public static class GamePad
    {
        static readonly Keys[] keys = { Keys.S, Keys.Tab, Keys.A, Keys.B, Keys.X, Keys.U, Keys.L, Keys.R };
        static readonly Buttons[] buttons = { Buttons.Start, Buttons.Back, Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.LeftShoulder, Buttons.RightShoulder };

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            GamePadState state = MonoGame::Microsoft.Xna.Framework.Input.GamePad.GetState(playerIndex);
            if (state.IsConnected || playerIndex != PlayerIndex.One)
                return state;
            KeyboardState keyboard = Keyboard.GetState();
            Buttons pressed = 0;
            for (int i = 0; i < keys.Length; i++)
                if (keyboard.IsKeyDown(keys[i]))
                    pressed |= buttons[i];
            return new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, pressed);
        }
    }
}

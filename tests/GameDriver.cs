// Runs a Game1 as Program starts it, a frame at a time, holding keys through MonoGame's own
// keyboard state (the pad stand-in reads its keys from there too).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace norlaVo.Tests
{
    public sealed class GameDriver : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public readonly string SaveFolder = Directory.CreateTempSubdirectory("norlaVo").FullName;
        public readonly Game1 Game;
        readonly List<Keys> held;

        public GameDriver()
        {
            Environment.SetEnvironmentVariable("NORLAVO_STORAGE", SaveFolder);
            // Statics as a new process has them: LoadContent lays out the current level.
            Game1.CurrentLevel = Levels.One;
            Game1.isHit = false;
            // MonoGame closes OpenAL with the last game but remembers it as opened: let the next
            // game open it again.
            FieldInfo sound = typeof(SoundEffect).GetField("_systemState", All);
            sound.SetValue(null, Enum.ToObject(sound.FieldType, 0));
            Game = new Game1();
            held = (List<Keys>)typeof(Keyboard).GetField("_keys", All).GetValue(null);
            Game.RunOneFrame();
        }

        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
                Game.RunOneFrame();
        }

        /// <summary>Holds the keys for one frame, then lets go for one.</summary>
        public void Press(params Keys[] keys)
        {
            Hold(keys);
            Frames(1);
            Release();
            Frames(1);
        }

        public void Press(Keys key, int times)
        {
            for (int i = 0; i < times; i++)
                Press(key);
        }

        public void Hold(params Keys[] keys) => held.AddRange(keys);

        public void Release() => held.Clear();

        public T Get<T>(string name) => (T)typeof(Game1).GetField(name, All).GetValue(Game);

        public void Set(string name, object value) => typeof(Game1).GetField(name, All).SetValue(Game, value);

        public object Call(string name, params object[] args) => typeof(Game1).GetMethod(name, All).Invoke(Game, args);

        public void Dispose()
        {
            held.Clear();
            Game.Dispose();
            Directory.Delete(SaveFolder, true);
        }
    }
}

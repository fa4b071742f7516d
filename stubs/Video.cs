// Stand-in for XNA's Video and VideoPlayer, which throw on MonoGame DesktopGL. The video asset is a
// placeholder XNB that holds only the picture's width and height; the player shows a blank picture
// of that size and keeps its state.
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Media
{
    public class Video
    {
        internal Texture2D picture;
    }

    public class VideoReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            GraphicsDevice device = ((IGraphicsDeviceService)input.ContentManager.ServiceProvider.GetService(typeof(IGraphicsDeviceService))).GraphicsDevice;
            Texture2D picture = new Texture2D(device, input.ReadInt32(), input.ReadInt32());
            picture.SetData(new Color[picture.Width * picture.Height]);
            return new Video { picture = picture };
        }
    }

    public class VideoPlayer
    {
        Video video;

        public MediaState State { get; private set; } = MediaState.Stopped;
        public bool IsLooped { get; set; }
        public bool IsMuted { get; set; }

        public void Play(Video video)
        {
            this.video = video;
            State = MediaState.Playing;
        }

        public void Pause()
        {
            if (State == MediaState.Playing)
                State = MediaState.Paused;
        }

        public void Resume()
        {
            if (State == MediaState.Paused)
                State = MediaState.Playing;
        }

        public Texture2D GetTexture()
        {
            return video.picture;
        }
    }
}

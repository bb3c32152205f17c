// Stand-in for the Unity engine: textures, and WebCamTexture, the device camera, whose frames are
// read from the PNG picture that the host names.
using System.IO;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        // host side: a texture as an asset of that name
        public Texture2D(string name) => this.name = name;
    }

    public class WebCamTexture : Texture
    {
        // host side: the picture the camera sees, and the camera last made
        public static string Picture;
        public static WebCamTexture Current { get; private set; }

        Color32[] frame;
        int frameWidth = 16, frameHeight = 16;
        string loaded;

        public WebCamTexture() => Current = this;

        public bool isPlaying { get; private set; }
        public int width => Load() ? frameWidth : 16;
        public int height => Load() ? frameHeight : 16;
        public int videoRotationAngle => 0;
        public bool videoVerticallyMirrored => false;

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;

        // rows run from the bottom up, as Unity gives them
        bool Load()
        {
            if (!isPlaying || Picture == null)
                return false;
            if (loaded == Picture)
                return true;
            var img = StbImageSharp.ImageResult.FromMemory(File.ReadAllBytes(Picture), StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            frameWidth = img.Width;
            frameHeight = img.Height;
            frame = new Color32[frameWidth * frameHeight];
            for (int y = 0; y < frameHeight; y++)
                for (int x = 0; x < frameWidth; x++)
                {
                    int i = ((frameHeight - 1 - y) * frameWidth + x) * 4;
                    frame[y * frameWidth + x] = new Color32(img.Data[i], img.Data[i + 1], img.Data[i + 2], img.Data[i + 3]);
                }
            loaded = Picture;
            return true;
        }

        public Color32[] GetPixels32(Color32[] colors)
        {
            if (!Load())
                return colors;
            if (colors == null || colors.Length != frame.Length)
                colors = new Color32[frame.Length];
            frame.CopyTo(colors, 0);
            return colors;
        }
    }
}

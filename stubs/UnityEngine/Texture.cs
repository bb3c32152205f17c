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
        // host side: the picture the camera sees
        public static string Picture;

        Color32[] frame;
        string loaded;

        public bool isPlaying { get; private set; }
        public int width { get; private set; } = 16;
        public int height { get; private set; } = 16;
        public int videoRotationAngle => 0;
        public bool videoVerticallyMirrored => false;

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;

        // rows run from the bottom up, as Unity gives them
        public Color32[] GetPixels32(Color32[] colors)
        {
            if (!isPlaying || Picture == null)
                return colors;
            if (loaded != Picture)
            {
                var img = StbImageSharp.ImageResult.FromMemory(File.ReadAllBytes(Picture), StbImageSharp.ColorComponents.RedGreenBlueAlpha);
                width = img.Width;
                height = img.Height;
                frame = new Color32[width * height];
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                    {
                        int i = ((height - 1 - y) * width + x) * 4;
                        frame[y * width + x] = new Color32(img.Data[i], img.Data[i + 1], img.Data[i + 2], img.Data[i + 3]);
                    }
                loaded = Picture;
            }
            if (colors == null || colors.Length != frame.Length)
                colors = new Color32[frame.Length];
            frame.CopyTo(colors, 0);
            return colors;
        }
    }
}

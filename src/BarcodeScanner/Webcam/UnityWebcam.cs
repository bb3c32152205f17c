/*
 * The device camera behind the scanner, over Unity's WebCamTexture. It is ready once the camera
 * gives a real picture size, and its checksum changes whenever the size or orientation does.
 */
using UnityEngine;

namespace BarcodeScanner.Webcam
{
    public class UnityWebcam : IWebcam
    {
        private readonly WebCamTexture webcam = new WebCamTexture();

        public Texture Texture
        {
            get { return webcam; }
        }
        public int Width { get; private set; }
        public int Height { get; private set; }

        public void SetSize()
        {
            Width = webcam.width;
            Height = webcam.height;
        }

        // Until the first frame arrives, the camera reports a placeholder size of 16.
        public bool IsReady()
        {
            return webcam.isPlaying && webcam.width >= 100 && webcam.height >= 100;
        }

        public bool IsPlaying()
        {
            return webcam.isPlaying;
        }

        public void Play()
        {
            webcam.Play();
        }

        public void Stop()
        {
            webcam.Stop();
        }

        public void Destroy()
        {
            if (webcam.isPlaying)
            {
                webcam.Stop();
            }
        }

        public Color32[] GetPixels(Color32[] data)
        {
            return webcam.GetPixels32(data);
        }

        public float GetRotation()
        {
            return -webcam.videoRotationAngle;
        }

        public bool IsVerticalyMirrored()
        {
            return webcam.videoVerticallyMirrored;
        }

        public Vector3 GetEulerAngles()
        {
            return new Vector3(0f, 0f, GetRotation());
        }

        public Vector3 GetScale()
        {
            return new Vector3(1f, IsVerticalyMirrored() ? -1f : 1f, 1f);
        }

        public int GetChecksum()
        {
            return (webcam.width * 31 + webcam.height) * 31 + webcam.videoRotationAngle + (webcam.videoVerticallyMirrored ? 1 : 0);
        }
    }
}

/*
 * Defines the camera behind the scanner: its live texture and size, start and stop control, and
 * pixel capture into a Color32 buffer. It also exposes the rotation, mirroring and scale needed to
 * show the image the right way up.
 */
using UnityEngine;

namespace BarcodeScanner
{
    public interface IWebcam
    {
        Texture Texture
        {
            get;
        }
        int Width
        {
            get;
        }
        int Height
        {
            get;
        }


        void SetSize();
        bool IsReady();
        bool IsPlaying();
        void Play();
        void Stop();
        void Destroy();
        Color32[] GetPixels(Color32[] data);


        float GetRotation();
        bool IsVerticalyMirrored();
        Vector3 GetEulerAngles();
        Vector3 GetScale();

        int GetChecksum();
    }
}

/*
 * Holds the scanner's timing: how many frames the camera size must stay the same before the
 * scanner is ready, and how long it waits between two decodes.
 */
namespace BarcodeScanner
{
    public class ScannerSettings
    {
        public int ScannerDelayFrameMin = 3;
        public float ScannerDecodeInterval = 0.1f;
    }
}

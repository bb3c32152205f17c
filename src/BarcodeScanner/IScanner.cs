/*
 * Defines a scanner that takes frames from an IWebcam and decodes them with an IParser. Scan hands
 * results to a callback with two strings, and Status with its events reports the lifecycle.
 */
using System;

namespace BarcodeScanner
{
    public interface IScanner
    {
        event EventHandler StatusChanged;

        Scanner.ScannerStatus Status
        {
            get;
        }
        IParser Parser
        {
            get;
        }
        IWebcam Camera
        {
            get;
        }
        ScannerSettings Settings
        {
            get;
        }
        event EventHandler OnReady;


        void Scan(Action<string, string> Callback);
        void Stop();
        void Update();
        void Destroy();
    }
}

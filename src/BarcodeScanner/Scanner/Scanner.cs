/*
 * Scans codes from the camera. It waits until the camera is ready and its size has stayed the same
 * for a few frames, then reports OnReady and pauses. Scan runs it: each Update then decodes the
 * camera's picture and hands the code's type and value to the callback. Stop pauses it again, and
 * Destroy stops the camera and drops every handler.
 */
using System;
using BarcodeScanner.Parser;
using BarcodeScanner.Webcam;
using UnityEngine;

namespace BarcodeScanner.Scanner
{
    public class Scanner : IScanner
    {
        public event EventHandler StatusChanged;
        public event EventHandler OnReady;

        private ScannerStatus status = ScannerStatus.Initialize;
        public ScannerStatus Status
        {
            get { return status; }
            private set
            {
                status = value;
                if (StatusChanged != null)
                {
                    StatusChanged(this, EventArgs.Empty);
                }
            }
        }
        public IParser Parser { get; private set; }
        public IWebcam Camera { get; private set; }
        public ScannerSettings Settings { get; private set; }

        private Action<string, string> callback;
        private Color32[] pixels;
        private int checksum;
        private int stableFrames;
        private float nextDecode;

        public Scanner()
        {
            Settings = new ScannerSettings();
            Parser = new ZXingParser();
            Camera = new UnityWebcam();
        }

        public void Scan(Action<string, string> Callback)
        {
            callback = Callback;
            Status = ScannerStatus.Running;
        }

        public void Stop()
        {
            Status = ScannerStatus.Paused;
        }

        public void Update()
        {
            if (Status == ScannerStatus.Initialize)
            {
                WaitForCamera();
                return;
            }
            if (Status != ScannerStatus.Running || Time.realtimeSinceStartup < nextDecode)
            {
                return;
            }
            nextDecode = Time.realtimeSinceStartup + Settings.ScannerDecodeInterval;
            pixels = Camera.GetPixels(pixels);
            ParserResult result = Parser.Decode(pixels, Camera.Width, Camera.Height);
            if (result != null && callback != null)
            {
                callback(result.Type, result.Value);
            }
        }

        // Ready once the size has held for ScannerDelayFrameMin frames in a row.
        private void WaitForCamera()
        {
            if (!Camera.IsReady())
            {
                return;
            }
            int sum = Camera.GetChecksum();
            if (sum != checksum)
            {
                checksum = sum;
                stableFrames = 0;
                return;
            }
            if (++stableFrames < Settings.ScannerDelayFrameMin)
            {
                return;
            }
            Camera.SetSize();
            Status = ScannerStatus.Paused;
            if (OnReady != null)
            {
                OnReady(this, EventArgs.Empty);
            }
        }

        public void Destroy()
        {
            Camera.Destroy();
            callback = null;
            OnReady = null;
            StatusChanged = null;
        }
    }
}

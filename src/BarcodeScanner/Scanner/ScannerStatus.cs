/*
 * Defines the scanner's lifecycle states, initializing, running and paused, which IScanner.Status
 * reports.
 */
using BarcodeScanner.Parser;
using UnityEngine;
using Dortario.Utils.Logger;
using Dortario.Utils.Logger.Service;

namespace BarcodeScanner.Scanner
{
    public enum ScannerStatus
    {
        Initialize,
        Running,
        Paused,
    }
}

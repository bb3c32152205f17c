/*
 * Lists log severities in rising order, from Verbose as 0 to Critical as 5.
 */
namespace Dortario.Utils.Logger
{
    public enum LogLevel
    {
        Verbose,
        Debug,
        Info,
        Warning,
        Error,
        Critical,
    }
}

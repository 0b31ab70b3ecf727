/*
 * Appends timestamped lines to a text file in the local application data folder, and can read that
 * file back or delete it. Every method swallows errors: Log and Clear fail silently, and GetLogs
 * returns the error text instead of throwing.
 */
using System;
using System.IO;

namespace test1;

public static class LogHelper
{
    private static readonly string LogFile = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "vkauth_log.txt");

    public static void Log(string message)
    {
        try
        {
            // Only the time of day is kept, to milliseconds, e.g. 14:05:09.123, so lines from
            // different days carry no date.
            var timestamp = DateTime.Now.ToString("HH:mm:ss.fff");
            var logMessage = $"[{timestamp}] {message}\n";
            File.AppendAllText(LogFile, logMessage);
        }
        catch { }
    }

    public static void Clear()
    {
        try
        {
            if (File.Exists(LogFile))
                File.Delete(LogFile);
        }
        catch { }
    }

    public static string GetLogs()
    {
        try
        {
            if (File.Exists(LogFile))
                return File.ReadAllText(LogFile);
            return "No logs";
        }
        catch (Exception ex)
        {
            return "Error reading logs: " + ex.Message;
        }
    }
}

/*
 * Holds what the Select Files dialog chose for the next conversion: the logs, whether they merge
 * into one CSV, where the output goes and how IP locations are added.
 */
using IIS2CSV.Enums;

namespace IIS2CSV.Classes;
internal static class LoggingApplication
{
    public static List<LogFile> LogFiles { get; set; } = new List<LogFile>();
    public static bool MergeLogFiles { get; set; }
    /// <summary>
    /// The merged CSV's full path when merging, otherwise the folder that gets one CSV per log.
    /// </summary>
    public static string SaveFilePath { get; set; } = string.Empty;
    /// <summary>
    /// The chosen CSV's full path; the IP location table is named after it.
    /// </summary>
    public static string SaveFileName { get; set; } = string.Empty;
    public static LocationAppendType LocationAppendType { get; set; }
}

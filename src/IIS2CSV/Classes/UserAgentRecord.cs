/*
 * Holds browser, OS and device fields parsed from one user-agent string, cached per string.
 */
namespace IIS2CSV.Classes;
public record UserAgentRecord
{
    public string BrowserFamily { get; set; } = string.Empty;
    public string BrowserMajorVersion { get; set; } = string.Empty;
    public string BrowserMinorVersion { get; set; } = string.Empty;
    /// <summary>
    /// Browser family and major version joined by a space.
    /// </summary>
    public string BrowserFull { get; set; } = string.Empty;
    public string OsFamily { get; set; } = string.Empty;
    public string OsVersion { get; set; } = string.Empty;
    public string DeviceFamily { get; set; } = string.Empty;
}

/*
 * Stand-in for the IISLogParser package, which NuGet does not serve here: one W3C extended log
 * record, with only the fields that IIS2CSV reads. Absent values ("-") are null.
 */
namespace IISLogParser;
public class IISLogEvent
{
    public DateTime DateTimeEvent { get; set; }
    public string? sIp { get; set; }
    public string? csMethod { get; set; }
    public string? csUriStem { get; set; }
    public string? csUriQuery { get; set; }
    public int? sPort { get; set; }
    public string? csUsername { get; set; }
    public string? cIp { get; set; }
    public string? csUserAgent { get; set; }
    public int? scStatus { get; set; }
    public int? scSubstatus { get; set; }
    public long? scWin32Status { get; set; }
    public long? scBytes { get; set; }
    public long? csBytes { get; set; }
    public long? timeTaken { get; set; }
}

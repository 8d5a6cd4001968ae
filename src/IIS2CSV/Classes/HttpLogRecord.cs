/*
 * One request as a CSV row: the log's fields with date and time keys, location, user-agent details
 * and the daily visitor key. The property order is the column order.
 */
namespace IIS2CSV.Classes;
public record HttpLogRecord
{
    public DateTime EventDateTime { get; set; }
    public string EventDate { get; set; } = string.Empty;
    public int EventDateKey { get; set; }
    public string EventTime { get; set; } = string.Empty;
    public string EventTimeKey { get; set; } = string.Empty;
    public string? ServerIp { get; set; }
    public string? HttpMethod { get; set; }
    public string? Url { get; set; }
    public string? QueryString { get; set; }
    public int? Port { get; set; }
    public string? Username { get; set; }
    public string? ClientIp { get; set; }
    public string? Useragent { get; set; }
    public int? ReturnStatus { get; set; }
    public int? Substatus { get; set; }
    public long? Win32Status { get; set; }
    public long? ResponseBytes { get; set; }
    public long? RequestBytes { get; set; }
    public long? TimeTaken { get; set; }
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    public string? Country { get; set; }
    public string? Region { get; set; }
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public string? DeviceFamily { get; set; }
    public string? BrowserFamily { get; set; }
    public string? BrowserFull { get; set; }
    public string? BrowserMajorVersion { get; set; }
    public string? BrowserMinorVersion { get; set; }
    public string? OsFamily { get; set; }
    public string? OsVersion { get; set; }
    public string VisitorKey { get; set; } = string.Empty;
}

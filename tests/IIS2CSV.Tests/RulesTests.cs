/*
 * The rules that the conversion jobs rest on: a log's start time, the empty-file check that decides
 * headers, the daily visitor key and when location columns stay blank.
 */
using IIS2CSV.Classes;
using IIS2CSV.Enums;
using Xunit;

namespace IIS2CSV.Tests;
public class RulesTests
{
    private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    [Fact]
    public void StartTimeIsTheFifthLinesDateAndTime()
    {
        var log = ConvertFilesTests.WriteLog(_folder, "access.log", "2026-12-01 09:15:30 10.0.0.5 GET / - 443 - 8.8.8.8 - 200 0 0 1");
        Assert.Equal(new DateTime(2026, 12, 1, 9, 15, 30), LoggingUtilities.GetLogFileInitialDateTime(log));

        Assert.Equal(DateTime.MinValue, LoggingUtilities.GetLogFileInitialDateTime(Path.Combine(_folder, "missing.log")));
        Assert.Equal(DateTime.MinValue, LoggingUtilities.GetLogFileInitialDateTime(ConvertFilesTests.WriteLog(_folder, "short.log")));
        Assert.Throws<FormatException>(() => LoggingUtilities.GetLogFileInitialDateTime(ConvertFilesTests.WriteLog(_folder, "bad.log", "not a-date")));
    }

    [Fact]
    public void OnlyAnExistingEmptyFileIsEmpty()
    {
        var empty = Path.Combine(_folder, "empty.csv");
        File.WriteAllText(empty, string.Empty);
        var full = Path.Combine(_folder, "full.csv");
        File.WriteAllText(full, "header");

        Assert.True(LoggingUtilities.IsFileEmpty(empty));
        Assert.False(LoggingUtilities.IsFileEmpty(full));
        Assert.False(LoggingUtilities.IsFileEmpty(Path.Combine(_folder, "missing.csv")));
    }

    [Fact]
    public void VisitorKeyHoldsForADayAndChangesTheNext()
    {
        var key = LoggingUtilities.HashVisitorKey("81.2.69.160", "curl/8.0", "20261201");

        Assert.Equal(key, LoggingUtilities.HashVisitorKey("81.2.69.160", "curl/8.0", "20261201"));
        Assert.NotEqual(key, LoggingUtilities.HashVisitorKey("81.2.69.160", "curl/8.0", "20261202"));
        Assert.NotEqual(key, LoggingUtilities.HashVisitorKey("81.2.69.161", "curl/8.0", "20261201"));
        Assert.True(ulong.TryParse(key, out _));
    }

    [Fact]
    public void LocationsAreBlankWhenOffAndForLocalAddresses()
    {
        LoggingApplication.LocationAppendType = LocationAppendType.None;
        Assert.Null(LoggingUtilities.GetIpLocation("81.2.69.160"));

        LoggingApplication.LocationAppendType = LocationAppendType.AppendToFile;
        Assert.Null(LoggingUtilities.GetIpLocation("192.168.1.10"));
        Assert.Equal(new LocationRecord { IpAddress = "::1" }, LoggingUtilities.GetIpLocation("::1"));
        Assert.Equal("US", LoggingUtilities.GetIpLocation("8.8.8.8").Country);
    }
}

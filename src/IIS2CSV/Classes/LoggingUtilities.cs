/*
 * Turns each selected log into CSV rows, adding location, parsed user-agent details and a per-day
 * visitor hash to every request. ConvertFiles walks the files in start-time order, creating or
 * emptying the target CSV, then hands each file to ParseLogFile. ParseLogFile reads all records
 * into memory, fills the derived fields and appends them, writing a header only while the file is
 * still empty. Location and user-agent lookups are memoised in static dictionaries that live for
 * the whole process. After the last file, the location cache can be written out as its own table.
 */
using IIS2CSV.Enums;
using IISLogParser;
using MaxMind.GeoIP2;
using ServiceStack.Text;
using Standart.Hash.xxHash;
using UAParser;

namespace IIS2CSV.Classes;

/// <summary>
/// https://support.microsoft.com/en-us/help/960721/definition-of-the-key-fields-for-the-w3c-format
/// https://support.microsoft.com/en-us/help/260421/description-of-the-http-status-codes-in-iis-6-and-iis-7-5-and-iis-7-0
/// http://help.webtrends.com/archive/analytics/archives/i_weblog_supplemental_fields_01.html
/// Std http codes
/// https://en.wikipedia.org/wiki/List_of_HTTP_status_codes
/// </summary>

public static class LoggingUtilities
{
    static DatabaseReader _locationDatabase;
    /// <summary>
    /// Keyed by client IP and filled only by GetIpLocation. It is never cleared, so it spans every
    /// file converted in this process and is written out whole as the fact table.
    /// </summary>
    static Dictionary<string, LocationRecord> _matchedLocations = new Dictionary<string, LocationRecord>();
    static Parser _uaParser = Parser.GetDefault();
    static Dictionary<string, UserAgentRecord> _matchedUserAgents = new Dictionary<string, UserAgentRecord>();

    // Create the location database on load
    static LoggingUtilities()
    {
        var currentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        // The database file must sit beside the executable; if the reader cannot open it, the type
        // initializer fails and no member of this class can be used.
        _locationDatabase = new DatabaseReader(currentDirectory + "/current.mmdb");
    }
    /// <summary>
    /// The same IP and agent on the same yyyyMMdd day always give the same key, and the next day
    /// gives a new one, so the key identifies daily visitors. The key is the 64-bit hash as a
    /// decimal string.
    /// </summary>
    public static string HashVisitorKey(string ipAddress, string userAgent, string dateKey)
    {
        // Concatenate the three values with a delimiter to ensure uniqueness
        var concatenated = $"{dateKey}-{ipAddress}-{userAgent}";

        // Compute the hash using XXH64
        var hash = xxHash64.ComputeHash(concatenated);

        return hash.ToString();

    }
    public static LocationRecord GetIpLocation(string ip)
    {
        // Checked before the cache, so switching locations off gives null for every request and
        // leaves the location columns blank.
        if (LoggingApplication.LocationAppendType == LocationAppendType.None)
            return null;

        // Ignore local networks
        if(ip.StartsWith("10.") || ip.StartsWith("192.168.") || System.Text.RegularExpressions.Regex.IsMatch(ip, @"^172\.(1[6-9]|2[0-9]|3[01])\."))
             return null;

        // Only addresses that reach the database are cached; excluded ranges return null earlier
        // and never appear in the fact table.
        if (_matchedLocations.ContainsKey(ip))
            return _matchedLocations[ip];

        // An address the database lacks (such as 127.0.0.1) gives no record and so blank columns.
        _locationDatabase.TryCity(ip, out var record);

        // Any part may be missing for an address, so the null-conditional chain leaves that column
        // null instead of throwing; Region uses only the first subdivision.
        LocationRecord location = new LocationRecord()
        {
            IpAddress = ip,
            City = record?.City?.Name,
            Country = record?.Country?.IsoCode,
            Region = record?.Subdivisions?.FirstOrDefault()?.IsoCode,
            PostalCode = record?.Postal?.Code,
            Latitude = record?.Location?.Latitude,
            Longitude = record?.Location?.Longitude
        };
        _matchedLocations.Add(ip, location);

        return location;
    }
    public static UserAgentRecord? GetUserAgent(string? userAgent)
    {
        // Missing or empty agents return null and are not cached, leaving the browser, OS and
        // device columns empty.
        if(string.IsNullOrEmpty(userAgent))
            return null;    

        // Short circuit.  We already have this user agent parsed
        if(_matchedUserAgents.ContainsKey(userAgent))
             return _matchedUserAgents[userAgent];  

        // Parse the user agent
        var clientInfo = _uaParser.Parse(userAgent);

        // Store the result
        UserAgentRecord ua = new()
        { 
            DeviceFamily = clientInfo.Device.Family,
            BrowserFamily = clientInfo.UA.Family,
            BrowserMajorVersion = clientInfo.UA.Major,
            BrowserMinorVersion = clientInfo.UA.Minor,
            BrowserFull = clientInfo.UA.Family +" "+ clientInfo.UA.Major,
            OsFamily = clientInfo.OS.Family,
            OsVersion = clientInfo.OS.Major,
        };

        // ParseLogFile calls this seven times per record, so caching means only the first call for
        // a given agent string actually parses.
        _matchedUserAgents.Add(userAgent, ua);
        return ua;  
    }

    /// <summary>
    /// Returns an empty string when every file converts, otherwise the first error; it stops at
    /// that file and keeps the CSVs already written. The progress bar's Maximum must be at least
    /// the file count, because Value rises once per file.
    /// </summary>
    public static string ConvertFiles(System.Windows.Forms.ToolStripStatusLabel ssStatus, System.Windows.Forms.ToolStripProgressBar ssProgress)
    {
        var result = string.Empty;
        var outputFile = string.Empty;

        // If we are merging, create the merged output file up front
        if (LoggingApplication.MergeLogFiles)
        {
            // CreateText empties any existing file, so each run starts the merged CSV empty and
            // the first parsed file writes the header.
            var sw = File.CreateText(LoggingApplication.SaveFilePath);
            sw.Close();
            sw.Dispose();
            outputFile = LoggingApplication.SaveFilePath;
        }

        // Order the files by start date in the hope that the user agent logs will be cached
        var sortedFiles = LoggingApplication.LogFiles.OrderBy(d => d.StartDateTime);

        // For each log file
        foreach (var logFile in sortedFiles)
        {
            // Update the status in the form
            ssStatus.Text = "Parsing " + logFile.FileName;
            ssProgress.Value++;
            // Processes pending form messages so the new status and progress appear while the loop
            // runs.
            System.Windows.Forms.Application.DoEvents();

            // If we are not merging create individual file.  Otherwise append to existing file.
            if (!LoggingApplication.MergeLogFiles)
            {
                // Create a new file 
                outputFile = LoggingApplication.SaveFilePath + "\\" + Path.ChangeExtension(logFile.FileName, ".csv");
                // Here SaveFilePath is used as a folder, and access.log becomes access.csv inside
                // it; the file is emptied so its header gets written.
                var sw = File.CreateText(outputFile);
                sw.Close();
                sw.Dispose();
            }


            // Parse the log file
            result = ParseLogFile(logFile, outputFile);

            // If we encountered errors
            if (result != string.Empty)
            {
                return result;
            }

        }

        // Write the locations if we are appending to a fact table
        if (LoggingApplication.LocationAppendType == LocationAppendType.FactTable)
        {
            // The table goes in SaveFileName's folder beside the CSVs and is named from it, so
            // report.csv becomes report-IpLocations.csv.
            var fileName = Path.GetFileName(LoggingApplication.SaveFileName).Replace(".csv", "-IpLocations.csv");

            // CreateText replaces an existing table, as the CSVs are made anew each run.
            using (var streamWriter = File.CreateText(Path.GetDirectoryName(LoggingApplication.SaveFileName) + "\\" + fileName))
            {
                CsvSerializer.SerializeToWriter<IList<LocationRecord>>(_matchedLocations.Values.ToList(), streamWriter);
            }
        }

        return result;
    }

    /// <summary>
    /// Maps every record to an HttpLogRecord and appends all rows to outputFile in one write.
    /// Returns an empty string on success or an error text ending in a period.
    /// </summary>
    private static string ParseLogFile(LogFile logFile, string outputFile)
    {
        try
        {
            // Create the IIS parser
            using (ParserEngine parserEngine = new ParserEngine(logFile.FilePath))
            {
                var csvRecords = new List<HttpLogRecord>();

                // A record at 14:05:33 gets EventTime 14:05:33 and EventTimeKey 1405, and
                // EventDateKey is its yyyyMMdd date as an int.
                while (parserEngine.MissingRecords)
                {
                    // Parse the entire file into memory so that we don't have to enumerate in multiple places below.
                    csvRecords.AddRange(parserEngine
                                    .ParseLog().Select(rec => new HttpLogRecord
                                    {
                                        EventDateTime = rec.DateTimeEvent,
                                        EventDate = rec.DateTimeEvent.ToString("yyyy-MM-dd"),
                                        EventDateKey = Convert.ToInt32(rec.DateTimeEvent.ToString("yyyyMMdd")),
                                        EventTime = rec.DateTimeEvent.ToString("HH:mm:ss"),
                                        EventTimeKey = rec.DateTimeEvent.ToString("HHmm"),
                                        ServerIp = rec.sIp,
                                        HttpMethod = rec.csMethod,
                                        Url = rec.csUriStem,
                                        QueryString = rec.csUriQuery,
                                        Port = rec.sPort,
                                        Username = rec.csUsername,
                                        ClientIp = rec.cIp,
                                        Useragent = rec.csUserAgent,
                                        ReturnStatus = rec.scStatus,
                                        Substatus = rec.scSubstatus,
                                        Win32Status = rec.scWin32Status,
                                        ResponseBytes = rec.scBytes,
                                        RequestBytes = rec.csBytes,
                                        TimeTaken = rec.timeTaken,

                                        City = GetIpLocation(rec.cIp)?.City,
                                        PostalCode = GetIpLocation(rec.cIp)?.PostalCode,
                                        Country = GetIpLocation(rec.cIp)?.Country,
                                        Region = GetIpLocation(rec.cIp)?.Region,
                                        Latitude = GetIpLocation(rec.cIp)?.Latitude,
                                        Longitude = GetIpLocation(rec.cIp)?.Longitude,

                                        DeviceFamily = GetUserAgent(rec.csUserAgent)?.DeviceFamily,
                                        BrowserFamily = GetUserAgent(rec.csUserAgent)?.BrowserFamily,
                                        BrowserFull = GetUserAgent(rec.csUserAgent)?.BrowserFull,
                                        BrowserMajorVersion = GetUserAgent(rec.csUserAgent)?.BrowserMajorVersion,
                                        BrowserMinorVersion = GetUserAgent(rec.csUserAgent)?.BrowserMinorVersion,
                                        OsFamily = GetUserAgent(rec.csUserAgent)?.OsFamily,
                                        OsVersion = GetUserAgent(rec.csUserAgent)?.OsVersion,
                                        VisitorKey = HashVisitorKey(rec.cIp, rec.csUserAgent, rec.DateTimeEvent.ToString("yyyyMMdd"))
                                    }));

                    // Number of lines actually iterated - result of the above statement
                    logFile.ActualNumberOfLines = csvRecords.Count;
                }

                // If parse error (ie. header different, no data returned)
                if (csvRecords.Count == 0)
                    return logFile.FileName + " did not contain any valid log file entries.";

                // If we are appending to an existing merged file, don't write the header.
                if (!IsFileEmpty(outputFile))
                    CsvConfig<HttpLogRecord>.OmitHeaders = true;
                else
                    CsvConfig<HttpLogRecord>.OmitHeaders = false;

                // Write the csv records to the output file
                using (StreamWriter streamWriter = File.AppendText(outputFile))
                {
                    // OmitHeaders is static per record type and set just above, so it decides this
                    // write; in a merged run only the first file finds the output empty.
                    CsvSerializer.SerializeToWriter<IList<HttpLogRecord>>(csvRecords, streamWriter);
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure, such as opening the log or a lookup error, is turned into its message
            // so ConvertFiles can stop and report it.
            return ex.Message + ".";
        }

        return string.Empty;
    }

    /// <summary>
    /// Given a log file, returns the start time of the log data within the log file.
    /// </summary>
    /// <param name="logfilePath"></param>
    /// <returns></returns>
    public static DateTime GetLogFileInitialDateTime(String logfilePath)
    {
        if (!File.Exists(logfilePath))
            return DateTime.MinValue;


        // Takes the fifth line as the first record and joins its first two space-separated fields
        // as date and time. It gives MinValue if the file is missing or shorter than that, and a
        // malformed line makes DateTime.Parse throw.
        var firstTS = File.ReadLines(logfilePath).Skip(4).Take(1).FirstOrDefault();

        if (firstTS == null)
            return DateTime.MinValue;

        var fields = firstTS.Split(' ');

        return DateTime.Parse(fields[0] + " " + fields[1]);
    }

    /// <summary>
    /// Check if file is empty.
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    public static bool IsFileEmpty(string filePath)
    {
        // A missing file counts as not empty, which would make ParseLogFile omit headers;
        // ConvertFiles always creates the file first.
        var fileInfo = new FileInfo(filePath);

        // True if filesize is empty, false otherwise. 
        return fileInfo.Exists && fileInfo.Length == 0;
    }
}

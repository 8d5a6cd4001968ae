/*
 * Stand-in for the IISLogParser package, which NuGet does not serve here: reads a W3C extended log.
 * The latest "#Fields:" directive names the columns of the lines after it; other directives are
 * skipped, as are lines whose value count does not match. ParseLog reads the whole file at once.
 */
using System.Globalization;

namespace IISLogParser;
public class ParserEngine : IDisposable
{
    private readonly string _filePath;

    public ParserEngine(string filePath)
    {
        _filePath = filePath;
    }

    public bool MissingRecords { get; private set; } = true;

    public IEnumerable<IISLogEvent> ParseLog()
    {
        var events = new List<IISLogEvent>();
        string[] fields = new string[0];
        foreach (var line in File.ReadLines(_filePath))
        {
            if (line.StartsWith("#Fields:"))
                fields = line.Substring("#Fields:".Length).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (line.StartsWith("#"))
                continue;

            var values = line.Split(' ');
            if (fields.Length == 0 || values.Length != fields.Length)
                continue;

            var row = new Dictionary<string, string?>();
            for (var i = 0; i < fields.Length; i++)
                row[fields[i]] = values[i] == "-" ? null : values[i];

            string? Text(string name) => row.TryGetValue(name, out var value) ? value : null;
            long? Number(string name) => Text(name) is string value ? long.Parse(value, CultureInfo.InvariantCulture) : null;

            events.Add(new IISLogEvent
            {
                DateTimeEvent = DateTime.Parse(Text("date") + " " + Text("time"), CultureInfo.InvariantCulture),
                sIp = Text("s-ip"),
                csMethod = Text("cs-method"),
                csUriStem = Text("cs-uri-stem"),
                csUriQuery = Text("cs-uri-query"),
                sPort = (int?)Number("s-port"),
                csUsername = Text("cs-username"),
                cIp = Text("c-ip"),
                // IIS writes the agent's spaces as '+'.
                csUserAgent = Text("cs(User-Agent)")?.Replace('+', ' '),
                scStatus = (int?)Number("sc-status"),
                scSubstatus = (int?)Number("sc-substatus"),
                scWin32Status = Number("sc-win32-status"),
                scBytes = Number("sc-bytes"),
                csBytes = Number("cs-bytes"),
                timeTaken = Number("time-taken")
            });
        }
        MissingRecords = false;
        return events;
    }

    public void Dispose()
    {
    }
}

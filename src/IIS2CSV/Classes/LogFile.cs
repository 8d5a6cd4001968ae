/*
 * One selected log: its name and path, the time of its first record and how many records it gave.
 */
namespace IIS2CSV.Classes;
public class LogFile
{
    public string FileName { get; set; } = string.Empty;
    public string FilePath { get; set; } = string.Empty;
    public DateTime StartDateTime { get; set; }
    public int ActualNumberOfLines { get; set; }
}

/*
 * Location found for one client IP, cached per address and written as a row of the IP location table.
 */
namespace IIS2CSV.Classes;
public record LocationRecord
{
    public string IpAddress { get; set; } = string.Empty;
    public string? City { get; set; }
    public string? Country { get; set; }
    public string? Region { get; set; }
    public string? PostalCode { get; set; }
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
}

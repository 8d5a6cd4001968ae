/*
 * Chooses whether and how IP locations are added to output.
 */
namespace IIS2CSV.Enums
{
    internal enum LocationAppendType
    {
        None,
        AppendToFile,
        FactTable
    }

}

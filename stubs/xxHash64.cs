/*
 * Stand-in for the Standart.Hash.xxHash package, which NuGet does not serve here: the 64-bit XXH64
 * hash (seed 0) of a string's UTF-8 bytes, handed on to System.IO.Hashing.
 */
using System.IO.Hashing;
using System.Text;

namespace Standart.Hash.xxHash;
public static class xxHash64
{
    public static ulong ComputeHash(string str) => XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(str));
}

/*
 * Builds name-based version 5 (SHA-1) UUID strings from a scope and a name under a fixed namespace
 * GUID. SwapGuidBytes converts between the byte order of Guid.ToByteArray and the big-endian field
 * order the hash works over. It is applied both before hashing and before the result Guid is
 * built.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.FSharp.Collections;

public static class GuidHelpers
{
    /// <summary>
    /// Reverses the first four-byte field and the two following two-byte fields in place, and
    /// returns the same array.
    /// </summary>
    internal static byte[] SwapGuidBytes(byte[] bytes)
    {
        SwapBytes(bytes, 0, 3);
        SwapBytes(bytes, 1, 2);
        SwapBytes(bytes, 4, 5);
        SwapBytes(bytes, 6, 7);
        return bytes;
    }

    public static string CreateNameBasedGuid(string scope, string name)
    {
        Guid namespaceGuid = Guid.Parse(ResourceDecoder.LookupString(-1293288235));
        byte[] namespaceBytes = SwapGuidBytes(namespaceGuid.ToByteArray());
        byte[] nameBytes = Encoding.UTF8.GetBytes(scope + ResourceDecoder.LookupString(-1293216637) + name);
        byte[] hash = SHA1.HashData(ArrayModule.Append(namespaceBytes, nameBytes));
        // SHA-1 yields 20 bytes, so only the first 16 are kept.
        byte[] bytes = new byte[Math.Min(16, hash.Length)];
        Array.Copy(hash, 0, bytes, 0, bytes.Length);
        // Sets the version nibble to 5 and the variant bits to binary 10, as RFC 4122 specifies.
        bytes[6] = (byte)((bytes[6] & 0x0F) | 0x50);
        bytes[8] = (byte)((bytes[8] & 0x3F) | 0x80);
        return new Guid(SwapGuidBytes(bytes)).ToString();
    }

    internal static void SwapBytes(byte[] bytes, int first, int second)
    {
        byte temp = bytes[first];
        bytes[first] = bytes[second];
        bytes[second] = temp;
    }
}

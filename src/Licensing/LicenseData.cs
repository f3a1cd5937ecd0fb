using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Licensing;

/// <summary>The program's major version.</summary>
internal static class MajorVersion
{
    public static int Value() => Assembly.GetExecutingAssembly().GetName().Version.Major;
}

/// <summary>The program's minor version.</summary>
internal static class MinorVersion
{
    public static int Value() => Assembly.GetExecutingAssembly().GetName().Version.Minor;
}

/// <summary>The clock the trial and licence periods are measured with, in Unix seconds.</summary>
internal static class CurrentTime
{
    public static long Value() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
}

internal static class VersionComparer
{
    /// <summary>
    /// The trial version text is the version text followed by the number of the edition it
    /// grants (EditionStandard or EditionPro); anything else gives false.
    /// </summary>
    public static bool TryGetEdition(string version, string trialVersion, out int edition)
    {
        edition = 0;
        return trialVersion.StartsWith(version, StringComparison.Ordinal)
            && int.TryParse(trialVersion.Substring(version.Length), out edition)
            && (edition == LicenseManager.EditionStandard || edition == LicenseManager.EditionPro);
    }
}

/// <summary>Makes the code that a licence or trial text must carry: its SHA-256, in hex.</summary>
internal static class CodeEncoder
{
    public static string Encode(string text)
    {
        using (var sha = SHA256.Create())
        {
            return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty);
        }
    }
}

/// <summary>Reads a code as the licence data keeps it, in Base64; what isn't Base64 reads as empty.</summary>
internal static class CodeDecoder
{
    public static string Decode(string stored)
    {
        try
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(stored));
        }
        catch (FormatException)
        {
            return string.Empty;
        }
    }
}

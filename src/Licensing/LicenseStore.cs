/*
 * Keeps the licence and trial values as name=value lines in one file, which is read whole on every
 * lookup and rewritten whole on every store, so no value is cached in memory. Each getter and its
 * storer share the getter's name as their key. Numeric reads fall back to 0 when the text is
 * missing or is not a number. The licence period is kept under two names, its start and its End,
 * and is checked against the current Unix time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Licensing;

/// <summary>
/// The licence and trial values, kept as name=value lines in a file under the user's
/// application-data folder. A value that was never stored reads as empty (or 0).
/// </summary>
internal class LicenseStore
{
    /// <summary>The folder the values are kept in.</summary>
    public static string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), nameof(AudioEditor));

    private static string StorePath => Path.Combine(Folder, nameof(LicenseStore));

    private static Dictionary<string, string> ReadAll()
    {
        if (!File.Exists(StorePath))
        {
            return new Dictionary<string, string>();
        }
        // Lines without '=' are skipped, and each line splits at its first '=', so a value may
        // itself contain '='. A name found twice would make ToDictionary throw; Write avoids this
        // by writing each name once.
        return File.ReadAllLines(StorePath).Where(line => line.Contains('='))
            .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
    }

    protected static string Read(string name) => ReadAll().TryGetValue(name, out string value) ? value : string.Empty;

    protected static long ReadNumber(string name) => long.TryParse(Read(name), out long value) ? value : 0;

    /// <summary>
    /// Rereads the file, replaces or adds the one name, and writes every pair back. The folder is
    /// created first because it may not exist yet on a first run.
    /// </summary>
    protected static void Write(string name, object value)
    {
        var values = ReadAll();
        values[name] = Convert.ToString(value);
        Directory.CreateDirectory(Folder);
        File.WriteAllLines(StorePath, values.Select(pair => pair.Key + "=" + pair.Value));
    }

    public long GetInstallTime() => ReadNumber(nameof(GetInstallTime));
    public void StoreInstallTime(long seconds) => Write(nameof(GetInstallTime), seconds);

    public long GetTrialStartTime() => ReadNumber(nameof(GetTrialStartTime));
    public void StoreTrialStartTime(long seconds) => Write(nameof(GetTrialStartTime), seconds);

    public bool IsTrialLocked() => ReadNumber(nameof(IsTrialLocked)) != 0;
    public void LockTrial() => Write(nameof(IsTrialLocked), 1);

    public string GetVersionText() => Read(nameof(GetVersionText));
    public void StoreVersionText(string text) => Write(nameof(GetVersionText), text);

    public string GetTrialVersionText() => Read(nameof(GetTrialVersionText));
    public void StoreTrialVersionText(string text) => Write(nameof(GetTrialVersionText), text);

    public string GetTrialCode() => Read(nameof(GetTrialCode));
    public void StoreTrialCode(string code) => Write(nameof(GetTrialCode), code);

    /// <summary>True when a licence has been stored: its code and user type.</summary>
    public bool HasLicenseFile() => GetLicenseCode().Length > 0;

    /// <summary>
    /// The int overload of StoreLicenseValue writes the user type, while the string overload below
    /// writes the e-mail under a different name.
    /// </summary>
    public int GetUserType() => (int)ReadNumber(nameof(GetUserType));
    public void StoreLicenseValue(int userType) => Write(nameof(GetUserType), userType);

    public string GetLicenseCode() => Read(nameof(GetLicenseCode));
    public void StoreLicenseCode(string code) => Write(nameof(GetLicenseCode), code);

    /// <summary>The licence is good from its start to its end time (seconds); an end of 0 has no end.</summary>
    public bool IsLicensePeriodInvalid()
    {
        long now = CurrentTime.Value();
        long end = ReadNumber(nameof(StoreLicensePeriod) + "End");
        // Before the start the licence is invalid; after it, only a non-zero end can end it. With
        // start 1000 and end 0, a time of 500 is invalid and 2000 is valid; with end 1500, a time
        // of 2000 is invalid.
        return now < ReadNumber(nameof(StoreLicensePeriod)) || (end != 0 && now > end);
    }

    public void StoreLicensePeriod(long start, long end)
    {
        Write(nameof(StoreLicensePeriod), start);
        Write(nameof(StoreLicensePeriod) + "End", end);
    }

    public virtual string GetRegisteredUser() => Read(nameof(GetRegisteredUser));
    public void StoreRegisteredUser(string user) => Write(nameof(GetRegisteredUser), user);

    public virtual string GetRegisteredCompany() => Read(nameof(GetRegisteredCompany));

    public virtual int GetMajorVersion() => 0;
    public virtual int GetMinorVersion() => 0;

    public string GetUserEmail() => Read(nameof(GetUserEmail));
    /// <summary>Stores the registered e-mail.</summary>
    public void StoreLicenseValue(string email) => Write(nameof(GetUserEmail), email);

    public string GetUserKey() => Read(nameof(GetUserKey));
    public void StoreUserKey(string key) => Write(nameof(GetUserKey), key);
}

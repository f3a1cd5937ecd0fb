using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Licensing;

internal partial class LicenseManager
{
    /// <summary>The status values the key validator reports.</summary>
    public static readonly int LicenseTypeStandard = 1;
    public static readonly int LicenseTypePro = 2;
    /// <summary>The level, in percent, that a sound from disk or a track is mixed in at.</summary>
    public static readonly int LicenseLevel = 100;

    private string BuildCaption(string title) => title + " " + GetMajorVersion() + "." + GetMinorVersion();

    /// <summary>This machine's code, which licence and trial codes are bound to.</summary>
    public string GetMachineCode() => CodeEncoder.Encode(Environment.MachineName);

    public string GetStoredUser() => base.GetRegisteredUser().Length == 0 ? null : base.GetRegisteredUser();

    public string GetStoredCompany() => base.GetRegisteredCompany().Length == 0 ? null : base.GetRegisteredCompany();

    public long GetInstallAgeSeconds() => CurrentTime.Value() - base.GetInstallTime();

    /// <summary>How long ago this build was made.</summary>
    public long GetReleaseAgeSeconds() =>
        CurrentTime.Value() - new DateTimeOffset(File.GetLastWriteTimeUtc(Assembly.GetExecutingAssembly().Location)).ToUnixTimeSeconds();

    /// <summary>A trial activation is refused once the trial window has closed.</summary>
    public bool IsTrialVersionRejected() => IsTrialExpired();

    public void Register() => new AudioEditor.FormRegister().ShowDialog();

    public void ShowAbout() => ShowMessage(GetAboutText());

    /// <summary>Opens the purchase page in the web browser; without one, says where the page is.</summary>
    public void OpenWebPage()
    {
        string address = AudioEditor.Properties.Settings.Default.PurchasePageAddress;
        try
        {
            Process.Start(address);
        }
        catch (Exception)
        {
            ShowMessage(address);
        }
    }

    public void lh() => OpenWebPage();
    public void Purchase() => OpenWebPage();
    public void RequestFullAccess() => OpenWebPage();
    public void Upgrade() => OpenWebPage();
    public void ShowRegistration() => OpenWebPage();
}

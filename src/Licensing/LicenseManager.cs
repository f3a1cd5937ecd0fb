/*
 * Works out the program's license state from data held by the LicenseStore base. A trial
 * activation record and a license file are each checked the same way: the stored code is decoded
 * and compared with an encoding of a version or user type joined to this machine's code.
 * HasValidLicense accepts either check, GetLicenseStatus maps the check that passes to a tier
 * constant, and HasFullAccess and IsExpired read that tier. Trial timing counts seconds from the
 * stored start time, and IsTrialExpired locks the trial in the store once the time falls outside
 * the window. The remaining methods fetch resource strings, show message boxes whose Yes answer
 * opens a web page, or send requests whose responses are discarded.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using LibraryModels;

namespace Licensing;

internal partial class LicenseManager : LicenseStore
{
    /// <summary>
    /// Tier values returned by GetLicenseStatus; HasFullAccess counts LicenseFull and
    /// LicenseSpecial as full access.
    /// </summary>
    public static readonly int LicenseNone = 0;
    public static readonly int LicenseStandard = 1;
    public static readonly int LicenseFull = 2;
    public static readonly int LicenseSpecial = 3;
    /// <summary>
    /// Trial length in days, which IsTrialExpired and GetRemainingTrialTime turn into 7 * 86400 =
    /// 604800 seconds.
    /// </summary>
    public static readonly int TrialDays = 7;
    public static readonly int MaxTrialDays = 15;
    public static readonly int EditionStandard = 1;
    public static readonly int EditionPro = 2;
    /// <summary>
    /// Shared instance, created lazily by GetInstance under instanceLock.
    /// </summary>
    private static LicenseManager instance = null;
    private static readonly object instanceLock = new object();

    private bool enabled;
    private string primaryText;
    private string secondaryText;

    public LicenseManager()
    {
        // Both caption texts start from the same string-table entry.
        primaryText = StringTable.GetText47();
        secondaryText = StringTable.GetText47();
    }

    /// <summary>
    /// Double-checked locking: the outer test skips the lock once the instance exists, and the
    /// inner test stops two threads that both saw null from each creating an instance.
    /// </summary>
    public static LicenseManager GetInstance()
    {
        if (instance == null)
        {
            lock (instanceLock)
            {
                if (instance == null)
                {
                    instance = new LicenseManager();
                }
            }
        }
        return instance;
    }

    public override int GetMajorVersion()
    {
        return MajorVersion.Value();
    }

    public override int GetMinorVersion()
    {
        return MinorVersion.Value();
    }

    public override string GetRegisteredUser()
    {
        // Reads through the shared instance rather than this one, so any instance reports the
        // singleton's stored user; a null falls back to the GetText7 entry, as the company lookup
        // below also does.
        string userName = GetInstance().GetStoredUser();

        if (userName == null)
        {
            return StringTable.GetText7();
        }

        return userName;
    }

    public override string GetRegisteredCompany()
    {
        string companyName = GetInstance().GetStoredCompany();

        if (companyName == null)
        {
            return StringTable.GetText7();
        }

        return companyName;
    }

    public bool IsEnabled()
    {
        return enabled;
    }

    public string GetResourceString(string key)
    {
        // A new ResourceManager is built on each call, over the GetText31 base name in the
        // assembly holding AudioEditor.FormMain; a key that GetString cannot find gives null,
        // which is replaced by the GetText7 entry, so this method never returns null.
        System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(StringTable.GetText31(), typeof(AudioEditor.FormMain).Assembly);

        string text = resourceManager.GetString(key);
        if (text == null)
        {
            return StringTable.GetText7();
        }

        return text;
    }

    public string GetCaption()
    {
        return BuildCaption(StringTable.GetText34());
    }

    public bool IsTrialExpired()
    {
        // Once the trial is locked, it stays expired without the clock being read.
        if (base.IsTrialLocked())
        {
            return true;
        }
        long trialEnd = base.GetTrialStartTime() + (TrialDays * 24 * 60 * 60);
        long now = CurrentTime.Value();
        long remaining = trialEnd - now;
        // Only a remaining time from 0 to 604800 seconds counts as running. With a start of
        // 1000000 and a current time of 1100000, remaining is 504800 and the trial is live. A
        // current time before the start makes remaining exceed 604800, a time past the end makes
        // it negative, and both cases lock the trial.
        if ((remaining >= 0) && (remaining <= (TrialDays * 24 * 60 * 60)))
        {
            return false;
        }

        // Locking here makes later calls return true at the first test, even if the clock later
        // moves back into range.
        base.LockTrial();
        return true;
    }

    public long GetRemainingTrialTime()
    {
        // 残りトライアル時間（秒）
        long trialEnd = base.GetTrialStartTime() + (TrialDays * 24 * 60 * 60);
        long now = CurrentTime.Value();
        long remaining = trialEnd - now;
        // Clamped to zero once the end has passed, and also set to zero when more than 15 days
        // (1296000 seconds) remain, as happens when the current time is well before the start.
        if (remaining < 0)
        {
            remaining = 0;
        }

        if (remaining > (15 * 24 * 60 * 60))
        {
            remaining = 0;
        }
        return remaining;
    }

    /// <summary>
    /// Either check is enough, and the activation record is tried first.
    /// </summary>
    public bool HasValidLicense()
    {
        // 体験版のチェック。
        if (IsActivationValid())
        {
            // 体験版です。

            return true;
        }

        if (IsEvaluationValid())
        {
            // 製品版。

            return true;
        }

        return false;
    }

    /// <summary>
    /// 体験版の確認
    /// </summary>
    /// <returns>体験版ならtrue、通常版ならfalse</returns>
    public bool IsActivationValid()
    {
        string version = base.GetVersionText();      // versionを取得。
        string trialVersion = base.GetTrialVersionText();      // versionを取得。
        // A version or trial version equal to the GetText7 entry fails the check before any code
        // is compared.
        if (version.CompareTo(StringTable.GetText7()) == 0)
        {
            return false;
        }
        if (trialVersion.CompareTo(StringTable.GetText7()) == 0)
        {
            return false;
        }

        int edition;
        // versionチェック。
        if (VersionComparer.TryGetEdition(version, trialVersion, out edition) == false)
        {
            return false;        // バージョン番号がおかしい。
        }

        // A version that IsVersionLicensed does not accept is treated as valid without the stored
        // trial code being compared.
        if (IsVersionLicensed(version) == false)
        {
            return true;
        }

        string storedCode = CodeDecoder.Decode(base.GetTrialCode());
        string machineCode = GetInstance().GetMachineCode();

        // Ties the expected code to both the trial version and this machine's code, so a
        // difference in either makes the comparison fail.
        string expectedCode = CodeEncoder.Encode(trialVersion + machineCode);     // 想定される Ver を符号化したもの

        if (storedCode.CompareTo(expectedCode) == 0)
        {
            if (IsTrialVersionRejected())
            {
                // Ver 変更により、トライアル版を拒絶する場合。
                return false;
            }
            return true;
        }
        return false;
    }

    public bool IsEvaluationValid()
    {
        if (base.HasLicenseFile() == false)
        {
            return false;    // ライセンスファイルがない。
        }

        int userType = base.GetUserType();
        string storedCode = CodeDecoder.Decode(base.GetLicenseCode());                // 保存されたライセンスファイル内のHash。
        // The user type is formatted through the GetText35 pattern and then joined to the machine
        // code, following the same shape as the trial check.
        string userTypeText = string.Format(StringTable.GetText35(), userType);       // ユーザ種別。
        string machineCode = GetInstance().GetMachineCode();                               // PCのMACアドレス（暗号化符号）
        string expectedCode = CodeEncoder.Encode(userTypeText + machineCode);                 // オリジナルの認証符号。つまり認証の正解を作成。

        // A matching code still fails when the base reports the license period as invalid.
        if (storedCode.CompareTo(expectedCode) == 0)
        {
            // 認証に成功した時の処理。

            if (base.IsLicensePeriodInvalid())
            {
                // 有効期間に問題がある場合、製品版を拒絶する。
                return false;
            }
            return true;
        }
        return false;
    }

    public bool IsVersionLicensed(string version)
    {
        if (version.StartsWith(StringTable.GetText36()))
        {
            // Takes the text from index 9 on as a build number, so the version must be at least
            // nine characters long or Substring throws. For example, build 5057 passes and 5056
            // does not. A prefix match whose build does not parse falls through to the other
            // prefix tests.
            string buildText = version.Substring(9);

            int build = 0;
            if (int.TryParse(buildText, out build))
            {
                if (build > 5056)
                {
                    return true;
                }
            }
        }

        if (version.StartsWith(StringTable.GetText37()))
        {
            // Within each of the other two prefix families, every version is licensed except the
            // single one named by the table.
            if (version == StringTable.GetText38())
            {
                return false;
            }
            return true;
        }

        if (version.StartsWith(StringTable.GetText39()))
        {
            if (version == StringTable.GetText40())
            {
                return false;
            }
            return true;
        }

        // A version matching none of the prefixes is not licensed.
        return false;
    }

    public bool IsLegacyLicensed()
    {
        string version = base.GetVersionText();      // versionを取得。
        if (version.StartsWith(StringTable.GetText36()))
        {
            string buildText = version.Substring(9);

            int build = 0;
            if (int.TryParse(buildText, out build))
            {
                // Builds up to 5106 count as legacy, so builds 5057 to 5106 are both licensed by
                // IsVersionLicensed and legacy.
                if (build <= 5106)
                {
                    return true;
                }

            }
        }
        return false;
    }

    public int GetLicenseStatus()
    {
        if (HasValidLicense() == false)
        {
            return LicenseNone;
        }

        if (IsActivationValid())
        {
            string version = base.GetVersionText();     // versionを取得。
            string trialVersion = base.GetTrialVersionText();     // versionを取得。

            int edition = LicenseNone;
            if (VersionComparer.TryGetEdition(version, trialVersion, out edition) == false)
            {
                return LicenseNone;
            }

            // A standard edition from an activation record is raised to LicenseFull; any other
            // edition value is returned as it is.
            if (edition == LicenseStandard)
            {
                return LicenseFull;
            }

            return edition;
        }

        if (IsEvaluationValid())
        {
            int userType = base.GetUserType();
            // User types 7 and 32 give LicenseFull and 33 gives LicenseSpecial; any other type
            // gives LicenseNone, even when the license file itself checked out.
            switch (userType)
            {
                case 7:
                    // MG系
                    return LicenseFull;
                case 32:
                    return LicenseFull;
                case 33:
                    // Samples系
                    return LicenseSpecial;
                default:
                    return LicenseNone;
            }
        }

        return LicenseNone;
    }

    public void ShowMessage(string message)
    {
        string caption = GetCaption();
        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public string GetAboutText()
    {
        string text = GetResourceString(StringTable.GetText41());
        if (text == null)
        {
            return StringTable.GetText7();
        }
        return text;
    }

    public bool HasFullAccess()
    {
        int status = GetLicenseStatus();
        if (status == LicenseFull)
        {
            return true;
        }
        if (status == LicenseSpecial)
        {
            return true;
        }
        // A standard tier gets full access only on a legacy build.
        if ((status == LicenseStandard) && (IsLegacyLicensed()))
        {
            return true;
        }
        return false;
    }

    public bool IsExpired()
    {
        // True only when the tier is LicenseSpecial; every other tier, including none, gives
        // false.
        if (GetLicenseStatus() == LicenseSpecial)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Asks a yes/no question taken from the GetText42 resource, and only Yes opens the web page;
    /// PromptRegister and PromptRenew follow the same pattern with their own resource keys.
    /// </summary>
    public void PromptPurchase()
    {
        string caption = GetCaption();
        DialogResult result = MessageBox.Show(GetResourceString(StringTable.GetText42()), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
            OpenWebPage();
        }
    }

    public void PromptRegister()
    {
        string caption = GetCaption();
        DialogResult result = MessageBox.Show(GetResourceString(StringTable.GetText43()), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
            OpenWebPage();
        }
    }

    public void PromptRenew()
    {
        string caption = GetCaption();
        DialogResult result = MessageBox.Show(GetResourceString(StringTable.GetText44()), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
            OpenWebPage();
        }
    }

    /// <summary>
    /// Declared async void, so the caller cannot await it; the response to the GetText45 request is
    /// discarded.
    /// </summary>
    public async void StartChecksAsync()
    {
#pragma warning disable SYSLIB0014
        _ = await LaunchRequest.SendAsync(StringTable.GetText45());
#pragma warning restore SYSLIB0014
    }

    /// <summary>
    /// Unlike StartChecksAsync, this method and SaveAsync return a Task that callers can await,
    /// though the response is still discarded.
    /// </summary>
    public async System.Threading.Tasks.Task LoadAsync()
    {
#pragma warning disable SYSLIB0014
        _ = await LoadRequest.SendAsync(StringTable.GetText45());
#pragma warning restore SYSLIB0014
    }

    public async System.Threading.Tasks.Task SaveAsync()
    {
#pragma warning disable SYSLIB0014
        _ = await SaveRequest.SendAsync(StringTable.GetText45());
#pragma warning restore SYSLIB0014
    }
}

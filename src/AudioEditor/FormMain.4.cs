using Licensing;

namespace AudioEditor;

public partial class FormMain : Form
{
    /// <summary>
    /// Shared pattern: a busy editor makes the call a silent no-op returning 0, so 0 means either
    /// success or nothing done; a nonzero code from the editor is shown and also returned.
    /// </summary>
    private async Task<int> ApplySimpleEffectAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        if (!CanApplyEffect())
        {
            ShowCannotApplyEffectMessage();
            return 0;
        }

        await PrepareEditAsync();
        int num = await editor.ApplySimpleEffectAsync();

        if (num != 0)
        {
            ShowError(num);
        }

        return num;
    }

    private async Task<int> ApplyHighPassAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        // Only a holder of a valid licence without full access is sent to register; when
        // HasValidLicense is false this check passes and the filter proceeds.
        if (LicenseManager.GetInstance().HasValidLicense() && !LicenseManager.GetInstance().HasFullAccess())
        {
            LicenseManager.GetInstance().PromptRegister();
            return 0;
        }

        if (!CanApplyEffect())
        {
            ShowCannotApplyEffectMessage();
            return 0;
        }

        using FormEffectDialogHighPass formEffectDialogHighPass = new FormEffectDialogHighPass();

        // Cancelling the dialog returns 0 without calling PrepareEditAsync, so no edit preparation
        // happens for a dismissed filter.
        if (formEffectDialogHighPass.ShowDialog() == DialogResult.OK)
        {
            // PrepareEditAsync runs only after every check and the dialog have passed, so rejected
            // attempts leave the editor untouched.
            await PrepareEditAsync();

            int valueFrequency = formEffectDialogHighPass.Frequency;
            int num = await editor.ApplyHighPassAsync(valueFrequency);

            if (num != 0)
            {
                ShowError(num);
            }

            return num;
        }

        return 0;
    }

    private async Task<int> ApplyLowPassAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        if (LicenseManager.GetInstance().HasValidLicense() && !LicenseManager.GetInstance().HasFullAccess())
        {
            LicenseManager.GetInstance().PromptRegister();
            return 0;
        }

        if (!CanApplyEffect())
        {
            ShowCannotApplyEffectMessage();
            return 0;
        }

        using FormEffectDialogLowPass formEffectDialogLowPass = new FormEffectDialogLowPass();

        if (formEffectDialogLowPass.ShowDialog() == DialogResult.OK)
        {
            await PrepareEditAsync();

            int valueFrequency = formEffectDialogLowPass.Frequency;
            int num = await editor.ApplyLowPassAsync(valueFrequency);

            if (num != 0)
            {
                ShowError(num);
            }

            return num;
        }

        return 0;
    }

    private async Task<int> ApplyOtherEffectAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        if (!CanApplyEffect())
        {
            ShowCannotApplyEffectMessage();
            return 0;
        }

        await PrepareEditAsync();
        int num = await editor.ApplyOtherEffectAsync();

        if (num != 0)
        {
            ShowError(num);
        }

        return num;
    }

    private async Task<int> OpenFileAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        if (openFileDialog.ShowDialog() != DialogResult.OK)
        {
            return 0;
        }

        await PrepareEditAsync();

        string fileName = openFileDialog.FileName;
        int num = await editor.OpenAsync(fileName);

        if (num != 0)
        {
            ShowError(num);
        }

        return num;
    }

    /// <summary>
    /// Unlike the edit and open paths, saving skips the busy check and PrepareEditAsync.
    /// </summary>
    private async Task<int> SaveFileAsync()
    {
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            string fileName = saveFileDialog.FileName;
            int num = await editor.SaveAsync(fileName);

            if (num != 0)
            {
                ShowError(num);
            }

            return num;
        }

        return 0;
    }

    private async Task<int> SaveSelectionAsync()
    {
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            string fileName = saveFileDialog.FileName;
            ulong num = editor.GetSelectionStart();
            ulong num2 = editor.GetSelectionEnd();
            // The range is read after the dialog closes, so it reflects the selection at that
            // moment.
            int num3 = await editor.SaveRangeAsync(fileName, num, num2);

            if (num3 != 0)
            {
                ShowError(num3);
            }

            return num3;
        }

        return 0;
    }

    /// <summary>
    /// A position at or past the end wraps to 0, so play restarts from the beginning; the range
    /// always ends at the length.
    /// </summary>
    private async Task<int> PlayFromPositionAsync()
    {
        ulong num = editor.GetPlayPosition();
        ulong num2 = editor.GetLength();
        ulong num3 = num2;

        if (num >= num2)
        {
            num = 0uL;
        }

        int num4 = await editor.PlayAsync(num, num3);

        if (num4 != 0)
        {
            ShowError(num4);
        }

        return num4;
    }

    private async Task<int> StopPlaybackAsync()
    {
        int num = await editor.StopAsync();

        if (num != 0)
        {
            ShowError(num);
        }

        return num;
    }

    private async Task<int> PlaySelectionAsync()
    {
        ulong num = editor.GetSelectionStart();
        ulong num2 = editor.GetSelectionEnd();
        ulong num3 = editor.GetPlayPosition();

        // A position at or past the selection end is moved to the selection start.
        if (num3 >= num2)
        {
            num3 = num;
        }

        int num4 = 0;

        // Only a position strictly inside the selection resumes from there; a position before the
        // start or equal to it plays the whole selection, e.g. start 100, end 500, position 50
        // plays 100 to 500.
        if (num3 > num && num3 < num2)
        {
            num4 = await editor.PlayAsync(num3, num2);
        }
        else
        {
            num4 = await editor.PlayAsync(num, num2);
        }

        if (num4 != 0)
        {
            ShowError(num4);
        }

        return num4;
    }

    /// <summary>
    /// Same behaviour as StopPlaybackAsync.
    /// </summary>
    private async Task<int> StopPlaybackOnCommandAsync()
    {
        int num = await editor.StopAsync();

        if (num != 0)
        {
            ShowError(num);
        }

        return num;
    }

    private async Task<int> FinishEditAsync()
    {
        await PrepareEditAsync();

        int num = await editor.FinishAsync();

        if (num != 0)
        {
            ShowError(num);
        }

        return num;
    }
}

/*
 * Connects the main form's edit, file and playback commands to the audioEditor object, with each
 * async method returning the editor's integer status. Edit and open commands share one flow:
 * return 0 while IsBusy is true, show a notice and return 0 when HasAudio is false, await
 * PrepareEditAsync, then run the editor call. A nonzero status is passed to ShowError and then
 * returned. Zero comes back both for success and for skipped or cancelled commands. Only the two
 * filter commands check the license, and the save and playback commands skip the busy and audio
 * checks.
 */
using Licensing;

namespace AudioEditor;

public partial class FormMain : Form
{
    private async Task<int> NormalizeAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        if (!HasAudio())
        {
            ShowNoAudioNotice();
            return 0;
        }

        // PrepareEditAsync is awaited to completion before the editor operation starts, so the two
        // never overlap.
        await PrepareEditAsync();
        int result = await audioEditor.NormalizeAsync();

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }

    private async Task<int> ApplyHighPassAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        // The register prompt appears only when a valid license exists but lacks full access; when
        // HasValidLicense is false the condition fails and the filter goes on.
        if (LicenseManager.GetInstance().HasValidLicense() && !LicenseManager.GetInstance().HasFullAccess())
        {
            LicenseManager.GetInstance().PromptRegister();
            return 0;
        }

        if (!HasAudio())
        {
            ShowNoAudioNotice();
            return 0;
        }

        using FormEffectDialogHighPass formEffectDialogHighPass = new FormEffectDialogHighPass();

        // Cancelling the dialog returns 0 before PrepareEditAsync runs, so the audio is left as it
        // was; the using declaration disposes the dialog when the method ends, after Frequency has
        // been read.
        if (formEffectDialogHighPass.ShowDialog() == DialogResult.OK)
        {
            await PrepareEditAsync();

            int frequency = formEffectDialogHighPass.Frequency;
            int result = await audioEditor.ApplyHighPassAsync(frequency);

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        return 0;
    }

    private async Task<int> ApplyLowPassAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        // Same license gate as the high-pass filter.
        if (LicenseManager.GetInstance().HasValidLicense() && !LicenseManager.GetInstance().HasFullAccess())
        {
            LicenseManager.GetInstance().PromptRegister();
            return 0;
        }

        if (!HasAudio())
        {
            ShowNoAudioNotice();
            return 0;
        }

        using FormEffectDialogLowPass formEffectDialogLowPass = new FormEffectDialogLowPass();

        if (formEffectDialogLowPass.ShowDialog() == DialogResult.OK)
        {
            await PrepareEditAsync();

            int frequency = formEffectDialogLowPass.Frequency;
            int result = await audioEditor.ApplyLowPassAsync(frequency);

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        return 0;
    }

    private async Task<int> InvertAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        if (!HasAudio())
        {
            ShowNoAudioNotice();
            return 0;
        }

        await PrepareEditAsync();
        int result = await audioEditor.InvertAsync();

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }

    private async Task<int> OpenFileAsync()
    {
        if (IsBusy())
        {
            return 0;
        }

        // A cancelled open dialog returns 0 before PrepareEditAsync, so the loaded audio stays in
        // place.
        if (openFileDialog.ShowDialog() != DialogResult.OK)
        {
            return 0;
        }

        await PrepareEditAsync();

        string fileName = openFileDialog.FileName;
        int result = await audioEditor.OpenAsync(fileName);

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }

    private async Task<int> SaveFileAsync()
    {
        // Neither save command checks IsBusy or HasAudio, and neither calls PrepareEditAsync.
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            string fileName = saveFileDialog.FileName;
            int result = await audioEditor.SaveAsync(fileName);

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        return 0;
    }

    private async Task<int> SaveSelectionAsync()
    {
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            string fileName = saveFileDialog.FileName;
            // Selection bounds are read at save time and passed unchanged to SaveRangeAsync.
            ulong start = audioEditor.GetSelectionStart();
            ulong end = audioEditor.GetSelectionEnd();
            int result = await audioEditor.SaveRangeAsync(fileName, start, end);

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        return 0;
    }

    private async Task<int> PlayFromPositionAsync()
    {
        ulong position = audioEditor.GetPlayPosition();
        ulong length = audioEditor.GetLength();

        // With length 5000, a position of 5000 or more restarts from 0 and plays 0 to 5000, while
        // a position of 1200 plays 1200 to 5000.
        if (position >= length)
        {
            position = 0uL;
        }

        int result = await audioEditor.PlayAsync(position, length);

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }

    private async Task<int> StopPlaybackAsync()
    {
        int result = await audioEditor.StopAsync();

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }

    private async Task<int> PlaySelectionAsync()
    {
        ulong start = audioEditor.GetSelectionStart();
        ulong end = audioEditor.GetSelectionEnd();
        ulong position = audioEditor.GetPlayPosition();

        // With a selection from 100 to 500, a position of 500 or more is reset to 100 and plays
        // 100 to 500. A position of 300 resumes at 300. A position of 50 or exactly 100 fails the
        // strict check below and also plays from 100.
        if (position >= end)
        {
            position = start;
        }

        int result = 0;

        if (position > start && position < end)
        {
            result = await audioEditor.PlayAsync(position, end);
        }
        else
        {
            result = await audioEditor.PlayAsync(start, end);
        }

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }

    private async Task<int> StopRecordingAsync()
    {
        // Stopping a recording uses the same StopAsync call as stopping playback.
        int result = await audioEditor.StopAsync();

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }

    private async Task<int> NewDocumentAsync()
    {
        // There is no IsBusy check here, and PrepareEditAsync is awaited before FinishAsync, as in
        // the edit commands.
        await PrepareEditAsync();

        int result = await audioEditor.FinishAsync();

        if (result != 0)
        {
            ShowError(result);
        }

        return result;
    }
}

/*
 * These methods run the editing commands of the main form, each forwarding one edit to audioEditor
 * and returning its integer result. Every command first returns 0 while IsBusy() is true, and most
 * return 0 with a notice when HasAudio() is false. Commands that need input show a modal dialog,
 * and returning 0 on Cancel looks the same to the caller as a successful edit. Where
 * PrepareEditAsync is called, it is awaited before the editor call. Any nonzero editor result is
 * passed to ShowError and then returned, so the caller receives the same code that was displayed.
 */
using Licensing;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AudioEditor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Trims the audio to the current selection. Unlike the fade and insert commands, it
        /// reaches the editor without awaiting PrepareEditAsync first.
        /// </summary>
        private async Task<int> TrimToSelectionAsync()
        {
            if (IsBusy())
            {
                return 0;
            }

            if (!HasAudio())
            {
                // With no document open, the command is skipped after ShowNoAudioNotice runs.
                ShowNoAudioNotice();

                return 0;
            }

            var result = await audioEditor.TrimToSelectionAsync();

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        /// <summary>
        /// FadeInAsync and FadeOutAsync differ only in the editor method they await.
        /// </summary>
        private async Task<int> FadeInAsync()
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

            // The status is reset before the editor call, so a failure shown afterwards is not
            // mixed with an earlier status message.
            await PrepareEditAsync();

            var result = await audioEditor.FadeInAsync();

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        private async Task<int> FadeOutAsync()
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

            var result = await audioEditor.FadeOutAsync();

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        /// <summary>
        /// Opens the mixer dialog, filled with the audio's length and the play position in seconds,
        /// and mixes the chosen file with the dialog's level and fade settings.
        /// </summary>
        private async Task<int> ApplyMixdownAsync()
        {
            if (IsBusy())
            {
                return 0;
            }

            // The register prompt appears only when a valid licence lacks full access. With no
            // valid licence, the first condition is false and the command goes on. This check
            // comes before HasAudio, so a restricted user is prompted even with no audio loaded.
            if (LicenseManager.GetInstance().HasValidLicense() &&
                !LicenseManager.GetInstance().HasFullAccess())
            {
                LicenseManager.GetInstance().PromptRegister();

                return 0;
            }

            if (!HasAudio())
            {
                ShowNoAudioNotice();

                return 0;

            }

            // With using var, the dialog is disposed when the method exits, which is after the
            // awaited mix has finished.
            using var dialog = new FormEditDialogMixer();
            var sampleRate = audioEditor.GetSampleRate();
            var length = (double)audioEditor.GetLength();
            var position = (double)audioEditor.GetPlayPosition();

            // GetLength and GetPlayPosition give sample counts, and dividing by the sample rate
            // turns them into seconds. The double casts keep the fraction. For example, 441000
            // samples at 44100 gives 10.0, and a position of 66150 gives 1.5.
            length = length / sampleRate;

            position = position / sampleRate;

            // Rounding to three decimals keeps millisecond precision for the dialog. For example,
            // 1.23456 becomes 1.235.
            length = Math.Round(length, 3);

            position = Math.Round(position, 3);

            dialog.length = length;

            dialog.point_length = position;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                var result = await audioEditor.MixFileAsync(dialog.GetFile(),
                        dialog.GetLevel(), dialog.GetFadeIn(), dialog.GetFadeOut());

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }
        /// <summary>
        /// Asks for a silence length and inserts it. No HasAudio check is made before the dialog.
        /// </summary>
        private async Task<int> InsertSilenceAsync()
        {
            if (IsBusy())
            {
                return 0;
            }

            using var dialog = new FormEditDialogInsertSilence();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var length = dialog.GetLength();

                // A length of zero or less returns 0 without touching the editor, the same result
                // as Cancel.
                if (length > 0)
                {
                    await PrepareEditAsync();

                    var result = await audioEditor.InsertSilenceAsync(length);

                    if (result != 0)
                    {
                        ShowError(result);
                    }

                    return result;
                }

                return 0;
            }

            return 0;
        }

        /// <summary>
        /// Picks a clip from the sound effects library and inserts it through InsertFileAsync. No
        /// HasAudio check is made here.
        /// </summary>
        private async Task<int> InsertSoundEffectAsync()
        {
            if (IsBusy())
            {
                return 0;
            }

            using var dialog = new FormSoundEffectsLibrary();
            dialog.IsAccepted = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var file = dialog.SelectedSoundPath;

                // A null path after OK means nothing was picked; it returns 0 without calling the
                // editor.
                if (file != null)
                {
                    await PrepareEditAsync();

                    int result = await audioEditor.InsertFileAsync(file);

                    if (result != 0)
                    {
                        ShowError(result);
                    }

                    return result;
                }


                return 0;
            }

            return 0;
        }

        private async Task<int> MixFileAsync()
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

            // Cancelling the file dialog returns 0 before PrepareEditAsync runs, so the status is
            // left unchanged.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                var file = openFileDialog.FileName;

                // This uses the same MixFileAsync as the mixer, but with the file path, the licence
                // level and fixed values 5 and 5 in place of the dialog's settings.
                int result = await audioEditor.MixFileAsync(file,
                    LicenseManager.LicenseLevel, 5, 5);

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }

        /// <summary>
        /// Takes a path from the sound tracks library and mixes it with the same fixed arguments as
        /// MixFileAsync. A null path after OK returns 0, as in the sound effect command.
        /// </summary>
        private async Task<int> MixSoundTrackAsync()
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

            using var dialog = new FormSoundTracksLibrary();
            dialog.IsAccepted = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var file = dialog.SelectedTrackPath;

                if (file != null)
                {
                    await PrepareEditAsync();

                    int result = await audioEditor.MixFileAsync(file,
                        LicenseManager.LicenseLevel, 5, 5);

                    if (result != 0)
                    {
                        ShowError(result);
                    }

                    return result;
                }


                return 0;
            }

            return 0;
        }

        /// <summary>
        /// Starts recording with no HasAudio check and no dialog, awaiting PrepareEditAsync first
        /// like the other edits.
        /// </summary>
        private async Task<int> RecordAsync()
        {
            if (IsBusy())
            {
                return 0;
            }

            await PrepareEditAsync();

            var result = await audioEditor.RecordAsync();

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        private async Task<int> InsertSoundFileAsync()
        {
            if (IsBusy())
            {
                return 0;
            }

            // This opens the file dialog with no opened-document check, unlike MixFileAsync,
            // and passes the file to InsertFileAsync like the sound effect library does.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // PrepareEditAsync runs only after OK, so a cancelled pick leaves the status as it
                // was.
                await PrepareEditAsync();

                var file = openFileDialog.FileName;

                int result = await audioEditor.InsertFileAsync(file);

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }
    }
}

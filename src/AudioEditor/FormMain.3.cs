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
        /// Shared pattern for every command here: skip while a background job runs, require an
        /// opened document, then show any non-zero result as an error and pass it back to the
        /// caller.
        /// </summary>
        private async Task<int> RunCheckedOperation()
        {
            // Returning 0 here means "nothing done", the same value a successful run returns, so
            // callers cannot tell a skip from success.
            if (is_background_working())
            {
                return 0;
            }

            if (!check_opened())
            {
                // With no document open, the command is skipped after open_clear runs.
                open_clear();

                return 0;
            }

            var result1 = await _drawer.apply_checked_func();

            if (result1 != 0)
            {
                show_error(result1);
            }

            return result1;
        }

        private async Task<int> RunTwoStepOperation()
        {
            if (is_background_working())
            {
                return 0;
            }

            if (!check_opened())
            {
                open_clear();

                return 0;
            }

            // The status is reset before the drawer call, so a failure shown afterwards is not
            // mixed with an earlier status message.
            await set_status_default();

            var result1 = await _drawer.apply_two_step_func();

            if (result1 != 0)
            {
                show_error(result1);
            }

            return result1;
        }

        private async Task<int> RunPairedOperation()
        {
            if (is_background_working())
            {
                return 0;
            }

            if (!check_opened())
            {
                open_clear();

                return 0;
            }

            await set_status_default();

            var result1 = await _drawer.apply_paired_func();

            if (result1 != 0)
            {
                show_error(result1);
            }

            return result1;
        }

        private async Task<int> ApplyMixdownAsync()
        {
            if (is_background_working())
            {
                return 0;
            }

            // Only a valid licence without full access is blocked here; when HasValidLicense is
            // false this check does not stop the mix.
            if (LicenseManager.GetInstance().HasValidLicense() &&
                !LicenseManager.GetInstance().HasFullAccess())
            {
                LicenseManager.GetInstance().PromptRegister();

                return 0;
            }

            if (!check_opened())
            {
                open_clear();

                return 0;

            }

            using var ff = new FormEditDialogMixer();
            // The sample rate is the divisor for both lengths below; a rate of 0 would turn them
            // into infinity or NaN.
            var size1 = (int)_drawer.GetSampleRate();
            var size2 = (double)_drawer.GetLength();
            var size3 = (double)_drawer.GetPlayPosition();

            // Converts sample counts to seconds, for example 441000 samples at 44100 Hz gives 10.0
            // seconds.
            size2 = size2 / (double)size1;

            size3 = size3 / (double)size1;

            // Rounded to three decimals, so the dialog shows milliseconds; 1234567 samples at
            // 44100 Hz is 27.99472 s, shown as 27.995.
            size2 = Math.Round(size2, 3);

            size3 = Math.Round(size3, 3);

            ff.length = size2;

            ff.point_length = size3;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                await set_status_default();

                // Arguments follow the apply_func0 parameter order, not the order of the dialog
                // getters' names.
                var result1 = await _drawer.apply_func0(ff.get_tid(),
                        ff.get_p0(), ff.get_t1(), ff.get_t0());

                if (result1 != 0)
                {
                    show_error(result1);
                }

                return result1;
            }

            return 0;
        }
        /// <summary>
        /// This command runs without checking for an opened document, unlike most others here.
        /// </summary>
        private async Task<int> InsertSilenceAsync()
        {
            if (is_background_working())
            {
                return 0;
            }

            using var ff = new FormEditDialogInsertSilence();

            if (ff.ShowDialog() == DialogResult.OK)
            {
                var length = ff.get_length();

                // A zero or negative length closes the dialog without touching the audio and
                // returns 0.
                if (length > 0)
                {
                    await set_status_default();

                    var result1 = await _drawer.apply_func2(length);

                    if (result1 != 0)
                    {
                        show_error(result1);
                    }

                    return result1;
                }

                return 0;
            }

            return 0;
        }

        private async Task<int> ImportSoundEffectAsync()
        {
            if (is_background_working())
            {
                return 0;
            }

            using var ff = new FormSoundEffectsLibrary();
            // IsAccepted is set before ShowDialog so the library form sees it when it opens.
            ff.IsAccepted = true;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                var file1 = ff.SelectedSoundPath;

                // A null path after OK means nothing was picked; it returns 0 without calling the
                // drawer.
                if (file1 != null)
                {
                    await set_status_default();

                    int result1 = await _drawer.apply_func10(file1);

                    if (result1 != 0)
                    {
                        show_error(result1);
                    }

                    return result1;
                }


                return 0;
            }

            return 0;
        }

        private async Task<int> OpenAudioFileAsync()
        {
            if (is_background_working())
            {
                return 0;
            }

            if (!check_opened())
            {
                open_clear();

                return 0;
            }

            if (_open_file_dialog.ShowDialog() == DialogResult.OK)
            {
                await set_status_default();

                var file1 = _open_file_dialog.FileName;

                // This uses the same apply_func0 as the mixer, but with the file path, the licence
                // level and fixed values 5 and 5 in place of the dialog's settings.
                int result1 = await _drawer.apply_func0(file1,
                    LicenseManager.LicenseLevel, 5, 5);

                if (result1 != 0)
                {
                    show_error(result1);
                }

                return result1;
            }

            return 0;
        }

        private async Task<int> ImportSoundTrackAsync()
        {
            if (is_background_working())
            {
                return 0;
            }

            if (!check_opened())
            {
                open_clear();

                return 0;
            }

            using var ff = new FormSoundTracksLibrary();
            ff.IsAccepted = true;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                var file1 = ff.SelectedTrackPath;

                if (file1 != null)
                {
                    await set_status_default();

                    int result1 = await _drawer.apply_func0(file1,
                        LicenseManager.LicenseLevel, 5, 5);

                    if (result1 != 0)
                    {
                        show_error(result1);
                    }

                    return result1;
                }


                return 0;
            }

            return 0;
        }

        /// <summary>
        /// No opened-document check here, so this runs on an empty editor too.
        /// </summary>
        private async Task<int> RunSecondaryOperationAsync()
        {
            if (is_background_working())
            {
                return 0;
            }

            await set_status_default();

            var result1 = await _drawer.apply_secondary_func();

            if (result1 != 0)
            {
                show_error(result1);
            }

            return result1;
        }

        private async Task<int> OpenSoundEffectFileAsync()
        {
            if (is_background_working())
            {
                return 0;
            }

            // This opens the file dialog with no opened-document check, unlike OpenAudioFileAsync,
            // and passes the file to apply_func10 like the sound effect library does.
            if (_open_file_dialog.ShowDialog() == DialogResult.OK)
            {
                await set_status_default();

                var file1 = _open_file_dialog.FileName;

                int result1 = await _drawer.apply_func10(file1);

                if (result1 != 0)
                {
                    show_error(result1);
                }

                return result1;
            }

            return 0;
        }
    }
}

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AudioEditor
{
    public partial class FormMain
    {
        /// <summary>
        /// Every effect command runs the same gate in the same order: busy check, licence check,
        /// audio-ready check, then the settings dialog. Each early exit returns 0, so a caller
        /// cannot tell a refused or cancelled command from a successful one; only a nonzero result
        /// from the effect call signals failure.
        /// </summary>
        private async Task<int> ApplyBandPassAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            // The register prompt fires only when a valid licence exists without full access. When
            // HasValidLicense returns false this check passes and the command goes ahead, so
            // changing either operand changes who is blocked.
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            // When HasAudio returns false, ShowNoAudioNotice runs and the command ends before any
            // dialog is shown, so no settings are asked for audio that cannot take the effect.
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogBandPass formEffectDialogBandPass = new FormEffectDialogBandPass();
            // Any result other than OK, including closing the dialog, skips PrepareEditAsync and the
            // effect entirely and returns 0.
            if (formEffectDialogBandPass.ShowDialog() == DialogResult.OK)
            {
                // PrepareEditAsync is awaited only after the user confirms and before the settings are
                // read, so a cancelled dialog leaves the audio untouched. Moving it above ShowDialog
                // would run it even on cancel.
                await PrepareEditAsync();

                int frequency = formEffectDialogBandPass.Frequency;
                int bandWidth = formEffectDialogBandPass.BandWidth;
                char filterType = formEffectDialogBandPass.FilterType;

                // The three dialog values are passed in the order Frequency, BandWidth, FilterType; the
                // effect call takes them positionally, so reordering swaps their meaning.
                int result = await audioEditor.Element_EffectBandPassAsync(frequency, bandWidth, filterType);

                // ShowError is called only for a nonzero result, and that same code is still returned
                // to the caller.
                if (result != 0)
                {
                    ShowError(result);
                }
                return result;
            }

            return 0;
        }

        /// <summary>
        /// Same gate and flow as the band-pass command; only the dialog and effect call differ.
        /// </summary>
        private async Task<int> ApplyBandRejectAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogBandReject formEffectDialogBandReject = new FormEffectDialogBandReject();
            if (formEffectDialogBandReject.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                int frequency = formEffectDialogBandReject.Frequency;
                int bandWidth = formEffectDialogBandReject.BandWidth;
                char filterType = formEffectDialogBandReject.FilterType;

                // The dialog values Frequency, BandWidth and FilterType are passed positionally in that
                // order.
                int result = await audioEditor.Element_EffectBandRejectAsync(frequency, bandWidth, filterType);

                if (result != 0)
                {
                    ShowError(result);
                }
                return result;
            }

            return 0;
        }

        private async Task<int> AdjustPitchAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogAdjustPitch formEffectDialogAdjustPitch = new FormEffectDialogAdjustPitch();
            if (formEffectDialogAdjustPitch.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                // The value from GetSemitones is passed to the pitch effect as is, with no range check
                // here.
                double semitones = formEffectDialogAdjustPitch.GetSemitones();

                int result = await audioEditor.Element_EffectPitchAsync(semitones);

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> AdjustRateAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogAdjustRate formEffectDialogAdjustRate = new FormEffectDialogAdjustRate();
            if (formEffectDialogAdjustRate.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                double rate = formEffectDialogAdjustRate.GetRate();

                // The value from GetRate goes straight to the rate effect; any limits come from the
                // dialog or the effect, not from this method.
                int result = await audioEditor.Element_EffectRateAsync(rate);

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> AdjustTempoAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogAdjustTempo formEffectDialogAdjustTempo = new FormEffectDialogAdjustTempo();
            if (formEffectDialogAdjustTempo.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                // The value from GetTempo is passed to the tempo effect unchanged.
                double tempo = formEffectDialogAdjustTempo.GetTempo();

                int result = await audioEditor.Element_EffectTempoAsync(tempo);

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }

        /// <summary>
        /// Reverse has no settings dialog and no licence check, so it runs for any licence state
        /// once the busy and audio-ready checks pass. PrepareEditAsync still runs before the effect,
        /// the same as in the other commands.
        /// </summary>
        private async Task<int> ApplyReverseAsync()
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
            int result = await audioEditor.Element_EffectReverseAsync();

            if (result != 0)
            {
                ShowError(result);
            }

            return result;
        }

        private async Task<int> ApplyEmbellishAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogEmbellish formEffectDialogEmbellish = new FormEffectDialogEmbellish();
            if (formEffectDialogEmbellish.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                // The value from GetEcho is passed to the embellish effect unchanged.
                double echo = formEffectDialogEmbellish.GetEcho();

                int result = await audioEditor.Element_EffectEmbellishAsync(echo);

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> ApplyEqAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogEQ formEffectDialogEQ = new FormEffectDialogEQ();
            if (formEffectDialogEQ.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                int frequency = formEffectDialogEQ.Frequency;
                int gain = formEffectDialogEQ.Gain;
                char bandWidth = formEffectDialogEQ.BandWidth;
                // The equaliser takes a fourth value, Shape, after the three band values. All four
                // go to the effect call positionally in the order Frequency, Gain, BandWidth, Shape.
                int shape = formEffectDialogEQ.Shape;

                int result = await audioEditor.Element_EffectEQAsync(frequency, gain, bandWidth, shape);

                if (result != 0)
                {
                    ShowError(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> AdjustVolumeAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            using FormEffectDialogAdjustVolume formEffectDialogAdjustVolume = new FormEffectDialogAdjustVolume();
            if (formEffectDialogAdjustVolume.ShowDialog() == DialogResult.OK)
            {
                await PrepareEditAsync();

                // The value from GetVolume is passed to the volume effect unchanged.
                double percent = formEffectDialogAdjustVolume.GetVolume();

                int result = await audioEditor.Element_EffectVolumeAsync(percent);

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

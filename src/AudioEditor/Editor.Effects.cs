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
            if (aci())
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
            // When aeb returns false, aec runs and the command ends before any dialog is shown, so
            // no settings are asked for audio that cannot take the effect.
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogBandPass formEffectDialogBandPass = new FormEffectDialogBandPass();
            // Any result other than OK, including closing the dialog, skips ach and the effect
            // entirely and returns 0.
            if (formEffectDialogBandPass.ShowDialog() == DialogResult.OK)
            {
                // ach is awaited only after the user confirms and before the settings are read, so
                // a cancelled dialog leaves the audio untouched. Moving it above ShowDialog would
                // run it even on cancel.
                await ach();

                int sampleRate = formEffectDialogBandPass.sg;
                int bandWidth_Gain = formEffectDialogBandPass.sh;
                char knobType = formEffectDialogBandPass.si;

                // The three dialog values are passed in the order sg, sh, si; the effect call
                // takes them positionally, so reordering swaps their meaning.
                int result = await wc.Element_EffectBandPassAsync(sampleRate, bandWidth_Gain, knobType);

                // ace is called only for a nonzero result, and that same code is still returned to
                // the caller.
                if (result != 0)
                {
                    ace(result);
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
            if (aci())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogBandReject formEffectDialogBandReject = new FormEffectDialogBandReject();
            if (formEffectDialogBandReject.ShowDialog() == DialogResult.OK)
            {
                await ach();

                int sampleRate = formEffectDialogBandReject.su;
                int bandWidth_Gain = formEffectDialogBandReject.sv;
                char knobType = formEffectDialogBandReject.sw;

                // The dialog values su, sv and sw are passed positionally in that order.
                int result = await wc.Element_EffectBandRejectAsync(sampleRate, bandWidth_Gain, knobType);

                if (result != 0)
                {
                    ace(result);
                }
                return result;
            }

            return 0;
        }

        private async Task<int> AdjustPitchAsync()
        {
            if (aci())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogAdjustPitch formEffectDialogAdjustPitch = new FormEffectDialogAdjustPitch();
            if (formEffectDialogAdjustPitch.ShowDialog() == DialogResult.OK)
            {
                await ach();

                // The value from qj is passed to the pitch effect as is, with no range check here.
                double period = formEffectDialogAdjustPitch.qj();

                int result = await wc.Element_EffectPitchAsync(period);

                if (result != 0)
                {
                    ace(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> AdjustRateAsync()
        {
            if (aci())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogAdjustRate formEffectDialogAdjustRate = new FormEffectDialogAdjustRate();
            if (formEffectDialogAdjustRate.ShowDialog() == DialogResult.OK)
            {
                await ach();

                double enable = formEffectDialogAdjustRate.qw();

                // The value from qw goes straight to the rate effect; any limits come from the
                // dialog or the effect, not from this method.
                int result = await wc.Element_EffectRateAsync(enable);

                if (result != 0)
                {
                    ace(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> AdjustTempoAsync()
        {
            if (aci())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogAdjustTempo formEffectDialogAdjustTempo = new FormEffectDialogAdjustTempo();
            if (formEffectDialogAdjustTempo.ShowDialog() == DialogResult.OK)
            {
                await ach();

                // The value from rj is passed to the tempo effect unchanged.
                double enable = formEffectDialogAdjustTempo.rj();

                int result = await wc.Element_EffectTempoAsync(enable);

                if (result != 0)
                {
                    ace(result);
                }

                return result;
            }

            return 0;
        }

        /// <summary>
        /// Reverse has no settings dialog and no licence check, so it runs for any licence state
        /// once the busy and audio-ready checks pass. ach still runs before the effect, the same as
        /// in the other commands.
        /// </summary>
        private async Task<int> ApplyReverseAsync()
        {
            if (aci())
            {
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }

            await ach();
            int result = await wc.Element_EffectReverseAsync();

            if (result != 0)
            {
                ace(result);
            }

            return result;
        }

        private async Task<int> ApplyEmbellishAsync()
        {
            if (aci())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogEmbellish formEffectDialogEmbellish = new FormEffectDialogEmbellish();
            if (formEffectDialogEmbellish.ShowDialog() == DialogResult.OK)
            {
                await ach();

                // The value from tw is passed to the embellish effect unchanged.
                double param = formEffectDialogEmbellish.tw();

                int result = await wc.Element_EffectEmbellishAsync(param);

                if (result != 0)
                {
                    ace(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> ApplyEqAsync()
        {
            if (aci())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogEQ formEffectDialogEQ = new FormEffectDialogEQ();
            if (formEffectDialogEQ.ShowDialog() == DialogResult.OK)
            {
                await ach();

                int sampleRate = formEffectDialogEQ.ub;
                int bandWidth_Gain = formEffectDialogEQ.uc;
                char knobType = formEffectDialogEQ.ud;
                // The equaliser takes a fourth value, ue, after the three band values. All four go
                // to the effect call positionally in the order ub, uc, ud, ue.
                int Filter_Type = formEffectDialogEQ.ue;

                int result = await wc.Element_EffectEQAsync(sampleRate, bandWidth_Gain, knobType, Filter_Type);

                if (result != 0)
                {
                    ace(result);
                }

                return result;
            }

            return 0;
        }

        private async Task<int> AdjustVolumeAsync()
        {
            if (aci())
            {
                return 0;
            }
            if (Licensing.LicenseManager.GetInstance().HasValidLicense() && !Licensing.LicenseManager.GetInstance().HasFullAccess())
            {
                Licensing.LicenseManager.GetInstance().PromptRegister();
                return 0;
            }
            if (!aeb())
            {
                aec();
                return 0;
            }
            using FormEffectDialogAdjustVolume formEffectDialogAdjustVolume = new FormEffectDialogAdjustVolume();
            if (formEffectDialogAdjustVolume.ShowDialog() == DialogResult.OK)
            {
                await ach();

                // The value from rw is passed to the volume effect unchanged.
                double enable = formEffectDialogAdjustVolume.rw();

                int result = await wc.Element_EffectVolumeAsync(enable);

                if (result != 0)
                {
                    ace(result);
                }

                return result;
            }

            return 0;
        }
    }
}

/*
 * Tests the licence and trial gate through LicenseManager and through the main form's menus.
 * Several tests point LicenseStore.Folder at a new folder first, so they start with no stored
 * trial, licence or version values; tests inside WithMainForm get the same through Ui, which also
 * runs AppInitializer.Start. State is then set by the Store methods and read back through the
 * checks, and later steps in a test depend on values stored by earlier ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Licensing;
using Xunit;

namespace AudioEditor.Tests
{
    /// <summary>The licence and trial gate. Tests that need a licence store its values themselves, behind the gate.</summary>
    public class LicensingTests
    {
        /// <summary>
        /// Times are handled in seconds, so a day is 86,400; the 0 to 5 window after a start relies
        /// on the same unit.
        /// </summary>
        private const long Day = 24 * 60 * 60;
        /// <summary>
        /// One shared instance, so values stored by one step are seen by every later step.
        /// </summary>
        private static LicenseManager Manager => LicenseManager.GetInstance();

        /// <summary>
        /// Pointing the store at a new empty folder is how a test starts from no stored values.
        /// </summary>
        private static void NewStore() => LicenseStore.Folder = Ui.NewFolder();

        [Fact]
        public void TheFirstStartRecordsTheTrialAndLaterStartsKeepIt()
        {
            NewStore();
            // The first start is expected to record the trial start as now, within five seconds,
            // and the same value as the install time.
            AppInitializer.Start();
            long start = Manager.GetTrialStartTime();
            Assert.InRange(CurrentTime.Value() - start, 0, 5);
            Assert.Equal(start, Manager.GetInstallTime());
            // Moving the stored start back a day and starting again checks that a later start
            // keeps it; one day in, the trial is open and no licence exists.
            Manager.StoreTrialStartTime(start - Day);
            AppInitializer.Start();
            Assert.Equal(start - Day, Manager.GetTrialStartTime());
            Assert.False(Manager.IsTrialExpired());
            Assert.False(Manager.HasValidLicense());
        }

        [Fact]
        public void TheRegisterDialogShowsTheUnregisteredViewAndRefusesKeys()
        {
            Ui.WithMainForm(form =>
            {
                var errors = new string[2];
                bool shown = false;
                // On a fresh store the dialog is expected to show the unregistered view, with the
                // buy button and only the trial-running lamp lit.
                Ui.Answer<FormRegister>(register =>
                {
                    shown = true;
                    Assert.True(Ui.Get<Label>(register, "labelLicensed").Visible);
                    Assert.False(Ui.Get<Label>(register, "resultLabel").Visible);
                    Assert.Equal("Buy a licence...", Ui.Get<Button>(register, "LoginButton").Text);
                    Assert.False(Ui.Get<StatusIndicator>(register, "lampLicensed").IsLit);
                    Assert.True(Ui.Get<StatusIndicator>(register, "lampTrialRunning").IsLit);
                    // Each AnswerMessage is queued just before the click that raises its message,
                    // so the first catches the error for empty fields and the second the one for a
                    // made-up e-mail and key.
                    Ui.AnswerMessage("OK", text => errors[0] = text);
                    Ui.Get<Button>(register, "SettingButton").PerformClick();
                    Ui.Get<TextBox>(register, "eMail").Text = "user@example.com";
                    Ui.Get<TextBox>(register, "password").Text = "ABCD-EFGH";
                    Ui.AnswerMessage("OK", text => errors[1] = text);
                    Ui.Get<Button>(register, "SettingButton").PerformClick();
                    register.Close();
                });
                Ui.Click(form, "registerMenuItem");
                Assert.True(shown);
                Assert.All(errors, text => Assert.Equal("The e-mail or the licence key is not valid.", text));
                // Neither refused attempt may leave a key or a valid licence behind.
                Assert.Equal(string.Empty, Manager.GetUserKey());
                Assert.False(Manager.HasValidLicense());
            });
        }

        [Fact]
        public void PurchaseWithoutAWebBrowserSaysWhereThePageIs()
        {
            Ui.WithMainForm(form =>
            {
                string said = null;
                Ui.AnswerMessage("OK", text => said = text);
                Ui.Click(form, "buyMenuItem");
                // The wait pumps messages long enough for the box with the page address to show
                // and be answered.
                Ui.Wait(200);
                Assert.Equal(Properties.Settings.Default.PurchasePageAddress, said);
            });
        }

        [Fact]
        public void AboutShowsTheAboutText()
        {
            Ui.WithMainForm(form =>
            {
                string said = null;
                Ui.AnswerMessage("OK", text => said = text);
                Ui.Click(form, "aboutMenuItem");
                Assert.Equal(Manager.GetResourceString("Text41"), said);
                // Also checked non-empty, so an empty box cannot pass against an empty resource.
                Assert.NotEqual(string.Empty, said);
            });
        }

        [Fact]
        public void TheLibrariesOpenDuringTheTrialAndPromptOnceItIsOver()
        {
            Ui.WithMainForm(form =>
            {
                int opened = 0;
                // In a fresh trial the library opens with no prompt.
                Ui.Answer<FormSoundEffectsLibrary>(library => { opened++; library.Close(); });
                Ui.Click(form, "openLibraryMenuItem");
                Assert.Equal(1, opened);

                // Eight days back is expected to end the trial: the tracks library must not open,
                // the prompt is answered No, and the trial is then locked.
                Manager.StoreTrialStartTime(CurrentTime.Value() - 8 * Day);
                string prompt = null;
                Ui.Answer<FormSoundTracksLibrary>(library => { opened++; library.Close(); });
                Ui.AnswerMessage("No", text => prompt = text);
                Ui.Click(form, "browseSoundTracksMenuItem");
                Ui.Wait(200);
                Assert.Equal(1, opened);
                Assert.StartsWith("The trial period is over.", prompt);
                Assert.True(Manager.IsTrialLocked());
            });
        }

        [Fact]
        public void AnEffectUnderALicenceWithoutFullAccessPromptsToRegister()
        {
            Ui.WithMainForm(form =>
            {
                // User type 1 is valid but, as the prompt shows, lacks full access, so the effect
                // asks to register; answering No must leave the file unchanged.
                Ui.StoreLicence(1, Manager.GetMachineCode());
                Assert.True(Manager.HasValidLicense());
                string folder = Ui.NewFolder();
                float[] tone = Ui.Tone(440, 0.5);
                Ui.Open(form, Ui.WriteWav(Path.Combine(folder, "tone.wav"), 8000, tone));
                string prompt = null;
                Ui.AnswerMessage("No", text => prompt = text);
                Ui.Click(form, "lowPassMenuItem");
                Assert.Equal(Manager.GetResourceString("Text43"), prompt);
                Assert.False(form.HasChanges());
            });
        }

        [Fact]
        public void TheTrialWindowClosesAfterItsDaysOrWhenTheClockIsMovedBackAndStaysLocked()
        {
            NewStore();
            long now = CurrentTime.Value();
            // One minute short of TrialDays days keeps the trial open with 1 to 120 remaining, so
            // the remaining time is counted in seconds.
            Manager.StoreTrialStartTime(now - (LicenseManager.TrialDays * Day - 60));
            Assert.False(Manager.IsTrialExpired());
            Assert.InRange(Manager.GetRemainingTrialTime(), 1, 120);

            // A start a day in the future reads as the clock moved back; it expires and locks the
            // trial, and moving the start back to now does not reopen it.
            Manager.StoreTrialStartTime(now + Day);
            Assert.True(Manager.IsTrialExpired());
            Assert.True(Manager.IsTrialLocked());
            Manager.StoreTrialStartTime(now);
            Assert.True(Manager.IsTrialExpired());

            NewStore();
            // One minute past the trial length expires it, and the remaining time stops at 0
            // rather than going negative.
            Manager.StoreTrialStartTime(now - (LicenseManager.TrialDays * Day + 60));
            Assert.True(Manager.IsTrialExpired());
            Assert.Equal(0, Manager.GetRemainingTrialTime());
        }

        [Fact]
        public void ALicenceCodeHoldsOnlyForItsUserTypeMachineAndPeriod()
        {
            NewStore();
            // Ui.StoreLicence encodes userType + machineCode into the code, so the code holds only
            // for that type and machine; type 7 counts as full and as an evaluation.
            Ui.StoreLicence(7, Manager.GetMachineCode());
            Assert.True(Manager.IsEvaluationValid());
            Assert.Equal(LicenseManager.LicenseFull, Manager.GetLicenseStatus());

            // Changing the stored type to 32 without a new code breaks the licence, since the code
            // was built from 7.
            Manager.StoreLicenseValue(32);
            Assert.False(Manager.HasValidLicense());

            Ui.StoreLicence(7, CodeEncoder.Encode("another machine"));
            Assert.False(Manager.HasValidLicense());

            Ui.StoreLicence(7, Manager.GetMachineCode());
            // A period that ended yesterday is refused, while one from yesterday with an end of 0
            // is accepted.
            Manager.StoreLicensePeriod(CurrentTime.Value() - 2 * Day, CurrentTime.Value() - Day);
            Assert.False(Manager.HasValidLicense());
            Manager.StoreLicensePeriod(CurrentTime.Value() - Day, 0);
            Assert.True(Manager.HasValidLicense());
        }

        [Fact]
        public void VersionTextsDecideLegacyLicensedAndActivatedVersions()
        {
            // Only the asserted cases are fixed here: the two Text36 texts on either side, any
            // Text37 text accepted, Text38 and other texts refused.
            Assert.True(Manager.IsVersionLicensed("Text36abc5057"));
            Assert.False(Manager.IsVersionLicensed("Text36abc5056"));
            Assert.True(Manager.IsVersionLicensed("Text37-any"));
            Assert.False(Manager.IsVersionLicensed("Text38"));
            Assert.False(Manager.IsVersionLicensed("Other"));

            NewStore();
            // Unlike the check above, 5106 is accepted here and 5107 is not.
            Manager.StoreVersionText("Text36abc5106");
            Assert.True(Manager.IsLegacyLicensed());
            Manager.StoreVersionText("Text36abc5107");
            Assert.False(Manager.IsLegacyLicensed());

            NewStore();
            // With a trial started now, the trial version text must be the stored version text
            // plus an edition: V9 is refused and V plus EditionPro accepted.
            Manager.StoreTrialStartTime(CurrentTime.Value());
            Manager.StoreVersionText("V");
            Manager.StoreTrialVersionText("V9");
            Assert.False(Manager.IsActivationValid());
            Manager.StoreTrialVersionText("V" + LicenseManager.EditionPro);
            Assert.True(Manager.IsActivationValid());

            string licensed = "Text36abc6000", trial = licensed + LicenseManager.EditionStandard;
            Manager.StoreVersionText(licensed);
            Manager.StoreTrialVersionText(trial);
            Assert.False(Manager.IsActivationValid());
            // For this Text36 version the edition alone is refused until the trial code is stored,
            // encoded from trial text and machine code and Base64 wrapped like a licence code.
            Manager.StoreTrialCode(Convert.ToBase64String(Encoding.UTF8.GetBytes(CodeEncoder.Encode(trial + Manager.GetMachineCode()))));
            Assert.True(Manager.IsActivationValid());
            Assert.Equal(LicenseManager.LicenseFull, Manager.GetLicenseStatus());
            // Activation lasts only as long as the trial, so eight days back it is no longer
            // valid.
            Manager.StoreTrialStartTime(CurrentTime.Value() - 8 * Day);
            Assert.False(Manager.IsActivationValid());
        }

        [Fact]
        public void TheLicenceStatusDecidesAccess()
        {
            NewStore();
            Assert.Equal(LicenseManager.LicenseNone, Manager.GetLicenseStatus());
            Assert.False(Manager.HasFullAccess());
            // Types 33 and 32 both give full access, 33 reading as expired and 32 not, while type
            // 5 is valid without full access.
            Ui.StoreLicence(33, Manager.GetMachineCode());
            Assert.True(Manager.HasFullAccess());
            Assert.True(Manager.IsExpired());
            Ui.StoreLicence(32, Manager.GetMachineCode());
            Assert.True(Manager.HasFullAccess());
            Assert.False(Manager.IsExpired());
            Ui.StoreLicence(5, Manager.GetMachineCode());
            Assert.True(Manager.HasValidLicense());
            Assert.False(Manager.HasFullAccess());
        }
    }
}

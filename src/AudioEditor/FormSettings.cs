/*
 * Shows the two library folders from the saved settings for editing and writes them back only when
 * the dialog closes with OK, saving them at once.
 */
using System.Windows.Forms;
using AudioEditor.Properties;

namespace AudioEditor
{
    /// <summary>The settings a user edits: the sound effects and sound tracks libraries' folders.</summary>
    public class FormSettings : FormValueDialog
    {
        private readonly TextBox soundEffectsFolder, soundTracksFolder;

        public FormSettings() : base(nameof(FormSettings))
        {
            // Both boxes are plain text, so OK never waits for a number in them.
            soundEffectsFolder = AddField(nameof(Settings.SoundEffectsFolder), Settings.Default.SoundEffectsFolder, false);
            soundTracksFolder = AddField(nameof(Settings.SoundTracksFolder), Settings.Default.SoundTracksFolder, false);
            FormClosed += (sender, e) =>
            {
                // Cancel, or closing the window another way, leaves the saved folders as they
                // were.
                if (DialogResult == DialogResult.OK)
                {
                    Settings.Default.SoundEffectsFolder = soundEffectsFolder.Text;
                    Settings.Default.SoundTracksFolder = soundTracksFolder.Text;
                    Settings.Default.Save();
                }
            };
        }
    }
}

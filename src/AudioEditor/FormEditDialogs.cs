using System;
using System.Windows.Forms;

namespace AudioEditor
{
    /// <summary>Mixer: the WAV file to mix in at the position, its level in percent, and its fade-in and fade-out in seconds.</summary>
    public class FormEditDialogMixer : FormValueDialog
    {
        /// <summary>The audio's length and the position, in seconds, shown for reference.</summary>
        public double length;
        public double point_length;
        private readonly TextBox file, level, fadeIn, fadeOut, audioLength, position;

        public FormEditDialogMixer() : base(nameof(FormEditDialogMixer))
        {
            file = AddField(nameof(file), string.Empty, false);
            level = AddField(nameof(level), 100);
            fadeIn = AddField(nameof(fadeIn), 0);
            fadeOut = AddField(nameof(fadeOut), 0);
            audioLength = AddField(nameof(audioLength), string.Empty);
            position = AddField(nameof(position), string.Empty);
            audioLength.ReadOnly = position.ReadOnly = true;
            Load += (sender, e) =>
            {
                audioLength.Text = length.ToString();
                position.Text = point_length.ToString();
            };
        }

        public string GetFile() => file.Text;
        public int GetLevel() => (int)Number(level);
        public double GetFadeIn() => Number(fadeIn);
        public double GetFadeOut() => Number(fadeOut);
    }

    /// <summary>Insert silence: its length in seconds.</summary>
    public class FormEditDialogInsertSilence : FormValueDialog
    {
        private readonly TextBox seconds;

        public FormEditDialogInsertSilence() : base(nameof(FormEditDialogInsertSilence))
        {
            seconds = AddField(nameof(seconds), 1);
        }

        public double GetLength() => Number(seconds);
    }
}

using System.Windows.Forms;

namespace AudioEditor
{
    /// <summary>Band pass: the band's middle frequency and width in Hz, and the filter ('B' biquad, 'W' Butterworth).</summary>
    public class FormEffectDialogBandPass : FormValueDialog
    {
        private readonly TextBox frequency, width, filter;

        public FormEffectDialogBandPass() : base(nameof(FormEffectDialogBandPass))
        {
            frequency = AddField(nameof(frequency), 1000);
            width = AddField(nameof(width), 400);
            filter = AddField(nameof(filter), 'B', false);
        }

        public int Frequency => (int)Number(frequency);
        public int BandWidth => (int)Number(width);
        public char FilterType => Letter(filter, 'B');
    }

    /// <summary>Band reject: the band's middle frequency and width in Hz, and the filter ('B' biquad, 'W' Butterworth).</summary>
    public class FormEffectDialogBandReject : FormValueDialog
    {
        private readonly TextBox frequency, width, filter;

        public FormEffectDialogBandReject() : base(nameof(FormEffectDialogBandReject))
        {
            frequency = AddField(nameof(frequency), 1000);
            width = AddField(nameof(width), 400);
            filter = AddField(nameof(filter), 'B', false);
        }

        public int Frequency => (int)Number(frequency);
        public int BandWidth => (int)Number(width);
        public char FilterType => Letter(filter, 'B');
    }

    /// <summary>Equalizer: frequency in Hz, gain in dB, the band's width ('N', 'M', 'W') and its shape (0 peak, 1 low shelf, 2 high shelf).</summary>
    public class FormEffectDialogEQ : FormValueDialog
    {
        private readonly TextBox frequency, gain, bandWidth, shape;

        public FormEffectDialogEQ() : base(nameof(FormEffectDialogEQ))
        {
            frequency = AddField(nameof(frequency), 1000);
            gain = AddField(nameof(gain), 6);
            bandWidth = AddField(nameof(bandWidth), 'M', false);
            shape = AddField(nameof(shape), 0);
        }

        public int Frequency => (int)Number(frequency);
        public int Gain => (int)Number(gain);
        public char BandWidth => Letter(bandWidth, 'M');
        public int Shape => (int)Number(shape);
    }

    /// <summary>Pitch: the shift in semitones.</summary>
    public class FormEffectDialogAdjustPitch : FormValueDialog
    {
        private readonly TextBox semitones;

        public FormEffectDialogAdjustPitch() : base(nameof(FormEffectDialogAdjustPitch))
        {
            semitones = AddField(nameof(semitones), 2);
        }

        public double GetSemitones() => Number(semitones);
    }

    /// <summary>Rate: how many times faster the audio plays, pitch and all.</summary>
    public class FormEffectDialogAdjustRate : FormValueDialog
    {
        private readonly TextBox rate;

        public FormEffectDialogAdjustRate() : base(nameof(FormEffectDialogAdjustRate))
        {
            rate = AddField(nameof(rate), 1.5);
        }

        public double GetRate() => Number(rate);
    }

    /// <summary>Tempo: how many times faster the audio plays, at the same pitch.</summary>
    public class FormEffectDialogAdjustTempo : FormValueDialog
    {
        private readonly TextBox tempo;

        public FormEffectDialogAdjustTempo() : base(nameof(FormEffectDialogAdjustTempo))
        {
            tempo = AddField(nameof(tempo), 1.5);
        }

        public double GetTempo() => Number(tempo);
    }

    /// <summary>Embellish: how loud the echo is, from 0 to 1.</summary>
    public class FormEffectDialogEmbellish : FormValueDialog
    {
        private readonly TextBox echo;

        public FormEffectDialogEmbellish() : base(nameof(FormEffectDialogEmbellish))
        {
            echo = AddField(nameof(echo), 0.5);
        }

        public double GetEcho() => Number(echo);
    }

    /// <summary>Volume: the new volume in percent of the present one.</summary>
    public class FormEffectDialogAdjustVolume : FormValueDialog
    {
        private readonly TextBox volume;

        public FormEffectDialogAdjustVolume() : base(nameof(FormEffectDialogAdjustVolume))
        {
            volume = AddField(nameof(volume), 50);
        }

        public double GetVolume() => Number(volume);
    }

    /// <summary>High pass: the cut-off frequency in Hz.</summary>
    public class FormEffectDialogHighPass : FormValueDialog
    {
        private readonly TextBox frequency;

        public FormEffectDialogHighPass() : base(nameof(FormEffectDialogHighPass))
        {
            frequency = AddField(nameof(frequency), 1000);
        }

        public int Frequency => (int)Number(frequency);
    }

    /// <summary>Low pass: the cut-off frequency in Hz.</summary>
    public class FormEffectDialogLowPass : FormValueDialog
    {
        private readonly TextBox frequency;

        public FormEffectDialogLowPass() : base(nameof(FormEffectDialogLowPass))
        {
            frequency = AddField(nameof(frequency), 1000);
        }

        public int Frequency => (int)Number(frequency);
    }
}

// Stand-in for the waveform editor control, which can't be had (see README). It holds the samples
// of one PCM WAV file, draws them with the selection and the play position, edits them (the
// signal processing is NWaves'), and plays and records through the silent stand-ins in
// SoundDevices.cs. Async calls return 0, or a non-zero error code:
// 1 the file can't be read as PCM WAV, 2 there is no audio to work on, 3 a value is out of range,
// 4 the file can't be written.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LibraryModels;
using NWaves.Audio;
using NWaves.Effects;
using NWaves.Filters.Base;
using NWaves.Filters.Fda;
using NWaves.Operations;
using NWaves.Operations.Tsm;
using NWaves.Signals;

namespace GTAudioEditor2
{
    public class UserControlGTAudioEditor : UserControl
    {
        public delegate void EventCalcEditedStart(object sender, EventArgs e);
        public delegate void EventModifiedProcessFinished(object sender, EventArgs e);
        public delegate void EventMouseMove(object sender, EventArgs e);
        public delegate void EventRecordStateChanged(object sender, RecordingEventArgs e);
        public delegate void EventPlayStateChanged(object sender, PlaybackEventArgs e);
        public delegate void EventSelectionChanged(object sender, EventArgs e);
        public delegate void EventZoomChanged(object sender, EventArgs e);
        public delegate void EventScrollChanged(object sender, EventArgs e);

        /// <summary>The selection's bounds changed.</summary>
        public event EventCalcEditedStart eventCalcEditedStart;
        /// <summary>The play position moved.</summary>
        public event EventModifiedProcessFinished eventModifiedProcessFinished;
        /// <summary>The mouse moved over the waveform, or the audio's length changed.</summary>
        public event EventMouseMove eventMouseMove;
        public event EventRecordStateChanged eventRecordStateChanged;
        public event EventPlayStateChanged eventPlayStateChanged;
        public event EventSelectionChanged eventSelectionChanged;
        public event EventZoomChanged eventZoomChanged;
        public event EventScrollChanged eventScrollChanged;

        public ulong BackColorName { get; set; }
        public int DrawEdge { get; set; }
        public ulong DrawVerticalPosition { get; set; }
        public ulong HorizontalAxisMillisecond { get; set; }
        public bool UseDisplayMarker { get; set; }

        private float[][] channels = new float[0][];
        private int sampleRate = 44100;
        private readonly Stack<float[][]> undoCopies = new Stack<float[][]>();
        private ulong selectionStart, selectionEnd, position, dragStart;
        private bool selectionOn, modified, busy, dragging, telling;
        private readonly SoundOutput output = new SoundOutput();
        private readonly SoundInput input = new SoundInput();
        private readonly Timer clock = new Timer { Interval = 40 };

        public UserControlGTAudioEditor()
        {
            DoubleBuffered = true;
            clock.Tick += (sender, e) => OnClockTick();
        }

        /// <summary>The file the audio was opened from or last saved to; null when there is none.</summary>
        public string FileName { get; private set; }

        private ulong Length => channels.Length == 0 ? 0 : (ulong)channels[0].Length;

        // The document.

        public Task<int> OpenAsync(string path)
        {
            WaveFile wave;
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    wave = new WaveFile(stream);
                }
            }
            catch (Exception)
            {
                return Task.FromResult(1);
            }
            if (wave.WaveFmt.AudioFormat != 1)
            {
                return Task.FromResult(1);
            }
            return Task.FromResult(Replace(wave.Signals.Select(s => s.Samples).ToArray(), wave.WaveFmt.SamplingRate, path));
        }

        /// <summary>Makes the audio a new document, with nothing selected, played or to undo.</summary>
        private int Replace(float[][] audio, int rate, string path)
        {
            Release();
            channels = audio;
            sampleRate = rate;
            undoCopies.Clear();
            FileName = path;
            modified = false;
            selectionOn = false;
            selectionStart = selectionEnd = position = 0;
            Changed();
            return 0;
        }

        public Task<int> SaveAsync(string path)
        {
            int result = Write(path, 0, Length);
            if (result == 0)
            {
                FileName = path;
                modified = false;
            }
            return Task.FromResult(result);
        }

        public Task<int> SaveRangeAsync(string path, ulong start, ulong end)
        {
            return Task.FromResult(Write(path, start, Math.Min(end, Length)));
        }

        private int Write(string path, ulong start, ulong end)
        {
            if (channels.Length == 0 || end <= start)
            {
                return 2;
            }
            var signals = channels.Select(c => new DiscreteSignal(sampleRate, c.Skip((int)start).Take((int)(end - start)).Select(Clamp))).ToList();
            try
            {
                using (var stream = File.Create(path))
                {
                    new WaveFile(signals, 16).SaveTo(stream);
                }
            }
            catch (Exception)
            {
                return 4;
            }
            return 0;
        }

        /// <summary>The sample within what 16 bits hold: the writer turns +1.0 into -1.0.</summary>
        private static float Clamp(float x) => Math.Max(-1f, Math.Min(32767 / 32768f, x));

        /// <summary>Closes the document: the editor is empty again.</summary>
        public Task<int> FinishAsync() => Task.FromResult(Replace(new float[0][], 44100, null));

        public bool IsModified() => modified;
        public int GetSampleRate() => sampleRate;
        public ulong GetLength() => Length;
        public ulong GetPlayPosition() => output.IsRunning ? output.Position : position;
        public ulong GetPositionMilliseconds() => GetPlayPosition() * 1000 / (ulong)sampleRate;
        public ulong GetSelectionStart() => selectionStart;
        public ulong GetSelectionEnd() => selectionEnd;
        /// <summary>Where playback of the selection begins.</summary>
        public ulong GetSelectionPlayStart() => selectionStart;

        public void SetPosition(ulong value)
        {
            position = Math.Min(value, Length);
            eventModifiedProcessFinished?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        // What is set while the editor tells of its selection is that selection coming back, and is not taken.

        public void SetSelection(ulong start)
        {
            selectionStart = telling ? selectionStart : Math.Min(start, Length);
            Invalidate();
        }

        public void SetSelectionEnd(ulong end)
        {
            selectionEnd = telling ? selectionEnd : Math.Min(end, Length);
            Invalidate();
        }

        public void SetSelection(bool on)
        {
            selectionOn = telling ? selectionOn : on;
            Invalidate();
        }

        /// <summary>Tells the main form the selection's bounds.</summary>
        private void SelectionMoved()
        {
            telling = true;
            try
            {
                eventCalcEditedStart?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                telling = false;
            }
        }

        // The states the main form reads.

        /// <summary>Can play: there is audio and nothing plays or records.</summary>
        public bool CanPlay() => Length > 0 && !output.IsRunning && !input.IsRunning;
        /// <summary>Is playing.</summary>
        public bool IsPlaying() => output.IsRunning;
        /// <summary>Has a selection.</summary>
        public bool HasSelection() => selectionOn && selectionEnd > selectionStart;
        /// <summary>Is busy: an edit runs or recording is under way.</summary>
        public bool IsBusy() => busy || input.IsRunning;
        /// <summary>Is recording.</summary>
        public bool IsRecording() => input.IsRunning;

        /// <summary>Stops playback and recording and lets go of the sound devices.</summary>
        public void CloseDevices()
        {
            Release();
            clock.Dispose();
        }

        // Playback and recording.

        public Task<int> PlayAsync(ulong from, ulong to)
        {
            if (Length == 0 || input.IsRunning)
            {
                return Task.FromResult(2);
            }
            output.Start(from, Math.Min(to, Length), sampleRate);
            clock.Start();
            eventPlayStateChanged?.Invoke(this, new PlaybackEventArgs(true));
            return Task.FromResult(0);
        }

        public Task<int> StopAsync()
        {
            bool wasRecording = input.IsRunning;
            if (output.IsRunning)
            {
                position = output.Position;
            }
            Release();
            if (wasRecording)
            {
                Changed();
            }
            eventPlayStateChanged?.Invoke(this, new PlaybackEventArgs(false));
            return Task.FromResult(0);
        }

        /// <summary>Starts recording: what the input hears is appended at the document's rate.</summary>
        public Task<int> RecordAsync()
        {
            if (input.IsRunning)
            {
                return Task.FromResult(0);
            }
            output.Stop();
            PushUndo();
            if (channels.Length == 0)
            {
                channels = new[] { new float[0] };
            }
            input.Start(sampleRate);
            clock.Start();
            eventRecordStateChanged?.Invoke(this, new RecordingEventArgs(true));
            return Task.FromResult(0);
        }

        private void OnClockTick()
        {
            if (input.IsRunning)
            {
                float[] heard = input.Read();
                channels = channels.Select(c => c.Concat(heard).ToArray()).ToArray();
                position = Length;
                modified = true;
                eventMouseMove?.Invoke(this, EventArgs.Empty);
            }
            else if (!output.IsRunning)
            {
                position = output.Position;
                clock.Stop();
                eventPlayStateChanged?.Invoke(this, new PlaybackEventArgs(false));
            }
            eventModifiedProcessFinished?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        private void Release()
        {
            clock.Stop();
            output.Stop();
            if (input.IsRunning)
            {
                input.Stop();
                eventRecordStateChanged?.Invoke(this, new RecordingEventArgs(false));
            }
        }

        // Edits. Each works on the selection, or on the whole audio when there is none.

        public Task<int> NormalizeAsync() => Edit(Process(s =>
        {
            float peak = s.Max(Math.Abs);
            return peak == 0 ? s : s.Select(x => x / peak).ToArray();
        }));

        public Task<int> InvertAsync() => Edit(Process(s => s.Select(x => -x).ToArray()));

        /// <summary>Keeps the selection alone.</summary>
        public Task<int> TrimToSelectionAsync()
        {
            if (!HasSelection())
            {
                return Task.FromResult(2);
            }
            return Edit(() =>
            {
                channels = channels.Select(c => Slice(c, selectionStart, selectionEnd)).ToArray();
                selectionStart = position = 0;
                selectionEnd = Length;
                return 0;
            });
        }

        /// <summary>Fades the selection in.</summary>
        public Task<int> FadeInAsync() => Edit(Process(s => Fade(s, true)));

        /// <summary>Fades the selection out.</summary>
        public Task<int> FadeOutAsync() => Edit(Process(s => Fade(s, false)));

        public Task<int> ApplyHighPassAsync(int frequency) =>
            Filter(frequency, () => new NWaves.Filters.Butterworth.HighPassFilter(frequency / (double)sampleRate, 4));

        public Task<int> ApplyLowPassAsync(int frequency) =>
            Filter(frequency, () => new NWaves.Filters.Butterworth.LowPassFilter(frequency / (double)sampleRate, 4));

        /// <summary>Keeps the band of the given width around the frequency; knobType 'W' is a
        /// 4th order Butterworth band (run as second-order sections: whole, it is unstable at low
        /// frequencies), any other a biquad with Q = frequency / width.</summary>
        public Task<int> Element_EffectBandPassAsync(int frequency, int bandwidth, char knobType) =>
            Filter(frequency, () => knobType == 'W'
                ? Sections(new NWaves.Filters.Butterworth.BandPassFilter(Edge(frequency, -bandwidth), Edge(frequency, bandwidth), 4).Tf, frequency)
                : (IFilter)new NWaves.Filters.BiQuad.BandPassFilter(frequency / (double)sampleRate, Q(frequency, bandwidth)), bandwidth);

        /// <summary>Removes the band of the given width around the frequency; knobType as for band pass.</summary>
        public Task<int> Element_EffectBandRejectAsync(int frequency, int bandwidth, char knobType) =>
            Filter(frequency, () => knobType == 'W'
                ? Sections(new NWaves.Filters.Butterworth.BandStopFilter(Edge(frequency, -bandwidth), Edge(frequency, bandwidth), 4).Tf, 0)
                : (IFilter)new NWaves.Filters.BiQuad.NotchFilter(frequency / (double)sampleRate, Q(frequency, bandwidth)), bandwidth);

        /// <summary>Raises or lowers the frequency by gain dB. knobType is the band's width:
        /// 'N' narrow, 'M' medium, 'W' wide. filterType 0 is a peak, 1 a low shelf, 2 a high shelf.</summary>
        public Task<int> Element_EffectEQAsync(int frequency, int gain, char knobType, int filterType)
        {
            double q = knobType == 'N' ? 4 : knobType == 'W' ? 0.5 : 1.4;
            double f = frequency / (double)sampleRate;
            if (filterType < 0 || filterType > 2)
            {
                return Task.FromResult(3);
            }
            return Filter(frequency, () => filterType == 1 ? new NWaves.Filters.BiQuad.LowShelfFilter(f, q, gain)
                : filterType == 2 ? new NWaves.Filters.BiQuad.HighShelfFilter(f, q, gain)
                : (IFilter)new NWaves.Filters.BiQuad.PeakFilter(f, q, gain));
        }

        /// <summary>Shifts the pitch by the given number of semitones; the length stays.</summary>
        public Task<int> Element_EffectPitchAsync(double semitones)
        {
            double ratio = Math.Pow(2, semitones / 12);
            return Range(ratio, 0.25, 4, () => Process(s => Signal(s).Length < 2048 ? s
                : Level(new PitchShiftVocoderEffect(sampleRate, ratio, 1024, 128).ApplyTo(Signal(s)).Samples.Take(s.Length).ToArray(), s)));
        }

        /// <summary>Plays the audio faster (rate above 1) or slower, pitch and all.</summary>
        public Task<int> Element_EffectRateAsync(double rate) =>
            Range(rate, 0.25, 4, () => Process(s => Operation.Resample(Signal(s), (int)Math.Round(sampleRate / rate)).Samples));

        /// <summary>Changes the tempo (above 1 faster) and keeps the pitch.</summary>
        public Task<int> Element_EffectTempoAsync(double tempo) =>
            Range(tempo, 0.25, 4, () => Process(s => Signal(s).Length < 2048 ? s
                : Operation.TimeStretch(Signal(s), 1 / tempo, TsmAlgorithm.PhaseVocoderPhaseLocking).Samples.Take((int)Math.Round(s.Length / tempo)).ToArray()));

        public Task<int> Element_EffectReverseAsync() => Edit(Process(s => s.Reverse().ToArray()));

        /// <summary>Adds an echo a quarter of a second late, as loud as amount (0 to 1) of the sound; each echo echoes again.</summary>
        public Task<int> Element_EffectEmbellishAsync(double amount) =>
            Range(amount, 0, 1, () => Process(s =>
            {
                var echo = new EchoEffect(sampleRate, 0.25f, (float)amount) { Wet = 1, Dry = 0 };
                return s.Select(x => echo.Process(x)).ToArray();
            }));

        /// <summary>Sets the volume to the given percent of what it is.</summary>
        public Task<int> Element_EffectVolumeAsync(double percent) =>
            Range(percent, 0, 1000, () => Process(s => s.Select(x => Math.Max(-1f, Math.Min(1f, (float)(x * percent / 100)))).ToArray()));

        /// <summary>Mixes a WAV file in at the position, at level percent, fading it in and out
        /// over the given seconds.</summary>
        public Task<int> MixFileAsync(string path, int level, double fadeIn, double fadeOut)
        {
            float[][] other = ReadChannels(path);
            if (other == null)
            {
                return Task.FromResult(1);
            }
            return Edit(() =>
            {
                int at = (int)position;
                int count = other[0].Length;
                int fadeInCount = (int)(fadeIn * sampleRate), fadeOutCount = (int)(fadeOut * sampleRate);
                channels = channels.Select((c, n) =>
                {
                    var mixed = new float[Math.Max(c.Length, at + count)];
                    c.CopyTo(mixed, 0);
                    float[] add = other[Math.Min(n, other.Length - 1)];
                    for (int i = 0; i < count; i++)
                    {
                        double gain = level / 100.0 * Math.Min(1, Math.Min((i + 1.0) / Math.Max(1, fadeInCount), (count - i) / (double)Math.Max(1, fadeOutCount)));
                        mixed[at + i] = Math.Max(-1f, Math.Min(1f, mixed[at + i] + (float)(add[i] * gain)));
                    }
                    return mixed;
                }).ToArray();
                return 0;
            });
        }

        /// <summary>Inserts the given seconds of silence at the position.</summary>
        public Task<int> InsertSilenceAsync(double seconds) => Insert(new[] { new float[(int)(seconds * sampleRate)] });

        /// <summary>Inserts a WAV file at the position.</summary>
        public Task<int> InsertFileAsync(string path)
        {
            float[][] other = ReadChannels(path);
            return other == null ? Task.FromResult(1) : Insert(other);
        }

        public Task<int> DeleteSelectionAsync()
        {
            if (!HasSelection())
            {
                return Task.FromResult(2);
            }
            return Edit(() =>
            {
                channels = channels.Select(c => Slice(c, 0, selectionStart).Concat(Slice(c, selectionEnd, (ulong)c.Length)).ToArray()).ToArray();
                position = selectionStart;
                selectionOn = false;
                selectionEnd = selectionStart;
                return 0;
            });
        }

        /// <summary>Takes back the last edit.</summary>
        public Task<int> UndoAsync()
        {
            if (undoCopies.Count == 0)
            {
                return Task.FromResult(2);
            }
            channels = undoCopies.Pop();
            return Modified();
        }

        private Task<int> Insert(float[][] other)
        {
            if (channels.Length == 0)
            {
                channels = new[] { new float[0] };
            }
            return Edit(() =>
            {
                channels = channels.Select((c, n) =>
                    Slice(c, 0, position).Concat(other[Math.Min(n, other.Length - 1)]).Concat(Slice(c, position, (ulong)c.Length)).ToArray()).ToArray();
                return 0;
            });
        }

        /// <summary>Reads a WAV file as channels at the document's rate; null when it can't be read.</summary>
        private float[][] ReadChannels(string path)
        {
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    var wave = new WaveFile(stream);
                    if (wave.WaveFmt.AudioFormat != 1)
                    {
                        return null;
                    }
                    return wave.Signals.Select(s => s.SamplingRate == sampleRate ? s.Samples : Operation.Resample(s, sampleRate).Samples).ToArray();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private Task<int> Filter(int frequency, Func<IFilter> filter, int bandwidth = 1)
        {
            if (frequency <= 0 || bandwidth <= 0 || frequency * 2 >= sampleRate)
            {
                return Task.FromResult(3);
            }
            return Edit(Process(s => filter().ApplyTo(Signal(s)).Samples.Take(s.Length).ToArray()));
        }

        private Task<int> Range(double value, double low, double high, Func<Func<int>> edit) =>
            value > low && value <= high ? Edit(edit()) : Task.FromResult(3);

        /// <summary>An edit that replaces the selected part of every channel with what change makes of it.</summary>
        private Func<int> Process(Func<float[], float[]> change) => () =>
        {
            bool selected = HasSelection();
            ulong start = selected ? selectionStart : 0;
            ulong end = selected ? selectionEnd : Length;
            ulong changedLength = 0;
            channels = channels.Select(c =>
            {
                float[] changed = change(Slice(c, start, end));
                changedLength = (ulong)changed.Length;
                return Slice(c, 0, start).Concat(changed).Concat(Slice(c, end, (ulong)c.Length)).ToArray();
            }).ToArray();
            if (selected)
            {
                selectionEnd = start + changedLength;
            }
            return 0;
        };

        private Task<int> Edit(Func<int> edit)
        {
            if (channels.Length == 0)
            {
                return Task.FromResult(2);
            }
            busy = true;
            var before = channels;
            PushUndo();
            int result;
            try
            {
                result = edit();
            }
            finally
            {
                busy = false;
            }
            if (result != 0)
            {
                undoCopies.Pop();
                channels = before;
                return Task.FromResult(result);
            }
            return Modified();
        }

        /// <summary>Marks the audio changed, keeps the selection and the position within it, and tells the main form.</summary>
        private Task<int> Modified()
        {
            modified = true;
            selectionStart = Math.Min(selectionStart, Length);
            selectionEnd = Math.Min(selectionEnd, Length);
            position = Math.Min(position, Length);
            Changed();
            return Task.FromResult(0);
        }

        private void PushUndo() => undoCopies.Push(channels);

        private DiscreteSignal Signal(float[] samples) => new DiscreteSignal(sampleRate, samples);

        private static float[] Slice(float[] c, ulong start, ulong end) =>
            c.Skip((int)start).Take((int)Math.Max(0, (long)end - (long)start)).ToArray();

        private static float[] Fade(float[] s, bool rising) =>
            s.Select((x, i) => x * (rising ? i : s.Length - 1 - i) / (float)Math.Max(1, s.Length - 1)).ToArray();

        /// <summary>The filter as a chain of its second-order sections, each of gain 1 at the frequency.</summary>
        private FilterChain Sections(TransferFunction tf, double frequency)
        {
            TransferFunction[] sections = DesignFilter.TfToSos(tf);
            foreach (TransferFunction section in sections)
            {
                section.NormalizeAt(2 * Math.PI * frequency / sampleRate);
            }
            return new FilterChain(sections);
        }

        /// <summary>The changed samples brought back to the level (RMS) of the ones they were made from.</summary>
        private static float[] Level(float[] changed, float[] original)
        {
            double rms(float[] x) => Math.Sqrt(x.Average(v => (double)v * v));
            double level = rms(changed), gain = level == 0 ? 1 : rms(original) / level;
            return changed.Select(x => (float)(x * gain)).ToArray();
        }

        private double Edge(int frequency, int offset) => Math.Max(1, frequency + offset / 2.0) / sampleRate;

        private static double Q(int frequency, int bandwidth) => frequency / (double)bandwidth;

        /// <summary>Tells the main form that the audio changed, and redraws it.</summary>
        private void Changed()
        {
            eventZoomChanged?.Invoke(this, EventArgs.Empty);
            eventMouseMove?.Invoke(this, EventArgs.Empty);
            SelectionMoved();
            eventSelectionChanged?.Invoke(this, EventArgs.Empty);
            eventModifiedProcessFinished?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        // Drawing and the mouse.

        private ulong SampleAt(int x) => Width <= 0 ? 0 : (ulong)(Math.Max(0, Math.Min(x, Width)) * (double)Length / Width);

        private int XOf(ulong sample) => Length == 0 ? 0 : (int)(sample * (double)Width / Length);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.FillRectangle(Brushes.Black, ClientRectangle);
            if (HasSelection())
            {
                g.FillRectangle(Brushes.DimGray, XOf(selectionStart), 0, Math.Max(1, XOf(selectionEnd) - XOf(selectionStart)), Height);
            }
            if (Length > 0 && channels.Length > 0)
            {
                int lane = Height / channels.Length;
                for (int n = 0; n < channels.Length; n++)
                {
                    int middle = lane * n + lane / 2;
                    for (int x = 0; x < Width; x++)
                    {
                        ulong a = SampleAt(x), b = Math.Max(a + 1, SampleAt(x + 1));
                        float low = 0, high = 0;
                        for (ulong i = a; i < b && i < Length; i++)
                        {
                            low = Math.Min(low, channels[n][i]);
                            high = Math.Max(high, channels[n][i]);
                        }
                        g.DrawLine(Pens.LimeGreen, x, middle - high * lane / 2, x, middle - low * lane / 2);
                    }
                }
            }
            int px = XOf(GetPlayPosition());
            g.DrawLine(Pens.Yellow, px, 0, px, Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && Length > 0)
            {
                dragging = true;
                dragStart = SampleAt(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging && SampleAt(e.X) != dragStart)
            {
                selectionStart = Math.Min(dragStart, SampleAt(e.X));
                selectionEnd = Math.Max(dragStart, SampleAt(e.X));
                selectionOn = true;
                SelectionMoved();
                eventSelectionChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
            eventMouseMove?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging && SampleAt(e.X) == dragStart)
            {
                position = dragStart;
                eventModifiedProcessFinished?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
            dragging = false;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            eventScrollChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }
    }
}

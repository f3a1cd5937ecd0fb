/*
 * Tests that drive FormMain through its menu items, buttons, time boxes and mouse events, then
 * check the samples, lengths, positions and texts that result. The WAV files are written once,
 * when the class's static fields are first used, and the tests share them; each test body runs
 * inside Ui.WithMainForm. Expected values are worked out from the source arrays, such as Tone440,
 * or from the checks in the Effects table, so a test never needs a second reference file. The test
 * file names TheTimeBoxes… and Effects follow the same pattern: set up audio, act through a
 * control, compare.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Licensing;
using Xunit;

namespace AudioEditor.Tests
{
    /// <summary>The editing jobs, each started from its control as a user would, on WAV files the tests make.</summary>
    public class EditingTests
    {
        /// <summary>
        /// Static initializers run in textual order, so Folder is set before the WriteWav calls
        /// below use it.
        /// </summary>
        private static readonly string Folder = Ui.NewFolder();
        /// <summary>
        /// Kept as floats so that results can be compared with the source samples without reading
        /// the file back; the tests expect 16000 of them, which is 2 s at the 8000 Hz written
        /// below.
        /// </summary>
        private static readonly float[] Tone440 = Ui.Tone(440, 2);
        private static readonly string ToneFile = Ui.WriteWav(Path.Combine(Folder, "tone440.wav"), 8000, Tone440);
        private static readonly string HighToneFile = Ui.WriteWav(Path.Combine(Folder, "tone2000.wav"), 8000, Ui.Tone(2000, 2));
        /// <summary>
        /// The Effects checks expect inserting this file to add 4000 samples, which is 0.5 s at
        /// 8000 Hz.
        /// </summary>
        private static readonly string ShortFile = Ui.WriteWav(Path.Combine(Folder, "short.wav"), 8000, Ui.Tone(1000, 0.5, 0.25f));
        /// <summary>Sines of 200 Hz and 5 kHz at 0.2 each, 1 s at 44.1 kHz.</summary>
        private static readonly string MixFile = Ui.WriteWav(Path.Combine(Folder, "mix.wav"), 44100,
            Enumerable.Range(0, 44100).Select(i => 0.2f * (float)(Math.Sin(2 * Math.PI * 200 * i / 44100) + Math.Sin(2 * Math.PI * 5000 * i / 44100))).ToArray());

        /// <summary>
        /// Each sample is squared as a double to keep the float rounding out of the sum; an empty
        /// array makes Average throw.
        /// </summary>
        private static double Rms(float[] s) => Math.Sqrt(s.Average(x => (double)x * x));

        /// <summary>The amplitude of the frequency in the second half of the samples.</summary>
        private static double Amplitude(float[] s, double frequency, int rate)
        {
            // The phase uses the absolute index i + s.Length / 2, so it lines up with the signal's
            // own timing; the two sums correlate the half with a cosine and a sine at the
            // frequency, one bin of a Fourier transform.
            var half = s.Skip(s.Length / 2).Select((x, i) => (x, phase: 2 * Math.PI * frequency * (i + s.Length / 2) / rate)).ToList();
            // The 2 / N scale turns the correlation into a peak amplitude: for MixFile the half is
            // 22050 samples, which is exactly 100 periods of 200 Hz, so a 0.2 sine gives a
            // magnitude of about 0.1·N and an amplitude of 0.2.
            return 2 * Math.Sqrt(Math.Pow(half.Sum(h => h.x * Math.Cos(h.phase)), 2) + Math.Pow(half.Sum(h => h.x * Math.Sin(h.phase)), 2)) / half.Count;
        }

        /// <summary>
        /// Zip stops at the shorter sequence, so the length check is what catches a result that is
        /// too short or too long.
        /// </summary>
        private static void AssertClose(float[] expected, float[] actual, double tolerance = 0.001)
        {
            Assert.Equal(expected.Length, actual.Length);
            Assert.All(expected.Zip(actual, (e, a) => Math.Abs(e - a)), d => Assert.True(d <= tolerance));
        }

        /// <summary>
        /// Callers pass double.ToString(), so the decimal separator matches the current culture
        /// that the boxes parse.
        /// </summary>
        private static void Select(FormMain form, string start, string end)
        {
            Ui.Get<DurationNumericBox>(form, "selectionStartBox").Text = start;
            Ui.Get<DurationNumericBox>(form, "selectionEndBox").Text = end;
            Ui.Tick(form);
        }

        [Fact]
        public void OpeningAFileShowsItsLengthAndFillsTheBoxes()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                // 16000 samples at 8000 Hz gives the 2.000 s expected in lengthBox.
                Assert.Equal(16000ul, Ui.Editor(form).GetLength());
                AssertClose(Tone440, Ui.Samples(form), 0.0001);
                // The expected texts are formatted with "0.000" in the current culture, as the
                // boxes show them.
                Assert.Equal(2.0.ToString("0.000"), Ui.Get<DurationNumericBox>(form, "lengthBox").Text);
                Assert.Equal(0.0.ToString("0.000"), Ui.Get<DurationNumericBox>(form, "selectionStartBox").Text);
                Assert.Equal(0.0.ToString("0.000"), Ui.Get<Label>(form, "elapsedLabel").Text);
            });
        }

        [Fact]
        public void SaveAsAndSaveSelectionWriteTheAudioAndItsSelection()
        {
            // Each output gets a fresh folder, so neither save can overwrite the other or
            // ToneFile.
            string whole = Path.Combine(Ui.NewFolder(), "whole.wav"), part = Path.Combine(Ui.NewFolder(), "part.wav");
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Ui.Click(form, "normalizeMenuItem");
                Select(form, 0.5.ToString(), 1.0.ToString());
                Ui.AnswerFile(whole);
                Ui.Click(form, "saveAsMenuItem");
                Ui.AnswerFile(part);
                Ui.Click(form, "saveSelectionMenuItem");
                // After both saves the normalized audio no longer counts as changed.
                Assert.False(form.HasChanges());
            });
            // Dividing by the peak absolute value gives the expected normalized tone, whose peak
            // is 1.
            float[] normalized = Tone440.Select(x => x / Tone440.Max(Math.Abs)).ToArray();
            AssertClose(normalized, Ui.ReadWav(whole));
            // 32767 / 32768 is the largest positive 16-bit sample over 32768, so a normalized peak
            // of 1 is expected to read back one step below full scale.
            Assert.Equal(32767 / 32768f, Ui.ReadWav(whole).Max());
            // The selection 0.5 s to 1.0 s at 8000 Hz covers samples 4000 to 8000, which gives
            // Skip(4000).Take(4000).
            AssertClose(normalized.Skip(4000).Take(4000).ToArray(), Ui.ReadWav(part));
        }

        [Fact]
        public void NewClosesTheDocument()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Ui.Click(form, "newMenuItem");
                // New leaves no audio and no file name.
                Assert.Equal(0ul, Ui.Editor(form).GetLength());
                Assert.Null(Ui.Editor(form).FileName);
            });
        }

        [Fact]
        public void PlayStopAndRecordMoveThePositionAndTheMenuStatesFollow()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Ui.Click(form, "playMenuItem");
                // The Enabled states are read only after a direct UpdateMenuStates call.
                form.UpdateMenuStates();
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "stopMenuItem").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "playMenuItem").Enabled);
                Ui.Wait(300);
                Ui.Click(form, "stopMenuItem");
                form.UpdateMenuStates();
                // After a 300 ms wait at least 1600 samples (0.2 s) must have played, which leaves
                // slack for timing, and no more than the 16000 in the file.
                Assert.InRange(Ui.Editor(form).GetPlayPosition(), 1600ul, 16000ul);
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "playMenuItem").Enabled);

                Select(form, 1.0.ToString(), 1.5.ToString());
                Ui.Click(form, "playSelectionButton");
                // Playing the selection 1.0 s to 1.5 s keeps the position within samples 8000 to
                // 12000.
                Assert.InRange(Ui.Editor(form).GetPlayPosition(), 8000ul, 12000ul);
                Ui.Click(form, "stopToolButton");

                Ui.Click(form, "startRecordingMenuItem");
                form.UpdateMenuStates();
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "recordMenuItem").Enabled);
                // Fade in is disabled while recording.
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "fadeInMenuItem").Enabled);
                Ui.Wait(300);
                Ui.Click(form, "recordMenuItem");
                form.UpdateMenuStates();
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "recordMenuItem").Enabled);
                // Recording for 300 ms must add between 1600 samples (0.2 s) and 16000 samples (2
                // s) to the 16000 already there.
                Assert.InRange(Ui.Editor(form).GetLength(), 16000ul + 1600, 16000ul + 16000);
            });
        }

        /// <summary>Types the value into the box as a user does: its text selected, then a key a character.</summary>
        private static void Type(DurationNumericBox box, double value)
        {
            // Selecting all and then replacing SelectedText one character at a time lets the box
            // see each partial text, such as "0", "0." and "0.5", as it would from typing.
            box.SelectAll();
            foreach (char c in value.ToString())
            {
                box.SelectedText = c.ToString();
            }
        }

        [Fact]
        public void TheTimeBoxesAndTheMouseSetTheSelectionAndThePosition()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                var editor = Ui.Editor(form);
                DurationNumericBox start = Ui.Get<DurationNumericBox>(form, "selectionStartBox"), end = Ui.Get<DurationNumericBox>(form, "selectionEndBox"),
                    length = Ui.Get<DurationNumericBox>(form, "selectionLengthBox");
                // Maps seconds to a pixel, taking the 2 s file across the editor's width, so
                // x(1.0) is half the width; the int cast loses up to a pixel, which the ranges
                // below allow for.
                int x(double seconds) => (int)(seconds * editor.Width / 2);
                Ui.Raise(editor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x(1.0), 10, 0));
                Ui.Raise(editor, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x(1.5), 10, 0));
                Ui.Raise(editor, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x(1.5), 10, 0));
                Assert.InRange(editor.GetSelectionStart(), 7950ul, 8050ul);
                // The box texts are rounded to one decimal because a pixel-based drag only gives
                // about 1.0 s and 1.5 s.
                Assert.Equal(new[] { 1.0, 1.5, 0.5 }, new[] { start, end, length }.Select(b => Math.Round(double.Parse(b.Text), 1)));

                Type(start, 0.5);
                Assert.Equal(4000ul, editor.GetSelectionStart());
                // Setting the length to 0.25 s keeps the start at 4000 and moves the end to 4000 +
                // 2000 = 6000, which shows as 0.750 in the end box.
                Type(length, 0.25);
                Assert.Equal((4000ul, 6000ul), (editor.GetSelectionStart(), editor.GetSelectionEnd()));
                Assert.Equal(0.75.ToString("0.000"), end.Text);
                // Typing an end of 1.75 s gives 14000 and leaves the start at 4000.
                Type(end, 1.75);
                Assert.Equal((4000ul, 14000ul), (editor.GetSelectionStart(), editor.GetSelectionEnd()));

                var position = Ui.Get<DurationNumericBox>(form, "lengthBox");
                // Typing 1.5 into lengthBox and pressing Enter moves the play position to 1.5 ×
                // 8000 = 12000.
                Type(position, 1.5);
                Ui.Raise(position, "OnKeyUp", new KeyEventArgs(Keys.Enter));
                Assert.Equal(12000ul, editor.GetPlayPosition());
                Assert.Equal(1.5.ToString("0.000"), Ui.Get<Label>(form, "elapsedLabel").Text);
                // A click without a drag at 0.5 s moves the position to about sample 4000.
                Ui.Raise(editor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x(0.5), 10, 0));
                Ui.Raise(editor, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x(0.5), 10, 0));
                Assert.InRange(editor.GetPlayPosition(), 3950ul, 4050ul);

                // Reopening a file clears the selection.
                Ui.Open(form, ToneFile);
                Assert.False(editor.HasSelection());
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectionAndUndoBringsItBack()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Select(form, 0.5.ToString(), 1.0.ToString());
                Ui.Click(form, "deleteMenuItem");
                // Deleting 0.5 s to 1.0 s removes samples 4000 to 8000.
                AssertClose(Tone440.Take(4000).Concat(Tone440.Skip(8000)).ToArray(), Ui.Samples(form), 0.0001);
                Ui.Click(form, "contextUndoItem");
                AssertClose(Tone440, Ui.Samples(form), 0.0001);
            });
        }

        /// <summary>
        /// Each effect and edit: its control, the audio it works on, the dialog's answers (null: no
        /// dialog), the file a file dialog is answered with, and what it must do to the samples.
        /// </summary>
        private static readonly (string control, string audio, string[] answers, string file, Func<float[], float[], bool> done)[] Effects =
        {
            ("bandPassMenuItem", ToneFile, new[] { "440", "200", "B" }, null, (b, a) => Rms(a) > 0.5 * Rms(b)),
            ("bandPassMenuItem", MixFile, new[] { "200", "100", "W" }, null, (b, a) => Math.Abs(Amplitude(a, 200, 44100) - 0.2) < 0.01 && Amplitude(a, 5000, 44100) < 0.01),
            ("bandRejectMenuItem", ToneFile, new[] { "440", "200", "B" }, null, (b, a) => Rms(a) < 0.2 * Rms(b)),
            ("bandRejectMenuItem", MixFile, new[] { "200", "100", "W" }, null, (b, a) => Amplitude(a, 200, 44100) < 0.01 && Math.Abs(Amplitude(a, 5000, 44100) - 0.2) < 0.01),
            ("equalizerMenuItem", ToneFile, new[] { "440", "6", "M", "0" }, null, (b, a) => Rms(a) > 1.5 * Rms(b)),
            ("highPassMenuItem", ToneFile, new[] { "3000" }, null, (b, a) => Rms(a) < 0.2 * Rms(b)),
            ("lowPassMenuItem", HighToneFile, new[] { "800" }, null, (b, a) => Rms(a) < 0.2 * Rms(b)),
            ("pitchMenuItem", ToneFile, new[] { "12" }, null, (b, a) => a.Length == b.Length && Math.Abs(Amplitude(a, 880, 8000) - 0.5) < 0.05),
            ("contextRateItem", ToneFile, new[] { "2" }, null, (b, a) => a.Length == b.Length / 2),
            ("tempoMenuItem", ToneFile, new[] { "2" }, null, (b, a) => a.Length == b.Length / 2 && Rms(a.Skip(a.Length - 400).ToArray()) > 0.25),
            ("reverseMenuItem", ToneFile, null, null, (b, a) => a.SequenceEqual(Enumerable.Reverse(b))),
            ("embellishMenuItem", ToneFile, new[] { "0.5" }, null, (b, a) => a.Take(2000).SequenceEqual(b.Take(2000)) && Math.Abs(a[2500] - b[2500] - b[500] / 2) < 1e-4),
            ("volumeMenuItem", ToneFile, new[] { "50" }, null, (b, a) => a.Zip(b, (x, y) => Math.Abs(x - y / 2)).Max() < 1e-6),
            ("normalizeMenuItem", ToneFile, null, null, (b, a) => Math.Abs(a.Max(Math.Abs) - 1) < 1e-6),
            ("invertMenuItem", ToneFile, null, null, (b, a) => a.SequenceEqual(b.Select(x => -x))),
            ("fadeInMenuItem", ToneFile, null, null, (b, a) => a[0] == 0 && Math.Abs(a[b.Length / 2 + 1] - b[b.Length / 2 + 1] / 2) < 0.001),
            ("fadeOutMenuItem", ToneFile, null, null, (b, a) => a[b.Length - 1] == 0 && Math.Abs(a[b.Length / 2 + 1] - b[b.Length / 2 + 1] / 2) < 0.001),
            ("mixerMenuItem", ToneFile, new[] { ShortFile, "100", "0", "0" }, null, (b, a) => a.Length == b.Length && Math.Abs(a[100] - b[100] - Ui.ReadWav(ShortFile)[100]) < 0.001),
            ("mixFileMenuItem", ToneFile, null, ShortFile, (b, a) => a.Length == b.Length && !a.SequenceEqual(b)),
            ("contextInsertSilenceItem", ToneFile, new[] { "0.5" }, null, (b, a) => a.Length == b.Length + 4000 && a.Take(4000).All(x => x == 0)),
            ("contextInsertSilenceItem", null, new[] { "0.5" }, null, (b, a) => a.Length == 22050 && a.All(x => x == 0)),
            ("insertSoundFileMenuItem", ToneFile, null, ShortFile, (b, a) => a.Length == b.Length + 4000 && a.Skip(4000).Take(100).SequenceEqual(b.Take(100))),
        };

        /// <summary>
        /// Among the checks in Effects: pitch +12 keeps the length and moves the 0.5 tone to 880
        /// Hz; embellish 0.5 leaves the first 2000 samples alone and adds half of the sample 2000
        /// earlier; inserting 0.5 s of silence into a new document gives 22050 samples, which is
        /// 0.5 s at 44100 Hz.
        /// </summary>
        [Fact]
        public void EveryEffectAndEditChangesTheAudioAsItSays()
        {
            Ui.WithMainForm(form =>
            {
                foreach (var effect in Effects)
                {
                    // A null audio entry runs on an empty document.
                    if (effect.audio == null)
                    {
                        Ui.Click(form, "newMenuItem");
                    }
                    else
                    {
                        // Opening the entry's audio first keeps one effect from acting on the
                        // result of the one before.
                        Ui.Open(form, effect.audio);
                    }
                    // Taken before the click, so the check can compare the samples from before and
                    // after the effect.
                    float[] before = Ui.Samples(form);
                    // The answers are set up before the click that opens the dialog.
                    if (effect.answers != null)
                    {
                        Ui.AnswerValues(effect.answers);
                    }
                    if (effect.file != null)
                    {
                        Ui.AnswerFile(effect.file);
                    }
                    Ui.Click(form, effect.control);
                    // The message names the control and its answers, because some controls appear
                    // in more than one entry.
                    Assert.True(effect.done(before, Ui.Samples(form)), effect.control + " " + string.Join(" ", effect.answers ?? new string[0]));
                    // Each entry must leave the document marked as changed.
                    Assert.True(form.HasChanges());
                }
            });
        }

        [Fact]
        public void TrimKeepsTheSelectionAlone()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Select(form, 0.25.ToString(), 0.75.ToString());
                Ui.Click(form, "trimMenuItem");
                // Trimming to 0.25 s to 0.75 s keeps samples 2000 to 6000.
                AssertClose(Tone440.Skip(2000).Take(4000).ToArray(), Ui.Samples(form), 0.0001);
            });
        }

        [Fact]
        public void NextAndPreviousOpenTheFolderFilesInNameOrder()
        {
            string folder = Ui.NewFolder();
            foreach (string name in new[] { "a", "b", "c" })
            {
                Ui.WriteWav(Path.Combine(folder, name + ".wav"), 8000, Ui.Tone(440, 0.1));
            }
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, Path.Combine(folder, "b.wav"));
                Ui.Tick(form);
                // From b.wav, both a next file and a previous file exist.
                Assert.True(Ui.Get<ToolStripButton>(form, "nextFileButton").Enabled);
                Assert.True(Ui.Get<ToolStripButton>(form, "previousFileButton").Enabled);
                Ui.Click(form, "nextFileButton");
                Ui.Tick(form);
                Assert.Equal(Path.Combine(folder, "c.wav"), Ui.Editor(form).FileName);
                // c.wav is last in name order, so next is disabled there.
                Assert.False(Ui.Get<ToolStripButton>(form, "nextFileButton").Enabled);
                Ui.Click(form, "previousFileMenuItem");
                Ui.Click(form, "previousFileMenuItem");
                Ui.Tick(form);
                Assert.Equal(Path.Combine(folder, "a.wav"), Ui.Editor(form).FileName);
                // Two steps back from c.wav reach a.wav, the first, where previous is disabled.
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "previousFileMenuItem").Enabled);
            });
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindowOpen()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Ui.Click(form, "invertMenuItem");
                string asked = null;
                Ui.AnswerMessage("Cancel", text => asked = text);
                form.Close();
                // Cancel must keep the form visible after the prompt shows this exact text.
                Assert.Equal("The audio has unsaved changes. Save them before closing?", asked);
                Assert.True(form.Visible);
                Ui.AnswerMessage("Yes");
                Ui.AnswerFile(null);
                // With Yes and a null file answer, the form still stays open and keeps its
                // changes.
                form.Close();
                Assert.True(form.Visible);
                Assert.True(form.HasChanges());
            });
        }

        [Fact]
        public void CommandsKeepTheirChecks()
        {
            Ui.WithMainForm(form =>
            {
                string notice = null;
                Ui.AnswerMessage("OK", text => notice = text);
                Ui.Click(form, "normalizeMenuItem");
                // A command on an empty document only shows this notice.
                Assert.Equal("Open or record audio first.", notice);

                Ui.Open(form, ToneFile);
                Ui.AnswerValues();
                Ui.Click(form, "lowPassMenuItem");
                bool keptOpen = false;
                Ui.Answer<FormValueDialog>(dialog =>
                {
                    bool closing = false;
                    dialog.FormClosing += (sender, e) => closing = true;
                    TextBox box = Ui.All(dialog).OfType<TextBox>().First();
                    box.Text = "abc";
                    dialog.AcceptButton.PerformClick();
                    // Accepting invalid text must neither close the dialog nor move the focus away
                    // from the box; the check runs before Cancel is clicked.
                    keptOpen = !closing && dialog.ActiveControl == box;
                    dialog.CancelButton.PerformClick();
                });
                Ui.Click(form, "lowPassMenuItem");
                Assert.True(keptOpen);
                // Inserting 0 s of silence must leave the samples alone and not mark the document
                // as changed.
                Ui.AnswerValues("0");
                Ui.Click(form, "contextInsertSilenceItem");
                AssertClose(Tone440, Ui.Samples(form), 0.0001);
                Assert.False(form.HasChanges());

                Ui.Click(form, "startRecordingMenuItem");
                Ui.Tick(form);
                // While recording, invert must open no form, and recording must keep the first
                // 16000 samples as they were.
                int forms = Application.OpenForms.Count;
                Ui.Click(form, "invertMenuItem");
                Assert.Equal(forms, Application.OpenForms.Count);
                Ui.Click(form, "recordMenuItem");
                AssertClose(Tone440, Ui.Samples(form).Take(16000).ToArray(), 0.0001);

                string error = null;
                string notWav = Path.Combine(Ui.NewFolder(), "notes.wav");
                // A file with a .wav name but text content must lead to the generic failure
                // message.
                File.WriteAllText(notWav, "not audio");
                Ui.AnswerMessage("OK", text => error = text);
                Ui.Open(form, notWav);
                Assert.Equal("The operation failed (error 1).", error);
            });
        }
    }
}

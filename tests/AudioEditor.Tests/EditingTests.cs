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
        private static readonly string Folder = Ui.NewFolder();
        private static readonly float[] Tone440 = Ui.Tone(440, 2);
        private static readonly string ToneFile = Ui.WriteWav(Path.Combine(Folder, "tone440.wav"), 8000, Tone440);
        private static readonly string HighToneFile = Ui.WriteWav(Path.Combine(Folder, "tone2000.wav"), 8000, Ui.Tone(2000, 2));
        private static readonly string ShortFile = Ui.WriteWav(Path.Combine(Folder, "short.wav"), 8000, Ui.Tone(1000, 0.5, 0.25f));

        private static double Rms(float[] s) => Math.Sqrt(s.Average(x => (double)x * x));

        private static void AssertClose(float[] expected, float[] actual, double tolerance = 0.001)
        {
            Assert.Equal(expected.Length, actual.Length);
            Assert.All(expected.Zip(actual, (e, a) => Math.Abs(e - a)), d => Assert.True(d <= tolerance));
        }

        private static void Select(FormMain form, string start, string end)
        {
            Ui.Get<DurationNumericBox>(form, "previewCommand").Text = start;
            Ui.Get<DurationNumericBox>(form, "exportCommand").Text = end;
            Ui.Tick(form);
        }

        [Fact]
        public void OpeningAFileShowsItsLengthAndFillsTheBoxes()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Assert.Equal(16000ul, Ui.Editor(form).GetLength());
                AssertClose(Tone440, Ui.Samples(form), 0.0001);
                Assert.Equal(2.0.ToString("0.000"), Ui.Get<DurationNumericBox>(form, "volumeCommand").Text);
                Assert.Equal(0.0.ToString("0.000"), Ui.Get<DurationNumericBox>(form, "previewCommand").Text);
                Assert.Equal(0.0.ToString("0.000"), Ui.Get<Label>(form, "elapsedLabel").Text);
            });
        }

        [Fact]
        public void SaveAsAndSaveSelectionWriteTheAudioAndItsSelection()
        {
            string whole = Path.Combine(Ui.NewFolder(), "whole.wav"), part = Path.Combine(Ui.NewFolder(), "part.wav");
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Select(form, 0.5.ToString(), 1.0.ToString());
                Ui.AnswerFile(whole);
                Ui.Click(form, "zoomMenuItem");
                Ui.AnswerFile(part);
                Ui.Click(form, "viewLogMenuItem");
                Assert.False(form.HasChanges());
            });
            AssertClose(Tone440, Ui.ReadWav(whole));
            AssertClose(Tone440.Skip(4000).Take(4000).ToArray(), Ui.ReadWav(part));
        }

        [Fact]
        public void NewClosesTheDocument()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Ui.Click(form, "editMenu");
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
                form.UpdateMenuStates();
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "pauseMenuItem").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "playMenuItem").Enabled);
                Ui.Wait(300);
                Ui.Click(form, "pauseMenuItem");
                form.UpdateMenuStates();
                Assert.InRange(Ui.Editor(form).GetPlayPosition(), 1600ul, 16000ul);
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "playMenuItem").Enabled);

                Select(form, 1.0.ToString(), 1.5.ToString());
                Ui.Click(form, "playButton");
                Assert.InRange(Ui.Editor(form).GetPlayPosition(), 8000ul, 12000ul);
                Ui.Click(form, "pauseToolButton");

                Ui.Click(form, "languageMenuItem");
                form.UpdateMenuStates();
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "recordMenuItem").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "exportMenuItem").Enabled);
                Ui.Wait(300);
                Ui.Click(form, "recordMenuItem");
                form.UpdateMenuStates();
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "recordMenuItem").Enabled);
                Assert.InRange(Ui.Editor(form).GetLength(), 16000ul + 1600, 16000ul + 16000);
            });
        }

        [Fact]
        public void TheTimeBoxesAndTheMouseSetTheSelectionAndThePosition()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                var editor = Ui.Editor(form);
                Ui.Get<DurationNumericBox>(form, "previewCommand").Text = 0.5.ToString();
                Ui.Get<DurationNumericBox>(form, "effectCommand").Text = 0.25.ToString();
                Assert.Equal((4000ul, 6000ul), (editor.GetSelectionStart(), editor.GetSelectionEnd()));
                Assert.Equal(0.75.ToString("0.000"), Ui.Get<DurationNumericBox>(form, "exportCommand").Text);

                var position = Ui.Get<DurationNumericBox>(form, "volumeCommand");
                position.Text = 1.5.ToString();
                Ui.Raise(position, "OnKeyUp", new KeyEventArgs(Keys.Enter));
                Assert.Equal(12000ul, editor.GetPlayPosition());

                int x(double seconds) => (int)(seconds * editor.Width / 2);
                Ui.Raise(editor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x(1.0), 10, 0));
                Ui.Raise(editor, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x(1.5), 10, 0));
                Ui.Raise(editor, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x(1.5), 10, 0));
                Assert.InRange(editor.GetSelectionStart(), 7950ul, 8050ul);
                Assert.Equal(1.0, double.Parse(Ui.Get<DurationNumericBox>(form, "previewCommand").Text), 1);
                Ui.Raise(editor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x(0.5), 10, 0));
                Ui.Raise(editor, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x(0.5), 10, 0));
                Assert.InRange(editor.GetPlayPosition(), 3950ul, 4050ul);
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
            ("changeVolumeMenuItem", ToneFile, new[] { "440", "200", "B" }, null, (b, a) => Rms(a) > 0.5 * Rms(b)),
            ("changeVolumeMenuItem", ToneFile, new[] { "2000", "200", "W" }, null, (b, a) => Rms(a) < 0.2 * Rms(b)),
            ("changePitchMenuItem", ToneFile, new[] { "440", "200", "B" }, null, (b, a) => Rms(a) < 0.2 * Rms(b)),
            ("mixMenuItem", ToneFile, new[] { "440", "6", "M", "0" }, null, (b, a) => Rms(a) > 1.5 * Rms(b)),
            ("resampleMenuItem", ToneFile, new[] { "3000" }, null, (b, a) => Rms(a) < 0.2 * Rms(b)),
            ("convertMenuItem", HighToneFile, new[] { "800" }, null, (b, a) => Rms(a) < 0.2 * Rms(b)),
            ("zoomOutMenuItem", ToneFile, new[] { "12" }, null, (b, a) => a.Length == b.Length && Rms(a.Zip(b, (x, y) => x - y).ToArray()) > 0.1),
            ("nextTrackMenuItem", ToneFile, new[] { "2" }, null, (b, a) => a.Length == b.Length / 2),
            ("zoomInMenuItem", ToneFile, new[] { "2" }, null, (b, a) => Math.Abs(a.Length - b.Length / 2) < b.Length / 10),
            ("arrangeMenuItem", ToneFile, null, null, (b, a) => a.SequenceEqual(Enumerable.Reverse(b))),
            ("previousTrackMenuItem", ToneFile, new[] { "0.5" }, null, (b, a) => a.Length == b.Length && !a.SequenceEqual(b)),
            ("zoomFitMenuItem", ToneFile, new[] { "50" }, null, (b, a) => a.Zip(b, (x, y) => Math.Abs(x - y / 2)).Max() < 1e-6),
            ("applyEffectMenuItem", ToneFile, null, null, (b, a) => Math.Abs(a.Max(Math.Abs) - 1) < 1e-6),
            ("quitMenuItem", ToneFile, null, null, (b, a) => a.SequenceEqual(b.Select(x => -x))),
            ("exportMenuItem", ToneFile, null, null, (b, a) => a[0] == 0 && Math.Abs(a[b.Length / 2 + 1] - b[b.Length / 2 + 1] / 2) < 0.001),
            ("copyMenuItem", ToneFile, null, null, (b, a) => a[b.Length - 1] == 0 && Math.Abs(a[b.Length / 2 + 1] - b[b.Length / 2 + 1] / 2) < 0.001),
            ("fadeMenuItem", ToneFile, new[] { ShortFile, "100", "0", "0" }, null, (b, a) => a.Length == b.Length && Math.Abs(a[100] - b[100] - Ui.ReadWav(ShortFile)[100]) < 0.001),
            ("normalizeMenuItem", ToneFile, null, ShortFile, (b, a) => a.Length == b.Length && !a.SequenceEqual(b)),
            ("contextPasteItem", ToneFile, new[] { "0.5" }, null, (b, a) => a.Length == b.Length + 4000 && a.Take(4000).All(x => x == 0)),
            ("toolTipMenuItem", ToneFile, null, ShortFile, (b, a) => a.Length == b.Length + 4000 && a.Skip(4000).Take(100).SequenceEqual(b.Take(100))),
        };

        [Fact]
        public void EveryEffectAndEditChangesTheAudioAsItSays()
        {
            Ui.WithMainForm(form =>
            {
                foreach (var effect in Effects)
                {
                    Ui.Open(form, effect.audio);
                    float[] before = Ui.Samples(form);
                    if (effect.answers != null)
                    {
                        Ui.AnswerValues(effect.answers);
                    }
                    if (effect.file != null)
                    {
                        Ui.AnswerFile(effect.file);
                    }
                    Ui.Click(form, effect.control);
                    Assert.True(effect.done(before, Ui.Samples(form)), effect.control + " " + string.Join(" ", effect.answers ?? new string[0]));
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
                Ui.Click(form, "optionsMenuItem");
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
                Assert.True(Ui.Get<ToolStripButton>(form, "nextButton").Enabled);
                Assert.True(Ui.Get<ToolStripButton>(form, "previousButton").Enabled);
                Ui.Click(form, "nextButton");
                Ui.Tick(form);
                Assert.Equal(Path.Combine(folder, "c.wav"), Ui.Editor(form).FileName);
                Assert.False(Ui.Get<ToolStripButton>(form, "nextButton").Enabled);
                Ui.Click(form, "previousItemMenuItem");
                Ui.Click(form, "previousItemMenuItem");
                Ui.Tick(form);
                Assert.Equal(Path.Combine(folder, "a.wav"), Ui.Editor(form).FileName);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "previousItemMenuItem").Enabled);
            });
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindowOpen()
        {
            Ui.WithMainForm(form =>
            {
                Ui.Open(form, ToneFile);
                Ui.Click(form, "quitMenuItem");
                string asked = null;
                Ui.AnswerMessage("Cancel", text => asked = text);
                form.Close();
                Assert.Equal("The audio has unsaved changes. Save them before closing?", asked);
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void CommandsKeepTheirChecks()
        {
            Ui.WithMainForm(form =>
            {
                string notice = null;
                Ui.AnswerMessage("OK", text => notice = text);
                Ui.Click(form, "applyEffectMenuItem");
                Assert.Equal("Open or record audio first.", notice);

                Ui.Open(form, ToneFile);
                Ui.AnswerValues();
                Ui.Click(form, "convertMenuItem");
                Ui.AnswerValues("0");
                Ui.Click(form, "contextPasteItem");
                AssertClose(Tone440, Ui.Samples(form), 0.0001);
                Assert.False(form.HasChanges());

                Ui.Click(form, "languageMenuItem");
                Ui.Tick(form);
                int forms = Application.OpenForms.Count;
                Ui.Click(form, "quitMenuItem");
                Assert.Equal(forms, Application.OpenForms.Count);
                Ui.Click(form, "recordMenuItem");
                AssertClose(Tone440, Ui.Samples(form).Take(16000).ToArray(), 0.0001);

                string error = null;
                string notWav = Path.Combine(Ui.NewFolder(), "notes.wav");
                File.WriteAllText(notWav, "not audio");
                Ui.AnswerMessage("OK", text => error = text);
                Ui.Open(form, notWav);
                Assert.Equal("The operation failed (error 1).", error);
            });
        }
    }
}

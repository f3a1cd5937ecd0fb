using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace AudioEditor.Tests
{
    /// <summary>Runs a test on a UI thread of its own, and drives forms as a user would.</summary>
    internal static class Ui
    {
        /// <summary>Starts the program's main window as Program.Main does, runs test once it shows, then closes it.</summary>
        public static void WithMainForm(Action<FormMain> test)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                Licensing.LicenseStore.Folder = NewFolder();
                Licensing.AppInitializer.Start();
                var form = new FormMain();
                form.Shown += (sender, e) =>
                {
                    try
                    {
                        Application.DoEvents();
                        test(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    finally
                    {
                        Set(Get<GTAudioEditor2.UserControlGTAudioEditor>(form, "audioEditor"), "modified", false);
                        form.Close();
                    }
                };
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>A new empty folder for the test's files.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "AudioEditorTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes a 16-bit WAV file of the samples, one array a channel.</summary>
        public static string WriteWav(string path, int rate, params float[][] channels)
        {
            using (var stream = File.Create(path))
            {
                new NWaves.Audio.WaveFile(channels.Select(c => new NWaves.Signals.DiscreteSignal(rate, c)).ToList(), 16).SaveTo(stream);
            }
            return path;
        }

        /// <summary>A sine wave of the frequency, at 8 kHz.</summary>
        public static float[] Tone(double frequency, double seconds, float level = 0.5f) =>
            Enumerable.Range(0, (int)(seconds * 8000)).Select(i => level * (float)Math.Sin(2 * Math.PI * frequency * i / 8000)).ToArray();

        public static float[] ReadWav(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return new NWaves.Audio.WaveFile(stream).Signals[0].Samples;
            }
        }

        public static GTAudioEditor2.UserControlGTAudioEditor Editor(FormMain form) => Get<GTAudioEditor2.UserControlGTAudioEditor>(form, "audioEditor");

        /// <summary>The first channel's samples, as the editor holds them (none when it is empty).</summary>
        public static float[] Samples(FormMain form) => Get<float[][]>(Editor(form), "channels").FirstOrDefault() ?? new float[0];

        /// <summary>Runs the main form's refresh timer once.</summary>
        public static void Tick(FormMain form) =>
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<System.Windows.Forms.Timer>(form, "refreshTimer"), new object[] { EventArgs.Empty });

        /// <summary>Opens the file through File > Open..., as a user would.</summary>
        public static void Open(FormMain form, string path)
        {
            AnswerFile(path);
            Click(form, "openMenuItem");
        }

        /// <summary>Answers the next file dialog with the path, or with Cancel when it is null.</summary>
        public static void AnswerFile(string path) => Answer<Form>(dialog =>
        {
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All(dialog).OfType<Button>().First(b => path == null ? b.Text == "Cancel" : b.Text == "Open" || b.Text == "Save").PerformClick();
        }, dialog => dialog.GetType().Name == "DialogForm");

        /// <summary>Answers the next value dialog: fills its boxes in order with the values, then OK (or Cancel).</summary>
        public static void AnswerValues(params string[] values) => Answer<FormValueDialog>(dialog =>
        {
            var boxes = All(dialog).OfType<TextBox>().Where(b => !b.ReadOnly).ToList();
            for (int i = 0; i < values.Length; i++)
            {
                boxes[i].Text = values[i];
            }
            (values.Length == 0 ? dialog.CancelButton : dialog.AcceptButton).PerformClick();
        });

        /// <summary>Invokes a protected method of a control, as its window would on input.</summary>
        public static void Raise(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>Answers the next message box with the button, and hands its text to seen.</summary>
        public static void AnswerMessage(string button, Action<string> seen = null) => Answer<Form>(box =>
        {
            seen?.Invoke(Get<string>(box, "msgbox_text"));
            All(box).OfType<Button>().First(b => b.Text == button).PerformClick();
        }, box => box.GetType().Name == "MessageBoxForm");

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Pumps messages for the time given.</summary>
        public static void Wait(int milliseconds)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Stores a licence of the user type, its code made for the given machine code: the test's own values, behind the gate.</summary>
        public static void StoreLicence(int userType, string machineCode)
        {
            Licensing.LicenseManager.GetInstance().StoreLicenseValue(userType);
            Licensing.LicenseManager.GetInstance().StoreLicenseCode(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Licensing.CodeEncoder.Encode(userType + machineCode))));
        }

        /// <summary>A private field of the object.</summary>
        public static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static void Set(object owner, string name, object value) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(owner, value);

        /// <summary>Clicks the form's menu item or button of that name.</summary>
        public static void Click(Form form, string name) => Get<ToolStripItem>(form, name).PerformClick();

        /// <summary>Answers the next modal dialog of type TForm with answer, once it shows.</summary>
        public static void Answer<TForm>(Action<TForm> answer, Func<TForm, bool> which = null) where TForm : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                TForm dialog = Application.OpenForms.OfType<TForm>().LastOrDefault(f => f.Modal && (which == null || which(f)));
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }
    }
}

/*
 * Tests the sound-effects and sound-tracks library dialogs against folders built in temp space:
 * what they list, what they hand back to the editor, and how they download the sound behind an
 * internet shortcut. MakeLibrary points both library settings at one new root holding a Drums
 * folder with a WAV file and a .url shortcut, and Serve answers a single HTTP request on a
 * loopback port. Each test queues a Ui.Answer handler before clicking the menu item, and that
 * handler drives the modal library dialog like a user and closes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AudioEditor.Properties;
using Licensing;
using Xunit;

namespace AudioEditor.Tests
{
    /// <summary>The sound libraries, their download and their folders, on folders the tests make.</summary>
    public class LibraryTests
    {
        /// <summary>
        /// A quarter second at 8 kHz is 2000 samples, used as the kick sound so inserted lengths
        /// can be checked against it.
        /// </summary>
        private static readonly float[] Sound = Ui.Tone(1000, 0.25);

        /// <summary>A library root with a folder holding a WAV file and a shortcut to the address.</summary>
        private static string MakeLibrary(string address)
        {
            // Each call makes a new root, so tests do not see each other's files; the path
            // returned is the Drums folder, not the root.
            string root = Ui.NewFolder(), folder = Path.Combine(root, "Drums");
            Directory.CreateDirectory(folder);
            Ui.WriteWav(Path.Combine(folder, "kick.wav"), 8000, Sound);
            // The shortcut uses the [InternetShortcut] format with a URL line; no snare.wav is
            // written beside it, so it starts as a sound not yet on disk.
            File.WriteAllText(Path.Combine(folder, "snare.url"), "[InternetShortcut]\r\nURL=" + address + "\r\n");
            // Both settings get the same root, so either library dialog shows the same Drums
            // folder.
            Settings.Default.SoundEffectsFolder = root;
            Settings.Default.SoundTracksFolder = root;
            return folder;
        }

        private static void ShowFolder(Form library, string folder)
        {
            var tree = Ui.Get<TreeView>(library, "treeViewSoundDirectory");
            // The folder is found among the first tree node's children by its Tag, which holds the
            // full path, and Single throws if it is missing or listed twice; the tests read the
            // list right after, relying on the selection to fill it.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == folder);
        }

        private static ListView List(Form library) => Ui.Get<ListView>(library, "listViewSoundTracks");

        /// <summary>
        /// Matches on the item text, the file name without its extension; Single throws when none
        /// or several items match.
        /// </summary>
        private static void SelectItem(Form library, string name) =>
            List(library).Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;

        /// <summary>Serves one answer on 127.0.0.1: the bytes, or 404 for null; returns the address.</summary>
        private static string Serve(byte[] body)
        {
            // Binding to port 0 lets the system pick a free port, which is read back and released
            // so HttpListener can register a prefix on it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string address = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            // The thread answers one request and then closes the listener, so the address serves
            // only one download; as a background thread it does not keep the process alive if no
            // request comes.
            new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                // A null body gives a 404 with no content, which the failed-download test expects
                // to see in the dialog's status.
                context.Response.StatusCode = body == null ? 404 : 200;
                if (body != null)
                {
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                context.Response.Close();
                listener.Close();
            }) { IsBackground = true }.Start();
            // This full address is what MakeLibrary writes into snare.url.
            return address + "snare.wav";
        }

        [Fact]
        public void BothLibrariesShowTheFoldersSoundsAndShortcutsAndUpdateTheList()
        {
            // Port 1 on loopback is not served by Serve here; this test only lists the shortcut
            // and never downloads it.
            string folder = MakeLibrary("http://127.0.0.1:1/snare.wav");
            Ui.WithMainForm(form =>
            {
                foreach (string menuItem in new[] { "browseSoundEffectsMenuItem", "browseSoundTracksMenuItem" })
                {
                    string[] shown = null, updated = null;
                    // The answer has to be queued before the click, because the click blocks in
                    // the modal dialog and the handler runs from a timer inside its message loop.
                    Ui.Answer<Form>(library =>
                    {
                        ShowFolder(library, folder);
                        // Each row is recorded as name, second column and image index; the
                        // expected values are the WAV with its byte size in N0 format and image 0,
                        // and the shortcut with an empty size and image 1.
                        shown = List(library).Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[1].Text + ":" + i.ImageIndex).ToArray();
                        // After the update the list is expected to hold only hat, the one sound
                        // file directly in the root; on the second pass the file already exists
                        // and File.Create overwrites it.
                        Ui.WriteWav(Path.Combine(Settings.Default.SoundEffectsFolder, "hat.wav"), 8000, Sound);
                        Ui.Get<Button>(library, "buttonUpdateList").PerformClick();
                        updated = List(library).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                        library.Close();
                    }, library => library is FormSoundEffectsLibrary || library is FormSoundTracksLibrary);
                    Ui.Click(form, menuItem);
                    Assert.Equal(new[] { "kick:" + new FileInfo(Path.Combine(folder, "kick.wav")).Length.ToString("N0") + ":0", "snare::1" }, shown);
                    Assert.Equal(new[] { "hat" }, updated);
                }
            });
        }

        [Fact]
        public void ASelectedSoundIsInsertedAndASelectedTrackIsMixedIn()
        {
            string folder = MakeLibrary("http://127.0.0.1:1/snare.wav");
            Ui.WithMainForm(form =>
            {
                // A one-second 440 Hz tone of 8000 samples is opened first so the insert and the
                // mix have something to act on.
                float[] tone = Ui.Tone(440, 1);
                Ui.Open(form, Ui.WriteWav(Path.Combine(Ui.NewFolder(), "tone.wav"), 8000, tone));
                Ui.Answer<FormSoundEffectsLibrary>(library =>
                {
                    ShowFolder(library, folder);
                    SelectItem(library, "kick");
                    Ui.Get<Button>(library, "buttonOK").PerformClick();
                });
                Ui.Click(form, "insertSoundEffectMenuItem");
                // Inserting the 2000-sample kick into the 8000-sample tone is expected to give
                // 10000 samples.
                Assert.Equal(Sound.Length + tone.Length, Ui.Samples(form).Length);
                // Sample 100 matches the kick to three decimal places, so the kick sits ahead of
                // the tone; the 16-bit round trip is why exact equality is not used.
                Assert.Equal(Sound[100], Ui.Samples(form)[100], 3);

                // Undo restores the plain tone, so the mix below starts from the same 8000
                // samples.
                Ui.Click(form, "contextUndoItem");
                Ui.Answer<FormSoundTracksLibrary>(library =>
                {
                    ShowFolder(library, folder);
                    SelectItem(library, "kick");
                    // A double-click on the selected item is expected to choose it and close the
                    // dialog, as OK does in the effects library.
                    Ui.Raise(List(library), "OnDoubleClick", EventArgs.Empty);
                });
                Ui.Click(form, "mixSoundTrackMenuItem");
                // The mix keeps the 8000-sample length, since the kick fits inside, but changes
                // sample 100, where the two sounds overlap.
                Assert.Equal(tone.Length, Ui.Samples(form).Length);
                Assert.NotEqual(tone[100], Ui.Samples(form)[100]);
            });
        }

        [Fact]
        public void AShortcutWithoutAFileOnDiskIsNotReturned()
        {
            string folder = MakeLibrary("http://127.0.0.1:1/snare.wav");
            Ui.WithMainForm(form =>
            {
                Ui.Answer<FormSoundEffectsLibrary>(library =>
                {
                    ShowFolder(library, folder);
                    SelectItem(library, "snare");
                    Ui.Get<Button>(library, "buttonOK").PerformClick();
                    // The shortcut has no snare.wav on disk, so OK leaves SelectedSoundPath null,
                    // and the insert below leaves the empty editor at length 0.
                    Assert.Null(((FormSoundEffectsLibrary)library).SelectedSoundPath);
                });
                Ui.Click(form, "insertSoundEffectMenuItem");
                Assert.Equal(0ul, Ui.Editor(form).GetLength());
            });
        }

        [Fact]
        public void OpenDownloadsAShortcutsSoundIntoTheFolder()
        {
            // The served bytes are a real WAV file written elsewhere, so the download can be
            // compared byte for byte with the file that ends up in the folder.
            byte[] wav = File.ReadAllBytes(Ui.WriteWav(Path.Combine(Ui.NewFolder(), "snare.wav"), 8000, Sound));
            string folder = MakeLibrary(Serve(wav));
            Ui.WithMainForm(form =>
            {
                // A licence of user type 7 for this machine, which LicensingTests shows to count
                // as full, is stored before the library opens.
                Ui.StoreLicence(7, LicenseManager.GetInstance().GetMachineCode());
                string[] after = null;
                Ui.Answer<FormSoundEffectsLibrary>(library =>
                {
                    ShowFolder(library, folder);
                    SelectItem(library, "snare");
                    // The first item of the list's context menu downloads the selected shortcut;
                    // afterwards its row is expected to show image 0, like a WAV file.
                    Ui.Get<ContextMenuStrip>(library, "contextMenuStripSoundTracks").Items[0].PerformClick();
                    after = List(library).Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.ImageIndex).ToArray();
                    library.Close();
                });
                Ui.Click(form, "openLibraryMenuItem");
                Assert.Equal(new[] { "kick:0", "snare:0" }, after);
            });
            // Checked after WithMainForm returns, when the form and its dialogs are closed.
            Assert.Equal(wav, File.ReadAllBytes(Path.Combine(folder, "snare.wav")));
        }

        [Fact]
        public void AFailedDownloadShowsWhyRemovesThePartialFileAndIsNotTakenOnClose()
        {
            string folder = MakeLibrary(Serve(null));
            Ui.WithMainForm(form =>
            {
                Ui.StoreLicence(7, LicenseManager.GetInstance().GetMachineCode());
                bool stayedOpen = false;
                Ui.Answer<FormSoundEffectsLibrary>(library =>
                {
                    ShowFolder(library, folder);
                    SelectItem(library, "snare");
                    // This handler is queued inside the library's handler, so it is already
                    // waiting when the context menu click below opens the download dialog.
                    Ui.Answer<FormSoundDownloadDialog>(download =>
                    {
                        // Half a second of pumped messages gives the download time to fail; the
                        // dialog must still be open with no result, show 404 in its status and
                        // have left no snare.wav behind.
                        Ui.Wait(500);
                        stayedOpen = download.Visible && download.DialogResult == DialogResult.None
                            && Ui.Get<Label>(download, "labelStatus").Text.Contains("404") && !File.Exists(Path.Combine(folder, "snare.wav"));
                        // Closing by this button must not count as a finished download, so the
                        // shortcut keeps image 1.
                        Ui.Get<Button>(download, "buttonCloseDialog").PerformClick();
                    });
                    Ui.Get<ContextMenuStrip>(library, "contextMenuStripSoundTracks").Items[0].PerformClick();
                    Assert.Equal(1, List(library).Items.Cast<ListViewItem>().Single(i => i.Text == "snare").ImageIndex);
                    library.Close();
                });
                Ui.Click(form, "openLibraryMenuItem");
                Assert.True(stayedOpen);
            });
            Assert.False(File.Exists(Path.Combine(folder, "snare.wav")));
        }

        [Fact]
        public void TheLibrariesFollowTheFoldersSetInSettings()
        {
            // MakeLibrary sets both settings to its root first; the settings dialog below replaces
            // them with two other new folders.
            MakeLibrary("http://127.0.0.1:1/snare.wav");
            string effects = Ui.NewFolder(), tracks = Ui.NewFolder();
            Ui.WithMainForm(form =>
            {
                // The value dialog's editable boxes are filled in order, effects folder then
                // tracks folder, and accepted with OK.
                Ui.AnswerValues(effects, tracks);
                Ui.Click(form, "settingsMenuItem");
                string[] roots = new string[2];
                // The first tree node's Tag is the library's root path, showing which folder each
                // library now uses.
                Ui.Answer<FormSoundEffectsLibrary>(library => { roots[0] = (string)Ui.Get<TreeView>(library, "treeViewSoundDirectory").Nodes[0].Tag; library.Close(); });
                Ui.Click(form, "browseSoundEffectsMenuItem");
                Ui.Answer<FormSoundTracksLibrary>(library => { roots[1] = (string)Ui.Get<TreeView>(library, "treeViewSoundDirectory").Nodes[0].Tag; library.Close(); });
                Ui.Click(form, "browseSoundTracksMenuItem");
                Assert.Equal(new[] { effects, tracks }, roots);
            });
        }
    }
}

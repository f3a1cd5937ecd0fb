/*
 * Carries the main window's commands from the menus, context menu and toolbar to the audio editor,
 * and each handler starts one command. The edit commands return early while the editor is busy,
 * stop playback, reset the status text, then pass any nonzero result to ShowError. Next and
 * Previous walk a sorted list of the open file's folder. That list is rebuilt whenever the
 * editor's file name differs from the remembered path, which the refresh timer checks on every
 * tick. Closing asks about unsaved changes before saving the licence state, the first paint shows
 * the trial prompt before loading that state, and the DPI picks one of three image levels.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Licensing;

namespace AudioEditor
{
    public partial class FormMain
    {
        /// <summary>The open file's folder's audio files, in name order.</summary>
        private string[] folderFiles = new string[0];
        /// <summary>
        /// Set by the first paint, so the trial prompt and the licence load run once for each
        /// window, however often it repaints.
        /// </summary>
        private bool firstPaintDone;

        public event DpiChangedEventHandler DpiChanged;

        public FormMain()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // The checks and steps the commands share.

        private bool IsBusy() => audioEditor.IsBusy();

        /// <summary>
        /// DeleteSelectionAsync uses this to refuse an empty document, one of length 0, with the
        /// no-audio notice.
        /// </summary>
        private bool HasAudio() => audioEditor.GetLength() > 0;

        /// <summary>Stops playback and resets the status text before an edit.</summary>
        private async Task PrepareEditAsync()
        {
            // Stopping is awaited, so the edit that follows starts only after playback has ended.
            if (audioEditor.IsPlaying())
            {
                await audioEditor.StopAsync();
            }
            statusLabel.Text = StringTable.GetText7();
        }

        /// <summary>Deletes the selection.</summary>
        private async Task<int> DeleteSelectionAsync()
        {
            // While the editor is busy, the command returns 0 at once and shows no notice.
            if (IsBusy())
            {
                return 0;
            }
            if (!HasAudio())
            {
                ShowNoAudioNotice();
                return 0;
            }
            await PrepareEditAsync();
            // A nonzero result is an error code: it goes to ShowError and also back to the caller.
            int result = await audioEditor.DeleteSelectionAsync();
            if (result != 0)
            {
                ShowError(result);
            }
            return result;
        }

        /// <summary>Takes back the last edit.</summary>
        private async Task<int> UndoAsync()
        {
            if (IsBusy())
            {
                return 0;
            }
            // Unlike delete, undo does not check for audio, so it runs on an empty document too.
            await PrepareEditAsync();
            int result = await audioEditor.UndoAsync();
            if (result != 0)
            {
                ShowError(result);
            }
            return result;
        }

        /// <summary>
        /// Loads through the same command as Open.
        /// </summary>
        private async void RunAsyncLoad(bool ask) => await OpenFileAsync();

        /// <summary>
        /// Steps one place forward in the sorted folder list.
        /// </summary>
        private Task<int> NextFileAsync() => OpenFolderFileAsync(1);

        /// <summary>
        /// Steps one place back in the sorted folder list.
        /// </summary>
        private Task<int> PreviousFileAsync() => OpenFolderFileAsync(-1);

        /// <summary>Opens the audio file step places after the open one in its folder.</summary>
        private async Task<int> OpenFolderFileAsync(int step)
        {
            // The list is rebuilt first, so folderFileIndex refers to the file open now and not to
            // an earlier one.
            UpdateFolderFiles();
            // Example: with files a, b and c and b open, the index is 1, so Next gives 2 (c) and
            // Previous gives 0 (a); Next from c gives 3, which equals the count.
            int index = folderFileIndex + step;
            // A step out of range, no open file or a busy editor ends the command quietly with 0,
            // so Previous on the first file does nothing.
            if (IsBusy() || currentFilePath == null || index < 0 || index >= folderFileCount)
            {
                return 0;
            }
            await PrepareEditAsync();
            int result = await audioEditor.OpenAsync(folderFiles[index]);
            if (result != 0)
            {
                ShowError(result);
            }
            // Rebuilt after the open, so the index follows whatever file the editor now reports.
            UpdateFolderFiles();
            return result;
        }

        /// <summary>Finds the open file among its folder's audio files, for Next and Previous.</summary>
        private void UpdateFolderFiles()
        {
            // Returns at once while the editor's file is the one already listed, so the timer's
            // calls scan the folder only after the file changes.
            if (audioEditor.FileName == currentFilePath)
            {
                return;
            }
            currentFilePath = audioEditor.FileName;
            // Lists only the files in the open file's folder whose extension comes from the string
            // table, sorted ordinally by character code, so a name starting with "B" comes before
            // one starting with "a".
            folderFiles = currentFilePath == null ? new string[0]
                : Directory.GetFiles(Path.GetDirectoryName(currentFilePath), "*." + StringTable.GetText240()).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            folderFileCount = folderFiles.Length;
            // IndexOf gives -1 when the open file is not among those listed, and Max turns that
            // into 0; Next then goes to index 1 and Previous is refused.
            folderFileIndex = Math.Max(0, Array.IndexOf(folderFiles, currentFilePath));
        }

        /// <summary>Asks to save unsaved changes; Cancel, or a save that leaves them unsaved, keeps the window open. Then the licence state is saved.</summary>
        private async Task OnFormClosingAsync(FormClosingEventArgs e)
        {
            // With no changes there is no question, and the code goes straight to saving the
            // licence state.
            if (HasChanges())
            {
                DialogResult answer = MessageBox.Show(LicenseManager.GetInstance().GetResourceString(nameof(HasChanges)),
                    LicenseManager.GetInstance().GetCaption(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves first, and the check below then looks at the changes again.
                if (answer == DialogResult.Yes)
                {
                    await SaveFileAsync();
                }
                // Cancel always keeps the window open and No closes without saving; Yes closes
                // only if the save cleared the changes.
                if (answer != DialogResult.No && HasChanges())
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The licence state is saved only on the path that lets the window close.
            await LicenseManager.GetInstance().SaveAsync();
        }

        /// <summary>On the first paint only: the trial prompt, then the licence state is loaded.</summary>
        private async Task OnFirstPaintAsync()
        {
            if (firstPaintDone)
            {
                return;
            }
            firstPaintDone = true;
            // The trial prompt comes before the licence state is loaded.
            CheckTrialExpiry();
            await LicenseManager.GetInstance().LoadAsync();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The DPI is read from a graphics object for this form, disposed straight after, so
            // the first images suit the screen the window opens on.
            using (var graphics = CreateGraphics())
            {
                ApplyIconLevel((int)graphics.DpiX);
            }
            RefreshMenuTexts();
            UpdateMenuStates();
            // The timer starts last, after the menus have their texts and states, and from then on
            // keeps the folder list and the menu states current.
            refreshTimer.Start();
        }

        /// <summary>
        /// On a DPI change only the images are picked again for the new DPI; the menu texts and
        /// states stay as they are.
        /// </summary>
        private void OnDpiChanged(object sender, DpiChangedEventArgs e) => ApplyIconLevel(e.DeviceDpiNew);

        /// <summary>Picks the menu and toolbar images for the DPI: level 1 to 96, 2 to 144, 3 above.</summary>
        private void ApplyIconLevel(int dpi)
        {
            // Example: 96 DPI (100%) gives 1, while 120 and 144 both give 2, and 192 gives 3.
            int level = dpi <= 96 ? 1 : dpi <= 144 ? 2 : 3;
            ApplyMenuImages(level);
            ApplyToolbarImages(level);
        }

        /// <summary>
        /// Images are taken by position, so the list's order must match the order of the items
        /// below, from the context menu's stop recording at 0 to Buy at 12.
        /// </summary>
        void SetOtherMenuImages(ImageList il)
        {
            // The list passed in must hold at least 13 images: these are the items of the menus
            // and the context menu that the other two sets leave out.
            this.contextStopRecordingItem.Image = il.Images[0];
            this.contextUndoItem.Image = il.Images[1];
            this.contextDeleteItem.Image = il.Images[2];
            this.contextFadeOutItem.Image = il.Images[3];
            this.contextRateItem.Image = il.Images[4];
            this.contextInsertSilenceItem.Image = il.Images[5];
            this.contextBrowseSoundTracksItem.Image = il.Images[6];
            this.playFromPositionMenuItem.Image = il.Images[7];
            this.volumeMenuItem.Image = il.Images[8];
            this.embellishMenuItem.Image = il.Images[9];
            this.editStopRecordingMenuItem.Image = il.Images[10];
            this.aboutMenuItem.Image = il.Images[11];
            this.buyMenuItem.Image = il.Images[12];
        }

        /// <summary>Shows the menus in the language of the culture given.</summary>
        private void SetLanguage(string culture)
        {
            // Only the current thread's UI culture changes, so resources read later on this thread
            // come in that language; the menu texts are then read again.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            RefreshMenuTexts();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Each tick notices a file the editor opened by other means and refreshes which menus
            // are enabled.
            UpdateFolderFiles();
            UpdateMenuStates();
        }

        // The controls' handlers: each starts one command.

        private void newMenuItem_Click(object sender, EventArgs e) => NewDocumentAsync();
        /// <summary>
        /// Each handler starts its command and returns without waiting for it; several controls
        /// share one command, as Open does from the menu, a button and the toolbar.
        /// </summary>
        private void openMenuItem_Click(object sender, EventArgs e) => OpenFileAsync();
        private void saveAsMenuItem_Click(object sender, EventArgs e) => SaveFileAsync();
        private void normalizeMenuItem_Click(object sender, EventArgs e) => NormalizeAsync();
        private void nextFileInFolderMenuItem_Click(object sender, EventArgs e) => NextFileAsync();
        private void playFromPositionMenuItem_Click(object sender, EventArgs e) => PlayFromPositionAsync();
        private void volumeMenuItem_Click(object sender, EventArgs e) => AdjustVolumeAsync();
        private void playMenuItem_Click(object sender, EventArgs e) => PlayFromPositionAsync();
        private void stopMenuItem_Click(object sender, EventArgs e) => StopPlaybackAsync();
        private void fadeOutMenuItem_Click(object sender, EventArgs e) => FadeOutAsync();
        private void embellishMenuItem_Click(object sender, EventArgs e) => ApplyEmbellishAsync();
        private void editStopRecordingMenuItem_Click(object sender, EventArgs e) => StopRecordingAsync();
        /// <summary>
        /// Each language item passes a culture name to SetLanguage: Chinese as used in China here,
        /// and a neutral language for the others.
        /// </summary>
        private void chineseMenuItem_Click(object sender, EventArgs e) => SetLanguage("zh-CN");
        private void fadeInMenuItem_Click(object sender, EventArgs e) => FadeInAsync();
        private void openLibraryMenuItem_Click(object sender, EventArgs e) => ShowSoundEffectsLibrary();
        private void recordMenuItem_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void stopRecordingMenuItem_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void nextFileMenuItem_Click(object sender, EventArgs e) => NextFileAsync();
        private void previousFileMenuItem_Click(object sender, EventArgs e) => PreviousFileAsync();
        private void startRecordingMenuItem_Click(object sender, EventArgs e) => RecordAsync();
        private void trimMenuItem_Click(object sender, EventArgs e) => TrimToSelectionAsync();
        private void insertSoundEffectMenuItem_Click(object sender, EventArgs e) => InsertSoundEffectAsync();
        private void saveSelectionMenuItem_Click(object sender, EventArgs e) => SaveSelectionAsync();
        private void englishMenuItem_Click(object sender, EventArgs e) => SetLanguage("en");
        private void frenchMenuItem_Click(object sender, EventArgs e) => SetLanguage("fr");
        private void germanMenuItem_Click(object sender, EventArgs e) => SetLanguage("de");
        private void spanishMenuItem_Click(object sender, EventArgs e) => SetLanguage("es");
        private void italianMenuItem_Click(object sender, EventArgs e) => SetLanguage("it");
        private void tempoMenuItem_Click(object sender, EventArgs e) => AdjustTempoAsync();
        private void pitchMenuItem_Click(object sender, EventArgs e) => AdjustPitchAsync();
        private void insertSoundFileMenuItem_Click(object sender, EventArgs e) => InsertSoundFileAsync();
        private void effectsBandPassMenuItem_Click(object sender, EventArgs e) => ApplyBandPassAsync();
        private void mixSoundTrackMenuItem_Click(object sender, EventArgs e) => MixSoundTrackAsync();
        private void reverseMenuItem_Click(object sender, EventArgs e) => ApplyReverseAsync();
        private void rateMenuItem_Click(object sender, EventArgs e) => AdjustRateAsync();
        private void invertMenuItem_Click(object sender, EventArgs e) => InvertAsync();
        private void effectsMixerMenuItem_Click(object sender, EventArgs e) => ApplyMixdownAsync();
        private void effectsMixFileMenuItem_Click(object sender, EventArgs e) => MixFileAsync();
        private void effectsHighPassMenuItem_Click(object sender, EventArgs e) => ApplyHighPassAsync();
        private void effectsLowPassMenuItem_Click(object sender, EventArgs e) => ApplyLowPassAsync();
        private void mixFileMenuItem_Click(object sender, EventArgs e) => MixFileAsync();
        private void mixerMenuItem_Click(object sender, EventArgs e) => ApplyMixdownAsync();
        private void lowPassMenuItem_Click(object sender, EventArgs e) => ApplyLowPassAsync();
        private void highPassMenuItem_Click(object sender, EventArgs e) => ApplyHighPassAsync();
        private void bandPassMenuItem_Click(object sender, EventArgs e) => ApplyBandPassAsync();
        private void bandRejectMenuItem_Click(object sender, EventArgs e) => ApplyBandRejectAsync();
        private void equalizerMenuItem_Click(object sender, EventArgs e) => ApplyEqAsync();
        /// <summary>
        /// Every key release in the length box goes to the position typed there.
        /// </summary>
        private void lengthBox_KeyUp(object sender, KeyEventArgs e) => GoToTypedPosition();
        private void contextStopRecordingItem_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void contextFadeOutItem_Click(object sender, EventArgs e) => FadeOutAsync();
        private void contextRateItem_Click(object sender, EventArgs e) => AdjustRateAsync();
        private void contextInsertSilenceItem_Click(object sender, EventArgs e) => InsertSilenceAsync();
        private void contextBrowseSoundTracksItem_Click(object sender, EventArgs e) => ShowSoundTracksLibrary();
        private void newButton_Click(object sender, EventArgs e) => NewDocumentAsync();
        private void openButton_Click(object sender, EventArgs e) => OpenFileAsync();
        private void saveAsButton_Click(object sender, EventArgs e) => SaveFileAsync();
        private void openToolButton_Click(object sender, EventArgs e) => OpenFileAsync();
        private void playSelectionButton_Click(object sender, EventArgs e) => PlaySelectionAsync();
        private void playToolButton_Click(object sender, EventArgs e) => PlayFromPositionAsync();
        private void stopToolButton_Click(object sender, EventArgs e) => StopPlaybackAsync();
        private void nextFileButton_Click(object sender, EventArgs e) => NextFileAsync();
        private void previousFileButton_Click(object sender, EventArgs e) => PreviousFileAsync();
        private void fadeOutButton_Click(object sender, EventArgs e) => FadeOutAsync();
        private void insertSilenceButton_Click(object sender, EventArgs e) => InsertSilenceAsync();
        private void normalizeButton_Click(object sender, EventArgs e) => NormalizeAsync();
        private void stopRecordingButton_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void stopRecordingToolButton_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void recordButton_Click(object sender, EventArgs e) => RecordAsync();
        private void pitchButton_Click(object sender, EventArgs e) => AdjustPitchAsync();
        private void trimButton_Click(object sender, EventArgs e) => TrimToSelectionAsync();
        private void mixerButton_Click(object sender, EventArgs e) => ApplyMixdownAsync();
        private void mixFileButton_Click(object sender, EventArgs e) => MixFileAsync();
        private void reverseButton_Click(object sender, EventArgs e) => ApplyReverseAsync();
        private void insertSilenceToolButton_Click(object sender, EventArgs e) => InsertSilenceAsync();
        private void mixerToolButton_Click(object sender, EventArgs e) => ApplyMixdownAsync();
        private void fadeInButton_Click(object sender, EventArgs e) => FadeInAsync();
        private void pitchToolButton_Click(object sender, EventArgs e) => AdjustPitchAsync();
        private void tempoButton_Click(object sender, EventArgs e) => AdjustTempoAsync();
        private void invertButton_Click(object sender, EventArgs e) => InvertAsync();
        private void volumeButton_Click(object sender, EventArgs e) => AdjustVolumeAsync();
        /// <summary>
        /// Settings is the only handler that passes on its sender and arguments.
        /// </summary>
        private void settingsButton_Click(object sender, EventArgs e) => OpenSettingsDialog(sender, e);
    }
}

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
        private bool firstPaintDone;

        public event DpiChangedEventHandler DpiChanged;

        public FormMain()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // The checks and steps the commands share.

        private bool IsBusy() => audioEditor.IsBusy();

        private bool HasAudio() => audioEditor.GetLength() > 0;

        /// <summary>Stops playback and resets the status text before an edit.</summary>
        private async Task PrepareEditAsync()
        {
            if (audioEditor.IsPlaying())
            {
                await audioEditor.StopAsync();
            }
            statusLabel.Text = StringTable.GetText7();
        }

        /// <summary>Deletes the selection.</summary>
        private async Task<int> DeleteSelectionAsync()
        {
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
            await PrepareEditAsync();
            int result = await audioEditor.UndoAsync();
            if (result != 0)
            {
                ShowError(result);
            }
            return result;
        }

        private async void RunAsyncLoad(bool ask) => await OpenFileAsync();

        private Task<int> NextFileAsync() => OpenFolderFileAsync(1);

        private Task<int> PreviousFileAsync() => OpenFolderFileAsync(-1);

        /// <summary>Opens the audio file step places after the open one in its folder.</summary>
        private async Task<int> OpenFolderFileAsync(int step)
        {
            UpdateFolderFiles();
            int index = folderFileIndex + step;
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
            UpdateFolderFiles();
            return result;
        }

        /// <summary>Finds the open file among its folder's audio files, for Next and Previous.</summary>
        private void UpdateFolderFiles()
        {
            if (audioEditor.FileName == currentFilePath)
            {
                return;
            }
            currentFilePath = audioEditor.FileName;
            folderFiles = currentFilePath == null ? new string[0]
                : Directory.GetFiles(Path.GetDirectoryName(currentFilePath), "*." + StringTable.GetText240()).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            folderFileCount = folderFiles.Length;
            folderFileIndex = Math.Max(0, Array.IndexOf(folderFiles, currentFilePath));
        }

        /// <summary>Asks to save unsaved changes; Cancel, or a save that leaves them unsaved, keeps the window open. Then the licence state is saved.</summary>
        private async Task OnFormClosingAsync(FormClosingEventArgs e)
        {
            if (HasChanges())
            {
                DialogResult answer = MessageBox.Show(LicenseManager.GetInstance().GetResourceString(nameof(HasChanges)),
                    LicenseManager.GetInstance().GetCaption(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    await SaveFileAsync();
                }
                if (answer != DialogResult.No && HasChanges())
                {
                    e.Cancel = true;
                    return;
                }
            }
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
            CheckTrialExpiry();
            await LicenseManager.GetInstance().LoadAsync();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            using (var graphics = CreateGraphics())
            {
                ApplyIconLevel((int)graphics.DpiX);
            }
            RefreshMenuTexts();
            UpdateMenuStates();
            refreshTimer.Start();
        }

        private void OnDpiChanged(object sender, DpiChangedEventArgs e) => ApplyIconLevel(e.DeviceDpiNew);

        /// <summary>Picks the menu and toolbar images for the DPI: level 1 to 96, 2 to 144, 3 above.</summary>
        private void ApplyIconLevel(int dpi)
        {
            int level = dpi <= 96 ? 1 : dpi <= 144 ? 2 : 3;
            ApplyMenuImages(level);
            ApplyToolbarImages(level);
        }

        void SetOtherMenuImages(ImageList il)
        {
            // The list passed in must hold at least 13 images: these are the items of the menus
            // and the context menu that the other two sets leave out.
            this.contextRedoItem.Image = il.Images[0];
            this.contextUndoItem.Image = il.Images[1];
            this.contextDeleteItem.Image = il.Images[2];
            this.contextCopyItem.Image = il.Images[3];
            this.nextTrackMenuItem.Image = il.Images[4];
            this.contextPasteItem.Image = il.Images[5];
            this.playlistMenuItem.Image = il.Images[6];
            this.cutMenuItem.Image = il.Images[7];
            this.zoomFitMenuItem.Image = il.Images[8];
            this.previousTrackMenuItem.Image = il.Images[9];
            this.trackMenuItem.Image = il.Images[10];
            this.aboutMenuItem.Image = il.Images[11];
            this.checkUpdatesMenuItem.Image = il.Images[12];
        }

        /// <summary>Shows the menus in the language of the culture given.</summary>
        private void SetLanguage(string culture)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            RefreshMenuTexts();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            UpdateFolderFiles();
            UpdateMenuStates();
        }

        // The controls' handlers: each starts one command.

        private void editMenu_Click(object sender, EventArgs e) => NewDocumentAsync();
        private void viewMenu_Click(object sender, EventArgs e) => OpenFileAsync();
        private void zoomMenuItem_Click(object sender, EventArgs e) => SaveFileAsync();
        private void applyEffectMenuItem_Click(object sender, EventArgs e) => NormalizeAsync();
        private void loopMenuItem_Click(object sender, EventArgs e) => NextFileAsync();
        private void cutMenuItem_Click(object sender, EventArgs e) => PlayFromPositionAsync();
        private void zoomFitMenuItem_Click(object sender, EventArgs e) => AdjustVolumeAsync();
        private void playMenuItem_Click(object sender, EventArgs e) => PlayFromPositionAsync();
        private void pauseMenuItem_Click(object sender, EventArgs e) => StopPlaybackAsync();
        private void copyMenuItem_Click(object sender, EventArgs e) => FadeOutAsync();
        private void previousTrackMenuItem_Click(object sender, EventArgs e) => ApplyEmbellishAsync();
        private void OnRedoToolClicked(object sender, EventArgs e) => StopRecordingAsync();
        private void chineseMenuItem_Click(object sender, EventArgs e) => SetLanguage("zh-CN");
        private void exportMenuItem_Click(object sender, EventArgs e) => FadeInAsync();
        private void openLibraryMenuItem_Click(object sender, EventArgs e) => ShowSoundEffectsLibrary();
        private void recordMenuItem_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void importMenuItem_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void nextItemMenuItem_Click(object sender, EventArgs e) => NextFileAsync();
        private void previousItemMenuItem_Click(object sender, EventArgs e) => PreviousFileAsync();
        private void languageMenuItem_Click(object sender, EventArgs e) => RecordAsync();
        private void optionsMenuItem_Click(object sender, EventArgs e) => TrimToSelectionAsync();
        private void clearLogMenuItem_Click(object sender, EventArgs e) => ImportSoundEffectAsync();
        private void viewLogMenuItem_Click(object sender, EventArgs e) => SaveSelectionAsync();
        private void englishMenuItem_Click(object sender, EventArgs e) => SetLanguage("en");
        private void frenchMenuItem_Click(object sender, EventArgs e) => SetLanguage("fr");
        private void germanMenuItem_Click(object sender, EventArgs e) => SetLanguage("de");
        private void spanishMenuItem_Click(object sender, EventArgs e) => SetLanguage("es");
        private void italianMenuItem_Click(object sender, EventArgs e) => SetLanguage("it");
        private void zoomInMenuItem_Click(object sender, EventArgs e) => AdjustTempoAsync();
        private void zoomOutMenuItem_Click(object sender, EventArgs e) => AdjustPitchAsync();
        private void OnHidePanelClicked(object sender, EventArgs e) => InsertSoundFileAsync();
        private void OnResetViewClicked(object sender, EventArgs e) => ApplyBandPassAsync();
        private void OnShowPanelClicked(object sender, EventArgs e) => ImportSoundTrackAsync();
        private void OnLockTracksToggled(object sender, EventArgs e) => ApplyReverseAsync();
        private void OnExitClicked(object sender, EventArgs e) => AdjustRateAsync();
        private void OnExportMarkersClicked(object sender, EventArgs e) => InvertAsync();
        private void OnImportMarkersClicked(object sender, EventArgs e) => ApplyMixdownAsync();
        private void OnAutoSaveToggled(object sender, EventArgs e) => MixFileAsync();
        private void OnShowGridToggled(object sender, EventArgs e) => ApplyHighPassAsync();
        private void OnSnapToggled(object sender, EventArgs e) => ApplyLowPassAsync();
        private void normalizeMenuItem_Click(object sender, EventArgs e) => MixFileAsync();
        private void fadeMenuItem_Click(object sender, EventArgs e) => ApplyMixdownAsync();
        private void convertMenuItem_Click(object sender, EventArgs e) => ApplyLowPassAsync();
        private void resampleMenuItem_Click(object sender, EventArgs e) => ApplyHighPassAsync();
        private void changeVolumeMenuItem_Click(object sender, EventArgs e) => ApplyBandPassAsync();
        private void changePitchMenuItem_Click(object sender, EventArgs e) => ApplyBandRejectAsync();
        private void mixMenuItem_Click(object sender, EventArgs e) => ApplyEqAsync();
        private void OnFormKeyDown(object sender, KeyEventArgs e) => GoToTypedPosition();
        private void contextRedoItem_Click(object sender, EventArgs e) => StopRecordingAsync();
        private void contextCopyItem_Click(object sender, EventArgs e) => FadeOutAsync();
        private void nextTrackMenuItem_Click(object sender, EventArgs e) => AdjustRateAsync();
        private void contextPasteItem_Click(object sender, EventArgs e) => InsertSilenceAsync();
        private void playlistMenuItem_Click(object sender, EventArgs e) => ShowSoundTracksLibrary();
        private void newButton_Click(object sender, EventArgs e) => NewDocumentAsync();
        private void openButton_Click(object sender, EventArgs e) => OpenFileAsync();
        private void saveButton_Click(object sender, EventArgs e) => SaveFileAsync();
        private void OnOpenToolClicked(object sender, EventArgs e) => OpenFileAsync();
        private void OnSaveToolClicked(object sender, EventArgs e) => PlaySelectionAsync();
        private void OnExportToolClicked(object sender, EventArgs e) => PlayFromPositionAsync();
        private void OnPlayToolClicked(object sender, EventArgs e) => StopPlaybackAsync();
        private void OnStopToolClicked(object sender, EventArgs e) => NextFileAsync();
        private void OnRecordToolClicked(object sender, EventArgs e) => PreviousFileAsync();
        private void OnCopyToolClicked(object sender, EventArgs e) => FadeOutAsync();
        private void OnPasteToolClicked(object sender, EventArgs e) => InsertSilenceAsync();
        private void OnDeleteToolClicked(object sender, EventArgs e) => NormalizeAsync();
        private void OnSelectAllToolClicked(object sender, EventArgs e) => StopRecordingAsync();
        private void OnZoomInToolClicked(object sender, EventArgs e) => StopRecordingAsync();
        private void redoButton_Click(object sender, EventArgs e) => RecordAsync();
        private void OnZoomOutToolClicked(object sender, EventArgs e) => AdjustPitchAsync();
        private void OnTrimToolClicked(object sender, EventArgs e) => TrimToSelectionAsync();
        private void OnFadeToolClicked(object sender, EventArgs e) => ApplyMixdownAsync();
        private void OnNormalizeToolClicked(object sender, EventArgs e) => MixFileAsync();
        private void OnReverseToolClicked(object sender, EventArgs e) => ApplyReverseAsync();
        private void OnSilenceToolClicked(object sender, EventArgs e) => InsertSilenceAsync();
        private void OnMixToolClicked(object sender, EventArgs e) => ApplyMixdownAsync();
        private void OnLoopToolClicked(object sender, EventArgs e) => FadeInAsync();
        private void OnPitchToolClicked(object sender, EventArgs e) => AdjustPitchAsync();
        private void OnTempoToolClicked(object sender, EventArgs e) => AdjustTempoAsync();
        private void OnEffectToolClicked(object sender, EventArgs e) => InvertAsync();
        private void OnPreviewToolClicked(object sender, EventArgs e) => AdjustVolumeAsync();
        private void OnSettingsToolClicked(object sender, EventArgs e) => OpenSettingsDialog(sender, e);
    }
}

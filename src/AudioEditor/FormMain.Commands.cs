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
        private async Task<int> delete()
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
        private async Task<int> recover()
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

        private Task<int> NextTrackAsync() => OpenFolderFileAsync(1);

        private Task<int> PreviousTrackAsync() => OpenFolderFileAsync(-1);

        /// <summary>Opens the audio file step places after the open one in its folder.</summary>
        private async Task<int> OpenFolderFileAsync(int step)
        {
            UpdateFolderFiles();
            int index = currentIndex + step;
            if (IsBusy() || currentFilePath == null || index < 0 || index >= sampleCount)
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
            sampleCount = folderFiles.Length;
            currentIndex = Math.Max(0, Array.IndexOf(folderFiles, currentFilePath));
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
        private async Task HandleShutdownAsync()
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
            ApplyToolbarSize(level);
            ApplyImageSet(level);
        }

        void SetMenuImages(ImageList il)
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

        private void OnPrimaryActionClicked(object sender, EventArgs e)
        {
            UpdateFolderFiles();
            UpdateMenuStates();
        }

        // The controls' handlers: each starts one command.

        private void editMenu_Click(object sender, EventArgs e) => ForwardAsync();
        private void viewMenu_Click(object sender, EventArgs e) => OpenFileAsync();
        private void zoomMenuItem_Click(object sender, EventArgs e) => SaveFileAsync();
        private void applyEffectMenuItem_Click(object sender, EventArgs e) => ApplyEffectAsync();
        private void loopMenuItem_Click(object sender, EventArgs e) => LoopAsync();
        private void cutMenuItem_Click(object sender, EventArgs e) => CutAsync();
        private void zoomFitMenuItem_Click(object sender, EventArgs e) => ZoomToFitAsync();
        private void playMenuItem_Click(object sender, EventArgs e) => CutAsync();
        private void pauseMenuItem_Click(object sender, EventArgs e) => UndoAsync();
        private void copyMenuItem_Click(object sender, EventArgs e) => CopyAsync();
        private void previousTrackMenuItem_Click(object sender, EventArgs e) => PreviousTrackAsync2();
        private void OnRedoToolClicked(object sender, EventArgs e) => RedoAsync();
        private void chineseMenuItem_Click(object sender, EventArgs e) => SetLanguage("zh-CN");
        private void exportMenuItem_Click(object sender, EventArgs e) => ExportAsync2();
        private void openLibraryMenuItem_Click(object sender, EventArgs e) => ShowSoundEffectsLibrary();
        private void recordMenuItem_Click(object sender, EventArgs e) => RedoAsync();
        private void importMenuItem_Click(object sender, EventArgs e) => RedoAsync();
        private void nextItemMenuItem_Click(object sender, EventArgs e) => LoopAsync();
        private void previousItemMenuItem_Click(object sender, EventArgs e) => TrimAsync();
        private void languageMenuItem_Click(object sender, EventArgs e) => PlayAudioAsync();
        private void optionsMenuItem_Click(object sender, EventArgs e) => ImportAsync2();
        private void clearLogMenuItem_Click(object sender, EventArgs e) => PauseAudioAsync();
        private void viewLogMenuItem_Click(object sender, EventArgs e) => SaveAsAsync();
        private void englishMenuItem_Click(object sender, EventArgs e) => SetLanguage("en");
        private void frenchMenuItem_Click(object sender, EventArgs e) => SetLanguage("fr");
        private void germanMenuItem_Click(object sender, EventArgs e) => SetLanguage("de");
        private void spanishMenuItem_Click(object sender, EventArgs e) => SetLanguage("es");
        private void italianMenuItem_Click(object sender, EventArgs e) => SetLanguage("it");
        private void zoomInMenuItem_Click(object sender, EventArgs e) => ZoomInAsync();
        private void zoomOutMenuItem_Click(object sender, EventArgs e) => ZoomOutAsync();
        private void OnHidePanelClicked(object sender, EventArgs e) => StopAudioAsync();
        private void OnResetViewClicked(object sender, EventArgs e) => ChangeVolumeAsync();
        private void OnShowPanelClicked(object sender, EventArgs e) => ReverseAsync();
        private void OnLockTracksToggled(object sender, EventArgs e) => SelectAllAsync();
        private void OnExitClicked(object sender, EventArgs e) => NextTrackAsync2();
        private void OnExportMarkersClicked(object sender, EventArgs e) => ClearSelectionAsync();
        private void OnImportMarkersClicked(object sender, EventArgs e) => FadeAsync();
        private void OnAutoSaveToggled(object sender, EventArgs e) => NormalizeAsync();
        private void OnShowGridToggled(object sender, EventArgs e) => ResampleAsync();
        private void OnSnapToggled(object sender, EventArgs e) => ConvertAsync();
        private void normalizeMenuItem_Click(object sender, EventArgs e) => NormalizeAsync();
        private void fadeMenuItem_Click(object sender, EventArgs e) => FadeAsync();
        private void convertMenuItem_Click(object sender, EventArgs e) => ConvertAsync();
        private void resampleMenuItem_Click(object sender, EventArgs e) => ResampleAsync();
        private void changeVolumeMenuItem_Click(object sender, EventArgs e) => ChangeVolumeAsync();
        private void changePitchMenuItem_Click(object sender, EventArgs e) => ChangePitchAsync();
        private void mixMenuItem_Click(object sender, EventArgs e) => MixAsync();
        private void OnFormKeyDown(object sender, KeyEventArgs e) => ApplyMasterVolume();
        private void contextRedoItem_Click(object sender, EventArgs e) => RedoAsync();
        private void contextCopyItem_Click(object sender, EventArgs e) => CopyAsync();
        private void nextTrackMenuItem_Click(object sender, EventArgs e) => NextTrackAsync2();
        private void contextPasteItem_Click(object sender, EventArgs e) => PasteAsync();
        private void playlistMenuItem_Click(object sender, EventArgs e) => ShowSoundTracksLibrary();
        private void newButton_Click(object sender, EventArgs e) => ForwardAsync();
        private void openButton_Click(object sender, EventArgs e) => OpenFileAsync();
        private void saveButton_Click(object sender, EventArgs e) => SaveFileAsync();
        private void OnOpenToolClicked(object sender, EventArgs e) => OpenFileAsync();
        private void OnSaveToolClicked(object sender, EventArgs e) => DeleteAsync();
        private void OnExportToolClicked(object sender, EventArgs e) => CutAsync();
        private void OnPlayToolClicked(object sender, EventArgs e) => UndoAsync();
        private void OnStopToolClicked(object sender, EventArgs e) => LoopAsync();
        private void OnRecordToolClicked(object sender, EventArgs e) => TrimAsync();
        private void OnCopyToolClicked(object sender, EventArgs e) => CopyAsync();
        private void OnPasteToolClicked(object sender, EventArgs e) => PasteAsync();
        private void OnDeleteToolClicked(object sender, EventArgs e) => ApplyEffectAsync();
        private void OnSelectAllToolClicked(object sender, EventArgs e) => RedoAsync();
        private void OnZoomInToolClicked(object sender, EventArgs e) => RedoAsync();
        private void redoButton_Click(object sender, EventArgs e) => PlayAudioAsync();
        private void OnZoomOutToolClicked(object sender, EventArgs e) => ZoomOutAsync();
        private void OnTrimToolClicked(object sender, EventArgs e) => ImportAsync2();
        private void OnFadeToolClicked(object sender, EventArgs e) => FadeAsync();
        private void OnNormalizeToolClicked(object sender, EventArgs e) => NormalizeAsync();
        private void OnReverseToolClicked(object sender, EventArgs e) => SelectAllAsync();
        private void OnSilenceToolClicked(object sender, EventArgs e) => PasteAsync();
        private void OnMixToolClicked(object sender, EventArgs e) => FadeAsync();
        private void OnLoopToolClicked(object sender, EventArgs e) => ExportAsync2();
        private void OnPitchToolClicked(object sender, EventArgs e) => ZoomOutAsync();
        private void OnTempoToolClicked(object sender, EventArgs e) => ZoomInAsync();
        private void OnEffectToolClicked(object sender, EventArgs e) => ClearSelectionAsync();
        private void OnPreviewToolClicked(object sender, EventArgs e) => ZoomToFitAsync();
        private void OnSettingsToolClicked(object sender, EventArgs e) => OpenSettingsDialog(sender, e);
    }
}

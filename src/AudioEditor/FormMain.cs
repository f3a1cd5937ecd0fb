using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Licensing;
using Localization;

namespace AudioEditor
{
    public partial class FormMain : Form
    {
        private bool isModified;
        private string currentFilePath;
        private float[] waveformSamples;
        /// <summary>
        /// UpdateMenuStates treats folderFileCount - 1 as the last position for Next and 0 as the
        /// first for Previous.
        /// </summary>
        private int folderFileCount;
        private int folderFileIndex;
        private string tempFilePath;
        private long playbackPosition;
        private bool isPlaying;
        private System.ComponentModel.IContainer components;
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem editMenu;
        private ToolStripMenuItem viewMenu;
        private ToolStripSeparator fileMenuSeparator;
        private ToolStripMenuItem toolsMenu;
        private OpenFileDialog openFileDialog;
        private GTAudioEditor2.UserControlGTAudioEditor audioEditor;
        private SaveFileDialog saveFileDialog;
        private GroupBox infoGroupBox;
        private Label nameLabel;
        private Label sizeLabel;
        private Label durationLabel;
        private Label sampleRateLabel;
        private Label channelsLabel;
        private Label bitsLabel;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem contextUndoItem;
        private ToolStripMenuItem contextRedoItem;
        private ToolStripMenuItem contextDeleteItem;
        private ToolStripMenuItem contextCopyItem;
        private ToolStripMenuItem contextPasteItem;
        private Label dataLabel;
        private Label statusDetailLabel;
        private ToolStripMenuItem zoomMenuItem;
        private ToolStripMenuItem selectAllMenuItem;
        private ToolStripMenuItem clearSelectionMenuItem;
        private ToolStripMenuItem trimMenuItem;
        private ToolStripMenuItem normalizeMenuItem;
        private ToolStripMenuItem fadeMenuItem;
        private ToolStripMenuItem reverseMenuItem;
        private ToolStripMenuItem convertMenuItem;
        private ToolStripMenuItem resampleMenuItem;
        private ToolStripMenuItem changeVolumeMenuItem;
        private ToolStripMenuItem changePitchMenuItem;
        private ToolStripMenuItem mixMenuItem;
        private ToolStripMenuItem applyEffectMenuItem;
        private ToolStripMenuItem loopMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripSeparator editSeparator;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem importMenuItem;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel progressLabel;
        private ToolStripMenuItem helpMenuItem;
        private ToolStrip toolStrip;
        private ToolStripButton newButton;
        private ToolStripButton openButton;
        private ToolStrip secondaryToolStrip;
        private ToolStripSeparator toolbarSeparator1;
        private ToolStripButton saveButton;
        private ToolStripButton saveAsButton;
        private ToolStripButton playButton;
        private ToolStripSeparator toolbarSeparator2;
        private ToolStripButton exportButton;
        private ToolStripButton importButton;
        private ToolStripButton previewButton;
        private ToolStripSeparator toolbarSeparator3;
        private ToolStripButton undoButton;
        private ToolStripButton redoButton;
        private ToolStripMenuItem settingsMenuItem;
        private ToolStripMenuItem languageMenuItem;
        private ToolStripMenuItem optionsMenuItem;
        private ToolStripSeparator languageSeparator;
        private ToolStripMenuItem englishMenuItem;
        private ToolStripMenuItem frenchMenuItem;
        private ToolStripMenuItem germanMenuItem;
        private ToolStripMenuItem spanishMenuItem;
        private ToolStripMenuItem italianMenuItem;
        private ToolStripMenuItem japaneseMenuItem;
        private ToolStripMenuItem chineseMenuItem;
        private ToolStripSeparator helpSeparator;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem checkUpdatesMenuItem;
        private ToolStripMenuItem licenseMenuItem;
        private ToolStripMenuItem documentationMenuItem;
        private ToolStripMenuItem supportMenuItem;
        private ToolStripSeparator playbackSeparator;
        private ToolStripMenuItem playMenuItem;
        private ToolStripMenuItem pauseMenuItem;
        private ToolStripButton playToolButton;
        private ToolStripButton pauseToolButton;
        private ToolStripSeparator transportSeparator;
        private ToolStripButton skipBackButton;
        private ToolStripButton skipForwardButton;
        private ToolStripButton loopButton;
        private ToolStripSeparator viewSeparator;
        private ToolStripMenuItem viewLogMenuItem;
        private ToolStripMenuItem clearLogMenuItem;
        private DurationNumericBox previewCommand;
        private DurationNumericBox volumeCommand;
        private DurationNumericBox effectCommand;
        private DurationNumericBox exportCommand;
        private ToolStripButton zoomInButton;
        private ToolStripButton zoomOutButton;
        private ToolStripButton zoomFitButton;
        private ToolStripButton selectAllButton;
        private ToolStripButton clearSelectionButton;
        private ToolStripButton trimButton;
        private ToolStripButton normalizeButton;
        private ToolStripButton fadeButton;
        private ToolStripSeparator editToolSeparator;
        private ToolStripButton reverseButton;
        private ToolStripButton convertButton;
        private ToolStripButton resampleButton;
        private ToolStripButton changeVolumeButton;
        private ToolStripButton changePitchButton;
        private ToolStripMenuItem zoomInMenuItem;
        private ToolStripMenuItem zoomOutMenuItem;
        private ToolStripMenuItem zoomFitMenuItem;
        private ToolStripMenuItem trackMenuItem;
        private ToolStripMenuItem previousTrackMenuItem;
        private ToolStripMenuItem nextTrackMenuItem;
        private ToolStripMenuItem playlistMenuItem;
        private ToolStripSeparator playlistSeparator;
        private Timer refreshTimer;
        private Label positionLabel;
        private Label elapsedLabel;
        private Label remainingLabel;
        private ToolStripButton nextButton;
        private ToolStripButton previousButton;
        private ToolStripSeparator navigationSeparator;
        private ToolStripButton effectsButton;
        private ToolStripMenuItem openLibraryMenuItem;
        private ToolStripMenuItem soundEffectsMenuItem;
        private ToolStripMenuItem nextItemMenuItem;
        private ToolStripMenuItem previousItemMenuItem;
        private ToolStripMenuItem recordMenuItem;
        private ToolStripMenuItem recentMenuItem;
        private ToolStripMenuItem languageSubMenuItem;
        private ToolStripMenuItem loopSettingMenuItem;
        private ToolStripMenuItem repeatMenuItem;
        private ToolStripSeparator fileInfoSeparator;
        private ToolStripMenuItem fileInfoMenuItem;
        private ToolStripMenuItem openDataMenuItem;
        private ToolStripMenuItem saveDataMenuItem;
        private ToolStripSeparator exitSeparator;
        private ToolStripMenuItem closeMenuItem;
        private ToolStripMenuItem quitMenuItem;
        private ImageList smallIconsImages;
        private ImageList largeIconsImages;
        private ImageList menuIconsImages;
        private ImageList toolbarIconsImages;
        private ImageList disabledIconsImages;
        private ImageList hotIconsImages;
        private ImageList playIconsImages;
        private ImageList editIconsImages;
        private ImageList effectIconsImages;
        private ImageList viewIconsImages;
        private ImageList extraIconsImages;
        private ImageList helpIconsImages;
        private ToolStripMenuItem toolTipMenuItem;
        private ImageList statusIconsImages;
        private ImageList trackIconsImages;
        private ImageList libraryIconsImages;
        private ToolStripMenuItem windowMenuItem;
        private ToolStripSeparator windowSeparator;
        private ToolStripSeparator windowSeparator2;
        private ToolStripMenuItem cascadeMenuItem;
        private ToolStripMenuItem tileMenuItem;
        private ToolStripMenuItem arrangeMenuItem;

        /// <summary>
        /// This is an async void event handler. Windows Forms regains control at the first await
        /// that does not complete at once, and reads e.Cancel right then. Only changes to e.Cancel
        /// made before that point can stop the form from closing.
        /// </summary>
        private async void HandleFormClosing(object? sender, FormClosingEventArgs e)
        {
            // The closing arguments are handed to OnFormClosingAsync so it can read or set them.
            // See the note above about when e.Cancel still counts.
            await OnFormClosingAsync(e);
        }

        private void HandleFormClosed(object? sender, FormClosedEventArgs e)
        {
            audioEditor.CloseDevices();
        }

        /// <summary>
        /// Paint fires on every repaint, so each repaint starts a new run of OnFirstPaintAsync.
        /// Earlier runs may still be pending. As async void, the handler gives the caller no Task
        /// to wait on or observe.
        /// </summary>
        private async void HandlePaint(object? sender, PaintEventArgs e)
        {
            await OnFirstPaintAsync();
        }

        private void RefreshMenuTexts()
        {
            // Each text is looked up in StringTable and passed through the license manager's
            // GetResourceString before display. Only these twelve items are set here,
            // and this method must run again for them to show another language.
            quitMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText139());
            toolTipMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText140());
            fileInfoMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText141());
            openDataMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText142());
            saveDataMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText143());
            loopSettingMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText144());
            repeatMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText145());
            tileMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText146());
            cascadeMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText147());
            arrangeMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText148());
            windowMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText149());
            languageSubMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText150());
        }

        public void UpdateMenuStates()
        {
            // All five editor flags are read once before any control is touched. Every menu item
            // and button in this pass then sees the same state.
            bool canPlay = audioEditor.CanPlay();
            bool canPause = audioEditor.IsPlaying();
            bool hasSelection = audioEditor.HasSelection();
            bool isBusy = audioEditor.IsBusy();
            bool isRecording = audioEditor.IsRecording();
            playMenuItem.Enabled = canPlay;
            playToolButton.Enabled = canPlay;
            pauseMenuItem.Enabled = canPause;
            pauseToolButton.Enabled = canPause;
            deleteMenuItem.Enabled = hasSelection;
            contextDeleteItem.Enabled = hasSelection;
            // playButton follows hasSelection, while playMenuItem and playToolButton follow
            // canPlay. The two can differ at the same moment.
            playButton.Enabled = hasSelection;
            // These three are turned off while the editor reports busy. They come back on only
            // when this method runs again.
            viewMenu.Enabled = !isBusy;
            openButton.Enabled = !isBusy;
            zoomMenuItem.Enabled = !isBusy;
            // Library, effects and export commands are turned off while recording is in progress.
            openLibraryMenuItem.Enabled = !isRecording;
            effectsButton.Enabled = !isRecording;
            exportMenuItem.Enabled = !isRecording;
            exportButton.Enabled = !isRecording;
            // These four are on only while recording and off at all other times. This is the
            // opposite of the group just above.
            recordMenuItem.Enabled = isRecording;
            importButton.Enabled = isRecording;
            importMenuItem.Enabled = isRecording;
            previewButton.Enabled = isRecording;
            // Next is turned off only at the exact last index, folderFileCount - 1. For example,
            // with 5 items, index 4 disables it and indexes 0 to 3 enable it.
            if (folderFileIndex == folderFileCount - 1)
            {
                nextButton.Enabled = false;
                nextItemMenuItem.Enabled = false;
            }
            else
            {
                nextButton.Enabled = true;
                nextItemMenuItem.Enabled = true;
            }
            // Previous is turned off only at index 0. With a single item, index 0 is both first
            // and last, so both directions are off.
            if (folderFileIndex == 0)
            {
                previousButton.Enabled = false;
                previousItemMenuItem.Enabled = false;
            }
            else
            {
                previousButton.Enabled = true;
                previousItemMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Despite its name, this method only gates the sound libraries on the license. It returns
        /// true only when there is no valid license and the trial has expired, and callers treat
        /// true as "do not open". In every other case it returns false without showing anything.
        /// </summary>
        private bool ConfirmUnsavedChanges()
        {
            if (!Licensing.LicenseManager.GetInstance().HasValidLicense())
            {
                if (Licensing.LicenseManager.GetInstance().IsTrialExpired())
                {
                    string caption = Licensing.LicenseManager.GetInstance().GetCaption();
                    string message = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText154());
                    string detail = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText155());
                    // The message and detail are joined with two newlines, so a blank line
                    // separates them in the box. Only a Yes answer goes on to lh(); No or closing
                    // the box skips it.
                    if (MessageBox.Show(message + Environment.NewLine + Environment.NewLine + detail, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Licensing.LicenseManager.GetInstance().lh();
                    }
                    // True is returned whatever the user answers. Choosing Yes runs lh() first,
                    // but the library still stays closed on this call.
                    return true;
                }
                // The trial has not yet expired, so the library may open with no prompt.
                return false;
            }
            // A valid license skips both the trial check and the prompt.
            return false;
        }

        private int CloseForm()
        {
            // Close raises FormClosing, which can cancel the close. 0 is returned either way, so
            // the result does not say whether the form actually closed.
            base.Close();
            return 0;
        }

        private int GoToStart()
        {
            // Passes 0 to SetPosition and then calls ShowLength by hand, with the editor as sender
            // in the same way as an event. The labels update in the same call.
            audioEditor.SetPosition(0uL);
            // A fresh EventArgs is passed, so the handler receives no event data here.
            ShowLength(audioEditor, new EventArgs());
            return 0;
        }

        private int GoToSelectionStart()
        {
            // The value from GetSelectionPlayStart is read before the call that uses it. The
            // labels are then refreshed just as in GoToStart.
            audioEditor.SetPosition(audioEditor.GetSelectionPlayStart());
            ShowLength(audioEditor, new EventArgs());
            return 0;
        }

        private int ShowSoundEffectsLibrary()
        {
            // A true result means the trial has expired and there is no license, so the library
            // form is never created.
            if (ConfirmUnsavedChanges())
            {
                return 0;
            }
            using FormSoundEffectsLibrary libraryForm = new FormSoundEffectsLibrary();
            // ShowDialog is modal. This method returns only after the library form closes, and
            // always with 0.
            libraryForm.ShowDialog();
            return 0;
        }

        private int ShowSoundTracksLibrary()
        {
            // This uses the same license gate as the sound effects library, so both libraries are
            // blocked under the same conditions.
            if (ConfirmUnsavedChanges())
            {
                return 0;
            }
            using FormSoundTracksLibrary libraryForm = new FormSoundTracksLibrary();
            libraryForm.ShowDialog();
            return 0;
        }

        private int BuyFullVersion()
        {
            // This runs lh() with no license check and no prompt. It is the same call the
            // expired-trial prompt makes when the user answers Yes.
            Licensing.LicenseManager.GetInstance().lh();
            return 0;
        }
    }
}

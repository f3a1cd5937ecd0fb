/*
 * Defines the main window of a waveform editor: its controls, its menu and toolbar items, and a
 * few handlers and action helpers that work through the embedded audioEditor control.
 * UpdateMenuStates reads the control's play, selection, busy and recording state, plus the folder
 * position fields. It then turns the matching menu items and buttons on or off. The navigation
 * helpers move the control's position and then call ShowLength directly so the labels follow in
 * the same call. Both library helpers first ask ConfirmUnsavedChanges, which returns true only
 * when the license manager reports no valid license and an expired trial. When it returns true,
 * they show no dialog.
 */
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
        /// <summary>
        /// Zero-based position compared against 0 and folderFileCount - 1 in UpdateMenuStates.
        /// Nothing there clamps it, so both values must be kept in step by whoever changes them.
        /// </summary>
        private int folderFileIndex;
        private string tempFilePath;
        private long playbackPosition;
        private bool isPlaying;
        private System.ComponentModel.IContainer components;
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem newMenuItem;
        private ToolStripMenuItem openMenuItem;
        private ToolStripSeparator fileMenuSeparator;
        private ToolStripMenuItem exitMenuItem;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// Every state query, position change and device shutdown in this class goes through this
        /// control, so it must be created before any of these methods run.
        /// </summary>
        private GTAudioEditor2.UserControlGTAudioEditor audioEditor;
        private SaveFileDialog saveFileDialog;
        private GroupBox infoGroupBox;
        private Label selectionStartLabel;
        private Label selectionEndLabel;
        private Label selectionLengthLabel;
        private Label lengthLabel;
        private Label channelsLabel;
        private Label bitsLabel;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem contextUndoItem;
        private ToolStripMenuItem contextStopRecordingItem;
        private ToolStripMenuItem contextDeleteItem;
        private ToolStripMenuItem contextFadeOutItem;
        private ToolStripMenuItem contextInsertSilenceItem;
        private Label dataLabel;
        private Label statusDetailLabel;
        private ToolStripMenuItem saveAsMenuItem;
        private ToolStripMenuItem editMenu;
        private ToolStripMenuItem optionsMenu;
        private ToolStripMenuItem processMenu;
        private ToolStripMenuItem mixFileMenuItem;
        private ToolStripMenuItem mixerMenuItem;
        private ToolStripMenuItem filtersMenu;
        private ToolStripMenuItem lowPassMenuItem;
        private ToolStripMenuItem highPassMenuItem;
        private ToolStripMenuItem bandPassMenuItem;
        private ToolStripMenuItem bandRejectMenuItem;
        private ToolStripMenuItem equalizerMenuItem;
        private ToolStripMenuItem normalizeMenuItem;
        private ToolStripMenuItem nextFileInFolderMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem playFromPositionMenuItem;
        private ToolStripSeparator editSeparator;
        private ToolStripMenuItem fadeOutMenuItem;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem fadeInMenuItem;
        private ToolStripMenuItem stopRecordingMenuItem;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel progressLabel;
        private ToolStripMenuItem openFileMenuItem;
        private ToolStrip toolStrip;
        private ToolStripButton newButton;
        private ToolStripButton openButton;
        private ToolStrip secondaryToolStrip;
        private ToolStripSeparator toolbarSeparator1;
        private ToolStripButton saveAsButton;
        private ToolStripButton openToolButton;
        private ToolStripButton playSelectionButton;
        private ToolStripSeparator toolbarSeparator2;
        private ToolStripButton insertSilenceButton;
        private ToolStripButton stopRecordingButton;
        private ToolStripButton stopRecordingToolButton;
        private ToolStripSeparator toolbarSeparator3;
        private ToolStripButton undoButton;
        private ToolStripButton recordButton;
        private ToolStripMenuItem libraryFoldersMenuItem;
        private ToolStripMenuItem startRecordingMenuItem;
        private ToolStripMenuItem trimMenuItem;
        private ToolStripSeparator languageSeparator;
        private ToolStripMenuItem englishMenuItem;
        private ToolStripMenuItem frenchMenuItem;
        private ToolStripMenuItem germanMenuItem;
        private ToolStripMenuItem spanishMenuItem;
        private ToolStripMenuItem italianMenuItem;
        private ToolStripMenuItem speedMenu;
        private ToolStripMenuItem chineseMenuItem;
        private ToolStripSeparator helpSeparator;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem buyMenuItem;
        private ToolStripMenuItem registerMenuItem;
        private ToolStripMenuItem browseSoundEffectsMenuItem;
        private ToolStripMenuItem browseSoundTracksMenuItem;
        private ToolStripSeparator playbackSeparator;
        private ToolStripMenuItem playMenuItem;
        private ToolStripMenuItem stopMenuItem;
        private ToolStripButton playToolButton;
        private ToolStripButton stopToolButton;
        private ToolStripSeparator transportSeparator;
        private ToolStripButton goToStartButton;
        private ToolStripButton goToSelectionStartButton;
        private ToolStripButton fadeOutButton;
        private ToolStripSeparator viewSeparator;
        private ToolStripMenuItem saveSelectionMenuItem;
        private ToolStripMenuItem insertSoundEffectMenuItem;
        private DurationNumericBox selectionStartBox;
        private DurationNumericBox lengthBox;
        private DurationNumericBox selectionLengthBox;
        private DurationNumericBox selectionEndBox;
        private ToolStripButton pitchButton;
        private ToolStripButton trimButton;
        private ToolStripButton mixerButton;
        private ToolStripButton mixFileButton;
        private ToolStripButton reverseButton;
        private ToolStripButton insertSilenceToolButton;
        private ToolStripButton mixerToolButton;
        private ToolStripButton fadeInButton;
        private ToolStripSeparator editToolSeparator;
        private ToolStripButton pitchToolButton;
        private ToolStripButton tempoButton;
        private ToolStripButton invertButton;
        private ToolStripButton volumeButton;
        private ToolStripButton settingsButton;
        private ToolStripMenuItem tempoMenuItem;
        private ToolStripMenuItem pitchMenuItem;
        private ToolStripMenuItem volumeMenuItem;
        private ToolStripMenuItem editStopRecordingMenuItem;
        private ToolStripMenuItem embellishMenuItem;
        private ToolStripMenuItem contextRateItem;
        private ToolStripMenuItem contextBrowseSoundTracksItem;
        private ToolStripSeparator playlistSeparator;
        private Timer refreshTimer;
        private Label positionLabel;
        private Label elapsedLabel;
        private Label hintLabel;
        private ToolStripButton nextFileButton;
        private ToolStripButton previousFileButton;
        private ToolStripSeparator navigationSeparator;
        private ToolStripButton normalizeButton;
        private ToolStripMenuItem openLibraryMenuItem;
        private ToolStripMenuItem navigateMenu;
        private ToolStripMenuItem nextFileMenuItem;
        private ToolStripMenuItem previousFileMenuItem;
        private ToolStripMenuItem recordMenuItem;
        private ToolStripMenuItem effectsMenu;
        private ToolStripMenuItem effectsAndMixingMenuItem;
        private ToolStripMenuItem mixSoundTrackMenuItem;
        private ToolStripMenuItem effectsBandPassMenuItem;
        private ToolStripSeparator fileInfoSeparator;
        private ToolStripMenuItem effectsMixFileMenuItem;
        private ToolStripMenuItem effectsHighPassMenuItem;
        private ToolStripMenuItem effectsLowPassMenuItem;
        private ToolStripSeparator exitSeparator;
        private ToolStripMenuItem settingsMenuItem;
        private ToolStripMenuItem invertMenuItem;
        private ImageList otherMenuImages16;
        private ImageList otherMenuImages24;
        private ImageList otherMenuImages32;
        private ImageList mainMenuImages16;
        private ImageList mainMenuImages24;
        private ImageList mainMenuImages32;
        private ImageList processMenuImages32;
        private ImageList processMenuImages24;
        private ImageList processMenuImages16;
        private ImageList toolbarImages24;
        private ImageList toolbarImages36;
        private ImageList toolbarImages48;
        private ToolStripMenuItem insertSoundFileMenuItem;
        private ImageList effectsToolbarImages24;
        private ImageList effectsToolbarImages36;
        private ImageList effectsToolbarImages48;
        private ToolStripMenuItem rateMenuItem;
        private ToolStripSeparator windowSeparator;
        private ToolStripSeparator windowSeparator2;
        private ToolStripMenuItem effectsMixerMenuItem;
        private ToolStripMenuItem effectsBuyMenuItem;
        private ToolStripMenuItem reverseMenuItem;

        /// <summary>
        /// WinForms reads e.Cancel when this handler returns. That happens at the first await
        /// inside OnFormClosingAsync that does not complete at once. Only changes to e made before
        /// that point can affect whether the form closes.
        /// </summary>
        private async void HandleFormClosing(object? sender, FormClosingEventArgs e)
        {
            await OnFormClosingAsync(e);
        }

        /// <summary>
        /// FormClosed is raised only when closing went ahead and was not cancelled. The editor's
        /// devices are released here, after the form is already closing and not during the
        /// cancellable stage.
        /// </summary>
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

        /// <summary>
        /// Every menu item used here must already exist when this runs, since each line
        /// dereferences its field directly with no null check. One failing lookup throws and leaves
        /// the later items with their old text.
        /// </summary>
        private void RefreshMenuTexts()
        {
            // Each text is looked up in StringTable and passed through the license manager's
            // GetResourceString before display. Only these twelve items are set here,
            // and this method must run again for them to show another language.
            invertMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText139());
            insertSoundFileMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText140());
            effectsMixFileMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText141());
            effectsHighPassMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText142());
            effectsLowPassMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText143());
            mixSoundTrackMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText144());
            effectsBandPassMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText145());
            effectsBuyMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText146());
            effectsMixerMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText147());
            reverseMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText148());
            rateMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText149());
            effectsAndMixingMenuItem.Text = Licensing.LicenseManager.GetInstance().GetResourceString(StringTable.GetText150());
        }

        /// <summary>
        /// Public so other code can refresh the controls after changing the editor or folder state.
        /// The five queries are each read once at the top, so all controls set in one call use the
        /// same values even if the editor changes mid-call.
        /// </summary>
        public void UpdateMenuStates()
        {
            bool canPlay = audioEditor.CanPlay();
            bool canStop = audioEditor.IsPlaying();
            bool hasSelection = audioEditor.HasSelection();
            bool isBusy = audioEditor.IsBusy();
            bool isRecording = audioEditor.IsRecording();
            playMenuItem.Enabled = canPlay;
            playToolButton.Enabled = canPlay;
            stopMenuItem.Enabled = canStop;
            stopToolButton.Enabled = canStop;
            deleteMenuItem.Enabled = hasSelection;
            contextDeleteItem.Enabled = hasSelection;
            // playSelectionButton follows hasSelection, while playMenuItem and playToolButton follow
            // canPlay. The two can differ at the same moment.
            playSelectionButton.Enabled = hasSelection;
            // A busy editor blocks opening and saving. Both the menu item and the toolbar button
            // for Open are switched together so they never disagree.
            openMenuItem.Enabled = !isBusy;
            openButton.Enabled = !isBusy;
            saveAsMenuItem.Enabled = !isBusy;
            // While recording, library access and the editing actions listed here are turned off.
            // The stop-recording items below are turned on only in that same state, so one flag
            // drives both groups in opposite directions.
            openLibraryMenuItem.Enabled = !isRecording;
            normalizeButton.Enabled = !isRecording;
            fadeInMenuItem.Enabled = !isRecording;
            insertSilenceButton.Enabled = !isRecording;
            recordMenuItem.Enabled = isRecording;
            stopRecordingButton.Enabled = isRecording;
            stopRecordingMenuItem.Enabled = isRecording;
            stopRecordingToolButton.Enabled = isRecording;
            // Next is turned off only at the exact last index, folderFileCount - 1. For example,
            // with 5 items, index 4 disables it and indexes 0 to 3 enable it.
            if (folderFileIndex == folderFileCount - 1)
            {
                nextFileButton.Enabled = false;
                nextFileMenuItem.Enabled = false;
            }
            else
            {
                nextFileButton.Enabled = true;
                nextFileMenuItem.Enabled = true;
            }
            // Previous is turned off only at index 0. Traces: with folderFileCount 1 and index 0,
            // both Next and Previous are off; with folderFileCount 0 and index 0, Next stays on
            // because 0 is not -1, while Previous is off.
            if (folderFileIndex == 0)
            {
                previousFileButton.Enabled = false;
                previousFileMenuItem.Enabled = false;
            }
            else
            {
                previousFileButton.Enabled = true;
                previousFileMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Despite its name, the shown code checks only license state and never reads isModified.
        /// With a valid license, or an unexpired trial, it returns false without any prompt.
        /// Callers treat true as the signal to stop what they were about to do.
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
                    // The message and detail strings are joined with two line breaks, leaving one
                    // blank line between them, and shown under the license manager's caption as a
                    // Yes/No question.
                    if (MessageBox.Show(message + Environment.NewLine + Environment.NewLine + detail, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Licensing.LicenseManager.GetInstance().lh();
                    }
                    // True is returned whether the user answered Yes or No. The answer only
                    // decides whether lh is called first.
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// base.Close raises FormClosing, so HandleFormClosing runs, and then FormClosed if closing
        /// is not cancelled. The method returns 0 in every case, like the other int-returning
        /// helpers in this class.
        /// </summary>
        private int CloseForm()
        {
            base.Close();
            return 0;
        }

        /// <summary>
        /// Position 0 is the start of the loaded audio, whatever the current selection. The return
        /// value is always 0 and carries no status.
        /// </summary>
        private int GoToStart()
        {
            // Passes 0 to SetPosition and then calls ShowLength by hand, with the editor as sender
            // in the same way as an event. The labels update in the same call.
            audioEditor.SetPosition(0uL);
            ShowLength(audioEditor, new EventArgs());
            return 0;
        }

        /// <summary>
        /// Moves to where selection playback would begin rather than to position 0. ShowLength must
        /// follow SetPosition so the labels show the new position, not the old one.
        /// </summary>
        private int GoToSelectionStart()
        {
            // The value from GetSelectionPlayStart is read before the call that uses it. The
            // labels are then refreshed just as in GoToStart.
            audioEditor.SetPosition(audioEditor.GetSelectionPlayStart());
            ShowLength(audioEditor, new EventArgs());
            return 0;
        }

        /// <summary>
        /// Returns 0 whether the dialog was shown or skipped, so callers cannot tell the two cases
        /// apart from the result.
        /// </summary>
        private int ShowSoundEffectsLibrary()
        {
            if (ConfirmUnsavedChanges())
            {
                return 0;
            }
            using FormSoundEffectsLibrary libraryForm = new FormSoundEffectsLibrary();
            // ShowDialog blocks until the library window closes. The using declaration then
            // disposes it, which modal forms need because closing them does not dispose them.
            libraryForm.ShowDialog();
            return 0;
        }

        /// <summary>
        /// Follows the same steps as ShowSoundEffectsLibrary: the license check first, then a modal
        /// dialog disposed on leaving the method, with 0 returned on either path.
        /// </summary>
        private int ShowSoundTracksLibrary()
        {
            if (ConfirmUnsavedChanges())
            {
                return 0;
            }
            using FormSoundTracksLibrary libraryForm = new FormSoundTracksLibrary();
            libraryForm.ShowDialog();
            return 0;
        }

        /// <summary>
        /// Calls the same license-manager method as the Yes branch of ConfirmUnsavedChanges, but
        /// with no prompt or license check first. It always returns 0.
        /// </summary>
        private int BuyFullVersion()
        {
            Licensing.LicenseManager.GetInstance().lh();
            return 0;
        }
    }
}

using System;
using System.Runtime.CompilerServices;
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
        /// UpdateMenuStates treats sampleCount - 1 as the last position for Next and 0 as the first
        /// for Previous.
        /// </summary>
        private int sampleCount;
        private int currentIndex;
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
        private ImageList toolIconsImages;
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
        [AsyncStateMachine(typeof(OnFormClosingAsync))]
        private void HandleFormClosing(object? sender, FormClosingEventArgs e)
        {
            OnFormClosingAsync stateMachine = default(OnFormClosingAsync);
            stateMachine.Builder = AsyncVoidMethodBuilder.Create();
            stateMachine.Owner = this;
            // The closing arguments are handed to OnFormClosingAsync so it can read or set them.
            // See the note above about when e.Cancel still counts.
            stateMachine.Args = e;
            // State -1 marks the machine as not yet started. Start runs its first part
            // synchronously on the calling UI thread, up to the first pending await.
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
        }

        private void HandleFormClosed(object? sender, FormClosedEventArgs e)
        {
            // The ! only silences the nullable warning. audioEditor must still be set when the
            // form has closed, or this call throws.
            audioEditor!.__n52971bcba71a75792dbd36ac();
        }

        /// <summary>
        /// Paint fires on every repaint, so each repaint starts a new run of HandleShutdownAsync.
        /// Earlier runs may still be pending. As async void, the handler gives the caller no Task
        /// to wait on or observe.
        /// </summary>
        [AsyncStateMachine(typeof(HandleShutdownAsync))]
        private void HandlePaint(object? sender, PaintEventArgs e)
        {
            HandleShutdownAsync stateMachine = default(HandleShutdownAsync);
            stateMachine.Builder = AsyncVoidMethodBuilder.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
        }

        private void RefreshMenuTexts()
        {
            // Each text is looked up in StringTable and passed through the license manager's
            // __nabfbd10daf8965c8860b3582 before display. Only these twelve items are set here,
            // and this method must run again for them to show another language.
            quitMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText139());
            toolTipMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText140());
            fileInfoMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText141());
            openDataMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText142());
            saveDataMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText143());
            loopSettingMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText144());
            repeatMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText145());
            tileMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText146());
            cascadeMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText147());
            arrangeMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText148());
            windowMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText149());
            languageSubMenuItem.Text = Licensing.LicenseManager.GetInstance().__nabfbd10daf8965c8860b3582(StringTable.GetText150());
        }

        public void UpdateMenuStates()
        {
            // All five editor flags are read once before any control is touched. Every menu item
            // and button in this pass then sees the same state.
            bool canPlay = audioEditor!.__nbda050585a00f0f6cb502350();
            bool canPause = audioEditor!.__n401728c952091b2bbef2c1fe();
            bool hasSelection = audioEditor!.__n883d1905340555c7ce0468f0();
            bool isBusy = audioEditor!.__nd4f85d36757c12f0c6dab577();
            bool isRecording = audioEditor!.__n4fca306d2534da963832af3a();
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
            // Next is turned off only at the exact last index, sampleCount - 1. For example, with
            // 5 items, index 4 disables it and indexes 0 to 3 enable it.
            if (currentIndex == sampleCount - 1)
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
            if (currentIndex == 0)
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
        /// Starts CountWaitStep with this form as Owner and returns its Task&lt;int&gt;. The
        /// methods below follow the same pattern, each with its own machine type.
        /// </summary>
        [AsyncStateMachine(typeof(CountWaitStep))]
        private Task<int> InitializeAsync()
        {
            CountWaitStep stateMachine = default(CountWaitStep);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            // The Task is returned after the machine's synchronous first part has run. If the
            // machine never had to wait, the Task is already complete.
            return stateMachine.Builder.Task;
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

        [AsyncStateMachine(typeof(OpenFileMachine))]
        private Task<int> OpenFileAsync()
        {
            OpenFileMachine stateMachine = default(OpenFileMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(LoadSelectedFileMachine))]
        private Task<int> SaveFileAsync()
        {
            LoadSelectedFileMachine stateMachine = default(LoadSelectedFileMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(LoadSelectedRangeMachine))]
        private Task<int> SaveAsAsync()
        {
            LoadSelectedRangeMachine stateMachine = default(LoadSelectedRangeMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        private int CloseForm()
        {
            // Close raises FormClosing, which can cancel the close. 0 is returned either way, so
            // the result does not say whether the form actually closed.
            base.Close();
            return 0;
        }

        [AsyncStateMachine(typeof(RunTwoStepOperation))]
        private Task<int> ExportAsync2()
        {
            RunTwoStepOperation stateMachine = default(RunTwoStepOperation);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(RunCheckedOperation))]
        private Task<int> ImportAsync2()
        {
            RunCheckedOperation stateMachine = default(RunCheckedOperation);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(RunSecondaryOperationAsync))]
        private Task<int> PlayAudioAsync()
        {
            RunSecondaryOperationAsync stateMachine = default(RunSecondaryOperationAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(OpenSoundEffectFileAsync))]
        private Task<int> StopAudioAsync()
        {
            OpenSoundEffectFileAsync stateMachine = default(OpenSoundEffectFileAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(ImportSoundEffectAsync))]
        private Task<int> PauseAudioAsync()
        {
            ImportSoundEffectAsync stateMachine = default(ImportSoundEffectAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(CountAfterResolveAsync))]
        private Task<int> RewindAsync()
        {
            CountAfterResolveAsync stateMachine = default(CountAfterResolveAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(FinishAndNotifyMachine))]
        private Task<int> ForwardAsync()
        {
            FinishAndNotifyMachine stateMachine = default(FinishAndNotifyMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(NextTrackAsync))]
        private Task<int> LoopAsync()
        {
            NextTrackAsync stateMachine = default(NextTrackAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(PreviousTrackAsync))]
        private Task<int> TrimAsync()
        {
            PreviousTrackAsync stateMachine = default(PreviousTrackAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(OpenAudioFileAsync))]
        private Task<int> NormalizeAsync()
        {
            OpenAudioFileAsync stateMachine = default(OpenAudioFileAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(ApplyMixdownAsync))]
        private Task<int> FadeAsync()
        {
            ApplyMixdownAsync stateMachine = default(ApplyMixdownAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(ImportSoundTrackAsync))]
        private Task<int> ReverseAsync()
        {
            ImportSoundTrackAsync stateMachine = default(ImportSoundTrackAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(RunPairedOperation))]
        private Task<int> CopyAsync()
        {
            RunPairedOperation stateMachine = default(RunPairedOperation);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(InsertSilenceAsync))]
        private Task<int> PasteAsync()
        {
            InsertSilenceAsync stateMachine = default(InsertSilenceAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(ApplyRangeMachine))]
        private Task<int> CutAsync()
        {
            ApplyRangeMachine stateMachine = default(ApplyRangeMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(SelectionRangeMachine))]
        private Task<int> DeleteAsync()
        {
            SelectionRangeMachine stateMachine = default(SelectionRangeMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(RefreshMachine))]
        private Task<int> UndoAsync()
        {
            RefreshMachine stateMachine = default(RefreshMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(SyncMachine))]
        private Task<int> RedoAsync()
        {
            SyncMachine stateMachine = default(SyncMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        private int ResetPositionAndClose()
        {
            // Passes 0 to __n21c067dc6baf8054608a6d16 and then calls UpdateAverageLabel by hand,
            // with the editor as sender in the same way as an event. The labels update in the same
            // call, and the form stays open.
            audioEditor!.__n21c067dc6baf8054608a6d16(0uL);
            // A fresh EventArgs is passed, so the handler receives no event data here.
            UpdateAverageLabel(audioEditor, new EventArgs());
            return 0;
        }

        private int ResetToDefaultAndClose()
        {
            // The value from __n0a846272232b2dd88c85db19 is read before the call that uses it. The
            // labels are then refreshed just as in ResetPositionAndClose.
            audioEditor!.__n21c067dc6baf8054608a6d16(audioEditor.__n0a846272232b2dd88c85db19());
            UpdateAverageLabel(audioEditor, new EventArgs());
            return 0;
        }

        [AsyncStateMachine(typeof(EmbellishEffectFlow))]
        private Task<int> PreviousTrackAsync2()
        {
            EmbellishEffectFlow stateMachine = default(EmbellishEffectFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(RateEffectFlow))]
        private Task<int> NextTrackAsync2()
        {
            RateEffectFlow stateMachine = default(RateEffectFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(TempoEffectFlow))]
        private Task<int> ZoomInAsync()
        {
            TempoEffectFlow stateMachine = default(TempoEffectFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(AdjustPitchAsync))]
        private Task<int> ZoomOutAsync()
        {
            AdjustPitchAsync stateMachine = default(AdjustPitchAsync);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(VolumeEffectFlow))]
        private Task<int> ZoomToFitAsync()
        {
            VolumeEffectFlow stateMachine = default(VolumeEffectFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(ApplyWithoutDialogFlow))]
        private Task<int> SelectAllAsync()
        {
            ApplyWithoutDialogFlow stateMachine = default(ApplyWithoutDialogFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(EmptyOperationFlow))]
        private Task<int> ClearSelectionAsync()
        {
            EmptyOperationFlow stateMachine = default(EmptyOperationFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(PrepareAndRunMachine))]
        private Task<int> ApplyEffectAsync()
        {
            PrepareAndRunMachine stateMachine = default(PrepareAndRunMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(LowPassEffectMachine))]
        private Task<int> ConvertAsync()
        {
            LowPassEffectMachine stateMachine = default(LowPassEffectMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(HighPassEffectMachine))]
        private Task<int> ResampleAsync()
        {
            HighPassEffectMachine stateMachine = default(HighPassEffectMachine);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(BandPassEffectFlow))]
        private Task<int> ChangeVolumeAsync()
        {
            BandPassEffectFlow stateMachine = default(BandPassEffectFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(BandRejectEffectFlow))]
        private Task<int> ChangePitchAsync()
        {
            BandRejectEffectFlow stateMachine = default(BandRejectEffectFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        [AsyncStateMachine(typeof(EqEffectFlow))]
        private Task<int> MixAsync()
        {
            EqEffectFlow stateMachine = default(EqEffectFlow);
            stateMachine.Builder = AsyncTaskMethodBuilder<int>.Create();
            stateMachine.Owner = this;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        private int ShowSoundEffectsLibrary()
        {
            // A true result means the trial has expired and there is no license, so the library
            // form is never created.
            if (ConfirmUnsavedChanges())
            {
                return 0;
            }
            FormSoundEffectsLibrary libraryForm = new FormSoundEffectsLibrary();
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
            FormSoundTracksLibrary libraryForm = new FormSoundTracksLibrary();
            libraryForm.ShowDialog();
            return 0;
        }

        private int ClearSession()
        {
            // This runs lh() with no license check and no prompt. It is the same call the
            // expired-trial prompt makes when the user answers Yes.
            Licensing.LicenseManager.GetInstance().lh();
            return 0;
        }
    }
}

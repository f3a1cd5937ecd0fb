// BEGIN FILE cs/Dev/Work/BrariTec/NativeProgramsC_2022/AudioEditor/Service1.cs
using System;
using System.Windows.Forms;


namespace AudioEditor;


public partial class FormMain : Form
{
    public void CheckTrialExpiry()
    {
        if (Licensing.LicenseManager.GetInstance().HasValidLicense())
        {
            long install_age = Licensing.LicenseManager.GetInstance().GetInstallAgeSeconds();
            long release_age = Licensing.LicenseManager.GetInstance().GetReleaseAgeSeconds();
            // Starts from the install age and takes the release age instead when it is larger, so
            // the check uses whichever is older.
            long age = install_age;
            if (release_age > age) { age = release_age; }
            // The prompt appears only while the later of install and release age is still inside
            // the trial window, measured in seconds. For example, 30 trial days is 2,592,000
            // seconds.
            if (age < Licensing.LicenseManager.TrialDays * 24 * 60 * 60)
            {
                var title = Licensing.LicenseManager.GetInstance().GetCaption();
                if (MessageBox.Show(Licensing.LicenseManager.GetInstance().GetResourceString(Localization.StringTable.GetText156()), title,
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Licensing.LicenseManager.GetInstance().Upgrade();
                }
            }
        }
    }

    public bool HasChanges()
    {
        return audioEditor.IsModified();
    }

    public void ShowNoAudioNotice()
    {
        var title = Licensing.LicenseManager.GetInstance().GetCaption();
        MessageBox.Show(Licensing.LicenseManager.GetInstance().GetResourceString(Localization.StringTable.GetText157()), title,
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }




    public void ShowError(int i)
    {
        var title = Licensing.LicenseManager.GetInstance().GetCaption();
        // i fills the {0} slot of the localized format string.
        MessageBox.Show(String.Format(Licensing.LicenseManager.GetInstance().GetResourceString(Localization.StringTable.GetText158()), i), title,
            MessageBoxButtons.OK, MessageBoxIcon.Error);
    }




    void auto_save_begining_time_label_text_change(object sender, EventArgs e)
    {
        // Only while playing: the flag is cleared first, then the position is moved to the value
        // in volumeCommand.
        if (isPlaying)
        {
            isPlaying = false;
            GoToTypedPosition();
        }
    }

    void beginning_time_label_text_changed(object sender, EventArgs e)
    {
        SelectTypedRange(true);
    }

    void end_time_label_text_changed(object sender, EventArgs e)
    {
        SelectTypedRange(true);
    }

    void UpdateTotalText(object sender, EventArgs e)
    {
        var beginning_time = (double)this.previewCommand.Value;
        var duration = (double)this.effectCommand.Value;
        // The end is derived from start plus length. For example, 2.5 + 1.25 gives 3.75, formatted
        // with the same pattern as the other time fields.
        var end = beginning_time + duration;
        this.exportCommand.Text = end.ToString(Localization.StringTable.GetText159());
        SelectTypedRange(false);
    }

    void SelectTypedRange(bool adjust_length)
    {
        long sample_rate = audioEditor.GetSampleRate();
        var beginning_time = (double)this.previewCommand.Value;
        var end_time = (double)this.exportCommand.Value;
        // Does nothing unless end is strictly after start. An equal or reversed range leaves the
        // current selection and the length text as they were.
        if (end_time > beginning_time)
        {
            // Callers pass false when the length was just edited, so the length stays as typed and
            // is not recomputed from the end it produced.
            if (adjust_length)
            {
                var end_time_difference = end_time - beginning_time;
                this.effectCommand.Text = end_time_difference.ToString(Localization.StringTable.GetText159());

            }
            // Converts seconds to a sample index, and the fraction is truncated. For example, 1.5
            // s at 44100 Hz gives sample 66150.
            var start_pos = ((ulong)(beginning_time * sample_rate));
            var end_pos = ((ulong)(end_time * sample_rate));
            // Both bounds are set before the selection is switched on by SetSelection(true).
            audioEditor.SetSelection(start_pos);
            audioEditor.SetSelectionEnd(end_pos);
            audioEditor.SetSelection(true);
        }
    }

    void GoToTypedPosition()
    {
        long sample_rate = audioEditor.GetSampleRate();
        var length = (double)this.volumeCommand.Value;
        // Seconds to a sample position, truncated. For example, 2.0 s at 48000 Hz gives 96000.
        var pos = ((ulong)(length * sample_rate));
        audioEditor.SetPosition(pos);
    }

    void ApplyMenuImages(int n)
    {
        // Levels 1, 2 and 3 map to 16, 24 and 32 pixel menu images. Any other value uses the level
        // 3 set.
        if (n == 1)
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(16, 16);
            SetMainMenuImages(this.toolbarIconsImages);
            SetOtherMenuImages(this.smallIconsImages);
            SetProcessMenuImages(this.effectIconsImages);
        }
        else if (n == 2)
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            SetMainMenuImages(this.disabledIconsImages);
            SetOtherMenuImages(this.largeIconsImages);
            SetProcessMenuImages(this.editIconsImages);
        }
        else if (n == 3)
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            SetMainMenuImages(this.hotIconsImages);
            SetOtherMenuImages(this.menuIconsImages);
            SetProcessMenuImages(this.playIconsImages);
        }
        else
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            SetMainMenuImages(this.hotIconsImages);
            SetOtherMenuImages(this.menuIconsImages);
            SetProcessMenuImages(this.playIconsImages);
        }
    }

    void SetMainMenuImages(ImageList il)
    {
        // The list passed in must hold at least 33 images, indexed 0 to 32, or indexing throws.
        this.editMenu.Image = il.Images[0];
        this.viewMenu.Image = il.Images[1];
        this.closeMenuItem.Image = il.Images[2];
        this.toolsMenu.Image = il.Images[3];
        this.applyEffectMenuItem.Image = il.Images[4];
        this.loopMenuItem.Image = il.Images[5];
        this.deleteMenuItem.Image = il.Images[6];
        this.playMenuItem.Image = il.Images[7];
        this.pauseMenuItem.Image = il.Images[8];
        this.copyMenuItem.Image = il.Images[9];
        this.chineseMenuItem.Image = il.Images[10];
        this.helpMenuItem.Image = il.Images[11];
        this.exportMenuItem.Image = il.Images[12];
        this.openLibraryMenuItem.Image = il.Images[13];
        this.recordMenuItem.Image = il.Images[14];
        this.importMenuItem.Image = il.Images[15];
        this.nextItemMenuItem.Image = il.Images[16];
        this.previousItemMenuItem.Image = il.Images[17];
        this.settingsMenuItem.Image = il.Images[18];
        this.languageMenuItem.Image = il.Images[19];
        this.optionsMenuItem.Image = il.Images[20];
        this.clearLogMenuItem.Image = il.Images[21];
        this.documentationMenuItem.Image = il.Images[22];
        this.supportMenuItem.Image = il.Images[23];
        this.viewLogMenuItem.Image = il.Images[24];
        this.licenseMenuItem.Image = il.Images[25];
        this.englishMenuItem.Image = il.Images[26];
        this.frenchMenuItem.Image = il.Images[27];
        this.germanMenuItem.Image = il.Images[28];
        this.spanishMenuItem.Image = il.Images[29];
        this.italianMenuItem.Image = il.Images[30];
        this.zoomInMenuItem.Image = il.Images[31];
        this.zoomOutMenuItem.Image = il.Images[32];
    }

    void SetProcessMenuImages(ImageList il)
    {
        // The list passed in must hold at least 7 images.
        this.normalizeMenuItem.Image = il.Images[0];
        this.fadeMenuItem.Image = il.Images[1];
        this.convertMenuItem.Image = il.Images[2];
        this.resampleMenuItem.Image = il.Images[3];
        this.changeVolumeMenuItem.Image = il.Images[4];
        this.changePitchMenuItem.Image = il.Images[5];
        this.mixMenuItem.Image= il.Images[6];
    }

    void ApplyToolbarImages(int n)
    {
        ImageList il = null;
        ImageList il2 = null;
        // Levels 1, 2 and 3 map to 24, 36 and 48 pixel toolbar images, and any other value uses
        // the level 3 lists. Both strips always get the same size.
        if (n == 1)
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            il = this.viewIconsImages;
            il2 = this.statusIconsImages;
        }
        else if (n == 2)
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(36, 36);
            il = this.extraIconsImages;
            il2 = this.trackIconsImages;
        }
        else if (n == 3)
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            il = this.helpIconsImages;
            il2 = this.libraryIconsImages;
        }
        else
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            il = this.helpIconsImages;
            il2 = this.libraryIconsImages;
        }
        // il must hold at least 18 images and il2 at least 13.
        this.newButton.Image = il.Images[0];
        this.openButton.Image = il.Images[1];
        this.saveButton.Image = il.Images[2];
        this.saveAsButton.Image = il.Images[3];
        this.playButton.Image = il.Images[4];
        this.playToolButton.Image = il.Images[5];
        this.pauseToolButton.Image = il.Images[6];
        this.nextButton.Image = il.Images[7];
        this.previousButton.Image = il.Images[8];
        this.skipBackButton.Image = il.Images[9];
        this.skipForwardButton.Image = il.Images[10];
        this.loopButton.Image = il.Images[11];
        this.exportButton.Image = il.Images[12];
        this.effectsButton.Image = il.Images[13];
        this.importButton.Image = il.Images[14];
        this.previewButton.Image = il.Images[15];
        this.undoButton.Image = il.Images[16];
        this.redoButton.Image = il.Images[17];
        this.zoomInButton.Image = il2.Images[0];
        this.zoomOutButton.Image = il2.Images[1];
        this.zoomFitButton.Image = il2.Images[2];
        this.selectAllButton.Image = il2.Images[3];
        this.clearSelectionButton.Image = il2.Images[4];
        this.trimButton.Image = il2.Images[5];
        this.normalizeButton.Image = il2.Images[6];
        this.fadeButton.Image = il2.Images[7];
        this.reverseButton.Image = il2.Images[8];
        this.convertButton.Image = il2.Images[9];
        this.resampleButton.Image = il2.Images[10];
        this.changeVolumeButton.Image = il2.Images[11];
        this.changePitchButton.Image = il2.Images[12];
    }

    void OnEditorLoad(object sender, EventArgs e)
    {

    }

    void ShowSelectionTimes(object sender, EventArgs e)
    {
        var sample_rate = audioEditor.GetSampleRate();
        // The sample rate is cast to double so that the division keeps fractions. For example,
        // 88200 samples at 44100 Hz gives 2.0. A rate of 0 yields Infinity or NaN in the text
        // instead of throwing.
        var begining_time = audioEditor.GetSelectionStart() / (double)sample_rate;
        var end_time = audioEditor.GetSelectionEnd() / (double)sample_rate;
        this.previewCommand.Text = begining_time.ToString(Localization.StringTable.GetText159());
        this.exportCommand.Text = end_time.ToString(Localization.StringTable.GetText159());
    }

    void ShowPosition(object sender, EventArgs e)
    {
        // The value is cast to double before dividing, so 1500 ms shows as 1.5 rather than 1.
        var position = ((double)audioEditor.GetPositionMilliseconds()) / 1000;
        this.elapsedLabel.Text = position.ToString(Localization.StringTable.GetText159());
    }

    void ShowLength(object sender, EventArgs e)
    {
        var sample_rate = audioEditor.GetSampleRate();
        // Total length in samples is converted to seconds, for example 441000 at 44100 Hz gives
        // 10. It is written into volumeCommand, which is the field GoToTypedPosition reads back.
        var l = (double)audioEditor.GetLength() / sample_rate;
        this.volumeCommand.Text = l.ToString(Localization.StringTable.GetText159());
    }

    void OnPlaybackEvent(object sender, LibraryModels.PlaybackEventArgs e)
    {

    }

    void OnRecordingEvent(object sender, LibraryModels.RecordingEventArgs e)
    {

    }

    void OnZoomChanged(object sender, EventArgs e)
    {
        UpdateMenuStates();
    }

    void OnScrollChanged(object sender, EventArgs e)
    {
        UpdateMenuStates();
    }

    void OnStateChanged(object sender, EventArgs e)
    {
        UpdateMenuStates();
    }

    void OpenSettingsDialog(object sender, EventArgs e)
    {
        using var formSettings = new FormSettings();
        formSettings.ShowDialog();
    }

    void DeleteMenuItem_Click(object sender, EventArgs e)
    {
        DeleteSelectionAsync();
    }

    void RecoverMenuItem_Click(object sender, EventArgs e)
    {
        UndoAsync();
    }

    void OnSelectionStateChanged(object sender, EventArgs e)
    {
        UpdateMenuStates();
    }

    void CloseMenuItem_Click(object sender, EventArgs e)
    {
        CloseForm();
    }

    void ResetPositionMenuItem_Click(object sender, EventArgs e)
    {
        GoToStart();
    }

    void ResetDefaultMenuItem_Click(object sender, EventArgs e)
    {
        GoToSelectionStart();
    }

    void SoundEffectsButton_Click(object sender, EventArgs e)
    {
        ShowSoundEffectsLibrary();
    }

    void SoundTracksButton_Click(object sender, EventArgs e)
    {
        ShowSoundTracksLibrary();
    }

    void ClearSessionButton_Click(object sender, EventArgs e)
    {
        BuyFullVersion();
    }

    void DeleteButton_Click(object sender, EventArgs e)
    {
        DeleteSelectionAsync();
    }

    void RecoverButton_Click(object sender, EventArgs e)
    {
        UndoAsync();
    }

    void RegisterMenuItem_Click(object sender, EventArgs e)
    {
        Licensing.LicenseManager.GetInstance().Register();
    }

    void PurchaseMenuItem_Click(object sender, EventArgs e)
    {
        Licensing.LicenseManager.GetInstance().Purchase();
    }

    void AboutMenuItem_Click(object sender, EventArgs e)
    {
        Licensing.LicenseManager.GetInstance().ShowAbout();
    }

    void LoadMenuItem_Click(object sender, EventArgs e)
    {
        RunAsyncLoad(true);
    }
}
// END FILE

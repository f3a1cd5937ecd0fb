/*
 * Wires the main window's controls to the audio editor and the license manager. Time boxes hold
 * seconds. Typed times become sample positions by multiplying by the editor's sample rate. Editor
 * events go the other way, dividing sample counts by the same rate so the boxes show seconds
 * again. The selection start, end and length boxes are kept consistent with each other before a
 * range is pushed to the editor. Menu and toolbar icons are swapped as a set by size level, each
 * item taking a fixed index in the chosen image list, and most click or change events forward to
 * one shared method.
 */
using System;
using System.Windows.Forms;

namespace AudioEditor;

public partial class FormMain : Form
{
    /// <summary>
    /// Runs only when HasValidLicense returns true. The age used is the larger of the install age
    /// and the release age, both in seconds. It is compared with TrialDays converted to seconds; if
    /// TrialDays were 30, the limit would be 2592000. While the age is below that limit, a
    /// localized yes/no prompt is shown under the license caption, and only a Yes answer calls
    /// Upgrade.
    /// </summary>
    public void CheckTrialExpiry()
    {
        if (Licensing.LicenseManager.GetInstance().HasValidLicense())
        {
            long install_age = Licensing.LicenseManager.GetInstance().GetInstallAgeSeconds();
            long release_age = Licensing.LicenseManager.GetInstance().GetReleaseAgeSeconds();
            long age = install_age;
            if (release_age > age) { age = release_age; }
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

    /// <summary>
    /// Delegates to audioEditor.IsModified, so the answer reflects the editor control's state at
    /// the moment of the call.
    /// </summary>
    public bool HasChanges()
    {
        return audioEditor.IsModified();
    }

    /// <summary>
    /// Warning with only an OK button. Its text is a localized resource looked up through the
    /// license manager, and it is titled with the same caption as the other prompts here.
    /// </summary>
    public void ShowNoAudioNotice()
    {
        var title = Licensing.LicenseManager.GetInstance().GetCaption();
        MessageBox.Show(Licensing.LicenseManager.GetInstance().GetResourceString(Localization.StringTable.GetText157()), title,
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Error dialog sharing the license caption; the numeric code is the only caller-supplied part
    /// of the message.
    /// </summary>
    public void ShowError(int code)
    {
        var title = Licensing.LicenseManager.GetInstance().GetCaption();
        // code fills the {0} slot of the localized format string.
        MessageBox.Show(String.Format(Licensing.LicenseManager.GetInstance().GetResourceString(Localization.StringTable.GetText158()), code), title,
            MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    void lengthBox_TextChanged(object sender, EventArgs e)
    {
        // Only while playing: the flag is cleared first, then the position is moved to the value
        // in lengthBox.
        if (isPlaying)
        {
            // Because the flag is cleared before the seek, a further change to lengthBox does not
            // seek again unless isPlaying is set back to true.
            isPlaying = false;
            GoToTypedPosition();
        }
    }

    /// <summary>
    /// A change to the start box recomputes the length box before the range is applied.
    /// </summary>
    void selectionStartBox_TextChanged(object sender, EventArgs e)
    {
        SelectTypedRange(true);
    }

    /// <summary>
    /// A change to the end box takes the same path as the start box, so the length box is
    /// recomputed here too.
    /// </summary>
    void selectionEndBox_TextChanged(object sender, EventArgs e)
    {
        SelectTypedRange(true);
    }

    /// <summary>
    /// The length box drives the end time, which is start plus length; for example, start 1.5 and
    /// length 2 give 3.5, written into selectionEndBox. SelectTypedRange is then called with false
    /// so the length box the value came from is not rewritten.
    /// </summary>
    void selectionLengthBox_TextChanged(object sender, EventArgs e)
    {
        var beginning_time = (double)this.selectionStartBox.Value;
        var duration = (double)this.selectionLengthBox.Value;
        var end = beginning_time + duration;
        this.selectionEndBox.Text = end.ToString(Localization.StringTable.GetText159());
        SelectTypedRange(false);
    }

    /// <summary>
    /// Applies the typed range only when end is strictly after start; equal or reversed times
    /// change nothing, not even the length box. With adjust_length true, the length box is set to
    /// end minus start. Seconds become sample indices by multiplying by the sample rate and
    /// truncating: 1.5 s at 44100 Hz gives 66150.
    /// </summary>
    void SelectTypedRange(bool adjust_length)
    {
        long sample_rate = audioEditor.GetSampleRate();
        var beginning_time = (double)this.selectionStartBox.Value;
        var end_time = (double)this.selectionEndBox.Value;
        if (end_time > beginning_time)
        {
            if (adjust_length)
            {
                var end_time_difference = end_time - beginning_time;
                this.selectionLengthBox.Text = end_time_difference.ToString(Localization.StringTable.GetText159());

            }
            var start_pos = ((ulong)(beginning_time * sample_rate));
            var end_pos = ((ulong)(end_time * sample_rate));
            // Start is set first, then the end, and the boolean overload is called last, after
            // both bounds are in place.
            audioEditor.SetSelection(start_pos);
            audioEditor.SetSelectionEnd(end_pos);
            audioEditor.SetSelection(true);
        }
    }

    /// <summary>
    /// Converts the seconds in lengthBox to a sample index by the same truncating multiplication,
    /// e.g. 2.25 s at 48000 Hz gives 108000, and moves the editor's position there.
    /// </summary>
    void GoToTypedPosition()
    {
        long sample_rate = audioEditor.GetSampleRate();
        var length = (double)this.lengthBox.Value;
        var pos = ((ulong)(length * sample_rate));
        audioEditor.SetPosition(pos);
    }

    /// <summary>
    /// Level 1 picks 16-pixel menu icons, 2 picks 24 and 3 picks 32. Any other value, including 0
    /// or a negative, falls back to the 32-pixel set. The menu's ImageScalingSize is set to match
    /// the chosen lists.
    /// </summary>
    void ApplyMenuImages(int level)
    {
        if (level == 1)
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(16, 16);
            SetMainMenuImages(this.mainMenuImages16);
            SetOtherMenuImages(this.otherMenuImages16);
            SetProcessMenuImages(this.processMenuImages16);
        }
        else if (level == 2)
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            SetMainMenuImages(this.mainMenuImages24);
            SetOtherMenuImages(this.otherMenuImages24);
            SetProcessMenuImages(this.processMenuImages24);
        }
        else if (level == 3)
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            SetMainMenuImages(this.mainMenuImages32);
            SetOtherMenuImages(this.otherMenuImages32);
            SetProcessMenuImages(this.processMenuImages32);
        }
        else
        {
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            SetMainMenuImages(this.mainMenuImages32);
            SetOtherMenuImages(this.otherMenuImages32);
            SetProcessMenuImages(this.processMenuImages32);
        }
    }

    /// <summary>
    /// Each item is bound to a fixed index, so the list must hold at least 33 images (0 to 32) in
    /// exactly this order. With a shorter list, the ImageCollection indexer throws
    /// ArgumentOutOfRangeException partway through, and items assigned before that point keep their
    /// new images.
    /// </summary>
    void SetMainMenuImages(ImageList il)
    {
        this.newMenuItem.Image = il.Images[0];
        this.openMenuItem.Image = il.Images[1];
        this.settingsMenuItem.Image = il.Images[2];
        this.exitMenuItem.Image = il.Images[3];
        this.normalizeMenuItem.Image = il.Images[4];
        this.nextFileInFolderMenuItem.Image = il.Images[5];
        this.deleteMenuItem.Image = il.Images[6];
        this.playMenuItem.Image = il.Images[7];
        this.stopMenuItem.Image = il.Images[8];
        this.fadeOutMenuItem.Image = il.Images[9];
        this.chineseMenuItem.Image = il.Images[10];
        this.openFileMenuItem.Image = il.Images[11];
        this.fadeInMenuItem.Image = il.Images[12];
        this.openLibraryMenuItem.Image = il.Images[13];
        this.recordMenuItem.Image = il.Images[14];
        this.stopRecordingMenuItem.Image = il.Images[15];
        this.nextFileMenuItem.Image = il.Images[16];
        this.previousFileMenuItem.Image = il.Images[17];
        this.libraryFoldersMenuItem.Image = il.Images[18];
        this.startRecordingMenuItem.Image = il.Images[19];
        this.trimMenuItem.Image = il.Images[20];
        this.insertSoundEffectMenuItem.Image = il.Images[21];
        this.browseSoundEffectsMenuItem.Image = il.Images[22];
        this.browseSoundTracksMenuItem.Image = il.Images[23];
        this.saveSelectionMenuItem.Image = il.Images[24];
        this.registerMenuItem.Image = il.Images[25];
        this.englishMenuItem.Image = il.Images[26];
        this.frenchMenuItem.Image = il.Images[27];
        this.germanMenuItem.Image = il.Images[28];
        this.spanishMenuItem.Image = il.Images[29];
        this.italianMenuItem.Image = il.Images[30];
        this.tempoMenuItem.Image = il.Images[31];
        this.pitchMenuItem.Image = il.Images[32];
    }

    /// <summary>
    /// The processing menu follows the same fixed-index rule and needs at least 7 images.
    /// </summary>
    void SetProcessMenuImages(ImageList il)
    {
        this.mixFileMenuItem.Image = il.Images[0];
        this.mixerMenuItem.Image = il.Images[1];
        this.lowPassMenuItem.Image = il.Images[2];
        this.highPassMenuItem.Image = il.Images[3];
        this.bandPassMenuItem.Image = il.Images[4];
        this.bandRejectMenuItem.Image = il.Images[5];
        this.equalizerMenuItem.Image= il.Images[6];
    }

    /// <summary>
    /// Toolbar sizes step through 24, 36 and 48 pixels, and 48 is also used for any level other
    /// than 1 to 3. Both strips always get the same scaling size.
    /// </summary>
    void ApplyToolbarImages(int level)
    {
        ImageList il = null;
        ImageList il2 = null;
        if (level == 1)
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            il = this.toolbarImages24;
            il2 = this.effectsToolbarImages24;
        }
        else if (level == 2)
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(36, 36);
            il = this.toolbarImages36;
            il2 = this.effectsToolbarImages36;
        }
        else if (level == 3)
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            il = this.toolbarImages48;
            il2 = this.effectsToolbarImages48;
        }
        else
        {
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            il = this.toolbarImages48;
            il2 = this.effectsToolbarImages48;
        }
        // The main strip's list needs at least 18 images and the effects list at least 13, each
        // read by these fixed indices.
        this.newButton.Image = il.Images[0];
        this.openButton.Image = il.Images[1];
        this.saveAsButton.Image = il.Images[2];
        this.openToolButton.Image = il.Images[3];
        this.playSelectionButton.Image = il.Images[4];
        this.playToolButton.Image = il.Images[5];
        this.stopToolButton.Image = il.Images[6];
        this.nextFileButton.Image = il.Images[7];
        this.previousFileButton.Image = il.Images[8];
        this.goToStartButton.Image = il.Images[9];
        this.goToSelectionStartButton.Image = il.Images[10];
        this.fadeOutButton.Image = il.Images[11];
        this.insertSilenceButton.Image = il.Images[12];
        this.normalizeButton.Image = il.Images[13];
        this.stopRecordingButton.Image = il.Images[14];
        this.stopRecordingToolButton.Image = il.Images[15];
        this.undoButton.Image = il.Images[16];
        this.recordButton.Image = il.Images[17];
        this.pitchButton.Image = il2.Images[0];
        this.trimButton.Image = il2.Images[1];
        this.mixerButton.Image = il2.Images[2];
        this.mixFileButton.Image = il2.Images[3];
        this.reverseButton.Image = il2.Images[4];
        this.insertSilenceToolButton.Image = il2.Images[5];
        this.mixerToolButton.Image = il2.Images[6];
        this.fadeInButton.Image = il2.Images[7];
        this.pitchToolButton.Image = il2.Images[8];
        this.tempoButton.Image = il2.Images[9];
        this.invertButton.Image = il2.Images[10];
        this.volumeButton.Image = il2.Images[11];
        this.settingsButton.Image = il2.Images[12];
    }

    void OnEditorLoad(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Converts the editor's selection bounds from samples to seconds; for example, 88200 at 44100
    /// Hz shows 2. The same format string as the typed-range code is used, so the boxes and
    /// SelectTypedRange work in one unit.
    /// </summary>
    void ShowSelectionTimes(object sender, EventArgs e)
    {
        var sample_rate = audioEditor.GetSampleRate();
        var begining_time = audioEditor.GetSelectionStart() / (double)sample_rate;
        var end_time = audioEditor.GetSelectionEnd() / (double)sample_rate;
        this.selectionStartBox.Text = begining_time.ToString(Localization.StringTable.GetText159());
        this.selectionEndBox.Text = end_time.ToString(Localization.StringTable.GetText159());
    }

    void ShowPosition(object sender, EventArgs e)
    {
        // The editor reports milliseconds here rather than samples, so dividing by 1000 gives
        // seconds: 2500 shows as 2.5.
        var position = ((double)audioEditor.GetPositionMilliseconds()) / 1000;
        this.elapsedLabel.Text = position.ToString(Localization.StringTable.GetText159());
    }

    void ShowLength(object sender, EventArgs e)
    {
        var sample_rate = audioEditor.GetSampleRate();
        // Total length in samples is converted to seconds, for example 441000 at 44100 Hz gives
        // 10. It is written into lengthBox, which is the field GoToTypedPosition reads back.
        var l = (double)audioEditor.GetLength() / sample_rate;
        this.lengthBox.Text = l.ToString(Localization.StringTable.GetText159());
    }

    void OnPlaybackEvent(object sender, LibraryModels.PlaybackEventArgs e)
    {

    }

    void OnRecordingEvent(object sender, LibraryModels.RecordingEventArgs e)
    {

    }

    /// <summary>
    /// Zoom, scroll, editor state and selection state changes all funnel into UpdateMenuStates, so
    /// menu enabling is recomputed in one place.
    /// </summary>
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

    /// <summary>
    /// The settings form is shown modally and its result is ignored. The using declaration disposes
    /// it once ShowDialog returns.
    /// </summary>
    void OpenSettingsDialog(object sender, EventArgs e)
    {
        using var formSettings = new FormSettings();
        formSettings.ShowDialog();
    }

    /// <summary>
    /// The menu item and the context-menu delete item both call DeleteSelectionAsync, and neither
    /// handler awaits it.
    /// </summary>
    void DeleteMenuItem_Click(object sender, EventArgs e)
    {
        DeleteSelectionAsync();
    }

    /// <summary>
    /// The context-menu undo and the toolbar undo button share UndoAsync, also called without
    /// await.
    /// </summary>
    void ContextUndoItem_Click(object sender, EventArgs e)
    {
        UndoAsync();
    }

    void OnSelectionStateChanged(object sender, EventArgs e)
    {
        UpdateMenuStates();
    }

    void ExitMenuItem_Click(object sender, EventArgs e)
    {
        CloseForm();
    }

    void GoToStartButton_Click(object sender, EventArgs e)
    {
        GoToStart();
    }

    void GoToSelectionStartButton_Click(object sender, EventArgs e)
    {
        GoToSelectionStart();
    }

    void BrowseSoundEffectsMenuItem_Click(object sender, EventArgs e)
    {
        ShowSoundEffectsLibrary();
    }

    void BrowseSoundTracksMenuItem_Click(object sender, EventArgs e)
    {
        ShowSoundTracksLibrary();
    }

    /// <summary>
    /// Buying from the effects menu goes through BuyFullVersion, while BuyMenuItem calls the
    /// license manager's Purchase directly.
    /// </summary>
    void EffectsBuyMenuItem_Click(object sender, EventArgs e)
    {
        BuyFullVersion();
    }

    void ContextDeleteItem_Click(object sender, EventArgs e)
    {
        DeleteSelectionAsync();
    }

    void UndoButton_Click(object sender, EventArgs e)
    {
        UndoAsync();
    }

    /// <summary>
    /// Register, purchase and about are handled entirely by the license manager singleton; the form
    /// only forwards the click.
    /// </summary>
    void RegisterMenuItem_Click(object sender, EventArgs e)
    {
        Licensing.LicenseManager.GetInstance().Register();
    }

    void BuyMenuItem_Click(object sender, EventArgs e)
    {
        Licensing.LicenseManager.GetInstance().Purchase();
    }

    void AboutMenuItem_Click(object sender, EventArgs e)
    {
        Licensing.LicenseManager.GetInstance().ShowAbout();
    }

    /// <summary>
    /// Loading is started through RunAsyncLoad with its argument set to true.
    /// </summary>
    void OpenFileMenuItem_Click(object sender, EventArgs e)
    {
        RunAsyncLoad(true);
    }
}

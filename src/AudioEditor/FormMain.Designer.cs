using Localization;

namespace AudioEditor
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.normalizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextFileInFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playFromPositionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playbackSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.playMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.fadeOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.embellishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editStopRecordingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playlistSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.chineseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fadeInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLibraryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopRecordingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nextFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.libraryFoldersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startRecordingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trimMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertSoundEffectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseSoundEffectsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseSoundTracksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.englishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tempoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pitchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsAndMixingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsBandPassMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.insertSoundFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixSoundTrackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reverseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.invertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsMixerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsBuyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileInfoSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.effectsMixFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsHighPassMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsLowPassMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mixFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lowPassMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highPassMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bandPassMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bandRejectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.equalizerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.positionLabel = new System.Windows.Forms.Label();
            this.elapsedLabel = new System.Windows.Forms.Label();
            this.hintLabel = new System.Windows.Forms.Label();
            this.selectionLengthBox = new Licensing.DurationNumericBox();
            this.selectionEndBox = new Licensing.DurationNumericBox();
            this.lengthBox = new Licensing.DurationNumericBox();
            this.selectionStartBox = new Licensing.DurationNumericBox();
            this.dataLabel = new System.Windows.Forms.Label();
            this.statusDetailLabel = new System.Windows.Forms.Label();
            this.channelsLabel = new System.Windows.Forms.Label();
            this.bitsLabel = new System.Windows.Forms.Label();
            this.selectionLengthLabel = new System.Windows.Forms.Label();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.selectionStartLabel = new System.Windows.Forms.Label();
            this.selectionEndLabel = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextStopRecordingItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextUndoItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextFadeOutItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextRateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextInsertSilenceItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextBrowseSoundTracksItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsButton = new System.Windows.Forms.ToolStripButton();
            this.openToolButton = new System.Windows.Forms.ToolStripButton();
            this.playSelectionButton = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.playToolButton = new System.Windows.Forms.ToolStripButton();
            this.stopToolButton = new System.Windows.Forms.ToolStripButton();
            this.transportSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.nextFileButton = new System.Windows.Forms.ToolStripButton();
            this.previousFileButton = new System.Windows.Forms.ToolStripButton();
            this.navigationSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.goToStartButton = new System.Windows.Forms.ToolStripButton();
            this.goToSelectionStartButton = new System.Windows.Forms.ToolStripButton();
            this.fadeOutButton = new System.Windows.Forms.ToolStripButton();
            this.viewSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.insertSilenceButton = new System.Windows.Forms.ToolStripButton();
            this.normalizeButton = new System.Windows.Forms.ToolStripButton();
            this.stopRecordingButton = new System.Windows.Forms.ToolStripButton();
            this.stopRecordingToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.recordButton = new System.Windows.Forms.ToolStripButton();
            this.secondaryToolStrip = new System.Windows.Forms.ToolStrip();
            this.pitchButton = new System.Windows.Forms.ToolStripButton();
            this.trimButton = new System.Windows.Forms.ToolStripButton();
            this.mixerButton = new System.Windows.Forms.ToolStripButton();
            this.mixFileButton = new System.Windows.Forms.ToolStripButton();
            this.reverseButton = new System.Windows.Forms.ToolStripButton();
            this.insertSilenceToolButton = new System.Windows.Forms.ToolStripButton();
            this.mixerToolButton = new System.Windows.Forms.ToolStripButton();
            this.fadeInButton = new System.Windows.Forms.ToolStripButton();
            this.editToolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.pitchToolButton = new System.Windows.Forms.ToolStripButton();
            this.tempoButton = new System.Windows.Forms.ToolStripButton();
            this.invertButton = new System.Windows.Forms.ToolStripButton();
            this.volumeButton = new System.Windows.Forms.ToolStripButton();
            this.settingsButton = new System.Windows.Forms.ToolStripButton();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.audioEditor = new GTAudioEditor2.UserControlGTAudioEditor();
            this.otherMenuImages16 = new System.Windows.Forms.ImageList(this.components);
            this.otherMenuImages24 = new System.Windows.Forms.ImageList(this.components);
            this.otherMenuImages32 = new System.Windows.Forms.ImageList(this.components);
            this.mainMenuImages16 = new System.Windows.Forms.ImageList(this.components);
            this.mainMenuImages24 = new System.Windows.Forms.ImageList(this.components);
            this.mainMenuImages32 = new System.Windows.Forms.ImageList(this.components);
            this.processMenuImages32 = new System.Windows.Forms.ImageList(this.components);
            this.processMenuImages24 = new System.Windows.Forms.ImageList(this.components);
            this.processMenuImages16 = new System.Windows.Forms.ImageList(this.components);
            this.toolbarImages24 = new System.Windows.Forms.ImageList(this.components);
            this.toolbarImages36 = new System.Windows.Forms.ImageList(this.components);
            this.toolbarImages48 = new System.Windows.Forms.ImageList(this.components);
            this.effectsToolbarImages24 = new System.Windows.Forms.ImageList(this.components);
            this.effectsToolbarImages36 = new System.Windows.Forms.ImageList(this.components);
            this.effectsToolbarImages48 = new System.Windows.Forms.ImageList(this.components);
            this.mainMenu.SuspendLayout();
            this.infoGroupBox.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.secondaryToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.toolsMenu,
            this.navigateMenu,
            this.optionsMenu,
            this.speedMenu,
            this.effectsMenu,
            this.processMenu,
            this.filtersMenu});
            resources.ApplyResources(this.mainMenu, StringTable.GetText160());
            this.mainMenu.Name = StringTable.GetText160();
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveAsMenuItem,
            this.exitSeparator,
            this.settingsMenuItem,
            this.fileMenuSeparator,
            this.exitMenuItem});
            this.fileMenu.Name = StringTable.GetText161();
            resources.ApplyResources(this.fileMenu, StringTable.GetText161());
            // 
            // newMenuItem
            // 
            resources.ApplyResources(this.newMenuItem, StringTable.GetText162());
            this.newMenuItem.Name = StringTable.GetText162();
            this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // openMenuItem
            // 
            resources.ApplyResources(this.openMenuItem, StringTable.GetText163());
            this.openMenuItem.Name = StringTable.GetText163();
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Name = StringTable.GetText164();
            resources.ApplyResources(this.saveAsMenuItem, StringTable.GetText164());
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
            // 
            // exitSeparator
            // 
            this.exitSeparator.Name = StringTable.GetText165();
            resources.ApplyResources(this.exitSeparator, StringTable.GetText165());
            // 
            // settingsMenuItem
            // 
            resources.ApplyResources(this.settingsMenuItem, StringTable.GetText166());
            this.settingsMenuItem.Name = StringTable.GetText166();
            this.settingsMenuItem.Click += new System.EventHandler(this.OpenSettingsDialog);
            // 
            // fileMenuSeparator
            // 
            this.fileMenuSeparator.Name = StringTable.GetText167();
            resources.ApplyResources(this.fileMenuSeparator, StringTable.GetText167());
            // 
            // exitMenuItem
            // 
            resources.ApplyResources(this.exitMenuItem, StringTable.GetText168());
            this.exitMenuItem.Name = StringTable.GetText168();
            this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalizeMenuItem,
            this.nextFileInFolderMenuItem,
            this.deleteMenuItem,
            this.playFromPositionMenuItem,
            this.volumeMenuItem,
            this.playbackSeparator,
            this.playMenuItem,
            this.stopMenuItem,
            this.editSeparator,
            this.fadeOutMenuItem,
            this.embellishMenuItem,
            this.editStopRecordingMenuItem,
            this.playlistSeparator,
            this.chineseMenuItem,
            this.openFileMenuItem});
            this.editMenu.Name = StringTable.GetText169();
            resources.ApplyResources(this.editMenu, StringTable.GetText169());
            this.editMenu.Click += new System.EventHandler(this.OnSelectionStateChanged);
            // 
            // normalizeMenuItem
            // 
            resources.ApplyResources(this.normalizeMenuItem, StringTable.GetText170());
            this.normalizeMenuItem.Name = StringTable.GetText170();
            this.normalizeMenuItem.Click += new System.EventHandler(this.normalizeMenuItem_Click);
            // 
            // nextFileInFolderMenuItem
            // 
            resources.ApplyResources(this.nextFileInFolderMenuItem, StringTable.GetText171());
            this.nextFileInFolderMenuItem.Name = StringTable.GetText171();
            this.nextFileInFolderMenuItem.Click += new System.EventHandler(this.nextFileInFolderMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            resources.ApplyResources(this.deleteMenuItem, StringTable.GetText172());
            this.deleteMenuItem.Name = StringTable.GetText172();
            this.deleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
            // 
            // playFromPositionMenuItem
            // 
            this.playFromPositionMenuItem.Name = StringTable.GetText173();
            resources.ApplyResources(this.playFromPositionMenuItem, StringTable.GetText173());
            this.playFromPositionMenuItem.Click += new System.EventHandler(this.playFromPositionMenuItem_Click);
            // 
            // volumeMenuItem
            // 
            this.volumeMenuItem.Name = StringTable.GetText174();
            resources.ApplyResources(this.volumeMenuItem, StringTable.GetText174());
            this.volumeMenuItem.Click += new System.EventHandler(this.volumeMenuItem_Click);
            // 
            // playbackSeparator
            // 
            this.playbackSeparator.Name = StringTable.GetText175();
            resources.ApplyResources(this.playbackSeparator, StringTable.GetText175());
            // 
            // playMenuItem
            // 
            resources.ApplyResources(this.playMenuItem, StringTable.GetText176());
            this.playMenuItem.Name = StringTable.GetText176();
            this.playMenuItem.Click += new System.EventHandler(this.playMenuItem_Click);
            // 
            // stopMenuItem
            // 
            resources.ApplyResources(this.stopMenuItem, StringTable.GetText177());
            this.stopMenuItem.Name = StringTable.GetText177();
            this.stopMenuItem.Click += new System.EventHandler(this.stopMenuItem_Click);
            // 
            // editSeparator
            // 
            this.editSeparator.Name = StringTable.GetText178();
            resources.ApplyResources(this.editSeparator, StringTable.GetText178());
            // 
            // fadeOutMenuItem
            // 
            resources.ApplyResources(this.fadeOutMenuItem, StringTable.GetText179());
            this.fadeOutMenuItem.Name = StringTable.GetText179();
            this.fadeOutMenuItem.Click += new System.EventHandler(this.fadeOutMenuItem_Click);
            // 
            // embellishMenuItem
            // 
            this.embellishMenuItem.Name = StringTable.GetText180();
            resources.ApplyResources(this.embellishMenuItem, StringTable.GetText180());
            this.embellishMenuItem.Click += new System.EventHandler(this.embellishMenuItem_Click);
            // 
            // editStopRecordingMenuItem
            // 
            this.editStopRecordingMenuItem.Name = StringTable.GetText181();
            resources.ApplyResources(this.editStopRecordingMenuItem, StringTable.GetText181());
            this.editStopRecordingMenuItem.Click += new System.EventHandler(this.editStopRecordingMenuItem_Click);
            // 
            // playlistSeparator
            // 
            this.playlistSeparator.Name = StringTable.GetText182();
            resources.ApplyResources(this.playlistSeparator, StringTable.GetText182());
            // 
            // chineseMenuItem
            // 
            resources.ApplyResources(this.chineseMenuItem, StringTable.GetText183());
            this.chineseMenuItem.Name = StringTable.GetText183();
            this.chineseMenuItem.Click += new System.EventHandler(this.chineseMenuItem_Click);
            // 
            // openFileMenuItem
            // 
            resources.ApplyResources(this.openFileMenuItem, StringTable.GetText184());
            this.openFileMenuItem.Name = StringTable.GetText184();
            this.openFileMenuItem.Click += new System.EventHandler(this.OpenFileMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fadeInMenuItem,
            this.openLibraryMenuItem,
            this.recordMenuItem,
            this.stopRecordingMenuItem,
            this.helpSeparator,
            this.aboutMenuItem,
            this.buyMenuItem});
            this.toolsMenu.Name = StringTable.GetText185();
            resources.ApplyResources(this.toolsMenu, StringTable.GetText185());
            // 
            // fadeInMenuItem
            // 
            resources.ApplyResources(this.fadeInMenuItem, StringTable.GetText186());
            this.fadeInMenuItem.Name = StringTable.GetText186();
            this.fadeInMenuItem.Click += new System.EventHandler(this.fadeInMenuItem_Click);
            // 
            // openLibraryMenuItem
            // 
            resources.ApplyResources(this.openLibraryMenuItem, StringTable.GetText187());
            this.openLibraryMenuItem.Name = StringTable.GetText187();
            this.openLibraryMenuItem.Click += new System.EventHandler(this.openLibraryMenuItem_Click);
            // 
            // recordMenuItem
            // 
            resources.ApplyResources(this.recordMenuItem, StringTable.GetText188());
            this.recordMenuItem.Name = StringTable.GetText188();
            this.recordMenuItem.Click += new System.EventHandler(this.recordMenuItem_Click);
            // 
            // stopRecordingMenuItem
            // 
            resources.ApplyResources(this.stopRecordingMenuItem, StringTable.GetText189());
            this.stopRecordingMenuItem.Name = StringTable.GetText189();
            this.stopRecordingMenuItem.Click += new System.EventHandler(this.stopRecordingMenuItem_Click);
            // 
            // helpSeparator
            // 
            this.helpSeparator.Name = StringTable.GetText190();
            resources.ApplyResources(this.helpSeparator, StringTable.GetText190());
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = StringTable.GetText191();
            resources.ApplyResources(this.aboutMenuItem, StringTable.GetText191());
            this.aboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // buyMenuItem
            // 
            this.buyMenuItem.Name = StringTable.GetText192();
            resources.ApplyResources(this.buyMenuItem, StringTable.GetText192());
            this.buyMenuItem.Click += new System.EventHandler(this.BuyMenuItem_Click);
            // 
            // navigateMenu
            // 
            this.navigateMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nextFileMenuItem,
            this.previousFileMenuItem});
            this.navigateMenu.Name = StringTable.GetText193();
            resources.ApplyResources(this.navigateMenu, StringTable.GetText193());
            // 
            // nextFileMenuItem
            // 
            resources.ApplyResources(this.nextFileMenuItem, StringTable.GetText194());
            this.nextFileMenuItem.Name = StringTable.GetText194();
            this.nextFileMenuItem.Click += new System.EventHandler(this.nextFileMenuItem_Click);
            // 
            // previousFileMenuItem
            // 
            resources.ApplyResources(this.previousFileMenuItem, StringTable.GetText195());
            this.previousFileMenuItem.Name = StringTable.GetText195();
            this.previousFileMenuItem.Click += new System.EventHandler(this.previousFileMenuItem_Click);
            // 
            // optionsMenu
            // 
            this.optionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.libraryFoldersMenuItem,
            this.startRecordingMenuItem,
            this.trimMenuItem,
            this.insertSoundEffectMenuItem,
            this.browseSoundEffectsMenuItem,
            this.browseSoundTracksMenuItem,
            this.saveSelectionMenuItem,
            this.registerMenuItem,
            this.languageSeparator,
            this.englishMenuItem,
            this.frenchMenuItem,
            this.germanMenuItem,
            this.spanishMenuItem,
            this.italianMenuItem});
            this.optionsMenu.Name = StringTable.GetText196();
            resources.ApplyResources(this.optionsMenu, StringTable.GetText196());
            // 
            // libraryFoldersMenuItem
            // 
            resources.ApplyResources(this.libraryFoldersMenuItem, StringTable.GetText197());
            this.libraryFoldersMenuItem.Name = StringTable.GetText197();
            this.libraryFoldersMenuItem.Click += new System.EventHandler(this.OpenSettingsDialog);
            // 
            // startRecordingMenuItem
            // 
            resources.ApplyResources(this.startRecordingMenuItem, StringTable.GetText198());
            this.startRecordingMenuItem.Name = StringTable.GetText198();
            this.startRecordingMenuItem.Click += new System.EventHandler(this.startRecordingMenuItem_Click);
            // 
            // trimMenuItem
            // 
            resources.ApplyResources(this.trimMenuItem, StringTable.GetText199());
            this.trimMenuItem.Name = StringTable.GetText199();
            this.trimMenuItem.Click += new System.EventHandler(this.trimMenuItem_Click);
            // 
            // insertSoundEffectMenuItem
            // 
            resources.ApplyResources(this.insertSoundEffectMenuItem, StringTable.GetText200());
            this.insertSoundEffectMenuItem.Name = StringTable.GetText200();
            this.insertSoundEffectMenuItem.Click += new System.EventHandler(this.insertSoundEffectMenuItem_Click);
            // 
            // browseSoundEffectsMenuItem
            // 
            resources.ApplyResources(this.browseSoundEffectsMenuItem, StringTable.GetText201());
            this.browseSoundEffectsMenuItem.Name = StringTable.GetText201();
            this.browseSoundEffectsMenuItem.Click += new System.EventHandler(this.BrowseSoundEffectsMenuItem_Click);
            // 
            // browseSoundTracksMenuItem
            // 
            resources.ApplyResources(this.browseSoundTracksMenuItem, StringTable.GetText202());
            this.browseSoundTracksMenuItem.Name = StringTable.GetText202();
            this.browseSoundTracksMenuItem.Click += new System.EventHandler(this.BrowseSoundTracksMenuItem_Click);
            // 
            // saveSelectionMenuItem
            // 
            resources.ApplyResources(this.saveSelectionMenuItem, StringTable.GetText203());
            this.saveSelectionMenuItem.Name = StringTable.GetText203();
            this.saveSelectionMenuItem.Click += new System.EventHandler(this.saveSelectionMenuItem_Click);
            // 
            // registerMenuItem
            // 
            resources.ApplyResources(this.registerMenuItem, StringTable.GetText204());
            this.registerMenuItem.Name = StringTable.GetText204();
            this.registerMenuItem.Click += new System.EventHandler(this.RegisterMenuItem_Click);
            // 
            // languageSeparator
            // 
            this.languageSeparator.Name = StringTable.GetText205();
            resources.ApplyResources(this.languageSeparator, StringTable.GetText205());
            // 
            // englishMenuItem
            // 
            resources.ApplyResources(this.englishMenuItem, StringTable.GetText206());
            this.englishMenuItem.Name = StringTable.GetText206();
            this.englishMenuItem.Click += new System.EventHandler(this.englishMenuItem_Click);
            // 
            // frenchMenuItem
            // 
            resources.ApplyResources(this.frenchMenuItem, StringTable.GetText207());
            this.frenchMenuItem.Name = StringTable.GetText207();
            this.frenchMenuItem.Click += new System.EventHandler(this.frenchMenuItem_Click);
            // 
            // germanMenuItem
            // 
            resources.ApplyResources(this.germanMenuItem, StringTable.GetText208());
            this.germanMenuItem.Name = StringTable.GetText208();
            this.germanMenuItem.Click += new System.EventHandler(this.germanMenuItem_Click);
            // 
            // spanishMenuItem
            // 
            resources.ApplyResources(this.spanishMenuItem, StringTable.GetText209());
            this.spanishMenuItem.Name = StringTable.GetText209();
            this.spanishMenuItem.Click += new System.EventHandler(this.spanishMenuItem_Click);
            // 
            // italianMenuItem
            // 
            resources.ApplyResources(this.italianMenuItem, StringTable.GetText210());
            this.italianMenuItem.Name = StringTable.GetText210();
            this.italianMenuItem.Click += new System.EventHandler(this.italianMenuItem_Click);
            // 
            // speedMenu
            // 
            this.speedMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tempoMenuItem,
            this.pitchMenuItem});
            this.speedMenu.Name = StringTable.GetText211();
            resources.ApplyResources(this.speedMenu, StringTable.GetText211());
            // 
            // tempoMenuItem
            // 
            resources.ApplyResources(this.tempoMenuItem, StringTable.GetText212());
            this.tempoMenuItem.Name = StringTable.GetText212();
            this.tempoMenuItem.Click += new System.EventHandler(this.tempoMenuItem_Click);
            // 
            // pitchMenuItem
            // 
            resources.ApplyResources(this.pitchMenuItem, StringTable.GetText213());
            this.pitchMenuItem.Name = StringTable.GetText213();
            this.pitchMenuItem.Click += new System.EventHandler(this.pitchMenuItem_Click);
            // 
            // effectsMenu
            // 
            this.effectsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.effectsAndMixingMenuItem});
            this.effectsMenu.Name = StringTable.GetText214();
            resources.ApplyResources(this.effectsMenu, StringTable.GetText214());
            // 
            // effectsAndMixingMenuItem
            // 
            this.effectsAndMixingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.effectsBandPassMenuItem,
            this.windowSeparator,
            this.insertSoundFileMenuItem,
            this.mixSoundTrackMenuItem,
            this.reverseMenuItem,
            this.rateMenuItem,
            this.windowSeparator2,
            this.invertMenuItem,
            this.effectsMixerMenuItem,
            this.effectsBuyMenuItem,
            this.fileInfoSeparator,
            this.effectsMixFileMenuItem,
            this.effectsHighPassMenuItem,
            this.effectsLowPassMenuItem});
            resources.ApplyResources(this.effectsAndMixingMenuItem, StringTable.GetText215());
            this.effectsAndMixingMenuItem.Name = StringTable.GetText215();
            // 
            // effectsBandPassMenuItem
            // 
            this.effectsBandPassMenuItem.Name = StringTable.GetText216();
            resources.ApplyResources(this.effectsBandPassMenuItem, StringTable.GetText216());
            this.effectsBandPassMenuItem.Click += new System.EventHandler(this.effectsBandPassMenuItem_Click);
            // 
            // windowSeparator
            // 
            this.windowSeparator.Name = StringTable.GetText217();
            resources.ApplyResources(this.windowSeparator, StringTable.GetText217());
            // 
            // insertSoundFileMenuItem
            // 
            this.insertSoundFileMenuItem.Name = StringTable.GetText218();
            resources.ApplyResources(this.insertSoundFileMenuItem, StringTable.GetText218());
            this.insertSoundFileMenuItem.Click += new System.EventHandler(this.insertSoundFileMenuItem_Click);
            // 
            // mixSoundTrackMenuItem
            // 
            this.mixSoundTrackMenuItem.Name = StringTable.GetText219();
            resources.ApplyResources(this.mixSoundTrackMenuItem, StringTable.GetText219());
            this.mixSoundTrackMenuItem.Click += new System.EventHandler(this.mixSoundTrackMenuItem_Click);
            // 
            // reverseMenuItem
            // 
            this.reverseMenuItem.Name = StringTable.GetText220();
            resources.ApplyResources(this.reverseMenuItem, StringTable.GetText220());
            this.reverseMenuItem.Click += new System.EventHandler(this.reverseMenuItem_Click);
            // 
            // rateMenuItem
            // 
            this.rateMenuItem.Name = StringTable.GetText221();
            resources.ApplyResources(this.rateMenuItem, StringTable.GetText221());
            this.rateMenuItem.Click += new System.EventHandler(this.rateMenuItem_Click);
            // 
            // windowSeparator2
            // 
            this.windowSeparator2.Name = StringTable.GetText222();
            resources.ApplyResources(this.windowSeparator2, StringTable.GetText222());
            // 
            // invertMenuItem
            // 
            this.invertMenuItem.Name = StringTable.GetText223();
            resources.ApplyResources(this.invertMenuItem, StringTable.GetText223());
            this.invertMenuItem.Click += new System.EventHandler(this.invertMenuItem_Click);
            // 
            // effectsMixerMenuItem
            // 
            this.effectsMixerMenuItem.Name = StringTable.GetText224();
            resources.ApplyResources(this.effectsMixerMenuItem, StringTable.GetText224());
            this.effectsMixerMenuItem.Click += new System.EventHandler(this.effectsMixerMenuItem_Click);
            // 
            // effectsBuyMenuItem
            // 
            this.effectsBuyMenuItem.Name = StringTable.GetText225();
            resources.ApplyResources(this.effectsBuyMenuItem, StringTable.GetText225());
            this.effectsBuyMenuItem.Click += new System.EventHandler(this.EffectsBuyMenuItem_Click);
            // 
            // fileInfoSeparator
            // 
            this.fileInfoSeparator.Name = StringTable.GetText226();
            resources.ApplyResources(this.fileInfoSeparator, StringTable.GetText226());
            // 
            // effectsMixFileMenuItem
            // 
            this.effectsMixFileMenuItem.Name = StringTable.GetText227();
            resources.ApplyResources(this.effectsMixFileMenuItem, StringTable.GetText227());
            this.effectsMixFileMenuItem.Click += new System.EventHandler(this.effectsMixFileMenuItem_Click);
            // 
            // effectsHighPassMenuItem
            // 
            this.effectsHighPassMenuItem.Name = StringTable.GetText228();
            resources.ApplyResources(this.effectsHighPassMenuItem, StringTable.GetText228());
            this.effectsHighPassMenuItem.Click += new System.EventHandler(this.effectsHighPassMenuItem_Click);
            // 
            // effectsLowPassMenuItem
            // 
            this.effectsLowPassMenuItem.Name = StringTable.GetText229();
            resources.ApplyResources(this.effectsLowPassMenuItem, StringTable.GetText229());
            this.effectsLowPassMenuItem.Click += new System.EventHandler(this.effectsLowPassMenuItem_Click);
            // 
            // processMenu
            // 
            this.processMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mixFileMenuItem,
            this.mixerMenuItem});
            this.processMenu.Name = StringTable.GetText230();
            resources.ApplyResources(this.processMenu, StringTable.GetText230());
            // 
            // mixFileMenuItem
            // 
            resources.ApplyResources(this.mixFileMenuItem, StringTable.GetText231());
            this.mixFileMenuItem.Name = StringTable.GetText231();
            this.mixFileMenuItem.Click += new System.EventHandler(this.mixFileMenuItem_Click);
            // 
            // mixerMenuItem
            // 
            resources.ApplyResources(this.mixerMenuItem, StringTable.GetText232());
            this.mixerMenuItem.Name = StringTable.GetText232();
            this.mixerMenuItem.Click += new System.EventHandler(this.mixerMenuItem_Click);
            // 
            // filtersMenu
            // 
            this.filtersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lowPassMenuItem,
            this.highPassMenuItem,
            this.bandPassMenuItem,
            this.bandRejectMenuItem,
            this.equalizerMenuItem});
            this.filtersMenu.Name = StringTable.GetText233();
            resources.ApplyResources(this.filtersMenu, StringTable.GetText233());
            // 
            // lowPassMenuItem
            // 
            resources.ApplyResources(this.lowPassMenuItem, StringTable.GetText234());
            this.lowPassMenuItem.Name = StringTable.GetText234();
            this.lowPassMenuItem.Click += new System.EventHandler(this.lowPassMenuItem_Click);
            // 
            // highPassMenuItem
            // 
            resources.ApplyResources(this.highPassMenuItem, StringTable.GetText235());
            this.highPassMenuItem.Name = StringTable.GetText235();
            this.highPassMenuItem.Click += new System.EventHandler(this.highPassMenuItem_Click);
            // 
            // bandPassMenuItem
            // 
            resources.ApplyResources(this.bandPassMenuItem, StringTable.GetText236());
            this.bandPassMenuItem.Name = StringTable.GetText236();
            this.bandPassMenuItem.Click += new System.EventHandler(this.bandPassMenuItem_Click);
            // 
            // bandRejectMenuItem
            // 
            resources.ApplyResources(this.bandRejectMenuItem, StringTable.GetText237());
            this.bandRejectMenuItem.Name = StringTable.GetText237();
            this.bandRejectMenuItem.Click += new System.EventHandler(this.bandRejectMenuItem_Click);
            // 
            // equalizerMenuItem
            // 
            resources.ApplyResources(this.equalizerMenuItem, StringTable.GetText238());
            this.equalizerMenuItem.Name = StringTable.GetText238();
            this.equalizerMenuItem.Click += new System.EventHandler(this.equalizerMenuItem_Click);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, StringTable.GetText239());
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = StringTable.GetText240();
            resources.ApplyResources(this.saveFileDialog, StringTable.GetText241());
            // 
            // infoGroupBox
            // 
            resources.ApplyResources(this.infoGroupBox, StringTable.GetText242());
            this.infoGroupBox.Controls.Add(this.positionLabel);
            this.infoGroupBox.Controls.Add(this.elapsedLabel);
            this.infoGroupBox.Controls.Add(this.hintLabel);
            this.infoGroupBox.Controls.Add(this.selectionLengthBox);
            this.infoGroupBox.Controls.Add(this.selectionEndBox);
            this.infoGroupBox.Controls.Add(this.lengthBox);
            this.infoGroupBox.Controls.Add(this.selectionStartBox);
            this.infoGroupBox.Controls.Add(this.dataLabel);
            this.infoGroupBox.Controls.Add(this.statusDetailLabel);
            this.infoGroupBox.Controls.Add(this.channelsLabel);
            this.infoGroupBox.Controls.Add(this.bitsLabel);
            this.infoGroupBox.Controls.Add(this.selectionLengthLabel);
            this.infoGroupBox.Controls.Add(this.lengthLabel);
            this.infoGroupBox.Controls.Add(this.selectionStartLabel);
            this.infoGroupBox.Controls.Add(this.selectionEndLabel);
            this.infoGroupBox.Name = StringTable.GetText242();
            this.infoGroupBox.TabStop = false;
            // 
            // positionLabel
            // 
            resources.ApplyResources(this.positionLabel, StringTable.GetText243());
            this.positionLabel.Name = StringTable.GetText243();
            // 
            // elapsedLabel
            // 
            resources.ApplyResources(this.elapsedLabel, StringTable.GetText244());
            this.elapsedLabel.Name = StringTable.GetText244();
            // 
            // hintLabel
            // 
            resources.ApplyResources(this.hintLabel, StringTable.GetText245());
            this.hintLabel.Name = StringTable.GetText245();
            // 
            // selectionLengthBox
            // 
            this.selectionLengthBox.IsFractional = false;
            this.selectionLengthBox.IsMinusVisible = 3;
            this.selectionLengthBox.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.selectionLengthBox, StringTable.GetText246());
            this.selectionLengthBox.Name = StringTable.GetText246();
            this.selectionLengthBox.TextChanged += new System.EventHandler(this.selectionLengthBox_TextChanged);
            // 
            // selectionEndBox
            // 
            this.selectionEndBox.IsFractional = false;
            this.selectionEndBox.IsMinusVisible = 3;
            this.selectionEndBox.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.selectionEndBox, StringTable.GetText247());
            this.selectionEndBox.Name = StringTable.GetText247();
            this.selectionEndBox.TextChanged += new System.EventHandler(this.selectionEndBox_TextChanged);
            // 
            // lengthBox
            // 
            this.lengthBox.IsFractional = false;
            this.lengthBox.IsMinusVisible = 3;
            this.lengthBox.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lengthBox, StringTable.GetText248());
            this.lengthBox.Name = StringTable.GetText248();
            this.lengthBox.TextChanged += new System.EventHandler(this.lengthBox_TextChanged);
            this.lengthBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lengthBox_KeyUp);
            // 
            // selectionStartBox
            // 
            this.selectionStartBox.IsMinusVisible = 3;
            this.selectionStartBox.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.selectionStartBox, StringTable.GetText249());
            this.selectionStartBox.Name = StringTable.GetText249();
            this.selectionStartBox.TextChanged += new System.EventHandler(this.selectionStartBox_TextChanged);
            // 
            // dataLabel
            // 
            resources.ApplyResources(this.dataLabel, StringTable.GetText250());
            this.dataLabel.Name = StringTable.GetText250();
            // 
            // statusDetailLabel
            // 
            resources.ApplyResources(this.statusDetailLabel, StringTable.GetText251());
            this.statusDetailLabel.Name = StringTable.GetText251();
            // 
            // channelsLabel
            // 
            resources.ApplyResources(this.channelsLabel, StringTable.GetText252());
            this.channelsLabel.Name = StringTable.GetText252();
            // 
            // bitsLabel
            // 
            resources.ApplyResources(this.bitsLabel, StringTable.GetText61());
            this.bitsLabel.Name = StringTable.GetText61();
            // 
            // selectionLengthLabel
            // 
            resources.ApplyResources(this.selectionLengthLabel, StringTable.GetText253());
            this.selectionLengthLabel.Name = StringTable.GetText253();
            // 
            // lengthLabel
            // 
            resources.ApplyResources(this.lengthLabel, StringTable.GetText254());
            this.lengthLabel.Name = StringTable.GetText254();
            // 
            // selectionStartLabel
            // 
            resources.ApplyResources(this.selectionStartLabel, StringTable.GetText255());
            this.selectionStartLabel.Name = StringTable.GetText255();
            // 
            // selectionEndLabel
            // 
            resources.ApplyResources(this.selectionEndLabel, StringTable.GetText256());
            this.selectionEndLabel.Name = StringTable.GetText256();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextStopRecordingItem,
            this.contextUndoItem,
            this.contextDeleteItem,
            this.contextFadeOutItem,
            this.contextRateItem,
            this.contextInsertSilenceItem,
            this.contextBrowseSoundTracksItem});
            this.contextMenu.Name = StringTable.GetText257();
            resources.ApplyResources(this.contextMenu, StringTable.GetText258());
            this.contextMenu.Opened += new System.EventHandler(this.OnStateChanged);
            // 
            // contextStopRecordingItem
            // 
            resources.ApplyResources(this.contextStopRecordingItem, StringTable.GetText259());
            this.contextStopRecordingItem.Name = StringTable.GetText259();
            this.contextStopRecordingItem.Click += new System.EventHandler(this.contextStopRecordingItem_Click);
            // 
            // contextUndoItem
            // 
            resources.ApplyResources(this.contextUndoItem, StringTable.GetText260());
            this.contextUndoItem.Name = StringTable.GetText260();
            this.contextUndoItem.Click += new System.EventHandler(this.ContextUndoItem_Click);
            // 
            // contextDeleteItem
            // 
            resources.ApplyResources(this.contextDeleteItem, StringTable.GetText261());
            this.contextDeleteItem.Name = StringTable.GetText261();
            this.contextDeleteItem.Click += new System.EventHandler(this.ContextDeleteItem_Click);
            // 
            // contextFadeOutItem
            // 
            this.contextFadeOutItem.Name = StringTable.GetText262();
            resources.ApplyResources(this.contextFadeOutItem, StringTable.GetText262());
            this.contextFadeOutItem.Click += new System.EventHandler(this.contextFadeOutItem_Click);
            // 
            // contextRateItem
            // 
            this.contextRateItem.Name = StringTable.GetText263();
            resources.ApplyResources(this.contextRateItem, StringTable.GetText263());
            this.contextRateItem.Click += new System.EventHandler(this.contextRateItem_Click);
            // 
            // contextInsertSilenceItem
            // 
            resources.ApplyResources(this.contextInsertSilenceItem, StringTable.GetText264());
            this.contextInsertSilenceItem.Name = StringTable.GetText264();
            this.contextInsertSilenceItem.Click += new System.EventHandler(this.contextInsertSilenceItem_Click);
            // 
            // contextBrowseSoundTracksItem
            // 
            this.contextBrowseSoundTracksItem.Name = StringTable.GetText265();
            resources.ApplyResources(this.contextBrowseSoundTracksItem, StringTable.GetText265());
            this.contextBrowseSoundTracksItem.Click += new System.EventHandler(this.contextBrowseSoundTracksItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.progressLabel});
            resources.ApplyResources(this.statusStrip, StringTable.GetText266());
            this.statusStrip.Name = StringTable.GetText266();
            // 
            // statusLabel
            // 
            this.statusLabel.Name = StringTable.GetText267();
            resources.ApplyResources(this.statusLabel, StringTable.GetText267());
            // 
            // progressLabel
            // 
            this.progressLabel.Name = StringTable.GetText268();
            resources.ApplyResources(this.progressLabel, StringTable.GetText268());
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, StringTable.GetText269());
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newButton,
            this.openButton,
            this.toolbarSeparator1,
            this.saveAsButton,
            this.openToolButton,
            this.playSelectionButton,
            this.toolbarSeparator2,
            this.playToolButton,
            this.stopToolButton,
            this.transportSeparator,
            this.nextFileButton,
            this.previousFileButton,
            this.navigationSeparator,
            this.goToStartButton,
            this.goToSelectionStartButton,
            this.fadeOutButton,
            this.viewSeparator,
            this.insertSilenceButton,
            this.normalizeButton,
            this.stopRecordingButton,
            this.stopRecordingToolButton,
            this.toolbarSeparator3,
            this.undoButton,
            this.recordButton});
            this.toolStrip.Name = StringTable.GetText269();
            // 
            // newButton
            // 
            this.newButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newButton.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.newButton, StringTable.GetText270());
            this.newButton.Name = StringTable.GetText270();
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // openButton
            // 
            this.openButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.openButton, StringTable.GetText271());
            this.openButton.Name = StringTable.GetText271();
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // toolbarSeparator1
            // 
            this.toolbarSeparator1.Name = StringTable.GetText272();
            resources.ApplyResources(this.toolbarSeparator1, StringTable.GetText272());
            // 
            // saveAsButton
            // 
            this.saveAsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.saveAsButton, StringTable.GetText273());
            this.saveAsButton.Name = StringTable.GetText273();
            this.saveAsButton.Click += new System.EventHandler(this.saveAsButton_Click);
            // 
            // openToolButton
            // 
            this.openToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.openToolButton, StringTable.GetText274());
            this.openToolButton.Name = StringTable.GetText274();
            this.openToolButton.Click += new System.EventHandler(this.openToolButton_Click);
            // 
            // playSelectionButton
            // 
            this.playSelectionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.playSelectionButton, StringTable.GetText275());
            this.playSelectionButton.Name = StringTable.GetText275();
            this.playSelectionButton.Click += new System.EventHandler(this.playSelectionButton_Click);
            // 
            // toolbarSeparator2
            // 
            this.toolbarSeparator2.Name = StringTable.GetText276();
            resources.ApplyResources(this.toolbarSeparator2, StringTable.GetText276());
            // 
            // playToolButton
            // 
            this.playToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.playToolButton, StringTable.GetText277());
            this.playToolButton.Name = StringTable.GetText277();
            this.playToolButton.Click += new System.EventHandler(this.playToolButton_Click);
            // 
            // stopToolButton
            // 
            this.stopToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.stopToolButton, StringTable.GetText278());
            this.stopToolButton.Name = StringTable.GetText278();
            this.stopToolButton.Click += new System.EventHandler(this.stopToolButton_Click);
            // 
            // transportSeparator
            // 
            this.transportSeparator.Name = StringTable.GetText279();
            resources.ApplyResources(this.transportSeparator, StringTable.GetText279());
            // 
            // nextFileButton
            // 
            this.nextFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.nextFileButton, StringTable.GetText280());
            this.nextFileButton.Name = StringTable.GetText280();
            this.nextFileButton.Click += new System.EventHandler(this.nextFileButton_Click);
            // 
            // previousFileButton
            // 
            this.previousFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.previousFileButton, StringTable.GetText281());
            this.previousFileButton.Name = StringTable.GetText281();
            this.previousFileButton.Click += new System.EventHandler(this.previousFileButton_Click);
            // 
            // navigationSeparator
            // 
            this.navigationSeparator.Name = StringTable.GetText282();
            resources.ApplyResources(this.navigationSeparator, StringTable.GetText282());
            // 
            // goToStartButton
            // 
            this.goToStartButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.goToStartButton, StringTable.GetText283());
            this.goToStartButton.Name = StringTable.GetText283();
            this.goToStartButton.Click += new System.EventHandler(this.GoToStartButton_Click);
            // 
            // goToSelectionStartButton
            // 
            this.goToSelectionStartButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.goToSelectionStartButton, StringTable.GetText284());
            this.goToSelectionStartButton.Name = StringTable.GetText284();
            this.goToSelectionStartButton.Click += new System.EventHandler(this.GoToSelectionStartButton_Click);
            // 
            // fadeOutButton
            // 
            this.fadeOutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.fadeOutButton, StringTable.GetText285());
            this.fadeOutButton.Name = StringTable.GetText285();
            this.fadeOutButton.Click += new System.EventHandler(this.fadeOutButton_Click);
            // 
            // viewSeparator
            // 
            this.viewSeparator.Name = StringTable.GetText286();
            resources.ApplyResources(this.viewSeparator, StringTable.GetText286());
            // 
            // insertSilenceButton
            // 
            this.insertSilenceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.insertSilenceButton, StringTable.GetText287());
            this.insertSilenceButton.Name = StringTable.GetText287();
            this.insertSilenceButton.Click += new System.EventHandler(this.insertSilenceButton_Click);
            // 
            // normalizeButton
            // 
            this.normalizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.normalizeButton, StringTable.GetText288());
            this.normalizeButton.Name = StringTable.GetText288();
            this.normalizeButton.Click += new System.EventHandler(this.normalizeButton_Click);
            // 
            // stopRecordingButton
            // 
            this.stopRecordingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.stopRecordingButton, StringTable.GetText289());
            this.stopRecordingButton.Name = StringTable.GetText289();
            this.stopRecordingButton.Click += new System.EventHandler(this.stopRecordingButton_Click);
            // 
            // stopRecordingToolButton
            // 
            this.stopRecordingToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.stopRecordingToolButton, StringTable.GetText290());
            this.stopRecordingToolButton.Name = StringTable.GetText290();
            this.stopRecordingToolButton.Click += new System.EventHandler(this.stopRecordingToolButton_Click);
            // 
            // toolbarSeparator3
            // 
            this.toolbarSeparator3.Name = StringTable.GetText291();
            resources.ApplyResources(this.toolbarSeparator3, StringTable.GetText291());
            // 
            // undoButton
            // 
            this.undoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.undoButton, StringTable.GetText292());
            this.undoButton.Name = StringTable.GetText292();
            this.undoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // recordButton
            // 
            this.recordButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.recordButton, StringTable.GetText293());
            this.recordButton.Name = StringTable.GetText293();
            this.recordButton.Click += new System.EventHandler(this.recordButton_Click);
            // 
            // secondaryToolStrip
            // 
            resources.ApplyResources(this.secondaryToolStrip, StringTable.GetText294());
            this.secondaryToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.secondaryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pitchButton,
            this.trimButton,
            this.mixerButton,
            this.mixFileButton,
            this.reverseButton,
            this.insertSilenceToolButton,
            this.mixerToolButton,
            this.fadeInButton,
            this.editToolSeparator,
            this.pitchToolButton,
            this.tempoButton,
            this.invertButton,
            this.volumeButton,
            this.settingsButton});
            this.secondaryToolStrip.Name = StringTable.GetText294();
            // 
            // pitchButton
            // 
            this.pitchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.pitchButton, StringTable.GetText295());
            this.pitchButton.Name = StringTable.GetText295();
            this.pitchButton.Click += new System.EventHandler(this.pitchButton_Click);
            // 
            // trimButton
            // 
            this.trimButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.trimButton, StringTable.GetText296());
            this.trimButton.Name = StringTable.GetText296();
            this.trimButton.Click += new System.EventHandler(this.trimButton_Click);
            // 
            // mixerButton
            // 
            this.mixerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.mixerButton, StringTable.GetText297());
            this.mixerButton.Name = StringTable.GetText297();
            this.mixerButton.Click += new System.EventHandler(this.mixerButton_Click);
            // 
            // mixFileButton
            // 
            this.mixFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.mixFileButton, StringTable.GetText298());
            this.mixFileButton.Name = StringTable.GetText298();
            this.mixFileButton.Click += new System.EventHandler(this.mixFileButton_Click);
            // 
            // reverseButton
            // 
            this.reverseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.reverseButton, StringTable.GetText299());
            this.reverseButton.Name = StringTable.GetText299();
            this.reverseButton.Click += new System.EventHandler(this.reverseButton_Click);
            // 
            // insertSilenceToolButton
            // 
            this.insertSilenceToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.insertSilenceToolButton, StringTable.GetText300());
            this.insertSilenceToolButton.Name = StringTable.GetText300();
            this.insertSilenceToolButton.Click += new System.EventHandler(this.insertSilenceToolButton_Click);
            // 
            // mixerToolButton
            // 
            this.mixerToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.mixerToolButton, StringTable.GetText301());
            this.mixerToolButton.Name = StringTable.GetText301();
            this.mixerToolButton.Click += new System.EventHandler(this.mixerToolButton_Click);
            // 
            // fadeInButton
            // 
            this.fadeInButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.fadeInButton, StringTable.GetText302());
            this.fadeInButton.Name = StringTable.GetText302();
            this.fadeInButton.Click += new System.EventHandler(this.fadeInButton_Click);
            // 
            // editToolSeparator
            // 
            this.editToolSeparator.Name = StringTable.GetText303();
            resources.ApplyResources(this.editToolSeparator, StringTable.GetText303());
            // 
            // pitchToolButton
            // 
            this.pitchToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.pitchToolButton, StringTable.GetText304());
            this.pitchToolButton.Name = StringTable.GetText304();
            this.pitchToolButton.Click += new System.EventHandler(this.pitchToolButton_Click);
            // 
            // tempoButton
            // 
            this.tempoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tempoButton, StringTable.GetText305());
            this.tempoButton.Name = StringTable.GetText305();
            this.tempoButton.Click += new System.EventHandler(this.tempoButton_Click);
            // 
            // invertButton
            // 
            this.invertButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.invertButton, StringTable.GetText306());
            this.invertButton.Name = StringTable.GetText306();
            this.invertButton.Click += new System.EventHandler(this.invertButton_Click);
            // 
            // volumeButton
            // 
            this.volumeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.volumeButton, StringTable.GetText307());
            this.volumeButton.Name = StringTable.GetText307();
            this.volumeButton.Click += new System.EventHandler(this.volumeButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.settingsButton, StringTable.GetText308());
            this.settingsButton.Name = StringTable.GetText308();
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // audioEditor
            // 
            resources.ApplyResources(this.audioEditor, StringTable.GetText309());
            this.audioEditor.BackColor = System.Drawing.Color.Transparent;
            this.audioEditor.BackColorName = 0UL;
            this.audioEditor.ContextMenuStrip = this.contextMenu;
            this.audioEditor.DrawEdge = 3;
            this.audioEditor.DrawVerticalPosition = 0UL;
            this.audioEditor.Name = StringTable.GetText309();
            this.audioEditor.HorizontalAxisMillisecond = 0UL;
            this.audioEditor.UseDisplayMarker = false;
            this.audioEditor.eventCalcEditedStart += new GTAudioEditor2.UserControlGTAudioEditor.EventCalcEditedStart(this.ShowSelectionTimes);
            this.audioEditor.eventModifiedProcessFinished += new GTAudioEditor2.UserControlGTAudioEditor.EventModifiedProcessFinished(this.ShowPosition);
            this.audioEditor.eventMouseMove += new GTAudioEditor2.UserControlGTAudioEditor.EventMouseMove(this.ShowLength);
            this.audioEditor.eventRecordStateChanged += new GTAudioEditor2.UserControlGTAudioEditor.EventRecordStateChanged(this.OnRecordingEvent);
            this.audioEditor.eventPlayStateChanged += new GTAudioEditor2.UserControlGTAudioEditor.EventPlayStateChanged(this.OnPlaybackEvent);
            this.audioEditor.eventSelectionChanged += new GTAudioEditor2.UserControlGTAudioEditor.EventSelectionChanged(this.OnSelectionStateChanged);
            this.audioEditor.eventZoomChanged += new GTAudioEditor2.UserControlGTAudioEditor.EventZoomChanged(this.OnZoomChanged);
            this.audioEditor.eventScrollChanged += new GTAudioEditor2.UserControlGTAudioEditor.EventScrollChanged(this.OnScrollChanged);
            this.audioEditor.Load += new System.EventHandler(this.OnEditorLoad);
            // 
            // otherMenuImages16
            // 
            this.otherMenuImages16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.otherMenuImages16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText310())));
            this.otherMenuImages16.TransparentColor = System.Drawing.Color.Transparent;
            this.otherMenuImages16.Images.SetKeyName(0, StringTable.GetText311());
            this.otherMenuImages16.Images.SetKeyName(1, StringTable.GetText312());
            this.otherMenuImages16.Images.SetKeyName(2, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(3, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(4, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(5, StringTable.GetText314());
            this.otherMenuImages16.Images.SetKeyName(6, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(7, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(8, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(9, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(10, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(11, StringTable.GetText313());
            this.otherMenuImages16.Images.SetKeyName(12, StringTable.GetText313());
            // 
            // otherMenuImages24
            // 
            this.otherMenuImages24.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.otherMenuImages24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText315())));
            this.otherMenuImages24.TransparentColor = System.Drawing.Color.Transparent;
            this.otherMenuImages24.Images.SetKeyName(0, StringTable.GetText316());
            this.otherMenuImages24.Images.SetKeyName(1, StringTable.GetText317());
            this.otherMenuImages24.Images.SetKeyName(2, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(3, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(4, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(5, StringTable.GetText319());
            this.otherMenuImages24.Images.SetKeyName(6, StringTable.GetText320());
            this.otherMenuImages24.Images.SetKeyName(7, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(8, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(9, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(10, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(11, StringTable.GetText318());
            this.otherMenuImages24.Images.SetKeyName(12, StringTable.GetText318());
            // 
            // otherMenuImages32
            // 
            this.otherMenuImages32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.otherMenuImages32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText321())));
            this.otherMenuImages32.TransparentColor = System.Drawing.Color.Transparent;
            this.otherMenuImages32.Images.SetKeyName(0, StringTable.GetText322());
            this.otherMenuImages32.Images.SetKeyName(1, StringTable.GetText323());
            this.otherMenuImages32.Images.SetKeyName(2, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(3, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(4, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(5, StringTable.GetText325());
            this.otherMenuImages32.Images.SetKeyName(6, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(7, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(8, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(9, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(10, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(11, StringTable.GetText324());
            this.otherMenuImages32.Images.SetKeyName(12, StringTable.GetText324());
            // 
            // mainMenuImages16
            // 
            this.mainMenuImages16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.mainMenuImages16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText326())));
            this.mainMenuImages16.TransparentColor = System.Drawing.Color.Transparent;
            this.mainMenuImages16.Images.SetKeyName(0, StringTable.GetText327());
            this.mainMenuImages16.Images.SetKeyName(1, StringTable.GetText328());
            this.mainMenuImages16.Images.SetKeyName(2, StringTable.GetText329());
            this.mainMenuImages16.Images.SetKeyName(3, StringTable.GetText330());
            this.mainMenuImages16.Images.SetKeyName(4, StringTable.GetText331());
            this.mainMenuImages16.Images.SetKeyName(5, StringTable.GetText332());
            this.mainMenuImages16.Images.SetKeyName(6, StringTable.GetText333());
            this.mainMenuImages16.Images.SetKeyName(7, StringTable.GetText334());
            this.mainMenuImages16.Images.SetKeyName(8, StringTable.GetText335());
            this.mainMenuImages16.Images.SetKeyName(9, StringTable.GetText336());
            this.mainMenuImages16.Images.SetKeyName(10, StringTable.GetText337());
            this.mainMenuImages16.Images.SetKeyName(11, StringTable.GetText338());
            this.mainMenuImages16.Images.SetKeyName(12, StringTable.GetText339());
            this.mainMenuImages16.Images.SetKeyName(13, StringTable.GetText340());
            this.mainMenuImages16.Images.SetKeyName(14, StringTable.GetText341());
            this.mainMenuImages16.Images.SetKeyName(15, StringTable.GetText342());
            this.mainMenuImages16.Images.SetKeyName(16, StringTable.GetText343());
            this.mainMenuImages16.Images.SetKeyName(17, StringTable.GetText344());
            this.mainMenuImages16.Images.SetKeyName(18, StringTable.GetText345());
            this.mainMenuImages16.Images.SetKeyName(19, StringTable.GetText346());
            this.mainMenuImages16.Images.SetKeyName(20, StringTable.GetText347());
            this.mainMenuImages16.Images.SetKeyName(21, StringTable.GetText348());
            this.mainMenuImages16.Images.SetKeyName(22, StringTable.GetText349());
            this.mainMenuImages16.Images.SetKeyName(23, StringTable.GetText350());
            this.mainMenuImages16.Images.SetKeyName(24, StringTable.GetText351());
            this.mainMenuImages16.Images.SetKeyName(25, StringTable.GetText352());
            this.mainMenuImages16.Images.SetKeyName(26, StringTable.GetText353());
            this.mainMenuImages16.Images.SetKeyName(27, StringTable.GetText354());
            this.mainMenuImages16.Images.SetKeyName(28, StringTable.GetText355());
            this.mainMenuImages16.Images.SetKeyName(29, StringTable.GetText356());
            this.mainMenuImages16.Images.SetKeyName(30, StringTable.GetText357());
            this.mainMenuImages16.Images.SetKeyName(31, StringTable.GetText358());
            this.mainMenuImages16.Images.SetKeyName(32, StringTable.GetText359());
            // 
            // mainMenuImages24
            // 
            this.mainMenuImages24.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.mainMenuImages24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText360())));
            this.mainMenuImages24.TransparentColor = System.Drawing.Color.Transparent;
            this.mainMenuImages24.Images.SetKeyName(0, StringTable.GetText361());
            this.mainMenuImages24.Images.SetKeyName(1, StringTable.GetText362());
            this.mainMenuImages24.Images.SetKeyName(2, StringTable.GetText363());
            this.mainMenuImages24.Images.SetKeyName(3, StringTable.GetText364());
            this.mainMenuImages24.Images.SetKeyName(4, StringTable.GetText365());
            this.mainMenuImages24.Images.SetKeyName(5, StringTable.GetText366());
            this.mainMenuImages24.Images.SetKeyName(6, StringTable.GetText367());
            this.mainMenuImages24.Images.SetKeyName(7, StringTable.GetText368());
            this.mainMenuImages24.Images.SetKeyName(8, StringTable.GetText369());
            this.mainMenuImages24.Images.SetKeyName(9, StringTable.GetText370());
            this.mainMenuImages24.Images.SetKeyName(10, StringTable.GetText371());
            this.mainMenuImages24.Images.SetKeyName(11, StringTable.GetText372());
            this.mainMenuImages24.Images.SetKeyName(12, StringTable.GetText373());
            this.mainMenuImages24.Images.SetKeyName(13, StringTable.GetText374());
            this.mainMenuImages24.Images.SetKeyName(14, StringTable.GetText375());
            this.mainMenuImages24.Images.SetKeyName(15, StringTable.GetText376());
            this.mainMenuImages24.Images.SetKeyName(16, StringTable.GetText377());
            this.mainMenuImages24.Images.SetKeyName(17, StringTable.GetText378());
            this.mainMenuImages24.Images.SetKeyName(18, StringTable.GetText379());
            this.mainMenuImages24.Images.SetKeyName(19, StringTable.GetText380());
            this.mainMenuImages24.Images.SetKeyName(20, StringTable.GetText381());
            this.mainMenuImages24.Images.SetKeyName(21, StringTable.GetText382());
            this.mainMenuImages24.Images.SetKeyName(22, StringTable.GetText383());
            this.mainMenuImages24.Images.SetKeyName(23, StringTable.GetText384());
            this.mainMenuImages24.Images.SetKeyName(24, StringTable.GetText385());
            this.mainMenuImages24.Images.SetKeyName(25, StringTable.GetText386());
            this.mainMenuImages24.Images.SetKeyName(26, StringTable.GetText387());
            this.mainMenuImages24.Images.SetKeyName(27, StringTable.GetText388());
            this.mainMenuImages24.Images.SetKeyName(28, StringTable.GetText389());
            this.mainMenuImages24.Images.SetKeyName(29, StringTable.GetText390());
            this.mainMenuImages24.Images.SetKeyName(30, StringTable.GetText391());
            this.mainMenuImages24.Images.SetKeyName(31, StringTable.GetText392());
            this.mainMenuImages24.Images.SetKeyName(32, StringTable.GetText393());
            // 
            // mainMenuImages32
            // 
            this.mainMenuImages32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.mainMenuImages32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText394())));
            this.mainMenuImages32.TransparentColor = System.Drawing.Color.Transparent;
            this.mainMenuImages32.Images.SetKeyName(0, StringTable.GetText395());
            this.mainMenuImages32.Images.SetKeyName(1, StringTable.GetText396());
            this.mainMenuImages32.Images.SetKeyName(2, StringTable.GetText397());
            this.mainMenuImages32.Images.SetKeyName(3, StringTable.GetText398());
            this.mainMenuImages32.Images.SetKeyName(4, StringTable.GetText399());
            this.mainMenuImages32.Images.SetKeyName(5, StringTable.GetText400());
            this.mainMenuImages32.Images.SetKeyName(6, StringTable.GetText401());
            this.mainMenuImages32.Images.SetKeyName(7, StringTable.GetText402());
            this.mainMenuImages32.Images.SetKeyName(8, StringTable.GetText403());
            this.mainMenuImages32.Images.SetKeyName(9, StringTable.GetText404());
            this.mainMenuImages32.Images.SetKeyName(10, StringTable.GetText405());
            this.mainMenuImages32.Images.SetKeyName(11, StringTable.GetText406());
            this.mainMenuImages32.Images.SetKeyName(12, StringTable.GetText407());
            this.mainMenuImages32.Images.SetKeyName(13, StringTable.GetText408());
            this.mainMenuImages32.Images.SetKeyName(14, StringTable.GetText409());
            this.mainMenuImages32.Images.SetKeyName(15, StringTable.GetText410());
            this.mainMenuImages32.Images.SetKeyName(16, StringTable.GetText411());
            this.mainMenuImages32.Images.SetKeyName(17, StringTable.GetText412());
            this.mainMenuImages32.Images.SetKeyName(18, StringTable.GetText413());
            this.mainMenuImages32.Images.SetKeyName(19, StringTable.GetText414());
            this.mainMenuImages32.Images.SetKeyName(20, StringTable.GetText415());
            this.mainMenuImages32.Images.SetKeyName(21, StringTable.GetText416());
            this.mainMenuImages32.Images.SetKeyName(22, StringTable.GetText417());
            this.mainMenuImages32.Images.SetKeyName(23, StringTable.GetText418());
            this.mainMenuImages32.Images.SetKeyName(24, StringTable.GetText419());
            this.mainMenuImages32.Images.SetKeyName(25, StringTable.GetText420());
            this.mainMenuImages32.Images.SetKeyName(26, StringTable.GetText421());
            this.mainMenuImages32.Images.SetKeyName(27, StringTable.GetText422());
            this.mainMenuImages32.Images.SetKeyName(28, StringTable.GetText423());
            this.mainMenuImages32.Images.SetKeyName(29, StringTable.GetText424());
            this.mainMenuImages32.Images.SetKeyName(30, StringTable.GetText425());
            this.mainMenuImages32.Images.SetKeyName(31, StringTable.GetText426());
            this.mainMenuImages32.Images.SetKeyName(32, StringTable.GetText427());
            // 
            // processMenuImages32
            // 
            this.processMenuImages32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.processMenuImages32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText428())));
            this.processMenuImages32.TransparentColor = System.Drawing.Color.Transparent;
            this.processMenuImages32.Images.SetKeyName(0, StringTable.GetText429());
            this.processMenuImages32.Images.SetKeyName(1, StringTable.GetText430());
            this.processMenuImages32.Images.SetKeyName(2, StringTable.GetText431());
            this.processMenuImages32.Images.SetKeyName(3, StringTable.GetText432());
            this.processMenuImages32.Images.SetKeyName(4, StringTable.GetText433());
            this.processMenuImages32.Images.SetKeyName(5, StringTable.GetText434());
            this.processMenuImages32.Images.SetKeyName(6, StringTable.GetText435());
            // 
            // processMenuImages24
            // 
            this.processMenuImages24.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.processMenuImages24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText436())));
            this.processMenuImages24.TransparentColor = System.Drawing.Color.Transparent;
            this.processMenuImages24.Images.SetKeyName(0, StringTable.GetText437());
            this.processMenuImages24.Images.SetKeyName(1, StringTable.GetText438());
            this.processMenuImages24.Images.SetKeyName(2, StringTable.GetText439());
            this.processMenuImages24.Images.SetKeyName(3, StringTable.GetText440());
            this.processMenuImages24.Images.SetKeyName(4, StringTable.GetText441());
            this.processMenuImages24.Images.SetKeyName(5, StringTable.GetText442());
            this.processMenuImages24.Images.SetKeyName(6, StringTable.GetText443());
            // 
            // processMenuImages16
            // 
            this.processMenuImages16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.processMenuImages16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText444())));
            this.processMenuImages16.TransparentColor = System.Drawing.Color.Transparent;
            this.processMenuImages16.Images.SetKeyName(0, StringTable.GetText445());
            this.processMenuImages16.Images.SetKeyName(1, StringTable.GetText446());
            this.processMenuImages16.Images.SetKeyName(2, StringTable.GetText447());
            this.processMenuImages16.Images.SetKeyName(3, StringTable.GetText448());
            this.processMenuImages16.Images.SetKeyName(4, StringTable.GetText449());
            this.processMenuImages16.Images.SetKeyName(5, StringTable.GetText450());
            this.processMenuImages16.Images.SetKeyName(6, StringTable.GetText451());
            // 
            // toolbarImages24
            // 
            this.toolbarImages24.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.toolbarImages24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText452())));
            this.toolbarImages24.TransparentColor = System.Drawing.Color.Transparent;
            this.toolbarImages24.Images.SetKeyName(0, StringTable.GetText361());
            this.toolbarImages24.Images.SetKeyName(1, StringTable.GetText362());
            this.toolbarImages24.Images.SetKeyName(2, StringTable.GetText365());
            this.toolbarImages24.Images.SetKeyName(3, StringTable.GetText366());
            this.toolbarImages24.Images.SetKeyName(4, StringTable.GetText367());
            this.toolbarImages24.Images.SetKeyName(5, StringTable.GetText368());
            this.toolbarImages24.Images.SetKeyName(6, StringTable.GetText369());
            this.toolbarImages24.Images.SetKeyName(7, StringTable.GetText377());
            this.toolbarImages24.Images.SetKeyName(8, StringTable.GetText378());
            this.toolbarImages24.Images.SetKeyName(9, StringTable.GetText370());
            this.toolbarImages24.Images.SetKeyName(10, StringTable.GetText371());
            this.toolbarImages24.Images.SetKeyName(11, StringTable.GetText372());
            this.toolbarImages24.Images.SetKeyName(12, StringTable.GetText373());
            this.toolbarImages24.Images.SetKeyName(13, StringTable.GetText374());
            this.toolbarImages24.Images.SetKeyName(14, StringTable.GetText375());
            this.toolbarImages24.Images.SetKeyName(15, StringTable.GetText376());
            this.toolbarImages24.Images.SetKeyName(16, StringTable.GetText438());
            this.toolbarImages24.Images.SetKeyName(17, StringTable.GetText443());
            // 
            // toolbarImages36
            // 
            this.toolbarImages36.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.toolbarImages36.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText453())));
            this.toolbarImages36.TransparentColor = System.Drawing.Color.Transparent;
            this.toolbarImages36.Images.SetKeyName(0, StringTable.GetText454());
            this.toolbarImages36.Images.SetKeyName(1, StringTable.GetText455());
            this.toolbarImages36.Images.SetKeyName(2, StringTable.GetText456());
            this.toolbarImages36.Images.SetKeyName(3, StringTable.GetText457());
            this.toolbarImages36.Images.SetKeyName(4, StringTable.GetText458());
            this.toolbarImages36.Images.SetKeyName(5, StringTable.GetText459());
            this.toolbarImages36.Images.SetKeyName(6, StringTable.GetText460());
            this.toolbarImages36.Images.SetKeyName(7, StringTable.GetText461());
            this.toolbarImages36.Images.SetKeyName(8, StringTable.GetText462());
            this.toolbarImages36.Images.SetKeyName(9, StringTable.GetText463());
            this.toolbarImages36.Images.SetKeyName(10, StringTable.GetText464());
            this.toolbarImages36.Images.SetKeyName(11, StringTable.GetText465());
            this.toolbarImages36.Images.SetKeyName(12, StringTable.GetText466());
            this.toolbarImages36.Images.SetKeyName(13, StringTable.GetText467());
            this.toolbarImages36.Images.SetKeyName(14, StringTable.GetText468());
            this.toolbarImages36.Images.SetKeyName(15, StringTable.GetText469());
            this.toolbarImages36.Images.SetKeyName(16, StringTable.GetText470());
            this.toolbarImages36.Images.SetKeyName(17, StringTable.GetText471());
            // 
            // toolbarImages48
            // 
            this.toolbarImages48.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.toolbarImages48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText472())));
            this.toolbarImages48.TransparentColor = System.Drawing.Color.Transparent;
            this.toolbarImages48.Images.SetKeyName(0, StringTable.GetText473());
            this.toolbarImages48.Images.SetKeyName(1, StringTable.GetText474());
            this.toolbarImages48.Images.SetKeyName(2, StringTable.GetText475());
            this.toolbarImages48.Images.SetKeyName(3, StringTable.GetText476());
            this.toolbarImages48.Images.SetKeyName(4, StringTable.GetText477());
            this.toolbarImages48.Images.SetKeyName(5, StringTable.GetText478());
            this.toolbarImages48.Images.SetKeyName(6, StringTable.GetText479());
            this.toolbarImages48.Images.SetKeyName(7, StringTable.GetText480());
            this.toolbarImages48.Images.SetKeyName(8, StringTable.GetText481());
            this.toolbarImages48.Images.SetKeyName(9, StringTable.GetText482());
            this.toolbarImages48.Images.SetKeyName(10, StringTable.GetText483());
            this.toolbarImages48.Images.SetKeyName(11, StringTable.GetText484());
            this.toolbarImages48.Images.SetKeyName(12, StringTable.GetText485());
            this.toolbarImages48.Images.SetKeyName(13, StringTable.GetText486());
            this.toolbarImages48.Images.SetKeyName(14, StringTable.GetText487());
            this.toolbarImages48.Images.SetKeyName(15, StringTable.GetText488());
            this.toolbarImages48.Images.SetKeyName(16, StringTable.GetText489());
            this.toolbarImages48.Images.SetKeyName(17, StringTable.GetText490());
            // 
            // effectsToolbarImages24
            // 
            this.effectsToolbarImages24.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.effectsToolbarImages24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText491())));
            this.effectsToolbarImages24.TransparentColor = System.Drawing.Color.Transparent;
            this.effectsToolbarImages24.Images.SetKeyName(0, StringTable.GetText379());
            this.effectsToolbarImages24.Images.SetKeyName(1, StringTable.GetText380());
            this.effectsToolbarImages24.Images.SetKeyName(2, StringTable.GetText381());
            this.effectsToolbarImages24.Images.SetKeyName(3, StringTable.GetText382());
            this.effectsToolbarImages24.Images.SetKeyName(4, StringTable.GetText383());
            this.effectsToolbarImages24.Images.SetKeyName(5, StringTable.GetText384());
            this.effectsToolbarImages24.Images.SetKeyName(6, StringTable.GetText385());
            this.effectsToolbarImages24.Images.SetKeyName(7, StringTable.GetText386());
            this.effectsToolbarImages24.Images.SetKeyName(8, StringTable.GetText387());
            this.effectsToolbarImages24.Images.SetKeyName(9, StringTable.GetText388());
            this.effectsToolbarImages24.Images.SetKeyName(10, StringTable.GetText389());
            this.effectsToolbarImages24.Images.SetKeyName(11, StringTable.GetText390());
            this.effectsToolbarImages24.Images.SetKeyName(12, StringTable.GetText391());
            // 
            // effectsToolbarImages36
            // 
            this.effectsToolbarImages36.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.effectsToolbarImages36.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText492())));
            this.effectsToolbarImages36.TransparentColor = System.Drawing.Color.Transparent;
            this.effectsToolbarImages36.Images.SetKeyName(0, StringTable.GetText493());
            this.effectsToolbarImages36.Images.SetKeyName(1, StringTable.GetText494());
            this.effectsToolbarImages36.Images.SetKeyName(2, StringTable.GetText495());
            this.effectsToolbarImages36.Images.SetKeyName(3, StringTable.GetText496());
            this.effectsToolbarImages36.Images.SetKeyName(4, StringTable.GetText497());
            this.effectsToolbarImages36.Images.SetKeyName(5, StringTable.GetText498());
            this.effectsToolbarImages36.Images.SetKeyName(6, StringTable.GetText499());
            this.effectsToolbarImages36.Images.SetKeyName(7, StringTable.GetText500());
            this.effectsToolbarImages36.Images.SetKeyName(8, StringTable.GetText501());
            this.effectsToolbarImages36.Images.SetKeyName(9, StringTable.GetText502());
            this.effectsToolbarImages36.Images.SetKeyName(10, StringTable.GetText503());
            this.effectsToolbarImages36.Images.SetKeyName(11, StringTable.GetText504());
            this.effectsToolbarImages36.Images.SetKeyName(12, StringTable.GetText505());
            // 
            // effectsToolbarImages48
            // 
            this.effectsToolbarImages48.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.effectsToolbarImages48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText506())));
            this.effectsToolbarImages48.TransparentColor = System.Drawing.Color.Transparent;
            this.effectsToolbarImages48.Images.SetKeyName(0, StringTable.GetText507());
            this.effectsToolbarImages48.Images.SetKeyName(1, StringTable.GetText508());
            this.effectsToolbarImages48.Images.SetKeyName(2, StringTable.GetText509());
            this.effectsToolbarImages48.Images.SetKeyName(3, StringTable.GetText510());
            this.effectsToolbarImages48.Images.SetKeyName(4, StringTable.GetText511());
            this.effectsToolbarImages48.Images.SetKeyName(5, StringTable.GetText512());
            this.effectsToolbarImages48.Images.SetKeyName(6, StringTable.GetText513());
            this.effectsToolbarImages48.Images.SetKeyName(7, StringTable.GetText514());
            this.effectsToolbarImages48.Images.SetKeyName(8, StringTable.GetText515());
            this.effectsToolbarImages48.Images.SetKeyName(9, StringTable.GetText516());
            this.effectsToolbarImages48.Images.SetKeyName(10, StringTable.GetText517());
            this.effectsToolbarImages48.Images.SetKeyName(11, StringTable.GetText518());
            this.effectsToolbarImages48.Images.SetKeyName(12, StringTable.GetText519());
            // 
            // FormMain
            // 
            resources.ApplyResources(this, StringTable.GetText16());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.secondaryToolStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.infoGroupBox);
            this.Controls.Add(this.audioEditor);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = StringTable.GetText520();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HandleFormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.DpiChanged += new System.Windows.Forms.DpiChangedEventHandler(this.OnDpiChanged);
            this.SizeChanged += new System.EventHandler(this.OnStateChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HandlePaint);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.infoGroupBox.ResumeLayout(false);
            this.infoGroupBox.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.secondaryToolStrip.ResumeLayout(false);
            this.secondaryToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

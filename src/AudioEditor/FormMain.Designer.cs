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
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyEffectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomFitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playbackSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.playMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousTrackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playlistSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.chineseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLibraryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdatesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soundEffectsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.englishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolTipMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loopSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.quitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileInfoSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.fileInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trimMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reverseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resampleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeVolumeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePitchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.positionLabel = new System.Windows.Forms.Label();
            this.elapsedLabel = new System.Windows.Forms.Label();
            this.remainingLabel = new System.Windows.Forms.Label();
            this.effectCommand = new Licensing.DurationNumericBox();
            this.exportCommand = new Licensing.DurationNumericBox();
            this.volumeCommand = new Licensing.DurationNumericBox();
            this.previewCommand = new Licensing.DurationNumericBox();
            this.dataLabel = new System.Windows.Forms.Label();
            this.statusDetailLabel = new System.Windows.Forms.Label();
            this.channelsLabel = new System.Windows.Forms.Label();
            this.bitsLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.sampleRateLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextRedoItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextUndoItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextCopyItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextTrackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextPasteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playlistMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.saveAsButton = new System.Windows.Forms.ToolStripButton();
            this.playButton = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.playToolButton = new System.Windows.Forms.ToolStripButton();
            this.pauseToolButton = new System.Windows.Forms.ToolStripButton();
            this.transportSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.nextButton = new System.Windows.Forms.ToolStripButton();
            this.previousButton = new System.Windows.Forms.ToolStripButton();
            this.navigationSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.skipBackButton = new System.Windows.Forms.ToolStripButton();
            this.skipForwardButton = new System.Windows.Forms.ToolStripButton();
            this.loopButton = new System.Windows.Forms.ToolStripButton();
            this.viewSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exportButton = new System.Windows.Forms.ToolStripButton();
            this.effectsButton = new System.Windows.Forms.ToolStripButton();
            this.importButton = new System.Windows.Forms.ToolStripButton();
            this.previewButton = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.redoButton = new System.Windows.Forms.ToolStripButton();
            this.secondaryToolStrip = new System.Windows.Forms.ToolStrip();
            this.zoomInButton = new System.Windows.Forms.ToolStripButton();
            this.zoomOutButton = new System.Windows.Forms.ToolStripButton();
            this.zoomFitButton = new System.Windows.Forms.ToolStripButton();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.clearSelectionButton = new System.Windows.Forms.ToolStripButton();
            this.trimButton = new System.Windows.Forms.ToolStripButton();
            this.normalizeButton = new System.Windows.Forms.ToolStripButton();
            this.fadeButton = new System.Windows.Forms.ToolStripButton();
            this.editToolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.reverseButton = new System.Windows.Forms.ToolStripButton();
            this.convertButton = new System.Windows.Forms.ToolStripButton();
            this.resampleButton = new System.Windows.Forms.ToolStripButton();
            this.changeVolumeButton = new System.Windows.Forms.ToolStripButton();
            this.changePitchButton = new System.Windows.Forms.ToolStripButton();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.audioEditor = new GTAudioEditor2.UserControlGTAudioEditor();
            this.smallIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.largeIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.menuIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.toolbarIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.disabledIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.hotIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.playIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.editIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.effectIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.viewIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.extraIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.helpIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.statusIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.trackIconsImages = new System.Windows.Forms.ImageList(this.components);
            this.libraryIconsImages = new System.Windows.Forms.ImageList(this.components);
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
            this.selectAllMenuItem,
            this.pasteMenuItem,
            this.soundEffectsMenuItem,
            this.clearSelectionMenuItem,
            this.japaneseMenuItem,
            this.recentMenuItem,
            this.trimMenuItem,
            this.reverseMenuItem});
            resources.ApplyResources(this.mainMenu, StringTable.GetText160());
            this.mainMenu.Name = StringTable.GetText160();
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editMenu,
            this.viewMenu,
            this.zoomMenuItem,
            this.exitSeparator,
            this.closeMenuItem,
            this.fileMenuSeparator,
            this.toolsMenu});
            this.fileMenu.Name = StringTable.GetText161();
            resources.ApplyResources(this.fileMenu, StringTable.GetText161());
            // 
            // editMenu
            // 
            resources.ApplyResources(this.editMenu, StringTable.GetText162());
            this.editMenu.Name = StringTable.GetText162();
            this.editMenu.Click += new System.EventHandler(this.editMenu_Click);
            // 
            // viewMenu
            // 
            resources.ApplyResources(this.viewMenu, StringTable.GetText163());
            this.viewMenu.Name = StringTable.GetText163();
            this.viewMenu.Click += new System.EventHandler(this.viewMenu_Click);
            // 
            // zoomMenuItem
            // 
            this.zoomMenuItem.Name = StringTable.GetText164();
            resources.ApplyResources(this.zoomMenuItem, StringTable.GetText164());
            this.zoomMenuItem.Click += new System.EventHandler(this.zoomMenuItem_Click);
            // 
            // exitSeparator
            // 
            this.exitSeparator.Name = StringTable.GetText165();
            resources.ApplyResources(this.exitSeparator, StringTable.GetText165());
            // 
            // closeMenuItem
            // 
            resources.ApplyResources(this.closeMenuItem, StringTable.GetText166());
            this.closeMenuItem.Name = StringTable.GetText166();
            this.closeMenuItem.Click += new System.EventHandler(this.OpenSettingsDialog);
            // 
            // fileMenuSeparator
            // 
            this.fileMenuSeparator.Name = StringTable.GetText167();
            resources.ApplyResources(this.fileMenuSeparator, StringTable.GetText167());
            // 
            // toolsMenu
            // 
            resources.ApplyResources(this.toolsMenu, StringTable.GetText168());
            this.toolsMenu.Name = StringTable.GetText168();
            this.toolsMenu.Click += new System.EventHandler(this.CloseMenuItem_Click);
            // 
            // selectAllMenuItem
            // 
            this.selectAllMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyEffectMenuItem,
            this.loopMenuItem,
            this.deleteMenuItem,
            this.cutMenuItem,
            this.zoomFitMenuItem,
            this.playbackSeparator,
            this.playMenuItem,
            this.pauseMenuItem,
            this.editSeparator,
            this.copyMenuItem,
            this.previousTrackMenuItem,
            this.trackMenuItem,
            this.playlistSeparator,
            this.chineseMenuItem,
            this.helpMenuItem});
            this.selectAllMenuItem.Name = StringTable.GetText169();
            resources.ApplyResources(this.selectAllMenuItem, StringTable.GetText169());
            this.selectAllMenuItem.Click += new System.EventHandler(this.OnSelectionStateChanged);
            // 
            // applyEffectMenuItem
            // 
            resources.ApplyResources(this.applyEffectMenuItem, StringTable.GetText170());
            this.applyEffectMenuItem.Name = StringTable.GetText170();
            this.applyEffectMenuItem.Click += new System.EventHandler(this.applyEffectMenuItem_Click);
            // 
            // loopMenuItem
            // 
            resources.ApplyResources(this.loopMenuItem, StringTable.GetText171());
            this.loopMenuItem.Name = StringTable.GetText171();
            this.loopMenuItem.Click += new System.EventHandler(this.loopMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            resources.ApplyResources(this.deleteMenuItem, StringTable.GetText172());
            this.deleteMenuItem.Name = StringTable.GetText172();
            this.deleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Name = StringTable.GetText173();
            resources.ApplyResources(this.cutMenuItem, StringTable.GetText173());
            this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
            // 
            // zoomFitMenuItem
            // 
            this.zoomFitMenuItem.Name = StringTable.GetText174();
            resources.ApplyResources(this.zoomFitMenuItem, StringTable.GetText174());
            this.zoomFitMenuItem.Click += new System.EventHandler(this.zoomFitMenuItem_Click);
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
            // pauseMenuItem
            // 
            resources.ApplyResources(this.pauseMenuItem, StringTable.GetText177());
            this.pauseMenuItem.Name = StringTable.GetText177();
            this.pauseMenuItem.Click += new System.EventHandler(this.pauseMenuItem_Click);
            // 
            // editSeparator
            // 
            this.editSeparator.Name = StringTable.GetText178();
            resources.ApplyResources(this.editSeparator, StringTable.GetText178());
            // 
            // copyMenuItem
            // 
            resources.ApplyResources(this.copyMenuItem, StringTable.GetText179());
            this.copyMenuItem.Name = StringTable.GetText179();
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // previousTrackMenuItem
            // 
            this.previousTrackMenuItem.Name = StringTable.GetText180();
            resources.ApplyResources(this.previousTrackMenuItem, StringTable.GetText180());
            this.previousTrackMenuItem.Click += new System.EventHandler(this.previousTrackMenuItem_Click);
            // 
            // trackMenuItem
            // 
            this.trackMenuItem.Name = StringTable.GetText181();
            resources.ApplyResources(this.trackMenuItem, StringTable.GetText181());
            this.trackMenuItem.Click += new System.EventHandler(this.OnRedoToolClicked);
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
            // helpMenuItem
            // 
            resources.ApplyResources(this.helpMenuItem, StringTable.GetText184());
            this.helpMenuItem.Name = StringTable.GetText184();
            this.helpMenuItem.Click += new System.EventHandler(this.LoadMenuItem_Click);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportMenuItem,
            this.openLibraryMenuItem,
            this.recordMenuItem,
            this.importMenuItem,
            this.helpSeparator,
            this.aboutMenuItem,
            this.checkUpdatesMenuItem});
            this.pasteMenuItem.Name = StringTable.GetText185();
            resources.ApplyResources(this.pasteMenuItem, StringTable.GetText185());
            // 
            // exportMenuItem
            // 
            resources.ApplyResources(this.exportMenuItem, StringTable.GetText186());
            this.exportMenuItem.Name = StringTable.GetText186();
            this.exportMenuItem.Click += new System.EventHandler(this.exportMenuItem_Click);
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
            // importMenuItem
            // 
            resources.ApplyResources(this.importMenuItem, StringTable.GetText189());
            this.importMenuItem.Name = StringTable.GetText189();
            this.importMenuItem.Click += new System.EventHandler(this.importMenuItem_Click);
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
            // checkUpdatesMenuItem
            // 
            this.checkUpdatesMenuItem.Name = StringTable.GetText192();
            resources.ApplyResources(this.checkUpdatesMenuItem, StringTable.GetText192());
            this.checkUpdatesMenuItem.Click += new System.EventHandler(this.PurchaseMenuItem_Click);
            // 
            // soundEffectsMenuItem
            // 
            this.soundEffectsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nextItemMenuItem,
            this.previousItemMenuItem});
            this.soundEffectsMenuItem.Name = StringTable.GetText193();
            resources.ApplyResources(this.soundEffectsMenuItem, StringTable.GetText193());
            // 
            // nextItemMenuItem
            // 
            resources.ApplyResources(this.nextItemMenuItem, StringTable.GetText194());
            this.nextItemMenuItem.Name = StringTable.GetText194();
            this.nextItemMenuItem.Click += new System.EventHandler(this.nextItemMenuItem_Click);
            // 
            // previousItemMenuItem
            // 
            resources.ApplyResources(this.previousItemMenuItem, StringTable.GetText195());
            this.previousItemMenuItem.Name = StringTable.GetText195();
            this.previousItemMenuItem.Click += new System.EventHandler(this.previousItemMenuItem_Click);
            // 
            // clearSelectionMenuItem
            // 
            this.clearSelectionMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsMenuItem,
            this.languageMenuItem,
            this.optionsMenuItem,
            this.clearLogMenuItem,
            this.documentationMenuItem,
            this.supportMenuItem,
            this.viewLogMenuItem,
            this.licenseMenuItem,
            this.languageSeparator,
            this.englishMenuItem,
            this.frenchMenuItem,
            this.germanMenuItem,
            this.spanishMenuItem,
            this.italianMenuItem});
            this.clearSelectionMenuItem.Name = StringTable.GetText196();
            resources.ApplyResources(this.clearSelectionMenuItem, StringTable.GetText196());
            // 
            // settingsMenuItem
            // 
            resources.ApplyResources(this.settingsMenuItem, StringTable.GetText197());
            this.settingsMenuItem.Name = StringTable.GetText197();
            this.settingsMenuItem.Click += new System.EventHandler(this.OpenSettingsDialog);
            // 
            // languageMenuItem
            // 
            resources.ApplyResources(this.languageMenuItem, StringTable.GetText198());
            this.languageMenuItem.Name = StringTable.GetText198();
            this.languageMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
            // 
            // optionsMenuItem
            // 
            resources.ApplyResources(this.optionsMenuItem, StringTable.GetText199());
            this.optionsMenuItem.Name = StringTable.GetText199();
            this.optionsMenuItem.Click += new System.EventHandler(this.optionsMenuItem_Click);
            // 
            // clearLogMenuItem
            // 
            resources.ApplyResources(this.clearLogMenuItem, StringTable.GetText200());
            this.clearLogMenuItem.Name = StringTable.GetText200();
            this.clearLogMenuItem.Click += new System.EventHandler(this.clearLogMenuItem_Click);
            // 
            // documentationMenuItem
            // 
            resources.ApplyResources(this.documentationMenuItem, StringTable.GetText201());
            this.documentationMenuItem.Name = StringTable.GetText201();
            this.documentationMenuItem.Click += new System.EventHandler(this.SoundEffectsButton_Click);
            // 
            // supportMenuItem
            // 
            resources.ApplyResources(this.supportMenuItem, StringTable.GetText202());
            this.supportMenuItem.Name = StringTable.GetText202();
            this.supportMenuItem.Click += new System.EventHandler(this.SoundTracksButton_Click);
            // 
            // viewLogMenuItem
            // 
            resources.ApplyResources(this.viewLogMenuItem, StringTable.GetText203());
            this.viewLogMenuItem.Name = StringTable.GetText203();
            this.viewLogMenuItem.Click += new System.EventHandler(this.viewLogMenuItem_Click);
            // 
            // licenseMenuItem
            // 
            resources.ApplyResources(this.licenseMenuItem, StringTable.GetText204());
            this.licenseMenuItem.Name = StringTable.GetText204();
            this.licenseMenuItem.Click += new System.EventHandler(this.RegisterMenuItem_Click);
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
            // japaneseMenuItem
            // 
            this.japaneseMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInMenuItem,
            this.zoomOutMenuItem});
            this.japaneseMenuItem.Name = StringTable.GetText211();
            resources.ApplyResources(this.japaneseMenuItem, StringTable.GetText211());
            // 
            // zoomInMenuItem
            // 
            resources.ApplyResources(this.zoomInMenuItem, StringTable.GetText212());
            this.zoomInMenuItem.Name = StringTable.GetText212();
            this.zoomInMenuItem.Click += new System.EventHandler(this.zoomInMenuItem_Click);
            // 
            // zoomOutMenuItem
            // 
            resources.ApplyResources(this.zoomOutMenuItem, StringTable.GetText213());
            this.zoomOutMenuItem.Name = StringTable.GetText213();
            this.zoomOutMenuItem.Click += new System.EventHandler(this.zoomOutMenuItem_Click);
            // 
            // recentMenuItem
            // 
            this.recentMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageSubMenuItem});
            this.recentMenuItem.Name = StringTable.GetText214();
            resources.ApplyResources(this.recentMenuItem, StringTable.GetText214());
            // 
            // languageSubMenuItem
            // 
            this.languageSubMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.repeatMenuItem,
            this.windowSeparator,
            this.toolTipMenuItem,
            this.loopSettingMenuItem,
            this.arrangeMenuItem,
            this.windowMenuItem,
            this.windowSeparator2,
            this.quitMenuItem,
            this.cascadeMenuItem,
            this.tileMenuItem,
            this.fileInfoSeparator,
            this.fileInfoMenuItem,
            this.openDataMenuItem,
            this.saveDataMenuItem});
            resources.ApplyResources(this.languageSubMenuItem, StringTable.GetText215());
            this.languageSubMenuItem.Name = StringTable.GetText215();
            // 
            // repeatMenuItem
            // 
            this.repeatMenuItem.Name = StringTable.GetText216();
            resources.ApplyResources(this.repeatMenuItem, StringTable.GetText216());
            this.repeatMenuItem.Click += new System.EventHandler(this.OnResetViewClicked);
            // 
            // windowSeparator
            // 
            this.windowSeparator.Name = StringTable.GetText217();
            resources.ApplyResources(this.windowSeparator, StringTable.GetText217());
            // 
            // toolTipMenuItem
            // 
            this.toolTipMenuItem.Name = StringTable.GetText218();
            resources.ApplyResources(this.toolTipMenuItem, StringTable.GetText218());
            this.toolTipMenuItem.Click += new System.EventHandler(this.OnHidePanelClicked);
            // 
            // loopSettingMenuItem
            // 
            this.loopSettingMenuItem.Name = StringTable.GetText219();
            resources.ApplyResources(this.loopSettingMenuItem, StringTable.GetText219());
            this.loopSettingMenuItem.Click += new System.EventHandler(this.OnShowPanelClicked);
            // 
            // arrangeMenuItem
            // 
            this.arrangeMenuItem.Name = StringTable.GetText220();
            resources.ApplyResources(this.arrangeMenuItem, StringTable.GetText220());
            this.arrangeMenuItem.Click += new System.EventHandler(this.OnLockTracksToggled);
            // 
            // windowMenuItem
            // 
            this.windowMenuItem.Name = StringTable.GetText221();
            resources.ApplyResources(this.windowMenuItem, StringTable.GetText221());
            this.windowMenuItem.Click += new System.EventHandler(this.OnExitClicked);
            // 
            // windowSeparator2
            // 
            this.windowSeparator2.Name = StringTable.GetText222();
            resources.ApplyResources(this.windowSeparator2, StringTable.GetText222());
            // 
            // quitMenuItem
            // 
            this.quitMenuItem.Name = StringTable.GetText223();
            resources.ApplyResources(this.quitMenuItem, StringTable.GetText223());
            this.quitMenuItem.Click += new System.EventHandler(this.OnExportMarkersClicked);
            // 
            // cascadeMenuItem
            // 
            this.cascadeMenuItem.Name = StringTable.GetText224();
            resources.ApplyResources(this.cascadeMenuItem, StringTable.GetText224());
            this.cascadeMenuItem.Click += new System.EventHandler(this.OnImportMarkersClicked);
            // 
            // tileMenuItem
            // 
            this.tileMenuItem.Name = StringTable.GetText225();
            resources.ApplyResources(this.tileMenuItem, StringTable.GetText225());
            this.tileMenuItem.Click += new System.EventHandler(this.ClearSessionButton_Click);
            // 
            // fileInfoSeparator
            // 
            this.fileInfoSeparator.Name = StringTable.GetText226();
            resources.ApplyResources(this.fileInfoSeparator, StringTable.GetText226());
            // 
            // fileInfoMenuItem
            // 
            this.fileInfoMenuItem.Name = StringTable.GetText227();
            resources.ApplyResources(this.fileInfoMenuItem, StringTable.GetText227());
            this.fileInfoMenuItem.Click += new System.EventHandler(this.OnAutoSaveToggled);
            // 
            // openDataMenuItem
            // 
            this.openDataMenuItem.Name = StringTable.GetText228();
            resources.ApplyResources(this.openDataMenuItem, StringTable.GetText228());
            this.openDataMenuItem.Click += new System.EventHandler(this.OnShowGridToggled);
            // 
            // saveDataMenuItem
            // 
            this.saveDataMenuItem.Name = StringTable.GetText229();
            resources.ApplyResources(this.saveDataMenuItem, StringTable.GetText229());
            this.saveDataMenuItem.Click += new System.EventHandler(this.OnSnapToggled);
            // 
            // trimMenuItem
            // 
            this.trimMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalizeMenuItem,
            this.fadeMenuItem});
            this.trimMenuItem.Name = StringTable.GetText230();
            resources.ApplyResources(this.trimMenuItem, StringTable.GetText230());
            // 
            // normalizeMenuItem
            // 
            resources.ApplyResources(this.normalizeMenuItem, StringTable.GetText231());
            this.normalizeMenuItem.Name = StringTable.GetText231();
            this.normalizeMenuItem.Click += new System.EventHandler(this.normalizeMenuItem_Click);
            // 
            // fadeMenuItem
            // 
            resources.ApplyResources(this.fadeMenuItem, StringTable.GetText232());
            this.fadeMenuItem.Name = StringTable.GetText232();
            this.fadeMenuItem.Click += new System.EventHandler(this.fadeMenuItem_Click);
            // 
            // reverseMenuItem
            // 
            this.reverseMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.convertMenuItem,
            this.resampleMenuItem,
            this.changeVolumeMenuItem,
            this.changePitchMenuItem,
            this.mixMenuItem});
            this.reverseMenuItem.Name = StringTable.GetText233();
            resources.ApplyResources(this.reverseMenuItem, StringTable.GetText233());
            // 
            // convertMenuItem
            // 
            resources.ApplyResources(this.convertMenuItem, StringTable.GetText234());
            this.convertMenuItem.Name = StringTable.GetText234();
            this.convertMenuItem.Click += new System.EventHandler(this.convertMenuItem_Click);
            // 
            // resampleMenuItem
            // 
            resources.ApplyResources(this.resampleMenuItem, StringTable.GetText235());
            this.resampleMenuItem.Name = StringTable.GetText235();
            this.resampleMenuItem.Click += new System.EventHandler(this.resampleMenuItem_Click);
            // 
            // changeVolumeMenuItem
            // 
            resources.ApplyResources(this.changeVolumeMenuItem, StringTable.GetText236());
            this.changeVolumeMenuItem.Name = StringTable.GetText236();
            this.changeVolumeMenuItem.Click += new System.EventHandler(this.changeVolumeMenuItem_Click);
            // 
            // changePitchMenuItem
            // 
            resources.ApplyResources(this.changePitchMenuItem, StringTable.GetText237());
            this.changePitchMenuItem.Name = StringTable.GetText237();
            this.changePitchMenuItem.Click += new System.EventHandler(this.changePitchMenuItem_Click);
            // 
            // mixMenuItem
            // 
            resources.ApplyResources(this.mixMenuItem, StringTable.GetText238());
            this.mixMenuItem.Name = StringTable.GetText238();
            this.mixMenuItem.Click += new System.EventHandler(this.mixMenuItem_Click);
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
            this.infoGroupBox.Controls.Add(this.remainingLabel);
            this.infoGroupBox.Controls.Add(this.effectCommand);
            this.infoGroupBox.Controls.Add(this.exportCommand);
            this.infoGroupBox.Controls.Add(this.volumeCommand);
            this.infoGroupBox.Controls.Add(this.previewCommand);
            this.infoGroupBox.Controls.Add(this.dataLabel);
            this.infoGroupBox.Controls.Add(this.statusDetailLabel);
            this.infoGroupBox.Controls.Add(this.channelsLabel);
            this.infoGroupBox.Controls.Add(this.bitsLabel);
            this.infoGroupBox.Controls.Add(this.durationLabel);
            this.infoGroupBox.Controls.Add(this.sampleRateLabel);
            this.infoGroupBox.Controls.Add(this.nameLabel);
            this.infoGroupBox.Controls.Add(this.sizeLabel);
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
            // remainingLabel
            // 
            resources.ApplyResources(this.remainingLabel, StringTable.GetText245());
            this.remainingLabel.Name = StringTable.GetText245();
            // 
            // effectCommand
            // 
            this.effectCommand.IsFractional = false;
            this.effectCommand.IsMinusVisible = 3;
            this.effectCommand.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.effectCommand, StringTable.GetText246());
            this.effectCommand.Name = StringTable.GetText246();
            this.effectCommand.TextChanged += new System.EventHandler(this.UpdateTotalText);
            // 
            // exportCommand
            // 
            this.exportCommand.IsFractional = false;
            this.exportCommand.IsMinusVisible = 3;
            this.exportCommand.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.exportCommand, StringTable.GetText247());
            this.exportCommand.Name = StringTable.GetText247();
            this.exportCommand.TextChanged += new System.EventHandler(this.end_time_label_text_changed);
            // 
            // volumeCommand
            // 
            this.volumeCommand.IsFractional = false;
            this.volumeCommand.IsMinusVisible = 3;
            this.volumeCommand.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.volumeCommand, StringTable.GetText248());
            this.volumeCommand.Name = StringTable.GetText248();
            this.volumeCommand.TextChanged += new System.EventHandler(this.auto_save_begining_time_label_text_change);
            this.volumeCommand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            // 
            // previewCommand
            // 
            this.previewCommand.IsMinusVisible = 3;
            this.previewCommand.TextColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.previewCommand, StringTable.GetText249());
            this.previewCommand.Name = StringTable.GetText249();
            this.previewCommand.TextChanged += new System.EventHandler(this.beginning_time_label_text_changed);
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
            // durationLabel
            // 
            resources.ApplyResources(this.durationLabel, StringTable.GetText253());
            this.durationLabel.Name = StringTable.GetText253();
            // 
            // sampleRateLabel
            // 
            resources.ApplyResources(this.sampleRateLabel, StringTable.GetText254());
            this.sampleRateLabel.Name = StringTable.GetText254();
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, StringTable.GetText255());
            this.nameLabel.Name = StringTable.GetText255();
            // 
            // sizeLabel
            // 
            resources.ApplyResources(this.sizeLabel, StringTable.GetText256());
            this.sizeLabel.Name = StringTable.GetText256();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextRedoItem,
            this.contextUndoItem,
            this.contextDeleteItem,
            this.contextCopyItem,
            this.nextTrackMenuItem,
            this.contextPasteItem,
            this.playlistMenuItem});
            this.contextMenu.Name = StringTable.GetText257();
            resources.ApplyResources(this.contextMenu, StringTable.GetText258());
            this.contextMenu.Opened += new System.EventHandler(this.OnStateChanged);
            // 
            // contextRedoItem
            // 
            resources.ApplyResources(this.contextRedoItem, StringTable.GetText259());
            this.contextRedoItem.Name = StringTable.GetText259();
            this.contextRedoItem.Click += new System.EventHandler(this.contextRedoItem_Click);
            // 
            // contextUndoItem
            // 
            resources.ApplyResources(this.contextUndoItem, StringTable.GetText260());
            this.contextUndoItem.Name = StringTable.GetText260();
            this.contextUndoItem.Click += new System.EventHandler(this.RecoverMenuItem_Click);
            // 
            // contextDeleteItem
            // 
            resources.ApplyResources(this.contextDeleteItem, StringTable.GetText261());
            this.contextDeleteItem.Name = StringTable.GetText261();
            this.contextDeleteItem.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // contextCopyItem
            // 
            this.contextCopyItem.Name = StringTable.GetText262();
            resources.ApplyResources(this.contextCopyItem, StringTable.GetText262());
            this.contextCopyItem.Click += new System.EventHandler(this.contextCopyItem_Click);
            // 
            // nextTrackMenuItem
            // 
            this.nextTrackMenuItem.Name = StringTable.GetText263();
            resources.ApplyResources(this.nextTrackMenuItem, StringTable.GetText263());
            this.nextTrackMenuItem.Click += new System.EventHandler(this.nextTrackMenuItem_Click);
            // 
            // contextPasteItem
            // 
            resources.ApplyResources(this.contextPasteItem, StringTable.GetText264());
            this.contextPasteItem.Name = StringTable.GetText264();
            this.contextPasteItem.Click += new System.EventHandler(this.contextPasteItem_Click);
            // 
            // playlistMenuItem
            // 
            this.playlistMenuItem.Name = StringTable.GetText265();
            resources.ApplyResources(this.playlistMenuItem, StringTable.GetText265());
            this.playlistMenuItem.Click += new System.EventHandler(this.playlistMenuItem_Click);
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
            this.saveButton,
            this.saveAsButton,
            this.playButton,
            this.toolbarSeparator2,
            this.playToolButton,
            this.pauseToolButton,
            this.transportSeparator,
            this.nextButton,
            this.previousButton,
            this.navigationSeparator,
            this.skipBackButton,
            this.skipForwardButton,
            this.loopButton,
            this.viewSeparator,
            this.exportButton,
            this.effectsButton,
            this.importButton,
            this.previewButton,
            this.toolbarSeparator3,
            this.undoButton,
            this.redoButton});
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
            // saveButton
            // 
            this.saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.saveButton, StringTable.GetText273());
            this.saveButton.Name = StringTable.GetText273();
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // saveAsButton
            // 
            this.saveAsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.saveAsButton, StringTable.GetText274());
            this.saveAsButton.Name = StringTable.GetText274();
            this.saveAsButton.Click += new System.EventHandler(this.OnOpenToolClicked);
            // 
            // playButton
            // 
            this.playButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.playButton, StringTable.GetText275());
            this.playButton.Name = StringTable.GetText275();
            this.playButton.Click += new System.EventHandler(this.OnSaveToolClicked);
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
            this.playToolButton.Click += new System.EventHandler(this.OnExportToolClicked);
            // 
            // pauseToolButton
            // 
            this.pauseToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.pauseToolButton, StringTable.GetText278());
            this.pauseToolButton.Name = StringTable.GetText278();
            this.pauseToolButton.Click += new System.EventHandler(this.OnPlayToolClicked);
            // 
            // transportSeparator
            // 
            this.transportSeparator.Name = StringTable.GetText279();
            resources.ApplyResources(this.transportSeparator, StringTable.GetText279());
            // 
            // nextButton
            // 
            this.nextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.nextButton, StringTable.GetText280());
            this.nextButton.Name = StringTable.GetText280();
            this.nextButton.Click += new System.EventHandler(this.OnStopToolClicked);
            // 
            // previousButton
            // 
            this.previousButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.previousButton, StringTable.GetText281());
            this.previousButton.Name = StringTable.GetText281();
            this.previousButton.Click += new System.EventHandler(this.OnRecordToolClicked);
            // 
            // navigationSeparator
            // 
            this.navigationSeparator.Name = StringTable.GetText282();
            resources.ApplyResources(this.navigationSeparator, StringTable.GetText282());
            // 
            // skipBackButton
            // 
            this.skipBackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.skipBackButton, StringTable.GetText283());
            this.skipBackButton.Name = StringTable.GetText283();
            this.skipBackButton.Click += new System.EventHandler(this.ResetPositionMenuItem_Click);
            // 
            // skipForwardButton
            // 
            this.skipForwardButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.skipForwardButton, StringTable.GetText284());
            this.skipForwardButton.Name = StringTable.GetText284();
            this.skipForwardButton.Click += new System.EventHandler(this.ResetDefaultMenuItem_Click);
            // 
            // loopButton
            // 
            this.loopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.loopButton, StringTable.GetText285());
            this.loopButton.Name = StringTable.GetText285();
            this.loopButton.Click += new System.EventHandler(this.OnCopyToolClicked);
            // 
            // viewSeparator
            // 
            this.viewSeparator.Name = StringTable.GetText286();
            resources.ApplyResources(this.viewSeparator, StringTable.GetText286());
            // 
            // exportButton
            // 
            this.exportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.exportButton, StringTable.GetText287());
            this.exportButton.Name = StringTable.GetText287();
            this.exportButton.Click += new System.EventHandler(this.OnPasteToolClicked);
            // 
            // effectsButton
            // 
            this.effectsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.effectsButton, StringTable.GetText288());
            this.effectsButton.Name = StringTable.GetText288();
            this.effectsButton.Click += new System.EventHandler(this.OnDeleteToolClicked);
            // 
            // importButton
            // 
            this.importButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.importButton, StringTable.GetText289());
            this.importButton.Name = StringTable.GetText289();
            this.importButton.Click += new System.EventHandler(this.OnSelectAllToolClicked);
            // 
            // previewButton
            // 
            this.previewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.previewButton, StringTable.GetText290());
            this.previewButton.Name = StringTable.GetText290();
            this.previewButton.Click += new System.EventHandler(this.OnZoomInToolClicked);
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
            this.undoButton.Click += new System.EventHandler(this.RecoverButton_Click);
            // 
            // redoButton
            // 
            this.redoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.redoButton, StringTable.GetText293());
            this.redoButton.Name = StringTable.GetText293();
            this.redoButton.Click += new System.EventHandler(this.redoButton_Click);
            // 
            // secondaryToolStrip
            // 
            resources.ApplyResources(this.secondaryToolStrip, StringTable.GetText294());
            this.secondaryToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.secondaryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInButton,
            this.zoomOutButton,
            this.zoomFitButton,
            this.selectAllButton,
            this.clearSelectionButton,
            this.trimButton,
            this.normalizeButton,
            this.fadeButton,
            this.editToolSeparator,
            this.reverseButton,
            this.convertButton,
            this.resampleButton,
            this.changeVolumeButton,
            this.changePitchButton});
            this.secondaryToolStrip.Name = StringTable.GetText294();
            // 
            // zoomInButton
            // 
            this.zoomInButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.zoomInButton, StringTable.GetText295());
            this.zoomInButton.Name = StringTable.GetText295();
            this.zoomInButton.Click += new System.EventHandler(this.OnZoomOutToolClicked);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.zoomOutButton, StringTable.GetText296());
            this.zoomOutButton.Name = StringTable.GetText296();
            this.zoomOutButton.Click += new System.EventHandler(this.OnTrimToolClicked);
            // 
            // zoomFitButton
            // 
            this.zoomFitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.zoomFitButton, StringTable.GetText297());
            this.zoomFitButton.Name = StringTable.GetText297();
            this.zoomFitButton.Click += new System.EventHandler(this.OnFadeToolClicked);
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.selectAllButton, StringTable.GetText298());
            this.selectAllButton.Name = StringTable.GetText298();
            this.selectAllButton.Click += new System.EventHandler(this.OnNormalizeToolClicked);
            // 
            // clearSelectionButton
            // 
            this.clearSelectionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.clearSelectionButton, StringTable.GetText299());
            this.clearSelectionButton.Name = StringTable.GetText299();
            this.clearSelectionButton.Click += new System.EventHandler(this.OnReverseToolClicked);
            // 
            // trimButton
            // 
            this.trimButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.trimButton, StringTable.GetText300());
            this.trimButton.Name = StringTable.GetText300();
            this.trimButton.Click += new System.EventHandler(this.OnSilenceToolClicked);
            // 
            // normalizeButton
            // 
            this.normalizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.normalizeButton, StringTable.GetText301());
            this.normalizeButton.Name = StringTable.GetText301();
            this.normalizeButton.Click += new System.EventHandler(this.OnMixToolClicked);
            // 
            // fadeButton
            // 
            this.fadeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.fadeButton, StringTable.GetText302());
            this.fadeButton.Name = StringTable.GetText302();
            this.fadeButton.Click += new System.EventHandler(this.OnLoopToolClicked);
            // 
            // editToolSeparator
            // 
            this.editToolSeparator.Name = StringTable.GetText303();
            resources.ApplyResources(this.editToolSeparator, StringTable.GetText303());
            // 
            // reverseButton
            // 
            this.reverseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.reverseButton, StringTable.GetText304());
            this.reverseButton.Name = StringTable.GetText304();
            this.reverseButton.Click += new System.EventHandler(this.OnPitchToolClicked);
            // 
            // convertButton
            // 
            this.convertButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.convertButton, StringTable.GetText305());
            this.convertButton.Name = StringTable.GetText305();
            this.convertButton.Click += new System.EventHandler(this.OnTempoToolClicked);
            // 
            // resampleButton
            // 
            this.resampleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.resampleButton, StringTable.GetText306());
            this.resampleButton.Name = StringTable.GetText306();
            this.resampleButton.Click += new System.EventHandler(this.OnEffectToolClicked);
            // 
            // changeVolumeButton
            // 
            this.changeVolumeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.changeVolumeButton, StringTable.GetText307());
            this.changeVolumeButton.Name = StringTable.GetText307();
            this.changeVolumeButton.Click += new System.EventHandler(this.OnPreviewToolClicked);
            // 
            // changePitchButton
            // 
            this.changePitchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.changePitchButton, StringTable.GetText308());
            this.changePitchButton.Name = StringTable.GetText308();
            this.changePitchButton.Click += new System.EventHandler(this.OnSettingsToolClicked);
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
            // smallIconsImages
            // 
            this.smallIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.smallIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText310())));
            this.smallIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.smallIconsImages.Images.SetKeyName(0, StringTable.GetText311());
            this.smallIconsImages.Images.SetKeyName(1, StringTable.GetText312());
            this.smallIconsImages.Images.SetKeyName(2, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(3, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(4, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(5, StringTable.GetText314());
            this.smallIconsImages.Images.SetKeyName(6, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(7, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(8, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(9, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(10, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(11, StringTable.GetText313());
            this.smallIconsImages.Images.SetKeyName(12, StringTable.GetText313());
            // 
            // largeIconsImages
            // 
            this.largeIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.largeIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText315())));
            this.largeIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.largeIconsImages.Images.SetKeyName(0, StringTable.GetText316());
            this.largeIconsImages.Images.SetKeyName(1, StringTable.GetText317());
            this.largeIconsImages.Images.SetKeyName(2, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(3, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(4, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(5, StringTable.GetText319());
            this.largeIconsImages.Images.SetKeyName(6, StringTable.GetText320());
            this.largeIconsImages.Images.SetKeyName(7, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(8, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(9, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(10, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(11, StringTable.GetText318());
            this.largeIconsImages.Images.SetKeyName(12, StringTable.GetText318());
            // 
            // menuIconsImages
            // 
            this.menuIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.menuIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText321())));
            this.menuIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.menuIconsImages.Images.SetKeyName(0, StringTable.GetText322());
            this.menuIconsImages.Images.SetKeyName(1, StringTable.GetText323());
            this.menuIconsImages.Images.SetKeyName(2, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(3, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(4, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(5, StringTable.GetText325());
            this.menuIconsImages.Images.SetKeyName(6, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(7, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(8, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(9, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(10, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(11, StringTable.GetText324());
            this.menuIconsImages.Images.SetKeyName(12, StringTable.GetText324());
            // 
            // toolbarIconsImages
            // 
            this.toolbarIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.toolbarIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText326())));
            this.toolbarIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.toolbarIconsImages.Images.SetKeyName(0, StringTable.GetText327());
            this.toolbarIconsImages.Images.SetKeyName(1, StringTable.GetText328());
            this.toolbarIconsImages.Images.SetKeyName(2, StringTable.GetText329());
            this.toolbarIconsImages.Images.SetKeyName(3, StringTable.GetText330());
            this.toolbarIconsImages.Images.SetKeyName(4, StringTable.GetText331());
            this.toolbarIconsImages.Images.SetKeyName(5, StringTable.GetText332());
            this.toolbarIconsImages.Images.SetKeyName(6, StringTable.GetText333());
            this.toolbarIconsImages.Images.SetKeyName(7, StringTable.GetText334());
            this.toolbarIconsImages.Images.SetKeyName(8, StringTable.GetText335());
            this.toolbarIconsImages.Images.SetKeyName(9, StringTable.GetText336());
            this.toolbarIconsImages.Images.SetKeyName(10, StringTable.GetText337());
            this.toolbarIconsImages.Images.SetKeyName(11, StringTable.GetText338());
            this.toolbarIconsImages.Images.SetKeyName(12, StringTable.GetText339());
            this.toolbarIconsImages.Images.SetKeyName(13, StringTable.GetText340());
            this.toolbarIconsImages.Images.SetKeyName(14, StringTable.GetText341());
            this.toolbarIconsImages.Images.SetKeyName(15, StringTable.GetText342());
            this.toolbarIconsImages.Images.SetKeyName(16, StringTable.GetText343());
            this.toolbarIconsImages.Images.SetKeyName(17, StringTable.GetText344());
            this.toolbarIconsImages.Images.SetKeyName(18, StringTable.GetText345());
            this.toolbarIconsImages.Images.SetKeyName(19, StringTable.GetText346());
            this.toolbarIconsImages.Images.SetKeyName(20, StringTable.GetText347());
            this.toolbarIconsImages.Images.SetKeyName(21, StringTable.GetText348());
            this.toolbarIconsImages.Images.SetKeyName(22, StringTable.GetText349());
            this.toolbarIconsImages.Images.SetKeyName(23, StringTable.GetText350());
            this.toolbarIconsImages.Images.SetKeyName(24, StringTable.GetText351());
            this.toolbarIconsImages.Images.SetKeyName(25, StringTable.GetText352());
            this.toolbarIconsImages.Images.SetKeyName(26, StringTable.GetText353());
            this.toolbarIconsImages.Images.SetKeyName(27, StringTable.GetText354());
            this.toolbarIconsImages.Images.SetKeyName(28, StringTable.GetText355());
            this.toolbarIconsImages.Images.SetKeyName(29, StringTable.GetText356());
            this.toolbarIconsImages.Images.SetKeyName(30, StringTable.GetText357());
            this.toolbarIconsImages.Images.SetKeyName(31, StringTable.GetText358());
            this.toolbarIconsImages.Images.SetKeyName(32, StringTable.GetText359());
            // 
            // disabledIconsImages
            // 
            this.disabledIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.disabledIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText360())));
            this.disabledIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.disabledIconsImages.Images.SetKeyName(0, StringTable.GetText361());
            this.disabledIconsImages.Images.SetKeyName(1, StringTable.GetText362());
            this.disabledIconsImages.Images.SetKeyName(2, StringTable.GetText363());
            this.disabledIconsImages.Images.SetKeyName(3, StringTable.GetText364());
            this.disabledIconsImages.Images.SetKeyName(4, StringTable.GetText365());
            this.disabledIconsImages.Images.SetKeyName(5, StringTable.GetText366());
            this.disabledIconsImages.Images.SetKeyName(6, StringTable.GetText367());
            this.disabledIconsImages.Images.SetKeyName(7, StringTable.GetText368());
            this.disabledIconsImages.Images.SetKeyName(8, StringTable.GetText369());
            this.disabledIconsImages.Images.SetKeyName(9, StringTable.GetText370());
            this.disabledIconsImages.Images.SetKeyName(10, StringTable.GetText371());
            this.disabledIconsImages.Images.SetKeyName(11, StringTable.GetText372());
            this.disabledIconsImages.Images.SetKeyName(12, StringTable.GetText373());
            this.disabledIconsImages.Images.SetKeyName(13, StringTable.GetText374());
            this.disabledIconsImages.Images.SetKeyName(14, StringTable.GetText375());
            this.disabledIconsImages.Images.SetKeyName(15, StringTable.GetText376());
            this.disabledIconsImages.Images.SetKeyName(16, StringTable.GetText377());
            this.disabledIconsImages.Images.SetKeyName(17, StringTable.GetText378());
            this.disabledIconsImages.Images.SetKeyName(18, StringTable.GetText379());
            this.disabledIconsImages.Images.SetKeyName(19, StringTable.GetText380());
            this.disabledIconsImages.Images.SetKeyName(20, StringTable.GetText381());
            this.disabledIconsImages.Images.SetKeyName(21, StringTable.GetText382());
            this.disabledIconsImages.Images.SetKeyName(22, StringTable.GetText383());
            this.disabledIconsImages.Images.SetKeyName(23, StringTable.GetText384());
            this.disabledIconsImages.Images.SetKeyName(24, StringTable.GetText385());
            this.disabledIconsImages.Images.SetKeyName(25, StringTable.GetText386());
            this.disabledIconsImages.Images.SetKeyName(26, StringTable.GetText387());
            this.disabledIconsImages.Images.SetKeyName(27, StringTable.GetText388());
            this.disabledIconsImages.Images.SetKeyName(28, StringTable.GetText389());
            this.disabledIconsImages.Images.SetKeyName(29, StringTable.GetText390());
            this.disabledIconsImages.Images.SetKeyName(30, StringTable.GetText391());
            this.disabledIconsImages.Images.SetKeyName(31, StringTable.GetText392());
            this.disabledIconsImages.Images.SetKeyName(32, StringTable.GetText393());
            // 
            // hotIconsImages
            // 
            this.hotIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.hotIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText394())));
            this.hotIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.hotIconsImages.Images.SetKeyName(0, StringTable.GetText395());
            this.hotIconsImages.Images.SetKeyName(1, StringTable.GetText396());
            this.hotIconsImages.Images.SetKeyName(2, StringTable.GetText397());
            this.hotIconsImages.Images.SetKeyName(3, StringTable.GetText398());
            this.hotIconsImages.Images.SetKeyName(4, StringTable.GetText399());
            this.hotIconsImages.Images.SetKeyName(5, StringTable.GetText400());
            this.hotIconsImages.Images.SetKeyName(6, StringTable.GetText401());
            this.hotIconsImages.Images.SetKeyName(7, StringTable.GetText402());
            this.hotIconsImages.Images.SetKeyName(8, StringTable.GetText403());
            this.hotIconsImages.Images.SetKeyName(9, StringTable.GetText404());
            this.hotIconsImages.Images.SetKeyName(10, StringTable.GetText405());
            this.hotIconsImages.Images.SetKeyName(11, StringTable.GetText406());
            this.hotIconsImages.Images.SetKeyName(12, StringTable.GetText407());
            this.hotIconsImages.Images.SetKeyName(13, StringTable.GetText408());
            this.hotIconsImages.Images.SetKeyName(14, StringTable.GetText409());
            this.hotIconsImages.Images.SetKeyName(15, StringTable.GetText410());
            this.hotIconsImages.Images.SetKeyName(16, StringTable.GetText411());
            this.hotIconsImages.Images.SetKeyName(17, StringTable.GetText412());
            this.hotIconsImages.Images.SetKeyName(18, StringTable.GetText413());
            this.hotIconsImages.Images.SetKeyName(19, StringTable.GetText414());
            this.hotIconsImages.Images.SetKeyName(20, StringTable.GetText415());
            this.hotIconsImages.Images.SetKeyName(21, StringTable.GetText416());
            this.hotIconsImages.Images.SetKeyName(22, StringTable.GetText417());
            this.hotIconsImages.Images.SetKeyName(23, StringTable.GetText418());
            this.hotIconsImages.Images.SetKeyName(24, StringTable.GetText419());
            this.hotIconsImages.Images.SetKeyName(25, StringTable.GetText420());
            this.hotIconsImages.Images.SetKeyName(26, StringTable.GetText421());
            this.hotIconsImages.Images.SetKeyName(27, StringTable.GetText422());
            this.hotIconsImages.Images.SetKeyName(28, StringTable.GetText423());
            this.hotIconsImages.Images.SetKeyName(29, StringTable.GetText424());
            this.hotIconsImages.Images.SetKeyName(30, StringTable.GetText425());
            this.hotIconsImages.Images.SetKeyName(31, StringTable.GetText426());
            this.hotIconsImages.Images.SetKeyName(32, StringTable.GetText427());
            // 
            // playIconsImages
            // 
            this.playIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.playIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText428())));
            this.playIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.playIconsImages.Images.SetKeyName(0, StringTable.GetText429());
            this.playIconsImages.Images.SetKeyName(1, StringTable.GetText430());
            this.playIconsImages.Images.SetKeyName(2, StringTable.GetText431());
            this.playIconsImages.Images.SetKeyName(3, StringTable.GetText432());
            this.playIconsImages.Images.SetKeyName(4, StringTable.GetText433());
            this.playIconsImages.Images.SetKeyName(5, StringTable.GetText434());
            this.playIconsImages.Images.SetKeyName(6, StringTable.GetText435());
            // 
            // editIconsImages
            // 
            this.editIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.editIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText436())));
            this.editIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.editIconsImages.Images.SetKeyName(0, StringTable.GetText437());
            this.editIconsImages.Images.SetKeyName(1, StringTable.GetText438());
            this.editIconsImages.Images.SetKeyName(2, StringTable.GetText439());
            this.editIconsImages.Images.SetKeyName(3, StringTable.GetText440());
            this.editIconsImages.Images.SetKeyName(4, StringTable.GetText441());
            this.editIconsImages.Images.SetKeyName(5, StringTable.GetText442());
            this.editIconsImages.Images.SetKeyName(6, StringTable.GetText443());
            // 
            // effectIconsImages
            // 
            this.effectIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.effectIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText444())));
            this.effectIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.effectIconsImages.Images.SetKeyName(0, StringTable.GetText445());
            this.effectIconsImages.Images.SetKeyName(1, StringTable.GetText446());
            this.effectIconsImages.Images.SetKeyName(2, StringTable.GetText447());
            this.effectIconsImages.Images.SetKeyName(3, StringTable.GetText448());
            this.effectIconsImages.Images.SetKeyName(4, StringTable.GetText449());
            this.effectIconsImages.Images.SetKeyName(5, StringTable.GetText450());
            this.effectIconsImages.Images.SetKeyName(6, StringTable.GetText451());
            // 
            // viewIconsImages
            // 
            this.viewIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.viewIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText452())));
            this.viewIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.viewIconsImages.Images.SetKeyName(0, StringTable.GetText361());
            this.viewIconsImages.Images.SetKeyName(1, StringTable.GetText362());
            this.viewIconsImages.Images.SetKeyName(2, StringTable.GetText365());
            this.viewIconsImages.Images.SetKeyName(3, StringTable.GetText366());
            this.viewIconsImages.Images.SetKeyName(4, StringTable.GetText367());
            this.viewIconsImages.Images.SetKeyName(5, StringTable.GetText368());
            this.viewIconsImages.Images.SetKeyName(6, StringTable.GetText369());
            this.viewIconsImages.Images.SetKeyName(7, StringTable.GetText377());
            this.viewIconsImages.Images.SetKeyName(8, StringTable.GetText378());
            this.viewIconsImages.Images.SetKeyName(9, StringTable.GetText370());
            this.viewIconsImages.Images.SetKeyName(10, StringTable.GetText371());
            this.viewIconsImages.Images.SetKeyName(11, StringTable.GetText372());
            this.viewIconsImages.Images.SetKeyName(12, StringTable.GetText373());
            this.viewIconsImages.Images.SetKeyName(13, StringTable.GetText374());
            this.viewIconsImages.Images.SetKeyName(14, StringTable.GetText375());
            this.viewIconsImages.Images.SetKeyName(15, StringTable.GetText376());
            this.viewIconsImages.Images.SetKeyName(16, StringTable.GetText438());
            this.viewIconsImages.Images.SetKeyName(17, StringTable.GetText443());
            // 
            // extraIconsImages
            // 
            this.extraIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.extraIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText453())));
            this.extraIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.extraIconsImages.Images.SetKeyName(0, StringTable.GetText454());
            this.extraIconsImages.Images.SetKeyName(1, StringTable.GetText455());
            this.extraIconsImages.Images.SetKeyName(2, StringTable.GetText456());
            this.extraIconsImages.Images.SetKeyName(3, StringTable.GetText457());
            this.extraIconsImages.Images.SetKeyName(4, StringTable.GetText458());
            this.extraIconsImages.Images.SetKeyName(5, StringTable.GetText459());
            this.extraIconsImages.Images.SetKeyName(6, StringTable.GetText460());
            this.extraIconsImages.Images.SetKeyName(7, StringTable.GetText461());
            this.extraIconsImages.Images.SetKeyName(8, StringTable.GetText462());
            this.extraIconsImages.Images.SetKeyName(9, StringTable.GetText463());
            this.extraIconsImages.Images.SetKeyName(10, StringTable.GetText464());
            this.extraIconsImages.Images.SetKeyName(11, StringTable.GetText465());
            this.extraIconsImages.Images.SetKeyName(12, StringTable.GetText466());
            this.extraIconsImages.Images.SetKeyName(13, StringTable.GetText467());
            this.extraIconsImages.Images.SetKeyName(14, StringTable.GetText468());
            this.extraIconsImages.Images.SetKeyName(15, StringTable.GetText469());
            this.extraIconsImages.Images.SetKeyName(16, StringTable.GetText470());
            this.extraIconsImages.Images.SetKeyName(17, StringTable.GetText471());
            // 
            // helpIconsImages
            // 
            this.helpIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.helpIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText472())));
            this.helpIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.helpIconsImages.Images.SetKeyName(0, StringTable.GetText473());
            this.helpIconsImages.Images.SetKeyName(1, StringTable.GetText474());
            this.helpIconsImages.Images.SetKeyName(2, StringTable.GetText475());
            this.helpIconsImages.Images.SetKeyName(3, StringTable.GetText476());
            this.helpIconsImages.Images.SetKeyName(4, StringTable.GetText477());
            this.helpIconsImages.Images.SetKeyName(5, StringTable.GetText478());
            this.helpIconsImages.Images.SetKeyName(6, StringTable.GetText479());
            this.helpIconsImages.Images.SetKeyName(7, StringTable.GetText480());
            this.helpIconsImages.Images.SetKeyName(8, StringTable.GetText481());
            this.helpIconsImages.Images.SetKeyName(9, StringTable.GetText482());
            this.helpIconsImages.Images.SetKeyName(10, StringTable.GetText483());
            this.helpIconsImages.Images.SetKeyName(11, StringTable.GetText484());
            this.helpIconsImages.Images.SetKeyName(12, StringTable.GetText485());
            this.helpIconsImages.Images.SetKeyName(13, StringTable.GetText486());
            this.helpIconsImages.Images.SetKeyName(14, StringTable.GetText487());
            this.helpIconsImages.Images.SetKeyName(15, StringTable.GetText488());
            this.helpIconsImages.Images.SetKeyName(16, StringTable.GetText489());
            this.helpIconsImages.Images.SetKeyName(17, StringTable.GetText490());
            // 
            // statusIconsImages
            // 
            this.statusIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.statusIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText491())));
            this.statusIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.statusIconsImages.Images.SetKeyName(0, StringTable.GetText379());
            this.statusIconsImages.Images.SetKeyName(1, StringTable.GetText380());
            this.statusIconsImages.Images.SetKeyName(2, StringTable.GetText381());
            this.statusIconsImages.Images.SetKeyName(3, StringTable.GetText382());
            this.statusIconsImages.Images.SetKeyName(4, StringTable.GetText383());
            this.statusIconsImages.Images.SetKeyName(5, StringTable.GetText384());
            this.statusIconsImages.Images.SetKeyName(6, StringTable.GetText385());
            this.statusIconsImages.Images.SetKeyName(7, StringTable.GetText386());
            this.statusIconsImages.Images.SetKeyName(8, StringTable.GetText387());
            this.statusIconsImages.Images.SetKeyName(9, StringTable.GetText388());
            this.statusIconsImages.Images.SetKeyName(10, StringTable.GetText389());
            this.statusIconsImages.Images.SetKeyName(11, StringTable.GetText390());
            this.statusIconsImages.Images.SetKeyName(12, StringTable.GetText391());
            // 
            // trackIconsImages
            // 
            this.trackIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.trackIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText492())));
            this.trackIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.trackIconsImages.Images.SetKeyName(0, StringTable.GetText493());
            this.trackIconsImages.Images.SetKeyName(1, StringTable.GetText494());
            this.trackIconsImages.Images.SetKeyName(2, StringTable.GetText495());
            this.trackIconsImages.Images.SetKeyName(3, StringTable.GetText496());
            this.trackIconsImages.Images.SetKeyName(4, StringTable.GetText497());
            this.trackIconsImages.Images.SetKeyName(5, StringTable.GetText498());
            this.trackIconsImages.Images.SetKeyName(6, StringTable.GetText499());
            this.trackIconsImages.Images.SetKeyName(7, StringTable.GetText500());
            this.trackIconsImages.Images.SetKeyName(8, StringTable.GetText501());
            this.trackIconsImages.Images.SetKeyName(9, StringTable.GetText502());
            this.trackIconsImages.Images.SetKeyName(10, StringTable.GetText503());
            this.trackIconsImages.Images.SetKeyName(11, StringTable.GetText504());
            this.trackIconsImages.Images.SetKeyName(12, StringTable.GetText505());
            // 
            // libraryIconsImages
            // 
            this.libraryIconsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.libraryIconsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText506())));
            this.libraryIconsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.libraryIconsImages.Images.SetKeyName(0, StringTable.GetText507());
            this.libraryIconsImages.Images.SetKeyName(1, StringTable.GetText508());
            this.libraryIconsImages.Images.SetKeyName(2, StringTable.GetText509());
            this.libraryIconsImages.Images.SetKeyName(3, StringTable.GetText510());
            this.libraryIconsImages.Images.SetKeyName(4, StringTable.GetText511());
            this.libraryIconsImages.Images.SetKeyName(5, StringTable.GetText512());
            this.libraryIconsImages.Images.SetKeyName(6, StringTable.GetText513());
            this.libraryIconsImages.Images.SetKeyName(7, StringTable.GetText514());
            this.libraryIconsImages.Images.SetKeyName(8, StringTable.GetText515());
            this.libraryIconsImages.Images.SetKeyName(9, StringTable.GetText516());
            this.libraryIconsImages.Images.SetKeyName(10, StringTable.GetText517());
            this.libraryIconsImages.Images.SetKeyName(11, StringTable.GetText518());
            this.libraryIconsImages.Images.SetKeyName(12, StringTable.GetText519());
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

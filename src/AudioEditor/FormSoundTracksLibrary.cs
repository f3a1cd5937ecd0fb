/*
 * Lets the user pick a sound track from a directory tree and a details list whose rows carry
 * SoundTrackItem tags. Load sets the column widths for the current DPI and fills the list, and the
 * refresh button fills it again. Choosing a tree node whose Tag is a string switches the directory
 * shown. A double-click on a row and the Select menu item share one selection method, while the
 * Open menu item opens the first selected track only for users with full access.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using LibraryModels;
using Licensing;
using Localization;


namespace AudioEditor
{
	/// <summary>
	/// Dialog box for sound tracks library.
	/// </summary>
	public partial class FormSoundTracksLibrary : System.Windows.Forms.Form
	{
		public bool IsAccepted;
		public string SelectedTrackPath;
		private string currentTrackDirectory;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.TreeView treeViewSoundDirectory;
		private System.Windows.Forms.Label labelSoundDirectory;
		private System.Windows.Forms.Button buttonUpdateList;
		private System.Windows.Forms.ListView listViewSoundTracks;
		private System.Windows.Forms.ColumnHeader columnHeaderSoundTrackName;
		private System.Windows.Forms.ColumnHeader columnHeaderSoundTrackSize;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripSoundTracks;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenSoundTrack;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectSoundTrack;
		private System.Windows.Forms.ImageList imageListSoundTracks;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogSound;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBrowseFolder;

        /// <summary>
        /// Widths are logical pixels at 96 DPI, so at 120 DPI they become 250 and 150; this runs on
        /// Load and on every DpiChanged so the columns keep their proportions on other monitors.
        /// </summary>
        private void AdjustControlOnSystemDpi()
		{
			columnHeaderSoundTrackName.Width = LogicalToDeviceUnits(200);
			columnHeaderSoundTrackSize.Width = LogicalToDeviceUnits(120);
		}

		public FormSoundTracksLibrary()
		{
			InitializeComponent();
		}

		private void FormSoundTracksLibrary_Load(object sender, EventArgs e)
		{
			AdjustControlOnSystemDpi();
			UpdateSoundTracksList();
		}

		private void buttonUpdateList_Click(object sender, EventArgs e)
		{
			UpdateSoundTracksList();
		}

		private void treeViewSoundDirectory_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The cast throws on a Tag of any type other than string; a null Tag leaves the
			// current directory unchanged.
			string sDirectory = (string)e.Node.Tag;
			if (sDirectory != null)
			{
				UpdateSoundTracksDirectory(sDirectory);
			}
		}

		private void listViewSoundTracks_DoubleClick(object sender, EventArgs e)
		{
			SelectSoundTrackByUser();
		}


		private void toolStripMenuItemOpenSoundTrack_Click(object sender, EventArgs e)
		{
			OpenSelectedSoundTrack();
		}

		private void toolStripMenuItemSelectSoundTrack_Click(object sender, EventArgs e)
		{
			SelectSoundTrackByUser();
		}

		private void toolStripMenuItemBrowseFolder_Click(object sender, EventArgs e)
		{
			BrowseSoundDirectory();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
		}


		private void OpenSelectedSoundTrack()
		{
			// Without full access the user only gets a yes/no prompt to request it; the method
			// returns either way, so opening needs a second attempt.
			if (LicenseManager.GetInstance().HasFullAccess() == false)
			{
				string sMessageCaption = LicenseManager.GetInstance().GetCaption();
				DialogResult enRes = MessageBox.Show(LicenseManager.GetInstance().GetResourceString(StringTable.GetText43()), sMessageCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (enRes == DialogResult.Yes)
				{
					LicenseManager.GetInstance().RequestFullAccess();
				}
				return;
			}
			if (listViewSoundTracks.SelectedItems.Count > 0)
			{
				// With several rows selected, only the first is opened, and nothing happens if its
				// Tag is null.
				SoundTrackItem soundTrackItem = (SoundTrackItem)listViewSoundTracks.SelectedItems[0].Tag;
				if (soundTrackItem != null)
				{
					OpenSoundTrack(soundTrackItem, false);
				}
			}
		}

		private void FormSoundTracksLibrary_DpiChanged(object sender, DpiChangedEventArgs e)
		{
			AdjustControlOnSystemDpi();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// This container owns the context menu and image list created with it, so both are
			// released here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSoundTracksLibrary));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.treeViewSoundDirectory = new System.Windows.Forms.TreeView();
			this.labelSoundDirectory = new System.Windows.Forms.Label();
			this.buttonUpdateList = new System.Windows.Forms.Button();
			this.listViewSoundTracks = new System.Windows.Forms.ListView();
			this.columnHeaderSoundTrackName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSoundTrackSize = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStripSoundTracks = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemOpenSoundTrack = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSelectSoundTrack = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemBrowseFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.imageListSoundTracks = new System.Windows.Forms.ImageList(this.components);
			this.folderBrowserDialogSound = new System.Windows.Forms.FolderBrowserDialog();
			this.contextMenuStripSoundTracks.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, StringTable.GetText15());
			this.buttonCancel.Name = StringTable.GetText15();
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonOK, StringTable.GetText63());
			this.buttonOK.Name = StringTable.GetText63();
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// treeViewSoundDirectory
			// 
			resources.ApplyResources(this.treeViewSoundDirectory, StringTable.GetText586());
			this.treeViewSoundDirectory.Name = StringTable.GetText586();
			this.treeViewSoundDirectory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSoundDirectory_AfterSelect);
			// 
			// labelSoundDirectory
			// 
			resources.ApplyResources(this.labelSoundDirectory, StringTable.GetText587());
			this.labelSoundDirectory.Name = StringTable.GetText587();
			// 
			// buttonUpdateList
			// 
			resources.ApplyResources(this.buttonUpdateList, StringTable.GetText588());
			this.buttonUpdateList.Name = StringTable.GetText588();
			this.buttonUpdateList.UseVisualStyleBackColor = true;
			this.buttonUpdateList.Click += new System.EventHandler(this.buttonUpdateList_Click);
			// 
			// listViewSoundTracks
			// 
			this.listViewSoundTracks.AllowColumnReorder = true;
			this.listViewSoundTracks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderSoundTrackName,
			this.columnHeaderSoundTrackSize});
			this.listViewSoundTracks.ContextMenuStrip = this.contextMenuStripSoundTracks;
			this.listViewSoundTracks.FullRowSelect = true;
			this.listViewSoundTracks.GridLines = true;
			resources.ApplyResources(this.listViewSoundTracks, StringTable.GetText589());
			this.listViewSoundTracks.Name = StringTable.GetText589();
			this.listViewSoundTracks.SmallImageList = this.imageListSoundTracks;
			this.listViewSoundTracks.UseCompatibleStateImageBehavior = false;
			this.listViewSoundTracks.View = System.Windows.Forms.View.Details;
			this.listViewSoundTracks.DoubleClick += new System.EventHandler(this.listViewSoundTracks_DoubleClick);
			// 
			// columnHeaderSoundTrackName
			// 
			resources.ApplyResources(this.columnHeaderSoundTrackName, StringTable.GetText590());
			// 
			// columnHeaderSoundTrackSize
			// 
			resources.ApplyResources(this.columnHeaderSoundTrackSize, StringTable.GetText591());
			// 
			// contextMenuStripSoundTracks
			// 
			this.contextMenuStripSoundTracks.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.contextMenuStripSoundTracks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemOpenSoundTrack,
			this.toolStripMenuItemSelectSoundTrack,
			this.toolStripMenuItemBrowseFolder});
			this.contextMenuStripSoundTracks.Name = StringTable.GetText257();
			resources.ApplyResources(this.contextMenuStripSoundTracks, StringTable.GetText257());
			this.contextMenuStripSoundTracks.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripSoundTracks_Opening);
			// 
			// toolStripMenuItemOpenSoundTrack
			// 
			this.toolStripMenuItemOpenSoundTrack.Name = StringTable.GetText592();
			resources.ApplyResources(this.toolStripMenuItemOpenSoundTrack, StringTable.GetText592());
			this.toolStripMenuItemOpenSoundTrack.Click += new System.EventHandler(this.toolStripMenuItemOpenSoundTrack_Click);
			// 
			// toolStripMenuItemSelectSoundTrack
			// 
			this.toolStripMenuItemSelectSoundTrack.Name = StringTable.GetText593();
			resources.ApplyResources(this.toolStripMenuItemSelectSoundTrack, StringTable.GetText593());
			this.toolStripMenuItemSelectSoundTrack.Click += new System.EventHandler(this.toolStripMenuItemSelectSoundTrack_Click);
			// 
			// toolStripMenuItemBrowseFolder
			// 
			this.toolStripMenuItemBrowseFolder.Name = StringTable.GetText594();
			resources.ApplyResources(this.toolStripMenuItemBrowseFolder, StringTable.GetText594());
			this.toolStripMenuItemBrowseFolder.Click += new System.EventHandler(this.toolStripMenuItemBrowseFolder_Click);
			// 
			// imageListSoundTracks
			// 
			this.imageListSoundTracks.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListSoundTracks.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringTable.GetText595());
			this.imageListSoundTracks.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSoundTracks.Images.SetKeyName(0, StringTable.GetText596());
			this.imageListSoundTracks.Images.SetKeyName(1, StringTable.GetText597());
			// 
			// FormSoundTracksLibrary
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, StringTable.GetText16());
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.listViewSoundTracks);
			this.Controls.Add(this.buttonUpdateList);
			this.Controls.Add(this.labelSoundDirectory);
			this.Controls.Add(this.treeViewSoundDirectory);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.GetText599();
			this.Load += new System.EventHandler(this.FormSoundTracksLibrary_Load);
			this.DpiChanged += new System.Windows.Forms.DpiChangedEventHandler(this.FormSoundTracksLibrary_DpiChanged);
			this.contextMenuStripSoundTracks.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

    }
}

/*
 * Keeps the sound tracks library window in step with the track folder in the settings, and lets
 * the user pick or download a track. The tree comes from the root folder, and the list from the
 * folder shown last, with each row tagged by an item. An item's DownloadUrl stays set until its
 * track is on disk. A path is returned only for a track on disk and only while IsAccepted holds.
 */
using System.ComponentModel;
using LibraryModels;
using AudioEditor.Properties;

namespace AudioEditor
{
	public partial class FormSoundTracksLibrary
	{
		public event DpiChangedEventHandler DpiChanged;

		private int LogicalToDeviceUnits(int value) => SoundLibrary.LogicalToDeviceUnits(this, value);

		/// <summary>Rereads the library from its root folder.</summary>
		private void UpdateSoundTracksList()
		{
			SoundLibrary.FillTree(treeViewSoundDirectory, Settings.Default.SoundTracksFolder);
			UpdateSoundTracksDirectory(Settings.Default.SoundTracksFolder);
		}

		private void UpdateSoundTracksDirectory(string directory)
		{
			currentTrackDirectory = directory;
			SoundLibrary.FillList(listViewSoundTracks, directory,
				(name, path, size, address) => new SoundTrackItem { Name = name, Path = path, Size = size, DownloadUrl = address });
		}

		private SoundTrackItem SelectedItem =>
			listViewSoundTracks.SelectedItems.Count > 0 ? (SoundTrackItem)listViewSoundTracks.SelectedItems[0].Tag : null;

		/// <summary>Returns the chosen track on disk, when the library was opened to choose one.</summary>
		private void SelectSoundTrackByUser()
		{
			SoundTrackItem item = SelectedItem;
			// A track still to download can't be chosen, and without IsAccepted no result is set.
			if (IsAccepted && item != null && item.DownloadUrl == null)
			{
				SelectedTrackPath = item.Path;
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>Downloads a track that is still to download into its folder, then chooses it if asked.</summary>
		private void OpenSoundTrack(SoundTrackItem item, bool select)
		{
			// When the download fails, the item, the list and the chosen path stay as they were.
			if (item.DownloadUrl != null && SoundLibrary.Download(item.Name, item.Path, item.DownloadUrl))
			{
				// The current folder is listed again, so the track's row reflects the file now on
				// disk.
				UpdateSoundTracksDirectory(currentTrackDirectory);
				item.DownloadUrl = null;
				if (select)
				{
					SelectedTrackPath = item.Path;
				}
			}
		}

		private void BrowseSoundDirectory()
		{
			string folder = SoundLibrary.BrowseFolder(folderBrowserDialogSound, Settings.Default.SoundTracksFolder);
			if (folder != null)
			{
				// The chosen folder is saved at once and the whole library is read again from it;
				// a cancelled browse gives null and changes nothing.
				Settings.Default.SoundTracksFolder = folder;
				Settings.Default.Save();
				UpdateSoundTracksList();
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			SelectSoundTrackByUser();
		}

		private void contextMenuStripSoundTracks_Opening(object sender, CancelEventArgs e)
		{
			// Open is enabled only for a track still to download, and Select only for one already
			// on disk while the library is choosing.
			toolStripMenuItemOpenSoundTrack.Enabled = SelectedItem?.DownloadUrl != null;
			toolStripMenuItemSelectSoundTrack.Enabled = IsAccepted && SelectedItem != null && SelectedItem.DownloadUrl == null;
		}
	}
}

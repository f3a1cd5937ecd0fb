/*
 * Keeps the sound effects library window's tree and list in step with the library folder in the
 * settings, and lets the user pick or download a sound. The tree is filled from the root folder,
 * and the list from the folder shown last. Each row is tagged with an item whose DownloadUrl is
 * set while that sound is still to download. Choosing returns a path only for a sound on disk and
 * only while IsAccepted holds.
 */
using System.ComponentModel;
using LibraryModels;
using AudioEditor.Properties;

namespace AudioEditor
{
	public partial class FormSoundEffectsLibrary
	{
		public event DpiChangedEventHandler DpiChanged;

		private int LogicalToDeviceUnits(int value) => SoundLibrary.LogicalToDeviceUnits(this, value);

		/// <summary>Rereads the library from its root folder.</summary>
		private void UpdateSoundEffectsList()
		{
			SoundLibrary.FillTree(treeViewSoundDirectory, Settings.Default.SoundEffectsFolder);
			UpdateSoundEffectsDirectory(Settings.Default.SoundEffectsFolder);
		}

		private void UpdateSoundEffectsDirectory(string directory)
		{
			currentSoundDirectory = directory;
			SoundLibrary.FillList(listViewSoundTracks, directory,
				(name, path, size, address) => new SoundEffectItem { Name = name, Path = path, Size = size, DownloadUrl = address });
		}

		private SoundEffectItem SelectedItem =>
			listViewSoundTracks.SelectedItems.Count > 0 ? (SoundEffectItem)listViewSoundTracks.SelectedItems[0].Tag : null;

		/// <summary>Returns the chosen sound on disk, when the library was opened to choose one.</summary>
		private void SelectSoundEffectTrackByUser()
		{
			SoundEffectItem item = SelectedItem;
			// A sound still to download can't be chosen, and without IsAccepted no result is set.
			if (IsAccepted && item != null && item.DownloadUrl == null)
			{
				SelectedSoundPath = item.Path;
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>Downloads a sound that is still to download into its folder, then chooses it if asked.</summary>
		private void OpenSoundEffect(SoundEffectItem item, bool select)
		{
			// A failed download leaves the item, the list and the chosen path unchanged.
			if (item.DownloadUrl != null && SoundLibrary.Download(item.Name, item.Path, item.DownloadUrl))
			{
				// The same folder is listed again so its row shows the sound as it now is on disk.
				UpdateSoundEffectsDirectory(currentSoundDirectory);
				item.DownloadUrl = null;
				if (select)
				{
					SelectedSoundPath = item.Path;
				}
			}
		}

		private void BrowseSoundDirectory()
		{
			string folder = SoundLibrary.BrowseFolder(folderBrowserDialogSound, Settings.Default.SoundEffectsFolder);
			if (folder != null)
			{
				// A new folder is saved at once, and both the tree and the list are read again
				// from it; a cancelled browse gives null and changes nothing.
				Settings.Default.SoundEffectsFolder = folder;
				Settings.Default.Save();
				UpdateSoundEffectsList();
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			SelectSoundEffectTrackByUser();
		}

		private void contextMenuStripSoundTracks_Opening(object sender, CancelEventArgs e)
		{
			// The menu's two items match the two item states: Open for a sound still to download,
			// and Select for one on disk when the library is choosing.
			toolStripMenuItemOpenSoundTrack.Enabled = SelectedItem?.DownloadUrl != null;
			toolStripMenuItemSelectSoundTrack.Enabled = IsAccepted && SelectedItem != null && SelectedItem.DownloadUrl == null;
		}
	}
}

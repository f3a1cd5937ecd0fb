using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Licensing;

namespace AudioEditor
{
    /// <summary>
    /// What the two library dialogs share: the folder tree, the list of a folder's sounds (its WAV
    /// files, and its Internet shortcuts, name.url, for sounds still to download) and the download.
    /// </summary>
    internal static class SoundLibrary
    {
        private const string ShortcutExtension = ".url";
        private const string ShortcutAddressKey = "URL=";

        /// <summary>Shows the root folder and all the folders under it; each node's Tag is its path.</summary>
        public static void FillTree(TreeView tree, string root)
        {
            tree.Nodes.Clear();
            if (Directory.Exists(root))
            {
                tree.Nodes.Add(FolderNode(root));
                tree.ExpandAll();
            }
        }

        private static TreeNode FolderNode(string folder)
        {
            var node = new TreeNode(Path.GetFileName(folder.TrimEnd(Path.DirectorySeparatorChar))) { Tag = folder };
            foreach (string child in Directory.GetDirectories(folder).OrderBy(f => f, StringComparer.Ordinal))
            {
                node.Nodes.Add(FolderNode(child));
            }
            return node;
        }

        /// <summary>
        /// Lists the folder's sounds, each item's Tag made by makeItem from its name, path, size and
        /// download address (null for a WAV file on disk).
        /// </summary>
        public static void FillList(ListView list, string folder, Func<string, string, long, string, object> makeItem)
        {
            list.Items.Clear();
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (string.Equals(Path.GetExtension(file), "." + StringTable.GetText240(), StringComparison.OrdinalIgnoreCase))
                {
                    long size = new FileInfo(file).Length;
                    list.Items.Add(new ListViewItem(new[] { name, size.ToString("N0") }, 0) { Tag = makeItem(name, file, size, null) });
                }
                else if (string.Equals(Path.GetExtension(file), ShortcutExtension, StringComparison.OrdinalIgnoreCase))
                {
                    string address = File.ReadAllLines(file).Where(line => line.StartsWith(ShortcutAddressKey, StringComparison.OrdinalIgnoreCase))
                        .Select(line => line.Substring(ShortcutAddressKey.Length).Trim()).FirstOrDefault();
                    string target = Path.Combine(folder, name + "." + StringTable.GetText240());
                    if (address != null && !File.Exists(target))
                    {
                        list.Items.Add(new ListViewItem(new[] { name, string.Empty }, 1) { Tag = makeItem(name, target, 0, address) });
                    }
                }
            }
        }

        /// <summary>
        /// Downloads a sound to its path through the download dialog; true when it came whole. What
        /// a download that failed or was cancelled left at the path is removed.
        /// </summary>
        public static bool Download(string name, string path, string address)
        {
            using (var dialog = new FormSoundDownloadDialog { FileName = name, TargetPath = path, DownloadUrl = address })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            File.Delete(path);
            return false;
        }

        /// <summary>Asks for the library's root folder; null when the user cancels.</summary>
        public static string BrowseFolder(FolderBrowserDialog dialog, string current)
        {
            dialog.SelectedPath = current;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : null;
        }

        /// <summary>A size at 96 DPI scaled to the control's screen.</summary>
        public static int LogicalToDeviceUnits(Control control, int value)
        {
            using (var graphics = control.CreateGraphics())
            {
                return (int)(value * graphics.DpiX / 96);
            }
        }
    }
}

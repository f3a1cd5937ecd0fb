/*
 * Runs AppInitializer.Start first, then AudioEditor.FormMain's message loop on a single-threaded
 * apartment thread.
 */
using System;
using System.Windows.Forms;

namespace Licensing
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            AppInitializer.Start();
            Application.Run(new AudioEditor.FormMain());
        }
    }
}

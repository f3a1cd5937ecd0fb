using System;
using System.Windows.Forms;

namespace AudioEditor {
    public partial class FormMain : Form {

        /// <summary>
        /// Event handlers must match the void-returning EventHandler signature, so every handler in
        /// this file is async void, and no caller can await it or catch its exceptions.
        /// </summary>
        private async void TsmiAutoFillUstLyric_Click( object sender, EventArgs e ) {
            // Awaiting hands the UI thread back to the message loop while the task runs, and the
            // rest of the handler resumes on the UI thread. An exception from the task is rethrown
            // here and surfaces through the Windows Forms thread-exception handling rather than to
            // the menu item.
            await this.AutoFillUstLyricAsync();
        }

        private async void TsmiAutoFillCcsLyric_Click( object sender, EventArgs e ) {
            await this.AutoFillCcsLyricAsync();
        }

        private async void TsmiOpenFileRegistDictionaries_Click( object sender, EventArgs e ) {
            await this.OpenFileRegistDictionariesAsync();
        }

        private async void TsmiApplyCurrentOjtToTemplate_Click( object sender, EventArgs e ) {
            await this.ApplyCurrentOjtToTemplateAsync();
        }

        private async void TsmiImportCurrentStyleSettings_Click( object sender, EventArgs e ) {
            await this.ImportCurrentStyleSettingsAsync();
        }

        private async void TsmiEsbVstPluginEditor_Click( object sender, EventArgs e ) {
            await this.OpenEsbVstPluginEditorAsync();
        }

        private async void TsmiImportCcsPace_Click( object sender, EventArgs e ) {
            await this.ImportCcsPaceAsync();
        }

        private async void tsmiPlayCurrentNotePitAudition_Click( object sender, EventArgs e ) {
            await this.PlayCurrentNotePitAuditionAsync();
        }

        /// <summary>
        /// The same pattern applies to every handler below: the handler only forwards to one task
        /// method and adds no handling of its own.
        /// </summary>
        private async void TsmiArsMenuRenderProjectFrq_Click( object sender, EventArgs e ) {
            await this.RenderProjectFrqAsync();
        }

        private async void TsmiArsMenuRenderProjecWav_Click( object sender, EventArgs e ) {
            await this.RenderProjectWavAsync();
        }

        private async void TsmiMenuAction01_Click( object sender, EventArgs e ) {
            await this.RunMenuAction01Async();
        }

        private async void TsmiMenuAction02_Click( object sender, EventArgs e ) {
            await this.RunMenuAction02Async();
        }

        private async void TsmiMenuAction03_Click( object sender, EventArgs e ) {
            await this.RunMenuAction03Async();
        }

        private async void TsmiMenuAction04_Click( object sender, EventArgs e ) {
            await this.RunMenuAction04Async();
        }

        private async void TsmiMenuAction05_Click( object sender, EventArgs e ) {
            await this.RunMenuAction05Async();
        }

        private async void TsmiMenuAction06_Click( object sender, EventArgs e ) {
            await this.RunMenuAction06Async();
        }

        private async void TsmiMenuAction07_Click( object sender, EventArgs e ) {
            await this.RunMenuAction07Async();
        }
    }
}

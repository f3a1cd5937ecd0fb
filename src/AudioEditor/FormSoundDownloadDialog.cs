/*
 * Downloads one file from DownloadUrl to TargetPath and shows progress, using public fields the
 * caller sets before the form is shown. Load resets the progress bar and arms isFirstEntry. The
 * first Paint clears that flag and runs Download synchronously on the UI thread, so the window is
 * already visible when the transfer starts. Download copies the response in 1024-byte chunks and
 * updates the status label and bar after each chunk. A return of 0 sets DialogResult to OK, which
 * closes a modally shown form; on failure the form stays open showing the error text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;

using Licensing;
using Localization;

namespace AudioEditor
{
	public class FormSoundDownloadDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// TargetPath and DownloadUrl must both be non-null and differ from StringTable.GetText7()
		/// by the first paint, or no download is attempted and the dialog just waits for a button.
		/// </summary>
		public string TargetPath;
		public string DownloadUrl;
		/// <summary>
		/// Used only as the argument of the localized title and message format strings.
		/// </summary>
		public string FileName;
		private HttpWebRequest webRequest;
		private HttpWebResponse webResponse;
        /// <summary>
        /// Set in Load and cleared on the first Paint, so later repaints, including those pumped by
        /// DoEvents during the download, never start a second transfer.
        /// </summary>
        private bool isFirstEntry;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.ProgressBar progressBarDownload;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonCancelDownload;
        private System.Windows.Forms.Button buttonCloseDialog;

        public FormSoundDownloadDialog()
		{
            InitializeComponent();
        }

        private void FormSoundDownloadDialog_Load(object sender, EventArgs e)
        {
            labelMessage.Text = StringTable.GetText7();
            progressBarDownload.Value = 0;
            isFirstEntry = true;
            string res = String.Format(LicenseManager.GetInstance().GetResourceString(StringTable.GetText583()), FileName);
            this.Text = res;
        }
        private void FormSoundDownloadDialog_Paint(object sender, PaintEventArgs e)
        {
            if (isFirstEntry == true)
            {
                isFirstEntry = false;
                if (TargetPath != null)
                {
                    if (DownloadUrl != null)
                    {
                        if (TargetPath.CompareTo(StringTable.GetText7()) != 0 && DownloadUrl.CompareTo(StringTable.GetText7()) != 0)
                        {
                            int iRes = Download(DownloadUrl, TargetPath);
                            if (iRes == 0)
                            {
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                }
            }
        }
        //文件下载方法
        private int Download(string URL, string filename)
        {
            // Returns 0 on success and -1 if any step throws; the exception's message is shown in
            // the status line.
            int nResult = 0;
            string res = String.Format(LicenseManager.GetInstance().GetResourceString(StringTable.GetText583()), FileName);
            labelMessage.Text = res;
            progressBarDownload.Value = 0;
            System.IO.FileStream fs = null;
            System.IO.Stream st = null;
            try
            {
                // FileMode.Create truncates an existing file; a failed download's partial or empty
                // file is deleted below.
                fs = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                webRequest = System.Net.WebRequest.Create(URL) as HttpWebRequest;
                webResponse = webRequest.GetResponse() as HttpWebResponse;
                st = webResponse.GetResponseStream();
                // The header name comes from StringTable.GetText9(); if the header is absent or
                // not a number, TryParse below sets totalBytes to 0, overwriting the initial 1.
                string strTotalBytes = webResponse.GetResponseHeader(StringTable.GetText9());
                long totalBytes = 1;
                Int64.TryParse(strTotalBytes, out totalBytes);
                byte[] bytes = new byte[1024];
                long downloadedBytes = 0;
                int manyBytes = st.Read(bytes, 0, bytes.Length);
                while (manyBytes > 0)
                {
                    downloadedBytes = downloadedBytes + manyBytes;
                    string sPercentProgress = String.Format(StringTable.GetText10(), downloadedBytes, totalBytes);
                    labelStatus.Text = sPercentProgress;
                    // Guards the division when the size is unknown; with totalBytes forced to 1
                    // the percentage passes 100 after the first chunk and is clamped, so the bar
                    // shows full while the label keeps counting.
                    if (totalBytes == 0)
                    {
                        totalBytes = 1;
                    }
                    // Multiplying before dividing keeps integer precision: 2048 bytes of 8192
                    // gives 204800 / 8192 = 25.
                    Int32 prog = (Int32)((downloadedBytes * 100) / totalBytes);
                    if (prog > 100)
                    {
                        prog = 100;
                    }
                    progressBarDownload.Value = prog;
                    // Lets the label, bar and buttons repaint and respond during the loop; without
                    // it the window would not update until the copy ends.
                    Application.DoEvents();
                    fs.Write(bytes, 0, manyBytes);
                    manyBytes = st.Read(bytes, 0, bytes.Length);
                }
                fs.Close();
                st.Close();
            }
            catch (Exception err)
            {
                nResult = -1;
                labelStatus.Text = err.Message;
                // After a failure Close answers Cancel, as the Cancel button does.
                buttonCloseDialog.DialogResult = DialogResult.Cancel;
            }
            finally
            {
                // Close may run a second time after the try block's own Close; closing an already
                // closed stream has no further effect.
                if (fs != null)
                {
                    fs.Close();
                    if (nResult != 0)
                    {
                        File.Delete(filename);
                    }
                }
                if (st != null)
                {
                    st.Close();
                }
            }

            return nResult;
        }
		private void buttonCloseDialog_Click(object sender, EventArgs e)
		{
		}

		private void buttonCancelDownload_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::AudioEditor.FormSoundDownloadDialog));
            labelMessage = new global::System.Windows.Forms.Label();
            progressBarDownload = new global::System.Windows.Forms.ProgressBar();
            labelStatus = new global::System.Windows.Forms.Label();
            buttonCancelDownload = new global::System.Windows.Forms.Button();
            buttonCloseDialog = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.Name = "labelMessage";
            // 
            // progressBarDownload
            // 
            resources.ApplyResources(this.progressBarDownload, "progressBarDownload");
            this.progressBarDownload.Name = "progressBarDownload";
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // buttonCancelDownload
            // 
            this.buttonCancelDownload.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancelDownload, "buttonCancelDownload");
            this.buttonCancelDownload.Name = "buttonCancelDownload";
            this.buttonCancelDownload.UseVisualStyleBackColor = true;
            this.buttonCancelDownload.Click += new global::System.EventHandler(this.buttonCancelDownload_Click);
            // 
            // buttonCloseDialog
            // 
            this.buttonCloseDialog.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonCloseDialog, "buttonCloseDialog");
            this.buttonCloseDialog.Name = "buttonCloseDialog";
            this.buttonCloseDialog.UseVisualStyleBackColor = true;
            this.buttonCloseDialog.Click += new global::System.EventHandler(this.buttonCloseDialog_Click);
            // 
            // FormSoundDownloadDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.buttonCloseDialog;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelDownload;
            this.Controls.Add(this.buttonCancelDownload);
            this.Controls.Add(this.buttonCloseDialog);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarDownload);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSoundDownloadDialog";
            this.Load += new global::System.EventHandler(this.FormSoundDownloadDialog_Load);
            this.Paint += new global::System.Windows.Forms.PaintEventHandler(this.FormSoundDownloadDialog_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
		

	}
}

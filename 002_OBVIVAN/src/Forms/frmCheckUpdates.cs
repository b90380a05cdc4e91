/*
 * Checks a remote service for a newer build of the running program and downloads it. Opening the
 * window, or pressing Check Again, starts a background worker that fetches the service's file
 * list. On completion, the UI thread lists every file whose name holds a version and keeps in
 * _updateFile the highest one above the installed version. Download then fetches that one file and
 * writes it to the update folder; _updateFile links the two steps and is cleared at each new
 * check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Help › Check for Updates: asks the update service (CPOSConfig.UrlPOSUpdate, through
    /// CWebBackup) for its files, picks the one whose name carries the highest version above the
    /// running one (e.g. "OBVIVAN_1.0.2.0.zip"), and downloads it to CPOSConfig.UpdatePath.
    /// </summary>
    public class frmCheckUpdates : Form
    {
        /// <summary>
        /// Matches a number followed by one to three dotted numbers, so two to four version parts;
        /// when a name has more parts, only the first four match.
        /// </summary>
        private static readonly Regex VersionInName = new Regex(@"(\d+)(\.\d+){1,3}");

        /// <summary>
        /// The version of the executing assembly, which is the baseline every listed file is
        /// compared against.
        /// </summary>
        private readonly Version _currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
        private string _updateFile;
        private BackgroundWorker bwCheck;
        private Label lblCurrent;
        private Label lblStatus;
        private ListBox lstFiles;
        private ProgressBar pbBusy;
        private Button cmdCheck;
        private Button cmdDownload;
        private Button cmdClose;

        public frmCheckUpdates()
        {
            InitializeComponent();
            lblCurrent.Text = "Installed version: " + _currentVersion;
        }

        #region Service calls

        /// <summary>
        /// A new client is built on each call, so each check and each download reads the current
        /// address, timeout and proxy settings.
        /// </summary>
        private static CWebBackup UpdateService()
        {
            var service = new CWebBackup
            {
                Url = CPOSConfig.UrlPOSUpdate,
                Timeout = CPOSConfig.WebServicesTimeout
            };
            // EnableProxy reads as on while it is unset, so a proxy is used only with an address.
            if (CPOSConfig.EnableProxy && !string.IsNullOrWhiteSpace(CPOSConfig.ProxyAddress))
            {
                var networkProxy = new WebProxy(CPOSConfig.ProxyAddress);
                if (CPOSConfig.EnableProxyCredentials)
                {
                    networkProxy.Credentials = new NetworkCredential(CPOSConfig.ProxyLogin, CPOSConfig.ProxyPassword, CPOSConfig.ProxyDomain);
                }
                service.Proxy = networkProxy;
            }
            return service;
        }

        /// <summary>The version in a file name, or null when it has none.</summary>
        public static Version VersionOf(string fileName)
        {
            Match m = VersionInName.Match(Path.GetFileNameWithoutExtension(fileName ?? string.Empty));
            Version version;
            return m.Success && Version.TryParse(m.Value, out version) ? version : null;
        }

        #endregion

        #region Form event handlers

        private void frmCheckUpdates_Shown(object sender, EventArgs e)
        {
            StartCheck();
        }

        private void cmdCheck_Click(object sender, EventArgs e)
        {
            StartCheck();
        }

        private void StartCheck()
        {
            // RunWorkerAsync throws while the worker is busy, so a Shown event or a click that
            // arrives during a check is ignored.
            if (bwCheck.IsBusy) return;
            // Cleared first so that Download cannot fetch a file from an earlier list.
            _updateFile = null;
            lstFiles.Items.Clear();
            cmdCheck.Enabled = false;
            cmdDownload.Enabled = false;
            pbBusy.Visible = true;
            lblStatus.Text = "Checking " + CPOSConfig.UrlPOSUpdate + " ...";
            bwCheck.RunWorkerAsync();
        }

        private void bwCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread. A null list becomes an empty array so the completed handler
            // can always cast it and loop, and any exception reaches that handler as e.Error.
            e.Result = UpdateService().GetDocumentList() ?? new string[0];
        }

        private void bwCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The window may have been closed while the service was being asked.
            if (IsDisposed || Disposing) return;
            pbBusy.Visible = false;
            cmdCheck.Enabled = true;
            // e.Result rethrows when e.Error is set, hence the early return before it is read.
            if (e.Error != null)
            {
                CLogger.AddErrorLog("frmCheckUpdates: checking for updates", e.Error);
                lblStatus.Text = "The update service could not be reached.";
                CPOSConfig.MessageBox("The update service could not be reached: " + e.Error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            Version best = null;
            foreach (string file in (string[])e.Result)
            {
                Version version = VersionOf(file);
                // Files without a version in their name are neither listed nor offered.
                if (version == null) continue;
                lstFiles.Items.Add(file + "    (version " + version + ")");
                if (version > _currentVersion && (best == null || version > best))
                {
                    best = version;
                    _updateFile = file;
                }
            }

            if (_updateFile == null)
            {
                lblStatus.Text = "This is the latest version (" + _currentVersion + ").";
                return;
            }
            lblStatus.Text = "Version " + best + " is available: " + _updateFile;
            cmdDownload.Enabled = true;
        }

        private void cmdDownload_Click(object sender, EventArgs e)
        {
            if (_updateFile == null) return;
            Cursor = Cursors.WaitCursor;
            cmdDownload.Enabled = false;
            try
            {
                // The download runs on the UI thread, so the window does not respond until the
                // call returns.
                byte[] content = UpdateService().GetDocument(_updateFile);
                if (content == null || content.Length == 0)
                {
                    // Thrown so that an empty reply takes the same path as a failed call: it is
                    // logged, reported, and Download is enabled again.
                    throw new CPOSException("The update file '" + _updateFile + "' is empty.");
                }
                string folder = CPOSConfig.UpdatePath;
                Directory.CreateDirectory(folder);
                // Only the file name is kept, so a name from the service cannot leave the folder.
                string target = Path.Combine(folder, Path.GetFileName(_updateFile.Replace('\\', '/')));
                // Overwrites any file of the same name already in the folder.
                File.WriteAllBytes(target, content);
                CLogger.AddLog("Update downloaded: " + target);
                lblStatus.Text = "Downloaded to " + target;
                Cursor = Cursors.Default;
                CPOSConfig.MessageBox("The update was downloaded to\n" + target + "\n\nClose the program and run it to install the new version.",
                    DynaWindowButtons.Ok, DynaWindowIcon.Information);
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("frmCheckUpdates: downloading " + _updateFile, ex);
                // Enabled again so the same file can be retried without a new check.
                cmdDownload.Enabled = true;
                Cursor = Cursors.Default;
                CPOSConfig.MessageBox("The update could not be downloaded: " + ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
            }
            finally
            {
                // Resets the cursor on every exit, including when the error message box itself
                // throws.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires the worker's events and the form's Shown event; Shown starts the first check once
        /// the window is visible.
        /// </summary>
        private void InitializeComponent()
        {
            bwCheck = new BackgroundWorker();
            lblCurrent = new Label();
            lblStatus = new Label();
            lstFiles = new ListBox();
            pbBusy = new ProgressBar();
            cmdCheck = new Button();
            cmdDownload = new Button();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // bwCheck
            // 
            bwCheck.DoWork += bwCheck_DoWork;
            bwCheck.RunWorkerCompleted += bwCheck_RunWorkerCompleted;
            // 
            // lblCurrent
            // 
            lblCurrent.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCurrent.Location = new Point(12, 12);
            lblCurrent.Name = "lblCurrent";
            lblCurrent.Size = new Size(460, 20);
            // 
            // lblStatus
            // 
            lblStatus.Location = new Point(12, 38);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(460, 36);
            // 
            // lstFiles
            // 
            lstFiles.IntegralHeight = false;
            lstFiles.Location = new Point(12, 78);
            lstFiles.Name = "lstFiles";
            lstFiles.Size = new Size(460, 120);
            lstFiles.TabIndex = 0;
            // 
            // pbBusy
            // 
            pbBusy.Location = new Point(12, 206);
            pbBusy.MarqueeAnimationSpeed = 30;
            pbBusy.Name = "pbBusy";
            pbBusy.Size = new Size(460, 12);
            pbBusy.Style = ProgressBarStyle.Marquee;
            pbBusy.Visible = false;
            // 
            // cmdCheck
            // 
            cmdCheck.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdCheck.Location = new Point(12, 228);
            cmdCheck.Name = "cmdCheck";
            cmdCheck.Size = new Size(110, 40);
            cmdCheck.TabIndex = 1;
            cmdCheck.Text = "Check Again";
            cmdCheck.UseVisualStyleBackColor = true;
            cmdCheck.Click += cmdCheck_Click;
            // 
            // cmdDownload
            // 
            cmdDownload.Enabled = false;
            cmdDownload.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdDownload.Location = new Point(268, 228);
            cmdDownload.Name = "cmdDownload";
            cmdDownload.Size = new Size(110, 40);
            cmdDownload.TabIndex = 2;
            cmdDownload.Text = "Download";
            cmdDownload.UseVisualStyleBackColor = true;
            cmdDownload.Click += cmdDownload_Click;
            // 
            // cmdClose
            // 
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdClose.Location = new Point(384, 228);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(88, 40);
            cmdClose.TabIndex = 3;
            cmdClose.Text = "Close";
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmCheckUpdates
            // 
            CancelButton = cmdClose;
            ClientSize = new Size(484, 280);
            Controls.Add(lblCurrent);
            Controls.Add(lblStatus);
            Controls.Add(lstFiles);
            Controls.Add(pbBusy);
            Controls.Add(cmdCheck);
            Controls.Add(cmdDownload);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCheckUpdates";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Check for Updates";
            Shown += frmCheckUpdates_Shown;
            ResumeLayout(false);
        }

        #endregion
    }
}

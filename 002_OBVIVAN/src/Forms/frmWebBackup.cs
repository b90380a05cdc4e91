/*
 * Windows Forms dialog that lists local .mmz backups next to backups held on the web, and moves
 * one selected file at a time between the two. Uploads run on a plain thread through
 * CFileTransfer. Its ChunkCompleted and TransferCompleted events marshal back to the UI thread
 * with Invoke, which moves the progress bar and then refreshes both lists. Downloads run through
 * backgroundWorker1, and its completion handler refreshes the local list.
 * FormatFormForCommenceTransfer and FormatFormForCompleteTransfer wrap each transfer, first
 * locking and then unlocking the controls.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OBVIVAN.Classes;
using System.IO;

namespace OBVIVAN.Forms
{
	public class frmWebBackup : Form
	{
		/// <summary>
		/// Created in the Load handler, so cmdToWeb_Click relies on Load having run first; its two
		/// events are subscribed there once.
		/// </summary>
		private CFileTransfer fileTransfer;
		/// <summary>
		/// Written on the UI thread before RunWorkerAsync and read by backgroundWorker1_DoWork on
		/// the worker thread.
		/// </summary>
		private string sFileToDownloadFromWEB;

		public delegate void UpdateScreenTransferCompletedCallback();
		public delegate void UpdateProgressBarMaximumCallback(int maximum);
		public delegate void UpdateProgressBarValueCallback(int progress);

		private System.ComponentModel.IContainer components = null;
		private GroupBox groupBox2;
		private ListView lvBackups;
		private Button cmdFromWeb;
		private Button cmdToWeb;
		private ListView lvWEBFiles;
		private Label label1;
		private Label lblLastBackup;
		private Button cmdClose;
		private Label lblStatus;
		private ProgressBar progressBar1;
		private Panel pnlProgress;
		private Button cmdRefresh;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;

		public frmWebBackup()
		{
			InitializeComponent();
			// Process-wide setting that stops HttpWebRequest sending an Expect: 100-continue
			// header and waiting for an interim reply; it is set again before each network step.
			System.Net.ServicePointManager.Expect100Continue = false;
		}

		private void frmWebBackup_Load(object sender, EventArgs e)
		{
			try
			{
				System.Net.ServicePointManager.Expect100Continue = false;

				this.fileTransfer = new CFileTransfer();
				// CC and TC run on whichever thread raises these events, which is why both go
				// through Invoke rather than touching controls directly.
				fileTransfer.ChunkCompleted += new CFileTransfer.ChunkCompletedEventHandler(CC);
				fileTransfer.TransferCompleted += new CFileTransfer.TransferCompletedEventHandler(TC);

				lvBackups.Columns.Clear();
				lvBackups.View = View.Details;
				lvBackups.FullRowSelect = true;
				lvBackups.Columns.Add("Backup Name", 350);


				lvWEBFiles.View = View.Details;
				lvWEBFiles.FullRowSelect = true;
				lvWEBFiles.Items.Clear();
				lvWEBFiles.Columns.Clear();
				lvWEBFiles.Columns.Add("File Name", 350);

				// Pumps messages so the form can paint between the two list loads, which may be
				// slow.
				Application.DoEvents();

				RefreshLocalList();

				Application.DoEvents();

				RefreshWebList();

				Application.DoEvents();
			}
			catch (Exception ex)
			{
				CPOSConfig.MessageBox(ex.Message);
				CLogger.AddErrorLog(ex);
			}
		}

		private void CC(CEventArgs e)
		{
			// Example: step 3 of total 10 gives Maximum 10 and then Value 3; Maximum is set first
			// so Value never exceeds it, which would make ProgressBar throw.
			int step = e.Step;
			int total = e.Total;

			// setting progress bar maximum
			this.progressBar1.Invoke(new UpdateProgressBarMaximumCallback(this.UpdateProgressBarMaximum), new object[] { total });
			this.progressBar1.Invoke(new UpdateProgressBarValueCallback(this.UpdateProgressBarValue), new object[] { step });
			Application.DoEvents();
		}

		private void UpdateProgressBarMaximum(int maximum)
		{
			this.progressBar1.Maximum = maximum;
		}

		private void UpdateProgressBarValue(int progress)
		{
			this.progressBar1.Value = progress;
		}

		private void TC(CEventArgs e)
		{
			// An upload adds a web file, so the UI-thread callback reloads both lists before
			// unlocking the form.
			this.Invoke(new UpdateScreenTransferCompletedCallback(this.UpdateScreenCallback));
		}

		private void UpdateScreenCallback()
		{
			System.Net.ServicePointManager.Expect100Continue = false;

			RefreshWebList();
			RefreshLocalList();

			FormatFormForCompleteTransfer();
		}

		private void cmdToWeb_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				System.Net.ServicePointManager.Expect100Continue = false;

				// The path is built by plain concatenation, so BackupPath must already end with a
				// separator. With nothing selected, SelectedItems[0] throws, and the outer catch
				// reports it and resets the cursor.
				fileTransfer.FileToUploadToWEB = CPOSConfig.BackupPath + lvBackups.SelectedItems[0].Text;
				FormatFormForCommenceTransfer();
				try
				{
					// This inner catch only sees failures to start the thread; exceptions inside
					// UploadFileToWeb happen on that thread, and completion arrives through TC.
					Thread th = new Thread(new ThreadStart(fileTransfer.UploadFileToWeb));
					th.Start();
				}
				catch (Exception ex)
                {
					CPOSConfig.MessageBox("Error UpLoading Database to the WEB: '" + ex.Message + "'");
					FormatFormForCompleteTransfer();
					CLogger.AddErrorLog(ex);
				}
			}
			catch (Exception ex)
            {
				CPOSConfig.MessageBox(ex.Message);
				Cursor = Cursors.Default;
				CLogger.AddErrorLog(ex);
			}
		}

		private void RefreshWebList()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				Application.DoEvents();

				lvWEBFiles.BeginUpdate();
				lvWEBFiles.Items.Clear();

				foreach (string s in CFileTransfer.GetDocumentList(CFileTransfer.enFileTransferMode.WebBackup))
				{
					lvWEBFiles.Items.Add(s);
				}
				lvWEBFiles.EndUpdate();
			}
			catch (Exception ex)
			{
				CPOSConfig.MessageBox(ex.Message);
				CLogger.AddErrorLog(ex);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void RefreshLocalList()
		{
			// When the folder is missing, the list keeps its previous rows instead of being
			// cleared.
			if (Directory.Exists(CPOSConfig.BackupPath))
			{
				try
				{
					DirectoryInfo dir = new DirectoryInfo(CPOSConfig.BackupPath);
					FileInfo[] filearray = dir.GetFiles("*.mmz");

					// Rows appear in the order given by CompareFileInfo, not in directory order.
					Array.Sort(filearray, new CompareFileInfo());

					lvBackups.BeginUpdate();
					lvBackups.Items.Clear();
					foreach (FileInfo fi in filearray)
					{
						CMMListViewNode lvNode = new CMMListViewNode();
						lvNode.Text = fi.Name;
						lvBackups.Items.Add(lvNode);
					}
					lvBackups.EndUpdate();
				}
				catch (Exception ex)
				{
					CPOSConfig.MessageBox(ex.Message);
					CLogger.AddErrorLog(ex);
				}
			}
		}

		private void cmdFromWeb_Click(object sender, EventArgs e)
		{
			if (lvWEBFiles.SelectedItems.Count > 0)
			{
				Cursor = Cursors.WaitCursor;
				Application.DoEvents();
				try
				{
					// A failure to create the folder is reported, but the download still goes
					// ahead.
					if (!Directory.Exists(CPOSConfig.BackupPath))
					{
						try
						{
							Directory.CreateDirectory(CPOSConfig.BackupPath);
						}
						catch (Exception ex)
                        {
							CPOSConfig.MessageBox("Could not create the backup directory\r" + ex.Message);
							CLogger.AddErrorLog(ex);
						}
					}
					Application.DoEvents();

					sFileToDownloadFromWEB = lvWEBFiles.SelectedItems[0].Text;
					// The && means the question is only asked when a local file of that name
					// exists; answering No returns before any control changes, and the finally
					// still restores the cursor.
					if (File.Exists(CPOSConfig.BackupPath + sFileToDownloadFromWEB) && CPOSConfig.MessageBox("Overwrite local Backup?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.No)
					{
						return;
					}

					FormatFormForCommenceTransfer();

					// Marquee replaces the Continuous style that FormatFormForCommenceTransfer
					// just set, because the download reports no chunk progress; this order must be
					// kept.
					progressBar1.Style = ProgressBarStyle.Marquee;
					progressBar1.Visible = true;
					Application.DoEvents();

					backgroundWorker1.RunWorkerAsync();

				}
				catch (Exception ex)
				{
					CPOSConfig.MessageBox(ex.Message);
					CLogger.AddErrorLog(ex);
				}
				finally
				{
					Cursor = Cursors.Default;
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread after DoWork ends, even when it failed, so the form is always
		/// unlocked again.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			RefreshLocalList();
			FormatFormForCompleteTransfer();
		}

		/// <summary>
		/// Disables Close, both arrow buttons and both lists so a second transfer cannot start
		/// while one is running.
		/// </summary>
		private void FormatFormForCommenceTransfer()
		{
			try
			{
				pnlProgress.Visible = true;
				lblStatus.Visible = true;

				progressBar1.Style = ProgressBarStyle.Continuous;
				progressBar1.Visible = true;
				progressBar1.Value = 0;

				cmdClose.Enabled = false;
				cmdToWeb.Enabled = false;
				cmdFromWeb.Enabled = false;

				lvBackups.Enabled = false;
				lvWEBFiles.Enabled = false;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				CPOSConfig.MessageBox(ex.Message);
				CLogger.AddErrorLog(ex);
			}
		}

		private void FormatFormForCompleteTransfer()
		{
			try
			{
				pnlProgress.Visible = false;
				lblStatus.Visible = false;
				progressBar1.Visible = false;

				cmdClose.Enabled = true;
				cmdToWeb.Enabled = true;
				cmdFromWeb.Enabled = true;

				lvBackups.Enabled = true;
				lvWEBFiles.Enabled = true;
			}
			catch (Exception ex)
			{
				CPOSConfig.MessageBox(ex.Message);
				CLogger.AddErrorLog(ex);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void cmdRefresh_Click(object sender, EventArgs e)
		{
			RefreshWebList();
		}

		/// <summary>
		/// Runs on a thread-pool thread; errors are caught here, so RunWorkerCompleted gets no
		/// Error and always follows the same path.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				CFileTransfer.GetDocument(sFileToDownloadFromWEB);
			}
			catch (Exception ex)
            {
				CPOSConfig.MessageBox("Error Downloading Database backup from WEB: '" + ex.Message + "'");
				CLogger.AddErrorLog(ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cmdClose doubles as CancelButton with DialogResult OK, and cmdRefresh starts hidden, so
		/// the web list is only reloaded on load and after uploads.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblLastBackup = new System.Windows.Forms.Label();
			this.cmdFromWeb = new System.Windows.Forms.Button();
			this.cmdToWeb = new System.Windows.Forms.Button();
			this.lvWEBFiles = new System.Windows.Forms.ListView();
			this.lvBackups = new System.Windows.Forms.ListView();
			this.lblStatus = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.pnlProgress = new System.Windows.Forms.Panel();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdRefresh = new System.Windows.Forms.Button();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.groupBox2.SuspendLayout();
			this.pnlProgress.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.lblLastBackup);
			this.groupBox2.Controls.Add(this.cmdFromWeb);
			this.groupBox2.Controls.Add(this.cmdToWeb);
			this.groupBox2.Controls.Add(this.lvWEBFiles);
			this.groupBox2.Controls.Add(this.lvBackups);
			this.groupBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(965, 285);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Web Backup";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(521, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(111, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "WEB Backups:";
			// 
			// lblLastBackup
			// 
			this.lblLastBackup.AutoSize = true;
			this.lblLastBackup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLastBackup.Location = new System.Drawing.Point(6, 29);
			this.lblLastBackup.Name = "lblLastBackup";
			this.lblLastBackup.Size = new System.Drawing.Size(116, 16);
			this.lblLastBackup.TabIndex = 9;
			this.lblLastBackup.Text = "Local Backups:";
			// 
			// cmdFromWeb
			// 
			this.cmdFromWeb.BackgroundImage = global::OBVIVAN.Properties.Resources.Arrow_Left;
			this.cmdFromWeb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.cmdFromWeb.Location = new System.Drawing.Point(443, 103);
			this.cmdFromWeb.Name = "cmdFromWeb";
			this.cmdFromWeb.Size = new System.Drawing.Size(75, 49);
			this.cmdFromWeb.TabIndex = 8;
			this.cmdFromWeb.UseVisualStyleBackColor = true;
			this.cmdFromWeb.Click += new System.EventHandler(this.cmdFromWeb_Click);
			// 
			// cmdToWeb
			// 
			this.cmdToWeb.BackgroundImage = global::OBVIVAN.Properties.Resources.Arrow_Right;
			this.cmdToWeb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.cmdToWeb.Location = new System.Drawing.Point(443, 48);
			this.cmdToWeb.Name = "cmdToWeb";
			this.cmdToWeb.Size = new System.Drawing.Size(75, 49);
			this.cmdToWeb.TabIndex = 7;
			this.cmdToWeb.UseVisualStyleBackColor = true;
			this.cmdToWeb.Click += new System.EventHandler(this.cmdToWeb_Click);
			// 
			// lvWEBFiles
			// 
			this.lvWEBFiles.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvWEBFiles.Location = new System.Drawing.Point(524, 48);
			this.lvWEBFiles.MultiSelect = false;
			this.lvWEBFiles.Name = "lvWEBFiles";
			this.lvWEBFiles.Size = new System.Drawing.Size(431, 222);
			this.lvWEBFiles.TabIndex = 6;
			this.lvWEBFiles.UseCompatibleStateImageBehavior = false;
			// 
			// lvBackups
			// 
			this.lvBackups.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvBackups.Location = new System.Drawing.Point(6, 48);
			this.lvBackups.MultiSelect = false;
			this.lvBackups.Name = "lvBackups";
			this.lvBackups.Size = new System.Drawing.Size(431, 222);
			this.lvBackups.TabIndex = 5;
			this.lvBackups.UseCompatibleStateImageBehavior = false;
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(109, 23);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(291, 23);
			this.lblStatus.TabIndex = 9;
			this.lblStatus.Text = "Transferring files. Please Wait...";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(441, 14);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(218, 32);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 10;
			this.progressBar1.UseWaitCursor = true;
			// 
			// pnlProgress
			// 
			this.pnlProgress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlProgress.Controls.Add(this.lblStatus);
			this.pnlProgress.Controls.Add(this.progressBar1);
			this.pnlProgress.Location = new System.Drawing.Point(12, 304);
			this.pnlProgress.Name = "pnlProgress";
			this.pnlProgress.Size = new System.Drawing.Size(737, 62);
			this.pnlProgress.TabIndex = 11;
			this.pnlProgress.Visible = false;
			// 
			// cmdClose
			// 
			this.cmdClose.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
			this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdClose.Location = new System.Drawing.Point(877, 303);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(100, 63);
			this.cmdClose.TabIndex = 8;
			this.cmdClose.UseVisualStyleBackColor = true;
			// 
			// cmdRefresh
			// 
			this.cmdRefresh.BackgroundImage = global::OBVIVAN.Properties.Resources.Refresh;
			this.cmdRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.cmdRefresh.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdRefresh.Location = new System.Drawing.Point(771, 304);
			this.cmdRefresh.Name = "cmdRefresh";
			this.cmdRefresh.Size = new System.Drawing.Size(100, 63);
			this.cmdRefresh.TabIndex = 12;
			this.cmdRefresh.UseVisualStyleBackColor = true;
			this.cmdRefresh.Visible = false;
			this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// frmWebBackup
			// 
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(987, 372);
			this.ControlBox = false;
			this.Controls.Add(this.cmdRefresh);
			this.Controls.Add(this.pnlProgress);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.groupBox2);
			this.Name = "frmWebBackup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmWebBackup_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.pnlProgress.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}

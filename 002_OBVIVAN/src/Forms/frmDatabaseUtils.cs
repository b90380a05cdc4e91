/*
 * Backs up and restores the configured SQL Server database through SMO and lists the compressed
 * backups held in the local backup folder. A backup writes a .bak file to that folder, compresses
 * it into a .mmz file named from the school id and a timestamp, deletes the .bak once the .mmz
 * exists, and refreshes the list. A restore starts either from the selected list row or from a
 * browsed file. It uncompresses the .mmz into the backup folder, ends all sessions on the
 * database, restores over it with relocated data and log files, re-links the configured database
 * user, deletes the temporary file and exits the application. Both operations report progress into
 * the same progress bar through SMO percent events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using OBVIVAN.Classes;
using Microsoft.SqlServer.Management.Smo;
using System.Security.Principal;
using System.Management;

namespace OBVIVAN.Forms
{
    public partial class frmDatabaseUtils : Form
    {
        private const int EwxLogoff = 0;
        private const int EwxShutdown = 1;
        private const int EwxReboot = 2;
        private const int EwxForce = 4;

        /// <summary>
        /// Read once when the form is built. Paths are formed by plain concatenation, so the
        /// configured value must end with a directory separator, e.g. "C:\Backups\" +
        /// "OBVIVAN_&lt;stamp&gt;.bak".
        /// </summary>
        private readonly string _backupPath = CPOSConfig.BackupPath;
        private readonly ToolTip _tt = new ToolTip();

        public frmDatabaseUtils()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three columns are created before the list is filled, because FillRestoreListView
        /// adds a name and two subitems to each row.
        /// </summary>
        private void FrmDatabaseUtilsLoad(object sender, EventArgs e)
        {
            _tt.SetToolTip(cmdBackup, "Backup Current Database");
            _tt.SetToolTip(cmdRestore, "Restore selected Backup");
            _tt.SetToolTip(cmdRestore, "Browse this Computer for Backup File");
            _tt.SetToolTip(cmdRestoreAfterBrowse, "Restore from Backup File");

            lvBackups.Columns.Clear();
            lvBackups.View = View.Details;
            lvBackups.FullRowSelect = true;
            lvBackups.Columns.Add("Backup Name", 300, HorizontalAlignment.Left);
            lvBackups.Columns.Add("Backup Date", 220, HorizontalAlignment.Left);
            lvBackups.Columns.Add("File Size", 100, HorizontalAlignment.Right);
            FillRestoreListView();
            Application.DoEvents();
        }

        /// <summary>
        /// SMO raises this every 10 percent. The short sleep and DoEvents let the form repaint
        /// while SqlBackup blocks the UI thread. Percent values run up to 100, which fits either
        /// progress bar Maximum the handlers set.
        /// </summary>
        private void BakPercentComplete(object sender, PercentCompleteEventArgs e)
        {
            pbDButils.Value = e.Percent;
            Thread.Sleep(100);
            Application.DoEvents();
        }

        private void ResPercentComplete(object sender, PercentCompleteEventArgs e)
        {
            pbDButils.Value = e.Percent;
            Thread.Sleep(100);
            Application.DoEvents();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a T-SQL string literal: a'b becomes
        /// a''b. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs a full database backup into the given file. Initialize = true overwrites any backup
        /// sets already in that file instead of appending. Errors are shown and logged but not
        /// rethrown, so CmdBackupClick goes on to compression even after a failed backup.
        /// </summary>
        private void CreateDatabaseBackup(string fil)
        {
            WindowsImpersonationContext windowsImpersonationContext = null;
            try
            {
                var server = new Server(CPOSConfig.SQLServerName);

                var bakDatabase = new Backup();
                bakDatabase.Devices.Clear();
                bakDatabase.Devices.AddDevice(fil, DeviceType.File);
                bakDatabase.Database = CPOSConfig.DatabaseName;
                bakDatabase.Action = BackupActionType.Database;
                bakDatabase.Initialize = true;

                bakDatabase.PercentCompleteNotification = 10;
                bakDatabase.PercentComplete += BakPercentComplete;

                bakDatabase.SqlBackup(server);
            }
            catch (Exception ex)
            {                
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok,0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                if (windowsImpersonationContext != null)
                    windowsImpersonationContext.Undo();
            }
        }

        /// <summary>
        /// Restores CPOSConfig.DatabaseName from an uncompressed .bak file, replacing the existing
        /// database. Errors are shown and logged but not rethrown, so both restore handlers still
        /// delete the temporary file and exit the application afterwards.
        /// </summary>
        private void RestoreDatabaseFromBackup(string fil)
        {
            try
            {
                var server = new Server(CPOSConfig.SQLServerName);
                var res = new Restore();
                res.Devices.Clear();
                res.Devices.AddDevice(fil, DeviceType.File);
                res.Database = CPOSConfig.DatabaseName;
                res.Action = RestoreActionType.Database;
                res.PercentCompleteNotification = 10;
                res.PercentComplete += ResPercentComplete;
           
                res.ReplaceDatabase = true;

                // Open sessions would block the exclusive access a restore needs, so every process
                // on the database is ended first.
                server.KillAllProcesses(CPOSConfig.DatabaseName);

                // GetDirectoryName of a path ending in a separator returns that same folder. With
                // BackupPath "C:\Data\Backups\" and database name "POS", the files become
                // "C:\Data\Backups\POS.mdf" and "C:\Data\Backups\POS_Log.ldf".
                string mdfFile = Path.GetDirectoryName(CPOSConfig.BackupPath);
                if (mdfFile != null)
                    mdfFile = Path.Combine(mdfFile, CPOSConfig.DatabaseName + ".mdf");
                string ldfFile = Path.GetDirectoryName(CPOSConfig.BackupPath);
                if (ldfFile != null)
                    ldfFile = Path.Combine(ldfFile, CPOSConfig.DatabaseName + "_Log.ldf");

                var reloc = new RelocateFile(CPOSConfig.DatabaseName, mdfFile);

                // Each RelocateFile maps a logical file name inside the backup to a physical path.
                // The logical names used here are DatabaseName and DatabaseName + "_log", so the
                // restore only succeeds when the backup's logical names match them.
                res.RelocateFiles.Add(new RelocateFile(CPOSConfig.DatabaseName, mdfFile));  

                res.RelocateFiles.Add(new RelocateFile(CPOSConfig.DatabaseName + "_log", ldfFile));    

                res.SqlRestore(server);

                res.Wait();

                Microsoft.SqlServer.Management.Smo.Database db = server.Databases[CPOSConfig.DatabaseName];
                db.SetOnline();

                // A restored database can hold users no longer linked to server logins, and
                // auto_fix re-links the configured user. It runs twice: once on a fresh
                // connection's default database and once in the restored database. Each attempt
                // only logs its own failure, so one failing does not stop the other.
                server = new Server(CPOSConfig.SQLServerName);
                try
                {
                    server.ConnectionContext.ExecuteNonQuery(string.Format("EXEC sp_change_users_login 'auto_fix', '{0}'", EscapeSqlLiteral(CPOSConfig.DBUserName)));
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                }
                try
                {
                    db.ExecuteNonQuery(string.Format("EXEC sp_change_users_login 'auto_fix', '{0}'", EscapeSqlLiteral(CPOSConfig.DBUserName)));
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message + "\r" + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok,0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// The whole backup sequence runs on the UI thread. The wait cursor is reset in finally
        /// even when a step throws.
        /// </summary>
        private void CmdBackupClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (!Directory.Exists(_backupPath))
                    Directory.CreateDirectory(_backupPath);

                DateTime dateTimeBackup = DateTime.Now;

                // SMO percent values, up to 100, are written straight into Value, so they stay
                // inside this 0–150 range.
                pbDButils.Maximum = 150;
                pbDButils.Value = 0;
                pbDButils.Visible = true;

                // The stamp has the form yyyyMMddHHmmss. The school id is padded to four digits,
                // so SchoolId 7 yields "0007_MMPOSSVR_POS_<stamp>.mmz". Only .mmz files are listed
                // by FillRestoreListView.
                string dateBak = dateTimeBackup.ToString("yyyyMMddHHmmss");

                string fn = _backupPath + "OBVIVAN_" + dateBak + ".bak";
                string fn2_oldway = _backupPath + string.Format("{0:0000}_MMPOSSVR_POS_", CPOSConfig.School.SchoolId) + dateBak + ".mmz";
                CreateDatabaseBackup(fn);
                Compression.CompressFile(fn, fn2_oldway);
                Application.DoEvents();
                // The raw .bak is removed only when the compressed file exists, so a failed
                // compression leaves the uncompressed backup in place.
                if (File.Exists(fn2_oldway))
                    File.Delete(fn);
                txtLastBackup.Text = fn2_oldway;
                FillRestoreListView();

                Application.DoEvents();
                pbDButils.Visible = false;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok,0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists the *.mmz files newest first, ordered by LastWriteTime through CompareFileInfo.
        /// The date column shows CreationTime. Size is Length / 1000 with integer division, so
        /// 2,345,678 bytes shows as 2345. If the folder is missing, the list keeps its current
        /// rows.
        /// </summary>
        private void FillRestoreListView()
        {
            if (Directory.Exists(_backupPath))
            {
                var di = new DirectoryInfo(_backupPath);

                FileInfo[] lfiles = di.GetFiles("*.mmz");
                Array.Sort(lfiles,new CompareFileInfo());

                lvBackups.BeginUpdate();
                lvBackups.Items.Clear();

                foreach (FileInfo fil in lfiles)
                {
                    var node = new CMMListViewNode {Text = fil.Name};
                    node.SubItems.Add(fil.CreationTime.ToShortDateString() + " - " + fil.CreationTime.ToLongTimeString());
                    node.SubItems.Add((fil.Length / 1000).ToString());
                    lvBackups.Items.Add(node);
                }
                lvBackups.EndUpdate();
            }
        }

        private void CmdRestoreClick(object sender, EventArgs e)
        {
            if (lvBackups.SelectedItems.Count > 0)
            {
                // The restore proceeds only when the dialog returns 0. Any other result leaves the
                // form open with nothing changed.
                if (CPOSConfig.MessageBox("Application must be restarted after a Database Restore. Proceed?",
                        DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No,0) == 0)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                      
                        // The selected row's text is a bare file name, so the full path is rebuilt
                        // from _backupPath. The uncompressed temporary file is written into the
                        // backup folder, and its path is returned for the restore.
                        string tempfile= Compression.UncompressFile(_backupPath, _backupPath + lvBackups.SelectedItems[0].Text);

                        pbDButils.Maximum = 150;
                        pbDButils.Value = 0;
                        pbDButils.Visible = true;
                        RestoreDatabaseFromBackup(tempfile);

                        File.Delete(tempfile);
                        pbDButils.Visible = false;
                        CPOSConfig.MessageBox("Application must now close.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                        Application.Exit();
                    }
                    catch (Exception ex)
                    {
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok,0);
                        CLogger.AddErrorLog(ex);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }

                }
            }
            else
            {
                CPOSConfig.MessageBox("Please select a backup to Restore.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok,0);
            }
        }

        /// <summary>
        /// Shows the full path of the selected backup. Only this text box is read by
        /// CmdRestoreAfterBrowseClick, so choosing a row also prepares a restore from file.
        /// </summary>
        private void LvBackupsSelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvBackups.SelectedItems.Count > 0)
            {
                var node = (CMMListViewNode) lvBackups.SelectedItems[0];
                txtBackupToRestore.Text = _backupPath + node.Text;
            }
        }

        private void CmdBrowseClick(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = "OBVIVAN Backup Files (*.mmz) | *.mmz";
                ofd.Title = "Backup Files";

                // Cancelling keeps whatever path was shown before.
                if (ofd.ShowDialog() != DialogResult.Cancel)
                    txtBackupToRestore.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Restores from any path shown in the text box, whether it came from the list or from the
        /// file dialog. An empty box gets a message. A path that no longer exists is skipped
        /// without any message.
        /// </summary>
        private void CmdRestoreAfterBrowseClick(object sender, EventArgs e)
        {
            if (txtBackupToRestore.Text.Length == 0)
            {
                CPOSConfig.MessageBox("No backup file specified. Please search for a backup file first.", DynaWindowButtons.Ok,
                    DynaWindowIcon.Information, DynaWindowButton.Ok,0);
                return;
            }

            if (CPOSConfig.MessageBox("Application must be restarted after a Database Restore. Proceed?",
                    DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No,0) == 0)
            {
                Application.DoEvents();
                try
                {
                    Cursor = Cursors.WaitCursor;

                    if (File.Exists(txtBackupToRestore.Text))
                    {
                        string tempfile = Compression.UncompressFile(_backupPath, txtBackupToRestore.Text);

                        pbDButils.Maximum = 100;
                        pbDButils.Value = 0;
                        pbDButils.Visible = true;

                        Application.DoEvents();

                        RestoreDatabaseFromBackup(tempfile);

                        File.Delete(tempfile);
                        pbDButils.Visible = false;
                        Application.DoEvents();

                        CPOSConfig.MessageBox("Application must now close.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);

                        Application.Exit();
                    }
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok,0);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the web backup form modally and then refreshes the list, so it matches the backup
        /// folder once that dialog closes.
        /// </summary>
        private void CmdManageWebBackupsClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {
                frmWebBackup frm = new frmWebBackup();
                frm.ShowDialog();
                Application.DoEvents();
                FillRestoreListView();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Compares y against x, which reverses the usual order. A file written later sorts before an
    /// older one, so Array.Sort puts the newest backup first.
    /// </summary>
    internal class CompareFileInfo : IComparer
    {
        public int Compare(object x, object y)
        {
            var fiX = (FileInfo)x;
            var fiY = (FileInfo)y;
            return DateTime.Compare(fiY.LastWriteTime, fiX.LastWriteTime);
        }
    }
}

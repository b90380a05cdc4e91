/*
 * Runs the end-of-day steps when Start is clicked, writing each step with a time stamp to the
 * on-screen list and to the log. Orders are converted first, and only on the master unit do a
 * backup and an index rebuild follow. An exception stops the remaining steps and is logged and
 * shown. Start is never re-enabled, so one form can run the process once, while Close is always
 * re-enabled in the finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// The end-of-day run from the hub: the same steps as the unattended EOD mode. Today's orders
    /// become transactions; on the master unit the database is then backed up and its indexes
    /// rebuilt.
    /// </summary>
    public class FrmEndOfDay : Form
    {
        private Label lblInfo;
        private ListBox lstSteps;
        private Button cmdStart;
        private Button cmdClose;

        public FrmEndOfDay()
        {
            InitializeComponent();
        }

        private void AddStep(string text)
        {
            lstSteps.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + text);
            // The whole run executes on the UI thread, so the list is repainted here to show each
            // step as it happens instead of all at the end.
            lstSteps.Refresh();
            CLogger.AddLog("End of day: " + text);
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            cmdStart.Enabled = false;
            cmdClose.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                AddStep("Converting today's orders into transactions...");
                COrder.ConvertOrdersIntoTransactions();
                if (CPOSConfig.MasterUnit)
                {
                    AddStep("Backing up the database...");
                    // A backup that returns false is only recorded as a step; it throws nothing,
                    // so the index rebuild still runs afterwards.
                    AddStep(CPOSUtils.BackupDatabase() ? "Backup done." : "Backup FAILED.");
                    AddStep("Rebuilding indexes...");
                    CPOSUtils.ExecuteScriptFile("RebuildEveryIndex");
                }
                AddStep("End of day completed.");
            }
            catch (Exception ex)
            {
                AddStep("End of day FAILED: " + ex.Message);
                CLogger.AddErrorLog(ex);
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                cmdClose.Enabled = true;
            }
        }

        private void InitializeComponent()
        {
            lblInfo = new Label();
            lstSteps = new ListBox();
            cmdStart = new Button();
            cmdClose = new Button();
            SuspendLayout();
            lblInfo.Location = new Point(12, 9);
            lblInfo.Size = new Size(460, 40);
            lblInfo.Text = "Converts today's orders into transactions and, on the master unit, backs up the database.";
            lstSteps.Location = new Point(12, 52);
            lstSteps.Name = "lstSteps";
            lstSteps.Size = new Size(460, 200);
            cmdStart.Location = new Point(282, 262);
            cmdStart.Name = "cmdStart";
            cmdStart.Size = new Size(90, 35);
            cmdStart.Text = "Start";
            cmdStart.Click += cmdStart_Click;
            cmdClose.DialogResult = DialogResult.OK;
            cmdClose.Location = new Point(382, 262);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(90, 35);
            cmdClose.Text = "Close";
            CancelButton = cmdClose;
            ClientSize = new Size(484, 309);
            Controls.AddRange(new Control[] { lblInfo, lstSteps, cmdStart, cmdClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmEndOfDay";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "End Of Day Process";
            ResumeLayout(false);
        }
    }
}

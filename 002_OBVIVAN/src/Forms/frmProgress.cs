/*
 * Runs a sync through CWEBInterface on the UI thread and shows its progress. SyncData subscribes
 * StepCompletedHandler, which fills the list rows built by SetupListView and hands the cancel flag
 * back on each step. Application.DoEvents keeps buttons responsive during the blocking call. The
 * outcome is kept in _result for the close button and shown through the link label, which opens
 * the process logs.
 */
using OBVIVAN.Classes;
using OBVIVAN.Properties;
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using OBVIVAN.ServiceCenter;

namespace OBVIVAN.Forms
{
    public partial class frmProgress : Form
    {
        /// <summary>
        /// Outcome of the last PerformSync; CmdCloseClick maps true to OK and false to Cancel.
        /// </summary>
        private bool _result;
        /// <summary>
        /// Set by the Cancel button and copied into each step event, so a cancel only takes effect
        /// at the next completed step.
        /// </summary>
        private bool _bCancel;
        private bool _startAutomatically;
        public frmProgress(bool? startAutomatically = false)
        {
            InitializeComponent();
            // A null argument counts as false, so the form waits for the Start button.
            _startAutomatically = (startAutomatically.HasValue) ? startAutomatically.Value : false;
        }

        private void FrmProgressLoad(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Mono's LinkLabel draws text aligned any other way outside its bounds.
            linkLabel.TextAlign = ContentAlignment.TopLeft;
            SetupListView();
            Application.DoEvents();
        }

        void StepCompletedHandler(object src, CEventArgs e)
        {
            try
            {
                Application.DoEvents();
                // e.Step is a zero-based row index. Row 0 is labelled "Step 1", so a step outside
                // 0..15 throws and ends in the catch below.
                lvProgress.Items[e.Step].SubItems[0].Text = e.Message;
                lvProgress.Items[e.Step].SubItems[1].Text = e.Status;
                // The StatusImage value is used directly as an imageList1 index, so its order must
                // match the designer keys: wait, world, success, fail, warning, ok.
                lvProgress.Items[e.Step].ImageIndex = (int)e.StatusImage;
                lvProgress.Items[e.Step].EnsureVisible();
                // Passes a pending cancel request back to the sync through the event args.
                e.Cancel = _bCancel;
                Application.DoEvents();
            }
            catch
            {
                // UI may closed
                MessageBox.Show("");
            }
        }

        void SetupListView()
        {
            ListViewItem[] lstItems = new ListViewItem[MaxItems];

            lvProgress.Items.Clear();

            // Starting at 1 leaves lstItems[0] null and adds 16 rows, "Step 1" through "Step 16".
            for (int i = 1; i < MaxItems; ++i)
            {
                string strMsg = "Step " + i.ToString();
                lstItems[i] = new ListViewItem(strMsg, 0);
                lstItems[i].SubItems.Add("Waiting...");
                lvProgress.Items.Add(lstItems[i]);
            }
        }

        void ButStartClick(object sender, EventArgs e)
        {
            SyncData();
        }

        void StartEvent(object sender, EventArgs e)
        {
            // Runs from the Shown event, so the window is visible before the blocking sync starts.
            // Only a master unit starts by itself.
            if (_startAutomatically && CPOSConfig.MasterUnit)
            {
                SyncData();
            }
        }

        void SyncData()
        {
            _bCancel = false;
            linkLabel.Visible = false;

            CWEBInterface webInterface = new CWEBInterface();
            ReturnResult result = new ReturnResult();

            Application.DoEvents();
            // Each call subscribes to a fresh interface object, so handlers do not pile up on one
            // instance.
            webInterface.StepCompleted += StepCompletedHandler;

            try
            {
                // Start and Close are disabled for the whole sync. DoEvents still lets the Cancel
                // button's click be handled.
                cmdCancel.Enabled = true;
                cmdClose.Enabled = false;
                cmdStart.Enabled = false;
                Application.DoEvents();
                _result = webInterface.PerformSync(Application.ProductVersion);
                if (_result)
                {
                    // The last sync time is saved only when PerformSync returns true.
                    var lastSyncDate = new CConfig("LastSyncDT");
                    lastSyncDate.ConfigValueDT = DateTime.Now;
                    lastSyncDate.Save();
                    linkLabel.Text = "Manual Sync was completed successfully";
                    linkLabel.Image = imageList1.Images["Ok.png"];
                    linkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                    linkLabel.Visible = true;
                }
                else
                {
                    StringBuilder message = new StringBuilder();
                    message.AppendLine("Manual Sync was completed with errors.");
                    message.AppendLine("Click on this link to see Process Logs for Details.");
                    linkLabel.Text = message.ToString();
                    linkLabel.ForeColor = Color.Red;
                    linkLabel.Image = imageList1.Images["Warning.png"];
                    // Underline marks the label as a link to the logs. Clicking it opens the log
                    // viewer in both outcomes.
                    linkLabel.LinkBehavior = LinkBehavior.AlwaysUnderline;
                    linkLabel.Visible = true;
                }
            }
            catch (System.Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(ex);
                StringBuilder message = new StringBuilder();
                message.AppendLine("Manual Sync was completed with errors.");
                message.AppendLine();
                message.AppendLine("Click on this link to see Process Logs for Details.");
                linkLabel.ForeColor = Color.Red;
                linkLabel.Text = message.ToString();
                linkLabel.Image = imageList1.Images["Warning.png"];
                linkLabel.LinkBehavior = LinkBehavior.AlwaysUnderline;
                linkLabel.Visible = true;
            }
            finally
            {
                // Runs after both success and failure, so the form can always be closed or
                // restarted.
                cmdClose.Enabled = true;
                cmdStart.Enabled = true;
                cmdCancel.Enabled = false;
            }

            Application.DoEvents();
        }

        void CmdCloseClick(object sender, EventArgs e)
        {
            // _result keeps its earlier value when PerformSync throws.
            DialogResult = _result ? DialogResult.OK : DialogResult.Cancel;
        }

        void CmdCancelClick(object sender, EventArgs e)
        {
            _bCancel = true;
        }

        /// <summary>
        /// Gives 16 progress rows, because SetupListView skips index 0.
        /// </summary>
        const int MaxItems = 17;

        private void LinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shown modally and disposed when closed.
            using (var frm = new Forms.frmProcessLogView())
            {
                frm.ShowDialog();
            }
        }
    }
}

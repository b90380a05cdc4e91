/*
 * Read-only list of process log entries. Load builds three columns, then RefreshList adds one row
 * per entry returned by CProcessLog.GetLogs(false). The Close button's DialogResult Cancel is what
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    public class frmProcessLogView : Form
    {
        private IContainer components;
        private Button cmdClose;
        private ListView lvProcessLog;

        public frmProcessLogView()
        {
            InitializeComponent();
        }

        private void frmProcessLogView_Load(object sender, EventArgs e)
        {
            // The designer defines no columns, so the Details view has none until this code adds
            // them.
            lvProcessLog.Columns.Clear();
            lvProcessLog.Columns.Add("Log Date", 120, HorizontalAlignment.Center);
            lvProcessLog.Columns.Add("Log Type", 100, HorizontalAlignment.Left);
            lvProcessLog.Columns.Add("Message", 500, HorizontalAlignment.Left);
            RefreshList();
        }

        private void RefreshList()
        {
            CMMListViewNode variant;
            // Clearing first makes a refresh replace the rows rather than append to them.
            lvProcessLog.Items.Clear();
            var processLog = CProcessLog.GetLogs(false);
            foreach (CProcessLog log in processLog)
            {
                variant = new CMMListViewNode();
                // Keeps the log id on the row, since the visible columns do not show it.
                variant.ObjectID = log.LogId;
                // Day, month and two-digit year with 24-hour time to the minute; seconds are
                // dropped.
                variant.Text = log.LogDT.ToString("dd/MM/yy HH:mm");
                variant.SubItems.Add(log.LogType);
                // Message and reference are joined as "message: reference", so "Saved" and "A1"
                // give "Saved: A1".
                variant.SubItems.Add(string.Format("{0}: {1}", log.LogMsg, log.Reference));
                lvProcessLog.Items.Add(variant);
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

        private void InitializeComponent()
        {
            this.cmdClose = new Button();
            this.lvProcessLog = new ListView();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.BackColor = Color.Transparent;
            this.cmdClose.BackgroundImageLayout = ImageLayout.Center;
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 192);
            this.cmdClose.FlatAppearance.BorderSize = 2;
            this.cmdClose.FlatAppearance.CheckedBackColor = Color.Yellow;
            this.cmdClose.Font = new Font("Verdana", 14.25F);
            this.cmdClose.Image = Properties.Resources.Exit;
            this.cmdClose.Location = new Point(809, 624);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(100, 60);
            this.cmdClose.TabIndex = 12;
            this.cmdClose.TextImageRelation = TextImageRelation.TextAboveImage;
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = false;
            // 
            // lvProcessLog
            // 
            this.lvProcessLog.FullRowSelect = true;
            this.lvProcessLog.Location = new Point(13, 13);
            this.lvProcessLog.Name = "lvProcessLog";
            this.lvProcessLog.Size = new Size(896, 605);
            this.lvProcessLog.TabIndex = 13;
            this.lvProcessLog.UseCompatibleStateImageBehavior = false;
            this.lvProcessLog.View = View.Details;
            // 
            // frmProcessLogView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(921, 696);
            this.Controls.Add(this.lvProcessLog);
            this.Controls.Add(this.cmdClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessLogView";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Process Log View";
            this.Load += new EventHandler(this.frmProcessLogView_Load);
            this.ResumeLayout(false);
        }
    }
}

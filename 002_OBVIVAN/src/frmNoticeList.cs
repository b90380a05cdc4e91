/*
 * Rebuilds the list from CNotice.GetNotices on load and after each save, activate or delete, and
 * every rebuild resets the editor to a blank new notice. The _notice field ties the list, the text
 * box and the buttons together. Selecting a row loads it, New clears it, and Save either creates a
 * notice through MakeActive or saves the selected one. Each database step shows and logs its
 * exception, and after a failure the list is not rebuilt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Lists the notices and edits them below the list. A new notice becomes the active one (the
    /// one the hub shows); Make Active brings an older notice back as the active one.
    /// </summary>
    public class frmNoticeList : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView lvNotices;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNotice;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdMakeActive;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        /// <summary>
        /// The notice shown in the text box; null while a new one is being written.
        /// </summary>
        private CNotice _notice;

        #region Constructor

        public frmNoticeList()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each row keeps its CNotice in Tag, so selecting a row hands back the object without
        /// another lookup. NewNotice runs last because the old items, and any selection, have just
        /// been replaced.
        /// </summary>
        private void RefreshList()
        {
            lvNotices.BeginUpdate();
            lvNotices.Items.Clear();

            foreach (CNotice notice in CNotice.GetNotices())
            {
                // The row shows a two-digit day, short month name, four-digit year and 24-hour
                // time.
                ListViewItem item = new ListViewItem(notice.CreatedDT.ToString("dd-MMM-yyyy HH:mm"));
                item.Tag = notice;
                item.SubItems.Add(notice.IsActive ? "Yes" : "No");
                // Line breaks become spaces so a multi-line notice fits one row; for example,
                // "a\r\nb" shows as "a  b", with two spaces.
                item.SubItems.Add(notice.NoticeText.Replace("\r", " ").Replace("\n", " "));
                if (notice.IsActive)
                {
                    // A bold copy of the list font is made for each active row.
                    item.Font = new Font(lvNotices.Font, FontStyle.Bold);
                }
                lvNotices.Items.Add(item);
            }

            lvNotices.EndUpdate();
            NewNotice();
        }

        /// <summary>
        /// A null _notice is what makes Save create a notice instead of updating one. Make Active
        /// and Delete are disabled here and also return early on null.
        /// </summary>
        private void NewNotice()
        {
            _notice = null;
            txtNotice.Text = "";
            cmdMakeActive.Enabled = false;
            cmdDelete.Enabled = false;
        }

        private void frmNoticeList_Load(object sender, EventArgs e)
        {
            // Column order must match the sub-items added in RefreshList: created time, active
            // flag, then text.
            lvNotices.Columns.Add("Created", 150, HorizontalAlignment.Left);
            lvNotices.Columns.Add("Active", 60, HorizontalAlignment.Left);
            lvNotices.Columns.Add("Notice", 300, HorizontalAlignment.Left);

            try
            {
                RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void lvNotices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, for example by New or by a
            // rebuild. Returning then leaves _notice as NewNotice set it.
            if (lvNotices.SelectedItems.Count == 0)
            {
                return;
            }

            _notice = (CNotice)lvNotices.SelectedItems[0].Tag;
            txtNotice.Text = _notice.NoticeText;
            // Only a notice that is not already active can be made active.
            cmdMakeActive.Enabled = !_notice.IsActive;
            cmdDelete.Enabled = true;
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            lvNotices.SelectedItems.Clear();
            NewNotice();
            txtNotice.Focus();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Trim is used only for this check; the stored text keeps its spaces and line breaks.
            if (txtNotice.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Notice text can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtNotice.Focus();
                return;
            }

            try
            {
                if (_notice == null)
                {
                    CNotice notice = new CNotice();
                    notice.NoticeText = txtNotice.Text;
                    // A new notice is stored through MakeActive rather than Save, so it becomes
                    // the active notice at once.
                    notice.MakeActive();
                }
                else
                {
                    _notice.NoticeText = txtNotice.Text;
                    _notice.Save();
                }
                RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdMakeActive_Click(object sender, EventArgs e)
        {
            if (_notice == null)
            {
                return;
            }

            try
            {
                // MakeActive stores the notice again as a new active record, so the old record
                // is removed to keep one copy in the list.
                CNotice oldNotice = new CNotice { NoticeID = _notice.NoticeID };
                _notice.MakeActive();
                // If this throws after MakeActive succeeded, both records remain and the list
                // keeps its previous contents.
                oldNotice.Delete();
                RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (_notice == null)
            {
                return;
            }

            // The confirmation defaults to No, so pressing Enter does not delete.
            if (CPOSConfig.MessageBox("Deleting this Notice\rAre you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
            {
                try
                {
                    _notice.Delete();
                    RefreshList();
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                    CLogger.AddErrorLog(ex);
                }
            }
        }

        #endregion

        #region Windows

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.Drawing.Font font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5 = new System.Windows.Forms.Label();
            this.lvNotices = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNotice = new System.Windows.Forms.TextBox();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdMakeActive = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = font;
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Text = "Notices:";
            // 
            // lvNotices
            // 
            this.lvNotices.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvNotices.FullRowSelect = true;
            this.lvNotices.GridLines = true;
            this.lvNotices.HideSelection = false;
            this.lvNotices.Location = new System.Drawing.Point(12, 30);
            this.lvNotices.MultiSelect = false;
            this.lvNotices.Name = "lvNotices";
            this.lvNotices.Size = new System.Drawing.Size(520, 220);
            this.lvNotices.TabIndex = 0;
            this.lvNotices.UseCompatibleStateImageBehavior = false;
            this.lvNotices.View = System.Windows.Forms.View.Details;
            this.lvNotices.SelectedIndexChanged += new System.EventHandler(this.lvNotices_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = font;
            this.label1.Location = new System.Drawing.Point(8, 258);
            this.label1.Name = "label1";
            this.label1.Text = "Notice Text:";
            // 
            // txtNotice
            // 
            this.txtNotice.AcceptsReturn = true;
            this.txtNotice.Font = font;
            this.txtNotice.Location = new System.Drawing.Point(12, 278);
            this.txtNotice.MaxLength = 500;
            this.txtNotice.Multiline = true;
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotice.Size = new System.Drawing.Size(520, 100);
            this.txtNotice.TabIndex = 1;
            // 
            // cmdNew
            // 
            this.cmdNew.Font = font;
            this.cmdNew.Location = new System.Drawing.Point(538, 30);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(120, 33);
            this.cmdNew.TabIndex = 2;
            this.cmdNew.Text = "&New";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdMakeActive
            // 
            this.cmdMakeActive.Font = font;
            this.cmdMakeActive.Location = new System.Drawing.Point(538, 69);
            this.cmdMakeActive.Name = "cmdMakeActive";
            this.cmdMakeActive.Size = new System.Drawing.Size(120, 33);
            this.cmdMakeActive.TabIndex = 3;
            this.cmdMakeActive.Text = "&Make Active";
            this.cmdMakeActive.UseVisualStyleBackColor = true;
            this.cmdMakeActive.Click += new System.EventHandler(this.cmdMakeActive_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = font;
            this.cmdDelete.Location = new System.Drawing.Point(538, 108);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(120, 33);
            this.cmdDelete.TabIndex = 4;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Font = font;
            this.cmdSave.Location = new System.Drawing.Point(538, 278);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(120, 33);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = font;
            this.cmdCancel.Location = new System.Drawing.Point(538, 345);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 33);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmNoticeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(670, 390);
            this.ControlBox = false;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lvNotices);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNotice);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.cmdMakeActive);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNoticeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notices";
            this.Load += new System.EventHandler(this.frmNoticeList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

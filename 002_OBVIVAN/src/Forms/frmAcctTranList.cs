/*
 * Lists the account transactions of one transaction type group in a Windows Forms dialog, with
 * add, edit, delete and column sorting. The constructor fixes the group and tags the title, Load
 * builds the columns, and RefreshList fills one row per transaction, keeping the transaction id on
 * each node's ObjectID. The add, edit and delete handlers call CAcctTran and rebuild the list only
 * when that call reports success. The index field carries which row to reselect after a rebuild,
 * and a static sort direction is shared by every open instance.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{

    public class frmAcctTranList : System.Windows.Forms.Form
    {

        # region Class Declarations

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lvAcctTran;
        /// <summary>
        /// Row position reselected at the end of RefreshList: edit sets it to the edited row, while
        /// add and delete reset it to the first row.
        /// </summary>
        private int index = 0;
        private CAcctTranTypeGroup.enAccountTranTypeGroup acctTranTypeGroup;

        /// <summary>
        /// Static, so the direction persists across instances; its default value is Ascending, so
        /// the first column click ever sorts descending.
        /// </summary>
        private static ListSortDirection direction = new ListSortDirection();
        private CListViewDateComparer lvDateComparer;
        private CListViewStringComparer lvStringComparer;
        private CListViewDecimalComparer lvDecimalComparer;

        # endregion

        #region --- Constructor ---

        /// <summary>
        /// groupID decides both which transactions RefreshList loads and which group new ones get;
        /// a value outside the three cases leaves the title unchanged, and Expense is shown as
        /// "Costs".
        /// </summary>
        public frmAcctTranList(CAcctTranTypeGroup.enAccountTranTypeGroup groupID)
        {
            InitializeComponent();
            this.acctTranTypeGroup = groupID;

            switch (acctTranTypeGroup)
            {
                case CAcctTranTypeGroup.enAccountTranTypeGroup.Banking:
                    this.Text = this.Text + " - Banking";
                    break;
                case CAcctTranTypeGroup.enAccountTranTypeGroup.Revenue:
                    this.Text = this.Text + " - Revenue";
                    break;
                case CAcctTranTypeGroup.enAccountTranTypeGroup.Expense:
                    this.Text = this.Text + " - Costs";
                    break;
            }
        }
        #endregion

        #region --- Form Events ---

        /// <summary>
        /// Column order here must match the sub-item order in RefreshList and the column cases in
        /// lvAcctTran_ColumnClick.
        /// </summary>
        private void frmAcctTranList_Load(object sender, System.EventArgs e)
        {
            this.lvAcctTran.Columns.Clear();
            this.lvAcctTran.Columns.Add("Date", 100, HorizontalAlignment.Left);
            this.lvAcctTran.Columns.Add("Type", 110, HorizontalAlignment.Left);
            this.lvAcctTran.Columns.Add("Shop", 80, HorizontalAlignment.Left);
            this.lvAcctTran.Columns.Add("Description", 180, HorizontalAlignment.Left);
            this.lvAcctTran.Columns.Add("Ref #", 110, HorizontalAlignment.Left);
            this.lvAcctTran.Columns.Add("Amt (ex GST)", 100, HorizontalAlignment.Right);
            this.lvAcctTran.Columns.Add("GST", 70, HorizontalAlignment.Right);
            this.lvAcctTran.Columns.Add("Total (inc GST)", 120, HorizontalAlignment.Right);
            RefreshList();
        }

        /// <summary>
        /// Rebuilds every row from the data source for the current group; BeginUpdate and EndUpdate
        /// suppress redraws while items are replaced, and an empty result selects nothing.
        /// </summary>
        private void RefreshList()
        {
            this.lvAcctTran.BeginUpdate();
            this.lvAcctTran.Items.Clear();

            foreach (CAcctTran at in CAcctTran.GetAcctTranByGroupId((int)acctTranTypeGroup))
            {
                CMMListViewNode oNode = new CMMListViewNode();
                // The id stored here is how the edit and delete handlers find the record behind a
                // row.
                oNode.ObjectID = at.AccountTransactionId;

                oNode.Text = at.AccountTransactionDt.ToString("dd-MMM-yyyy");
                oNode.SubItems.Add(at.AccountTransactionTypeName);
                oNode.SubItems.Add(at.ShopId.ToString());
                oNode.SubItems.Add(at.AccountTransactionDesc);
                oNode.SubItems.Add(at.AccountTransactionRef);
                // Amount includes GST, so the ex-GST column is derived: Amount 110 and Gst 10 show
                // 100 in the current culture's currency format.
                oNode.SubItems.Add((at.Amount - at.Gst).ToString("C"));
                oNode.SubItems.Add(at.Gst.ToString("C"));
                oNode.SubItems.Add(at.Amount.ToString("C"));
                this.lvAcctTran.Items.Add(oNode);
            }

            if (this.lvAcctTran.Items.Count > 0)
            {
                // Reselects the remembered row; because HideSelection is false, it stays
                // highlighted even when the list loses focus.
                this.lvAcctTran.Items[index].Selected = true;
            }
            this.lvAcctTran.EndUpdate();
        }

        #endregion

        #region --- Command Button Events ---

        /// <summary>
        /// Works only on the first selected row and records its position so the rebuilt list
        /// reselects the same slot; unlike delete, exceptions from Load or Edit are not caught
        /// here.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (this.lvAcctTran.SelectedItems.Count > 0)
            {
                CMMListViewNode oNode = (CMMListViewNode)lvAcctTran.SelectedItems[0];
                this.index = oNode.Index;

                CAcctTran acctTran = new CAcctTran(oNode.ObjectID);
                acctTran.Load();

                // Edit returning true is the signal that something changed and the list must be
                // reloaded.
                if (acctTran.Edit())
                {
                    // Lets pending window messages be processed before the list is rebuilt.
                    Application.DoEvents();
                    this.RefreshList();
                }
            }
        }

        /// <summary>
        /// Resets index to 0 before deleting, since the removed row's slot may no longer exist
        /// after the rebuild.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (this.lvAcctTran.SelectedItems.Count > 0)
            {
                this.index = 0;
                CMMListViewNode oNode = (CMMListViewNode)lvAcctTran.SelectedItems[0];
                CAcctTran acctTran = new CAcctTran(oNode.ObjectID);
                try
                {
                    acctTran.Load();

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Deleting Account Transaction");
                    sb.AppendLine();
                    sb.AppendLine(string.Format("{0:dd-MMM-yyyy} {1}", acctTran.AccountTransactionDt, acctTran.AccountTransactionDesc));
                    sb.AppendLine();
                    sb.AppendLine("Are you sure?");

                    // The confirmation defaults to No, so the record is deleted only after an
                    // explicit Yes.
                    if (CPOSConfig.MessageBox(sb.ToString(), DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
                    {
                        if (acctTran.Delete())
                        {
                            Application.DoEvents();
                            this.RefreshList();
                        }
                    }
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
            }
        }

        private void lvAcctTran_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a row takes exactly the edit path, including its selection check.
            this.cmdEdit_Click(sender, e);
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            this.index = 0;
            CAcctTran acctTran = new CAcctTran();
            // Pre-assigns this form's group so that the new transaction appears in this list once
            // it is saved and refreshed.
            acctTran.AccountTransactionTypeGroupId = (int)acctTranTypeGroup;
            
            if (acctTran.Edit())
            {
                Application.DoEvents();
                this.RefreshList();
            }
        }

        #endregion

        #region --- List Sorting Events ---

        /// <summary>
        /// Flips the shared direction on every click, whichever column is clicked, so clicking a
        /// new column after an ascending sort sorts it descending.
        /// </summary>
        private void lvAcctTran_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SortOrder order;
                if (frmAcctTranList.direction == ListSortDirection.Ascending)
                {
                    frmAcctTranList.direction = ListSortDirection.Descending;
                    order = SortOrder.Descending;
                }
                else
                {
                    frmAcctTranList.direction = ListSortDirection.Ascending;
                    order = SortOrder.Ascending;
                }

                // The comparer is chosen by column content: 0 holds dates, 1 to 4 text, and 5 to 7
                // currency amounts; a column number outside 0 to 7 leaves the previous sorter in
                // place.
                switch (e.Column)
                {
                    case 0:
                        this.lvDateComparer = new CListViewDateComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvDateComparer;
                        break;
                    case 1:
                        this.lvStringComparer = new CListViewStringComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvStringComparer;
                        break;
                    case 2:
                        this.lvStringComparer = new CListViewStringComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvStringComparer;
                        break;
                    case 3:
                        this.lvStringComparer = new CListViewStringComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvStringComparer;
                        break;
                    case 4:
                        this.lvStringComparer = new CListViewStringComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvStringComparer;
                        break;
                    case 5:
                        this.lvDecimalComparer = new CListViewDecimalComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvDecimalComparer;
                        break;
                    case 6:
                        this.lvDecimalComparer = new CListViewDecimalComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvDecimalComparer;
                        break;
                    case 7:
                        this.lvDecimalComparer = new CListViewDecimalComparer(order, e.Column);
                        this.lvAcctTran.ListViewItemSorter = lvDecimalComparer;
                        break;
                }
                this.lvAcctTran.Sort();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                // Runs even after an error so the wait cursor is never left showing.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region --- Class Dispose ---

        /// <summary>
        /// Releases the designer component container, when one exists, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region --- Forms Components ---

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Creates and lays out the controls and wires their events; Close has DialogResult Cancel,
        /// so it closes the form when the form is shown with ShowDialog, and with ControlBox off it
        /// is the only button that does.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lvAcctTran = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(849, 365);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdAdd
            // 
            this.cmdAdd.AllowDrop = true;
            this.cmdAdd.AutoEllipsis = true;
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.ImageKey = "Critical.bmp";
            this.cmdAdd.Location = new System.Drawing.Point(7, 365);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(75, 33);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseCompatibleTextRendering = true;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.AllowDrop = true;
            this.cmdEdit.AutoEllipsis = true;
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ImageKey = "Critical.bmp";
            this.cmdEdit.Location = new System.Drawing.Point(88, 365);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(75, 33);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseCompatibleTextRendering = true;
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.AllowDrop = true;
            this.cmdDelete.AutoEllipsis = true;
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ImageKey = "Critical.bmp";
            this.cmdDelete.Location = new System.Drawing.Point(169, 365);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(75, 33);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseCompatibleTextRendering = true;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(262, 16);
            this.label2.TabIndex = 43;
            this.label2.Text = "Please Select Account Transaction:";
            // 
            // lvAcctTran
            // 
            this.lvAcctTran.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAcctTran.FullRowSelect = true;
            this.lvAcctTran.GridLines = true;
            this.lvAcctTran.HideSelection = false;
            this.lvAcctTran.Location = new System.Drawing.Point(7, 29);
            this.lvAcctTran.Name = "lvAcctTran";
            this.lvAcctTran.Size = new System.Drawing.Size(917, 330);
            this.lvAcctTran.TabIndex = 0;
            this.lvAcctTran.UseCompatibleStateImageBehavior = false;
            this.lvAcctTran.View = System.Windows.Forms.View.Details;
            this.lvAcctTran.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvAcctTran_ColumnClick);
            this.lvAcctTran.DoubleClick += new System.EventHandler(this.lvAcctTran_DoubleClick);
            // 
            // frmAcctTranList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 404);
            this.ControlBox = false;
            this.Controls.Add(this.lvAcctTran);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcctTranList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Transaction List";
            this.Load += new System.EventHandler(this.frmAcctTranList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

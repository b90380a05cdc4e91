/*
 * Lists the suppliers that CSupplier.GetSuppliers returns and rebuilds the list after each change.
 * New and Edit pass a CSupplier to its Edit method; when that returns true, the list is rebuilt
 * with that supplier selected. Delete asks for confirmation first and then rebuilds. Rows are
 * matched back to suppliers through the ObjectID on each CMMListViewNode. Errors are shown in a
 * message box and logged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Supplier maintenance: lists the suppliers and adds, edits or deletes them through CSupplier.
    /// </summary>
    public class frmSupplierList : Form
    {
        private IContainer components = null;
        private ListView lvSuppliers;
        private Button cmdNew;
        private Button cmdEdit;
        private Button cmdDelete;
        private Button cmdClose;
        public frmSupplierList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the ShowDialog result; the Close button and Escape both give Cancel.
        /// </summary>
        public DialogResult ShowForm()
        {
            return ShowDialog();
        }

        /// <summary>
        /// Columns are added in the same order in which RefreshSupplierList fills the subitems, and
        /// the list is then filled with 0 as the ID to select.
        /// </summary>
        private void FrmSupplierListLoad(object sender, EventArgs e)
        {
            lvSuppliers.Columns.Add("Supplier", 200, HorizontalAlignment.Left);
            lvSuppliers.Columns.Add("Phone", 100, HorizontalAlignment.Left);
            lvSuppliers.Columns.Add("Contact", 120, HorizontalAlignment.Left);
            lvSuppliers.Columns.Add("Email", 130, HorizontalAlignment.Left);
            RefreshSupplierList(0);
        }

        /// <summary>
        /// Clears and rebuilds every row; BeginUpdate and EndUpdate hold off repainting until all
        /// rows are added, and any row whose SupplierID equals idToSelect is selected.
        /// </summary>
        private void RefreshSupplierList(int idToSelect)
        {
            lvSuppliers.BeginUpdate();
            lvSuppliers.Items.Clear();
            foreach (var supplier in CSupplier.GetSuppliers())
            {
                var node = new CMMListViewNode { ObjectID = supplier.SupplierID, Text = supplier.SupplierName };
                node.SubItems.Add(supplier.Phone);
                // Trimming removes the joining space when one part is empty, so a contact with
                // only a surname shows just the surname.
                node.SubItems.Add((supplier.ContactFirstName1 + " " + supplier.ContactSurname1).Trim());
                node.SubItems.Add(supplier.EMail);
                lvSuppliers.Items.Add(node);
                if (supplier.SupplierID == idToSelect) node.Selected = true;
            }
            lvSuppliers.EndUpdate();
        }

        private void CmdNewClick(object sender, EventArgs e)
        {
            try
            {
                var supplier = new CSupplier();
                if (supplier.Edit()) RefreshSupplierList(supplier.SupplierID);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Also runs on a double-click in the list; when no row is selected it only shows a
        /// message.
        /// </summary>
        private void CmdEditClick(object sender, EventArgs e)
        {
            if (lvSuppliers.SelectedItems.Count == 0)
            {
                CPOSConfig.MessageBox("Please select a supplier first.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            try
            {
                // The CSupplier is built from the ID stored on the selected row, not from the
                // row's text.
                var supplier = new CSupplier(((CMMListViewNode)lvSuppliers.SelectedItems[0]).ObjectID);
                if (supplier.Edit()) RefreshSupplierList(supplier.SupplierID);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void CmdDeleteClick(object sender, EventArgs e)
        {
            if (lvSuppliers.SelectedItems.Count == 0)
            {
                CPOSConfig.MessageBox("Please select a supplier first.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            // No is the default button, and any answer other than Yes cancels the delete.
            if (CPOSConfig.MessageBox("Deleting supplier - are you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                    DynaWindowButton.No) != DynaWindowButton.Yes)
                return;

            try
            {
                // Only SupplierID is set on a new CSupplier before Delete is called.
                new CSupplier { SupplierID = ((CMMListViewNode)lvSuppliers.SelectedItems[0]).ObjectID }.Delete();
                // The deleted row no longer exists, so the rebuild is passed 0 instead of its ID.
                RefreshSupplierList(0);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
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
        /// With MultiSelect off, SelectedItems[0] is the single chosen row; with HideSelection off,
        /// that row stays highlighted while the buttons have focus.
        /// </summary>
        private void InitializeComponent()
        {
            lvSuppliers = new ListView();
            cmdNew = new Button();
            cmdEdit = new Button();
            cmdDelete = new Button();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // lvSuppliers
            // 
            lvSuppliers.Location = new Point(12, 12);
            lvSuppliers.Name = "lvSuppliers";
            lvSuppliers.Size = new Size(560, 330);
            lvSuppliers.TabIndex = 0;
            lvSuppliers.FullRowSelect = true;
            lvSuppliers.GridLines = true;
            lvSuppliers.HideSelection = false;
            lvSuppliers.MultiSelect = false;
            lvSuppliers.UseCompatibleStateImageBehavior = false;
            lvSuppliers.View = View.Details;
            lvSuppliers.DoubleClick += CmdEditClick;
            // 
            // cmdNew
            // 
            cmdNew.Location = new Point(584, 12);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new Size(90, 30);
            cmdNew.TabIndex = 1;
            cmdNew.Text = "&New";
            cmdNew.UseVisualStyleBackColor = true;
            cmdNew.Click += CmdNewClick;
            // 
            // cmdEdit
            // 
            cmdEdit.Location = new Point(584, 48);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new Size(90, 30);
            cmdEdit.TabIndex = 2;
            cmdEdit.Text = "&Edit";
            cmdEdit.UseVisualStyleBackColor = true;
            cmdEdit.Click += CmdEditClick;
            // 
            // cmdDelete
            // 
            cmdDelete.Location = new Point(584, 84);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(90, 30);
            cmdDelete.TabIndex = 3;
            cmdDelete.Text = "&Delete";
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += CmdDeleteClick;
            // 
            // cmdClose
            // 
            cmdClose.Location = new Point(584, 312);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(90, 30);
            cmdClose.TabIndex = 4;
            cmdClose.Text = "&Close";
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmSupplierList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdClose;
            ClientSize = new Size(686, 354);
            Controls.Add(lvSuppliers);
            Controls.Add(cmdNew);
            Controls.Add(cmdEdit);
            Controls.Add(cmdDelete);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSupplierList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Suppliers";
            Load += FrmSupplierListLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}

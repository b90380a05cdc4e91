/*
 * Maintains the list of classes in a modal dialog. Load builds the three columns and fills the
 * list. Add, Edit (also reached by double-click) and Delete each act on a CClass and then rebuild
 * the whole list from CClass.GetClasses, so the rows come from a fresh read rather than being
 * patched in place. Each row carries its CClass object, and Edit and Delete act on that object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Lists the classes that are not deleted. Add and Edit go through CClass.Add/Edit (the edit
    /// form saves the class) and Delete flags the class as deleted.
    /// </summary>
    public class frmClassList : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvClasses;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        #region Constructor

        public frmClassList()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Modal. It returns Cancel when Close or Esc is used, since cmdCancel has a Cancel result
        /// and is the form's CancelButton; ControlBox is off, so the title bar offers no other way
        /// to close.
        /// </summary>
        public DialogResult ShowForm()
        {
            return ShowDialog();
        }

        private void RefreshList()
        {
            // BeginUpdate and EndUpdate suspend repainting while rows are cleared and added again,
            // avoiding one redraw per row.
            lvClasses.BeginUpdate();
            lvClasses.Items.Clear();

            List<CClass> classes = CClass.GetClasses();
            classes.Sort(CClass.Compare);

            foreach (CClass aClass in classes)
            {
                // The row keeps the CClass itself in Object and its ID in ObjectID. The class code
                // fills the first column, and the two flags become Yes/No subitems in column
                // order.
                CMMListViewNode classNode = new CMMListViewNode();
                classNode.ObjectID = aClass.ClassID;
                classNode.Object = aClass;
                classNode.Text = aClass.ClassCode;
                classNode.SubItems.Add(aClass.AllowSnackMoney ? "Yes" : "No");
                classNode.SubItems.Add(aClass.CanOrder ? "Yes" : "No");

                lvClasses.Items.Add(classNode);
            }

            lvClasses.EndUpdate();
        }

        private void frmClassList_Load(object sender, EventArgs e)
        {
            lvClasses.Items.Clear();
            // Clear also removes the columns, so they are added afresh here; their order must
            // match the subitems that RefreshList writes.
            lvClasses.Clear();
            lvClasses.Columns.Add("Class", 180, HorizontalAlignment.Left);
            lvClasses.Columns.Add("Snack Money", 120, HorizontalAlignment.Left);
            lvClasses.Columns.Add("Can Order", 120, HorizontalAlignment.Left);

            RefreshList();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                CClass newClass = new CClass();
                // The list is reloaded only when Add reports success. Errors are shown and logged,
                // and the list stays as it was.
                if (newClass.Add())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected and item 0 is that row; with no
            // selection nothing happens.
            if (lvClasses.SelectedItems.Count == 0)
            {
                return;
            }

            try
            {
                CMMListViewNode node = (CMMListViewNode)lvClasses.SelectedItems[0];
                CClass aClass = (CClass)node.Object;
                if (aClass.Edit())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void lvClasses_DoubleClick(object sender, EventArgs e)
        {
            cmdEdit_Click(sender, e);
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (lvClasses.SelectedItems.Count == 0)
            {
                return;
            }

            CMMListViewNode node = (CMMListViewNode)lvClasses.SelectedItems[0];
            CClass aClass = (CClass)node.Object;

            // The question defaults to No, so pressing Enter alone does not delete.
            if (CPOSConfig.MessageBox("Deleting Class " + aClass.ClassCode + "\rAre you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
            {
                if (!aClass.Delete())
                {
                    CPOSConfig.MessageBox("The class could not be deleted.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                }
                // Reloaded even when the delete fails, so the list shows whatever the store now
                // holds.
                RefreshList();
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
            this.lvClasses = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvClasses
            // 
            this.lvClasses.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvClasses.FullRowSelect = true;
            this.lvClasses.GridLines = true;
            this.lvClasses.HideSelection = false;
            this.lvClasses.Location = new System.Drawing.Point(12, 35);
            this.lvClasses.MultiSelect = false;
            this.lvClasses.Name = "lvClasses";
            this.lvClasses.Size = new System.Drawing.Size(448, 287);
            this.lvClasses.TabIndex = 0;
            this.lvClasses.UseCompatibleStateImageBehavior = false;
            this.lvClasses.View = System.Windows.Forms.View.Details;
            this.lvClasses.DoubleClick += new System.EventHandler(this.lvClasses_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 48;
            this.label5.Text = "Please Select:";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(466, 34);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(91, 33);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.Location = new System.Drawing.Point(466, 73);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(91, 33);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(466, 112);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(91, 33);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(466, 289);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(91, 33);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmClassList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(569, 334);
            this.ControlBox = false;
            this.Controls.Add(this.lvClasses);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClassList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Classes";
            this.Load += new System.EventHandler(this.frmClassList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

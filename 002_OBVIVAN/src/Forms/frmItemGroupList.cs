/*
 * Shows every stock item group in a sorted single-column list and lets the user add or edit one.
 * Once CStockItemGroup.Add or Edit returns true, SaveGroup saves the group and reloads the list
 * with that group's ID selected. Double-clicking a row takes the same path as the Edit button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Lists the stock item groups. Add and Edit go through CStockItemGroup.Add/Edit, which only
    /// run the edit form, so this list saves the group after OK.
    /// </summary>
    public class frmItemGroupList : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private ListView lvItemGroups;
        private Button cmdAdd;
        private Button cmdEdit;
        private Button cmdClose;

        public frmItemGroupList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// cmdClose carries DialogResult.OK and is also the CancelButton, so both the button and
        /// Esc end the dialog with OK.
        /// </summary>
        public DialogResult ShowForm()
        {
            return ShowDialog();
        }

        private void frmItemGroupList_Load(object sender, EventArgs e)
        {
            lvItemGroups.Columns.Clear();
            lvItemGroups.Columns.Add("Stock Item Group", 400, HorizontalAlignment.Left);
            RefreshList(0);
        }

        /// <summary>
        /// Rebuilds the list from CStockItemGroup.GetStockItemGroups and selects only the node
        /// whose ID equals selectID; Load passes 0. EndUpdate sits in finally so the list repaints
        /// even when loading throws after BeginUpdate.
        /// </summary>
        private void RefreshList(int selectID)
        {
            try
            {
                lvItemGroups.BeginUpdate();
                lvItemGroups.Items.Clear();
                foreach (CStockItemGroup group in CStockItemGroup.GetStockItemGroups())
                {
                    var node = new CMMListViewNode();
                    node.ObjectID = group.ItemGroupID;
                    node.Text = group.ItemGroupName;
                    node.Selected = group.ItemGroupID == selectID;
                    lvItemGroups.Items.Add(node);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                lvItemGroups.EndUpdate();
            }
        }

        private void SaveGroup(CStockItemGroup group)
        {
            try
            {
                group.Save();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            // The list is reloaded whether or not Save threw, so it shows what GetStockItemGroups
            // returns after the attempt.
            RefreshList(group.ItemGroupID);
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            var group = new CStockItemGroup();
            if (group.Add())
            {
                SaveGroup(group);
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // Edit needs a selected row; with none the user is told and no edit form opens.
            if (lvItemGroups.SelectedItems.Count <= 0)
            {
                CPOSConfig.MessageBox("Please select the Stock Item Group to Edit.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                return;
            }
            try
            {
                // The node's ObjectID is the ItemGroupID stored by RefreshList, and the group is
                // built from it.
                var group = new CStockItemGroup(((CMMListViewNode)lvItemGroups.SelectedItems[0]).ObjectID);
                if (group.Edit())
                {
                    SaveGroup(group);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Delegates to the Edit button handler, including its selection check and error handling.
        /// </summary>
        private void lvItemGroups_DoubleClick(object sender, EventArgs e)
        {
            cmdEdit_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvItemGroups = new System.Windows.Forms.ListView();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvItemGroups
            // 
            this.lvItemGroups.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItemGroups.FullRowSelect = true;
            this.lvItemGroups.GridLines = true;
            this.lvItemGroups.HideSelection = false;
            this.lvItemGroups.Location = new System.Drawing.Point(15, 25);
            this.lvItemGroups.MultiSelect = false;
            this.lvItemGroups.Name = "lvItemGroups";
            this.lvItemGroups.Size = new System.Drawing.Size(440, 290);
            this.lvItemGroups.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvItemGroups.TabIndex = 0;
            this.lvItemGroups.UseCompatibleStateImageBehavior = false;
            this.lvItemGroups.View = System.Windows.Forms.View.Details;
            this.lvItemGroups.DoubleClick += new System.EventHandler(this.lvItemGroups_DoubleClick);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(470, 25);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(85, 40);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.Location = new System.Drawing.Point(470, 71);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(85, 40);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvItemGroups);
            this.groupBox1.Controls.Add(this.cmdAdd);
            this.groupBox1.Controls.Add(this.cmdEdit);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 330);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stock Item Groups:";
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.Location = new System.Drawing.Point(497, 354);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(85, 40);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "&Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmItemGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(594, 430);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmItemGroupList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Item Groups";
            this.Load += new System.EventHandler(this.frmItemGroupList_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

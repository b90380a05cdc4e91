using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Read-only stock figures of one menu item, as CInventoryItemDet loaded them.
    /// </summary>
    public class frmInventoryItemDet : Form
    {
        private readonly CInventoryItemDet _item;
        private IContainer components = null;
        private Label lblItemDescription;
        private TextBox txtItemDescription;
        private Label lblCategory;
        private TextBox txtCategory;
        private Label lblOnhandQty;
        private TextBox txtOnhandQty;
        private Label lblOnhandCost;
        private TextBox txtOnhandCost;
        private Label lblAverageCost;
        private TextBox txtAverageCost;
        private Label lblBackorderQty;
        private TextBox txtBackorderQty;
        private Label lblLayByQty;
        private TextBox txtLayByQty;
        private Label lblTotalCostOfGoods;
        private TextBox txtTotalCostOfGoods;
        private Label lblOnhandCostOfGoods;
        private TextBox txtOnhandCostOfGoods;
        private Button cmdClose;
        public frmInventoryItemDet(CInventoryItemDet item)
        {
            InitializeComponent();
            _item = item;
        }

        private void FrmInventoryItemDetLoad(object sender, EventArgs e)
        {
            txtItemDescription.Text = _item.ItemDescription;
            txtCategory.Text = _item.CategoryName;
            txtOnhandQty.Text = _item.OnhandQty.ToString("#,##0.##");
            txtOnhandCost.Text = _item.OnhandCost.ToString("C");
            txtAverageCost.Text = _item.AverageCost.ToString("C");
            txtBackorderQty.Text = _item.BackorderQty.ToString("#,##0.##");
            txtLayByQty.Text = _item.LayByQty.ToString("#,##0.##");
            txtTotalCostOfGoods.Text = _item.TotalCostOfGoods.ToString("C");
            txtOnhandCostOfGoods.Text = _item.OnhandCostOfGoods.ToString("C");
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
            lblItemDescription = new Label();
            txtItemDescription = new TextBox();
            lblCategory = new Label();
            txtCategory = new TextBox();
            lblOnhandQty = new Label();
            txtOnhandQty = new TextBox();
            lblOnhandCost = new Label();
            txtOnhandCost = new TextBox();
            lblAverageCost = new Label();
            txtAverageCost = new TextBox();
            lblBackorderQty = new Label();
            txtBackorderQty = new TextBox();
            lblLayByQty = new Label();
            txtLayByQty = new TextBox();
            lblTotalCostOfGoods = new Label();
            txtTotalCostOfGoods = new TextBox();
            lblOnhandCostOfGoods = new Label();
            txtOnhandCostOfGoods = new TextBox();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // lblItemDescription
            // 
            lblItemDescription.AutoSize = true;
            lblItemDescription.Location = new Point(12, 15);
            lblItemDescription.Name = "lblItemDescription";
            lblItemDescription.Text = "Item:";
            // 
            // txtItemDescription
            // 
            txtItemDescription.Location = new Point(132, 12);
            txtItemDescription.Name = "txtItemDescription";
            txtItemDescription.Size = new Size(260, 20);
            txtItemDescription.TabIndex = 0;
            txtItemDescription.ReadOnly = true;
            txtItemDescription.TabStop = false;
            // 
            // lblCategory
            // 
            lblCategory.AutoSize = true;
            lblCategory.Location = new Point(12, 42);
            lblCategory.Name = "lblCategory";
            lblCategory.Text = "Category:";
            // 
            // txtCategory
            // 
            txtCategory.Location = new Point(132, 39);
            txtCategory.Name = "txtCategory";
            txtCategory.Size = new Size(260, 20);
            txtCategory.TabIndex = 1;
            txtCategory.ReadOnly = true;
            txtCategory.TabStop = false;
            // 
            // lblOnhandQty
            // 
            lblOnhandQty.AutoSize = true;
            lblOnhandQty.Location = new Point(12, 69);
            lblOnhandQty.Name = "lblOnhandQty";
            lblOnhandQty.Text = "On Hand Qty:";
            // 
            // txtOnhandQty
            // 
            txtOnhandQty.Location = new Point(132, 66);
            txtOnhandQty.Name = "txtOnhandQty";
            txtOnhandQty.Size = new Size(100, 20);
            txtOnhandQty.TabIndex = 2;
            txtOnhandQty.ReadOnly = true;
            txtOnhandQty.TabStop = false;
            txtOnhandQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblOnhandCost
            // 
            lblOnhandCost.AutoSize = true;
            lblOnhandCost.Location = new Point(12, 96);
            lblOnhandCost.Name = "lblOnhandCost";
            lblOnhandCost.Text = "On Hand Cost:";
            // 
            // txtOnhandCost
            // 
            txtOnhandCost.Location = new Point(132, 93);
            txtOnhandCost.Name = "txtOnhandCost";
            txtOnhandCost.Size = new Size(100, 20);
            txtOnhandCost.TabIndex = 3;
            txtOnhandCost.ReadOnly = true;
            txtOnhandCost.TabStop = false;
            txtOnhandCost.TextAlign = HorizontalAlignment.Right;
            // 
            // lblAverageCost
            // 
            lblAverageCost.AutoSize = true;
            lblAverageCost.Location = new Point(12, 123);
            lblAverageCost.Name = "lblAverageCost";
            lblAverageCost.Text = "Average Cost:";
            // 
            // txtAverageCost
            // 
            txtAverageCost.Location = new Point(132, 120);
            txtAverageCost.Name = "txtAverageCost";
            txtAverageCost.Size = new Size(100, 20);
            txtAverageCost.TabIndex = 4;
            txtAverageCost.ReadOnly = true;
            txtAverageCost.TabStop = false;
            txtAverageCost.TextAlign = HorizontalAlignment.Right;
            // 
            // lblBackorderQty
            // 
            lblBackorderQty.AutoSize = true;
            lblBackorderQty.Location = new Point(12, 150);
            lblBackorderQty.Name = "lblBackorderQty";
            lblBackorderQty.Text = "Back Order Qty:";
            // 
            // txtBackorderQty
            // 
            txtBackorderQty.Location = new Point(132, 147);
            txtBackorderQty.Name = "txtBackorderQty";
            txtBackorderQty.Size = new Size(100, 20);
            txtBackorderQty.TabIndex = 5;
            txtBackorderQty.ReadOnly = true;
            txtBackorderQty.TabStop = false;
            txtBackorderQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblLayByQty
            // 
            lblLayByQty.AutoSize = true;
            lblLayByQty.Location = new Point(12, 177);
            lblLayByQty.Name = "lblLayByQty";
            lblLayByQty.Text = "Lay-By Qty:";
            // 
            // txtLayByQty
            // 
            txtLayByQty.Location = new Point(132, 174);
            txtLayByQty.Name = "txtLayByQty";
            txtLayByQty.Size = new Size(100, 20);
            txtLayByQty.TabIndex = 6;
            txtLayByQty.ReadOnly = true;
            txtLayByQty.TabStop = false;
            txtLayByQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalCostOfGoods
            // 
            lblTotalCostOfGoods.AutoSize = true;
            lblTotalCostOfGoods.Location = new Point(12, 204);
            lblTotalCostOfGoods.Name = "lblTotalCostOfGoods";
            lblTotalCostOfGoods.Text = "Cost of Goods In:";
            // 
            // txtTotalCostOfGoods
            // 
            txtTotalCostOfGoods.Location = new Point(132, 201);
            txtTotalCostOfGoods.Name = "txtTotalCostOfGoods";
            txtTotalCostOfGoods.Size = new Size(100, 20);
            txtTotalCostOfGoods.TabIndex = 7;
            txtTotalCostOfGoods.ReadOnly = true;
            txtTotalCostOfGoods.TabStop = false;
            txtTotalCostOfGoods.TextAlign = HorizontalAlignment.Right;
            // 
            // lblOnhandCostOfGoods
            // 
            lblOnhandCostOfGoods.AutoSize = true;
            lblOnhandCostOfGoods.Location = new Point(12, 231);
            lblOnhandCostOfGoods.Name = "lblOnhandCostOfGoods";
            lblOnhandCostOfGoods.Text = "On Hand Value:";
            // 
            // txtOnhandCostOfGoods
            // 
            txtOnhandCostOfGoods.Location = new Point(132, 228);
            txtOnhandCostOfGoods.Name = "txtOnhandCostOfGoods";
            txtOnhandCostOfGoods.Size = new Size(100, 20);
            txtOnhandCostOfGoods.TabIndex = 8;
            txtOnhandCostOfGoods.ReadOnly = true;
            txtOnhandCostOfGoods.TabStop = false;
            txtOnhandCostOfGoods.TextAlign = HorizontalAlignment.Right;
            // 
            // cmdClose
            // 
            cmdClose.Location = new Point(307, 260);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(85, 30);
            cmdClose.TabIndex = 0;
            cmdClose.Text = "&Close";
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmInventoryItemDet
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdClose;
            ClientSize = new Size(404, 302);
            Controls.Add(lblItemDescription);
            Controls.Add(txtItemDescription);
            Controls.Add(lblCategory);
            Controls.Add(txtCategory);
            Controls.Add(lblOnhandQty);
            Controls.Add(txtOnhandQty);
            Controls.Add(lblOnhandCost);
            Controls.Add(txtOnhandCost);
            Controls.Add(lblAverageCost);
            Controls.Add(txtAverageCost);
            Controls.Add(lblBackorderQty);
            Controls.Add(txtBackorderQty);
            Controls.Add(lblLayByQty);
            Controls.Add(txtLayByQty);
            Controls.Add(lblTotalCostOfGoods);
            Controls.Add(txtTotalCostOfGoods);
            Controls.Add(lblOnhandCostOfGoods);
            Controls.Add(txtOnhandCostOfGoods);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmInventoryItemDet";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stock on Hand";
            Load += FrmInventoryItemDetLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}

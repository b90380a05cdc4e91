namespace OBVIVAN.Forms
{
	partial class FrmPurchaseOrderEdit
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label freightChargeLabel;
            System.Windows.Forms.Label paymentTermsIDLabel;
            System.Windows.Forms.Label poDescLabel;
            System.Windows.Forms.Label poNoteLabel;
            System.Windows.Forms.Label poStatusLabel;
            System.Windows.Forms.Label purchaseOrderNumberLabel;
            System.Windows.Forms.Label revisionLabel;
            System.Windows.Forms.Label supplierIDLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPurchaseOrderEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lvPurchaseOrderDet = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtFreightCharge = new System.Windows.Forms.TextBox();
            this.txtPODesc = new System.Windows.Forms.TextBox();
            this.txtPONotes = new System.Windows.Forms.TextBox();
            this.txtPONumber = new System.Windows.Forms.TextBox();
            this.txtRevision = new System.Windows.Forms.TextBox();
            this.cbPurchaseOrder = new System.Windows.Forms.ComboBox();
            this.cbPaymentTerms = new System.Windows.Forms.ComboBox();
            this.cbSupplier = new System.Windows.Forms.ComboBox();
            this.cbEditSupplier = new System.Windows.Forms.Button();
            this.cbShop = new System.Windows.Forms.ComboBox();
            this.cbBusiness = new System.Windows.Forms.ComboBox();
            this.cmdEditBusiness = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.dtOrderDate = new System.Windows.Forms.DateTimePicker();
            this.dtRequiredDate = new System.Windows.Forms.DateTimePicker();
            this.txtTotalPayment = new System.Windows.Forms.TextBox();
            this.cmPrint = new System.Windows.Forms.Button();
            this.chkFreightIncludesGST = new System.Windows.Forms.CheckBox();
            this.dgTotals = new System.Windows.Forms.DataGridView();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTotalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            freightChargeLabel = new System.Windows.Forms.Label();
            paymentTermsIDLabel = new System.Windows.Forms.Label();
            poDescLabel = new System.Windows.Forms.Label();
            poNoteLabel = new System.Windows.Forms.Label();
            poStatusLabel = new System.Windows.Forms.Label();
            purchaseOrderNumberLabel = new System.Windows.Forms.Label();
            revisionLabel = new System.Windows.Forms.Label();
            supplierIDLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTotalsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // freightChargeLabel
            // 
            freightChargeLabel.AutoSize = true;
            freightChargeLabel.Font = new System.Drawing.Font("Verdana", 9.75F);
            freightChargeLabel.Location = new System.Drawing.Point(444, 506);
            freightChargeLabel.Name = "freightChargeLabel";
            freightChargeLabel.Size = new System.Drawing.Size(116, 16);
            freightChargeLabel.TabIndex = 28;
            freightChargeLabel.Text = "Freight Charge (";
            // 
            // paymentTermsIDLabel
            // 
            paymentTermsIDLabel.AutoSize = true;
            paymentTermsIDLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paymentTermsIDLabel.Location = new System.Drawing.Point(485, 84);
            paymentTermsIDLabel.Name = "paymentTermsIDLabel";
            paymentTermsIDLabel.Size = new System.Drawing.Size(116, 16);
            paymentTermsIDLabel.TabIndex = 34;
            paymentTermsIDLabel.Text = "Payment Terms:";
            // 
            // poDescLabel
            // 
            poDescLabel.AutoSize = true;
            poDescLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            poDescLabel.Location = new System.Drawing.Point(485, 118);
            poDescLabel.Name = "poDescLabel";
            poDescLabel.Size = new System.Drawing.Size(152, 16);
            poDescLabel.TabIndex = 36;
            poDescLabel.Text = "Purchase Order Desc:";
            // 
            // poNoteLabel
            // 
            poNoteLabel.AutoSize = true;
            poNoteLabel.Location = new System.Drawing.Point(27, 506);
            poNoteLabel.Name = "poNoteLabel";
            poNoteLabel.Size = new System.Drawing.Size(151, 16);
            poNoteLabel.TabIndex = 38;
            poNoteLabel.Text = "Purchase Order Note:";
            // 
            // poStatusLabel
            // 
            poStatusLabel.AutoSize = true;
            poStatusLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            poStatusLabel.Location = new System.Drawing.Point(485, 15);
            poStatusLabel.Name = "poStatusLabel";
            poStatusLabel.Size = new System.Drawing.Size(164, 16);
            poStatusLabel.TabIndex = 40;
            poStatusLabel.Text = "Purchase Order Status:";
            // 
            // purchaseOrderNumberLabel
            // 
            purchaseOrderNumberLabel.AutoSize = true;
            purchaseOrderNumberLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            purchaseOrderNumberLabel.Location = new System.Drawing.Point(25, 15);
            purchaseOrderNumberLabel.Name = "purchaseOrderNumberLabel";
            purchaseOrderNumberLabel.Size = new System.Drawing.Size(142, 16);
            purchaseOrderNumberLabel.TabIndex = 44;
            purchaseOrderNumberLabel.Text = "Purchase Order Nbr:";
            // 
            // revisionLabel
            // 
            revisionLabel.AutoSize = true;
            revisionLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            revisionLabel.Location = new System.Drawing.Point(299, 15);
            revisionLabel.Name = "revisionLabel";
            revisionLabel.Size = new System.Drawing.Size(38, 16);
            revisionLabel.TabIndex = 46;
            revisionLabel.Text = "Rev:";
            revisionLabel.Visible = false;
            // 
            // supplierIDLabel
            // 
            supplierIDLabel.AutoSize = true;
            supplierIDLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            supplierIDLabel.Location = new System.Drawing.Point(485, 49);
            supplierIDLabel.Name = "supplierIDLabel";
            supplierIDLabel.Size = new System.Drawing.Size(66, 16);
            supplierIDLabel.TabIndex = 52;
            supplierIDLabel.Text = "Supplier:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(25, 49);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 16);
            label1.TabIndex = 69;
            label1.Text = "Shop:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(25, 84);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 16);
            label2.TabIndex = 71;
            label2.Text = "Business:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(25, 118);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(86, 16);
            label3.TabIndex = 77;
            label3.Text = "Order Date:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(25, 150);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(106, 16);
            label4.TabIndex = 79;
            label4.Text = "Required Date:";
            // 
            // cmdDelete
            // 
            this.cmdDelete.AllowDrop = true;
            this.cmdDelete.AutoEllipsis = true;
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ImageKey = "Critical.bmp";
            this.cmdDelete.Location = new System.Drawing.Point(856, 288);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(113, 45);
            this.cmdDelete.TabIndex = 18;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseCompatibleTextRendering = true;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.CmdDeleteClick);
            // 
            // cmdEdit
            // 
            this.cmdEdit.AllowDrop = true;
            this.cmdEdit.AutoEllipsis = true;
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ImageKey = "Critical.bmp";
            this.cmdEdit.Location = new System.Drawing.Point(856, 234);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(113, 46);
            this.cmdEdit.TabIndex = 14;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseCompatibleTextRendering = true;
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.CmdEditClick);
            // 
            // cmdAdd
            // 
            this.cmdAdd.AllowDrop = true;
            this.cmdAdd.AutoEllipsis = true;
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.ImageKey = "Critical.bmp";
            this.cmdAdd.Location = new System.Drawing.Point(856, 180);
            this.cmdAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(113, 46);
            this.cmdAdd.TabIndex = 13;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseCompatibleTextRendering = true;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.CmdAddClick);
            // 
            // cmdClose
            // 
            this.cmdClose.AllowDrop = true;
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ImageKey = "Critical.bmp";
            this.cmdClose.Location = new System.Drawing.Point(856, 645);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(113, 49);
            this.cmdClose.TabIndex = 19;
            this.cmdClose.Text = "&Close";
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // lvPurchaseOrderDet
            // 
            this.lvPurchaseOrderDet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvPurchaseOrderDet.FullRowSelect = true;
            this.lvPurchaseOrderDet.GridLines = true;
            this.lvPurchaseOrderDet.HideSelection = false;
            this.lvPurchaseOrderDet.Location = new System.Drawing.Point(27, 180);
            this.lvPurchaseOrderDet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvPurchaseOrderDet.Name = "lvPurchaseOrderDet";
            this.lvPurchaseOrderDet.Size = new System.Drawing.Size(823, 318);
            this.lvPurchaseOrderDet.SmallImageList = this.imageList1;
            this.lvPurchaseOrderDet.TabIndex = 12;
            this.lvPurchaseOrderDet.UseCompatibleStateImageBehavior = false;
            this.lvPurchaseOrderDet.View = System.Windows.Forms.View.Details;
            this.lvPurchaseOrderDet.DoubleClick += new System.EventHandler(this.LVPurchaseOrderDetDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtFreightCharge
            // 
            this.txtFreightCharge.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFreightCharge.Location = new System.Drawing.Point(749, 502);
            this.txtFreightCharge.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFreightCharge.Name = "txtFreightCharge";
            this.txtFreightCharge.Size = new System.Drawing.Size(101, 23);
            this.txtFreightCharge.TabIndex = 12;
            this.txtFreightCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFreightCharge.TextChanged += new System.EventHandler(this.TxtFreightChargeTextChanged);
            // 
            // txtPODesc
            // 
            this.txtPODesc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPODesc.Location = new System.Drawing.Point(488, 146);
            this.txtPODesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPODesc.Name = "txtPODesc";
            this.txtPODesc.Size = new System.Drawing.Size(481, 23);
            this.txtPODesc.TabIndex = 11;
            this.txtPODesc.TextChanged += new System.EventHandler(this.TxtPODescTextChanged);
            // 
            // txtPONotes
            // 
            this.txtPONotes.Location = new System.Drawing.Point(27, 536);
            this.txtPONotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPONotes.Multiline = true;
            this.txtPONotes.Name = "txtPONotes";
            this.txtPONotes.Size = new System.Drawing.Size(411, 155);
            this.txtPONotes.TabIndex = 11;
            this.txtPONotes.TextChanged += new System.EventHandler(this.TxtPONotesTextChanged);
            // 
            // txtPONumber
            // 
            this.txtPONumber.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPONumber.Location = new System.Drawing.Point(199, 11);
            this.txtPONumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Size = new System.Drawing.Size(91, 23);
            this.txtPONumber.TabIndex = 0;
            this.txtPONumber.TextChanged += new System.EventHandler(this.TxtPONumberTextChanged);
            // 
            // txtRevision
            // 
            this.txtRevision.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRevision.Location = new System.Drawing.Point(358, 11);
            this.txtRevision.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRevision.Name = "txtRevision";
            this.txtRevision.ReadOnly = true;
            this.txtRevision.Size = new System.Drawing.Size(51, 23);
            this.txtRevision.TabIndex = 1;
            this.txtRevision.Visible = false;
            // 
            // cbPurchaseOrder
            // 
            this.cbPurchaseOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseOrder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPurchaseOrder.FormattingEnabled = true;
            this.cbPurchaseOrder.Location = new System.Drawing.Point(723, 10);
            this.cbPurchaseOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPurchaseOrder.Name = "cbPurchaseOrder";
            this.cbPurchaseOrder.Size = new System.Drawing.Size(198, 24);
            this.cbPurchaseOrder.TabIndex = 7;
            this.cbPurchaseOrder.SelectedIndexChanged += new System.EventHandler(this.CbPurchaseOrderSelectedIndexChanged);
            // 
            // cbPaymentTerms
            // 
            this.cbPaymentTerms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaymentTerms.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPaymentTerms.FormattingEnabled = true;
            this.cbPaymentTerms.Location = new System.Drawing.Point(723, 79);
            this.cbPaymentTerms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaymentTerms.Name = "cbPaymentTerms";
            this.cbPaymentTerms.Size = new System.Drawing.Size(198, 24);
            this.cbPaymentTerms.TabIndex = 10;
            this.cbPaymentTerms.SelectedIndexChanged += new System.EventHandler(this.CbPaymentTermsSelectedIndexChanged);
            // 
            // cbSupplier
            // 
            this.cbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupplier.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.Location = new System.Drawing.Point(723, 44);
            this.cbSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.Size = new System.Drawing.Size(198, 24);
            this.cbSupplier.TabIndex = 8;
            this.cbSupplier.SelectedIndexChanged += new System.EventHandler(this.CbSupplierSelectedIndexChanged);
            // 
            // cbEditSupplier
            // 
            this.cbEditSupplier.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbEditSupplier.BackgroundImage")));
            this.cbEditSupplier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbEditSupplier.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEditSupplier.Location = new System.Drawing.Point(927, 44);
            this.cbEditSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbEditSupplier.Name = "cbEditSupplier";
            this.cbEditSupplier.Size = new System.Drawing.Size(42, 33);
            this.cbEditSupplier.TabIndex = 9;
            this.cbEditSupplier.UseVisualStyleBackColor = true;
            this.cbEditSupplier.Click += new System.EventHandler(this.CbEditSupplierClick);
            // 
            // cbShop
            // 
            this.cbShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShop.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShop.FormattingEnabled = true;
            this.cbShop.Location = new System.Drawing.Point(199, 44);
            this.cbShop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbShop.Name = "cbShop";
            this.cbShop.Size = new System.Drawing.Size(210, 24);
            this.cbShop.TabIndex = 2;
            this.cbShop.SelectedIndexChanged += new System.EventHandler(this.CbShopSelectedIndexChanged);
            // 
            // cbBusiness
            // 
            this.cbBusiness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBusiness.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBusiness.FormattingEnabled = true;
            this.cbBusiness.Location = new System.Drawing.Point(199, 79);
            this.cbBusiness.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbBusiness.Name = "cbBusiness";
            this.cbBusiness.Size = new System.Drawing.Size(210, 24);
            this.cbBusiness.TabIndex = 3;
            this.cbBusiness.SelectedIndexChanged += new System.EventHandler(this.CbBusinessSelectedIndexChanged);
            // 
            // cmdEditBusiness
            // 
            this.cmdEditBusiness.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdEditBusiness.BackgroundImage")));
            this.cmdEditBusiness.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdEditBusiness.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditBusiness.Location = new System.Drawing.Point(414, 78);
            this.cmdEditBusiness.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdEditBusiness.Name = "cmdEditBusiness";
            this.cmdEditBusiness.Size = new System.Drawing.Size(42, 34);
            this.cmdEditBusiness.TabIndex = 4;
            this.cmdEditBusiness.UseVisualStyleBackColor = true;
            this.cmdEditBusiness.Click += new System.EventHandler(this.CmdEditBusinessClick);
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new System.Drawing.Point(855, 584);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(113, 53);
            this.cmdSave.TabIndex = 75;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.CmdSaveClick);
            // 
            // dtOrderDate
            // 
            this.dtOrderDate.CustomFormat = "dd-MMM-yyyy";
            this.dtOrderDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOrderDate.Location = new System.Drawing.Point(199, 114);
            this.dtOrderDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtOrderDate.Name = "dtOrderDate";
            this.dtOrderDate.Size = new System.Drawing.Size(210, 23);
            this.dtOrderDate.TabIndex = 5;
            this.dtOrderDate.ValueChanged += new System.EventHandler(this.DTOrderDateValueChanged);
            // 
            // dtRequiredDate
            // 
            this.dtRequiredDate.CustomFormat = "dd-MMM-yyyy";
            this.dtRequiredDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtRequiredDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRequiredDate.Location = new System.Drawing.Point(199, 146);
            this.dtRequiredDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtRequiredDate.Name = "dtRequiredDate";
            this.dtRequiredDate.Size = new System.Drawing.Size(210, 23);
            this.dtRequiredDate.TabIndex = 6;
            this.dtRequiredDate.ValueChanged += new System.EventHandler(this.DTRequiredDateValueChanged);
            // 
            // txtTotalPayment
            // 
            this.txtTotalPayment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalPayment.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPayment.Location = new System.Drawing.Point(652, 663);
            this.txtTotalPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalPayment.Name = "txtTotalPayment";
            this.txtTotalPayment.ReadOnly = true;
            this.txtTotalPayment.Size = new System.Drawing.Size(134, 19);
            this.txtTotalPayment.TabIndex = 81;
            this.txtTotalPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmPrint
            // 
            this.cmPrint.AllowDrop = true;
            this.cmPrint.AutoEllipsis = true;
            this.cmPrint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmPrint.ImageKey = "Critical.bmp";
            this.cmPrint.Location = new System.Drawing.Point(856, 447);
            this.cmPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmPrint.Name = "cmPrint";
            this.cmPrint.Size = new System.Drawing.Size(113, 51);
            this.cmPrint.TabIndex = 83;
            this.cmPrint.Text = "&Print";
            this.cmPrint.UseCompatibleTextRendering = true;
            this.cmPrint.UseVisualStyleBackColor = true;
            this.cmPrint.Click += new System.EventHandler(this.CmPrintClick);
            // 
            // chkFreightIncludesGST
            // 
            this.chkFreightIncludesGST.AutoSize = true;
            this.chkFreightIncludesGST.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.chkFreightIncludesGST.Location = new System.Drawing.Point(556, 505);
            this.chkFreightIncludesGST.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFreightIncludesGST.Name = "chkFreightIncludesGST";
            this.chkFreightIncludesGST.Size = new System.Drawing.Size(191, 20);
            this.chkFreightIncludesGST.TabIndex = 85;
            this.chkFreightIncludesGST.Text = "Amount Includes GST ) :";
            this.chkFreightIncludesGST.UseVisualStyleBackColor = true;
            this.chkFreightIncludesGST.CheckedChanged += new System.EventHandler(this.ChkFreightGstCheckedChanged);
            // 
            // dgTotals
            // 
            this.dgTotals.AllowUserToAddRows = false;
            this.dgTotals.AllowUserToDeleteRows = false;
            this.dgTotals.AllowUserToResizeColumns = false;
            this.dgTotals.AllowUserToResizeRows = false;
            this.dgTotals.AutoGenerateColumns = false;
            this.dgTotals.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgTotals.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgTotals.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgTotals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTotals.ColumnHeadersVisible = false;
            this.dgTotals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.titleDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn});
            this.dgTotals.DataSource = this.cTotalsBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTotals.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgTotals.EnableHeadersVisualStyles = false;
            this.dgTotals.Location = new System.Drawing.Point(447, 539);
            this.dgTotals.MultiSelect = false;
            this.dgTotals.Name = "dgTotals";
            this.dgTotals.ReadOnly = true;
            this.dgTotals.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgTotals.RowHeadersVisible = false;
            this.dgTotals.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dgTotals.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTotals.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.dgTotals.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTotals.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgTotals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTotals.ShowCellErrors = false;
            this.dgTotals.ShowCellToolTips = false;
            this.dgTotals.ShowEditingIcon = false;
            this.dgTotals.ShowRowErrors = false;
            this.dgTotals.Size = new System.Drawing.Size(399, 155);
            this.dgTotals.TabIndex = 86;
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.titleDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.titleDataGridViewTextBoxColumn.HeaderText = "Title";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            this.titleDataGridViewTextBoxColumn.ReadOnly = true;
            this.titleDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.titleDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.titleDataGridViewTextBoxColumn.Width = 225;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            this.amountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.amountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.amountDataGridViewTextBoxColumn.Width = 125;
            // 
            // cTotalsBindingSource
            // 
            this.cTotalsBindingSource.DataSource = typeof(OBVIVAN.Classes.CTotals);
            // 
            // FrmPurchaseOrderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 704);
            this.Controls.Add(this.dgTotals);
            this.Controls.Add(this.cmPrint);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.chkFreightIncludesGST);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.txtTotalPayment);
            this.Controls.Add(label4);
            this.Controls.Add(this.dtRequiredDate);
            this.Controls.Add(label3);
            this.Controls.Add(this.dtOrderDate);
            this.Controls.Add(this.cmdEditBusiness);
            this.Controls.Add(this.cbBusiness);
            this.Controls.Add(label2);
            this.Controls.Add(this.cbShop);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbEditSupplier);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(supplierIDLabel);
            this.Controls.Add(this.cbPaymentTerms);
            this.Controls.Add(this.cbPurchaseOrder);
            this.Controls.Add(freightChargeLabel);
            this.Controls.Add(this.txtFreightCharge);
            this.Controls.Add(paymentTermsIDLabel);
            this.Controls.Add(poDescLabel);
            this.Controls.Add(this.txtPODesc);
            this.Controls.Add(poNoteLabel);
            this.Controls.Add(this.txtPONotes);
            this.Controls.Add(poStatusLabel);
            this.Controls.Add(purchaseOrderNumberLabel);
            this.Controls.Add(this.txtPONumber);
            this.Controls.Add(revisionLabel);
            this.Controls.Add(this.txtRevision);
            this.Controls.Add(this.lvPurchaseOrderDet);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdAdd);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmPurchaseOrderEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Order Edit";
            this.Load += new System.EventHandler(this.FrmPurchaseOrderEditLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTotalsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdEdit;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.ListView lvPurchaseOrderDet;
		private System.Windows.Forms.TextBox txtFreightCharge;
		private System.Windows.Forms.TextBox txtPODesc;
		private System.Windows.Forms.TextBox txtPONotes;
		private System.Windows.Forms.TextBox txtPONumber;
		private System.Windows.Forms.TextBox txtRevision;
		private System.Windows.Forms.ComboBox cbPurchaseOrder;
		private System.Windows.Forms.ComboBox cbPaymentTerms;
		private System.Windows.Forms.ComboBox cbSupplier;
		private System.Windows.Forms.Button cbEditSupplier;
		private System.Windows.Forms.ComboBox cbShop;
		private System.Windows.Forms.ComboBox cbBusiness;
		private System.Windows.Forms.Button cmdEditBusiness;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.DateTimePicker dtOrderDate;
		private System.Windows.Forms.DateTimePicker dtRequiredDate;
		private System.Windows.Forms.TextBox txtTotalPayment;
		private System.Windows.Forms.Button cmPrint;
		private System.Windows.Forms.CheckBox chkFreightIncludesGST;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.BindingSource cTotalsBindingSource;
		private System.Windows.Forms.DataGridView dgTotals;
		private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
	}
}

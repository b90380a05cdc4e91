namespace OBVIVAN.Forms
{
    partial class frmProgress
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ColumnHeader columnTask;
        private System.Windows.Forms.ColumnHeader columnStatus;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cmdStart;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.ListView lvProgress;
        private System.Windows.Forms.LinkLabel linkLabel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgress));
            this.lvProgress = new System.Windows.Forms.ListView();
            this.columnTask = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdStart = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lvProgress
            // 
            this.lvProgress.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTask,
            this.columnStatus});
            this.lvProgress.GridLines = true;
            this.lvProgress.Location = new System.Drawing.Point(12, 12);
            this.lvProgress.Name = "lvProgress";
            this.lvProgress.Size = new System.Drawing.Size(592, 213);
            this.lvProgress.SmallImageList = this.imageList1;
            this.lvProgress.TabIndex = 18;
            this.lvProgress.UseCompatibleStateImageBehavior = false;
            this.lvProgress.View = System.Windows.Forms.View.Details;
            // 
            // columnTask
            // 
            this.columnTask.Text = "Task";
            this.columnTask.Width = 250;
            // 
            // columnStatus
            // 
            this.columnStatus.Text = "Status";
            this.columnStatus.Width = 280;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Smallwait.ico");
            this.imageList1.Images.SetKeyName(1, "World.png");
            this.imageList1.Images.SetKeyName(2, "smallsuccess.gif");
            this.imageList1.Images.SetKeyName(3, "smallfail.gif");
            this.imageList1.Images.SetKeyName(4, "Warning.png");
            this.imageList1.Images.SetKeyName(5, "Ok.png");
            // 
            // cmdStart
            // 
            this.cmdStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdStart.BackColor = System.Drawing.Color.Green;
            this.cmdStart.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStart.ForeColor = System.Drawing.Color.White;
            this.cmdStart.Location = new System.Drawing.Point(12, 232);
            this.cmdStart.Margin = new System.Windows.Forms.Padding(4);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(100, 70);
            this.cmdStart.TabIndex = 20;
            this.cmdStart.Text = "Start Processing";
            this.cmdStart.UseVisualStyleBackColor = false;
            this.cmdStart.Click += new System.EventHandler(this.ButStartClick);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(13, 378);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 29);
            this.cmdCancel.TabIndex = 21;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Visible = false;
            this.cmdCancel.Click += new System.EventHandler(this.CmdCancelClick);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.BackColor = System.Drawing.Color.Transparent;
            this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.cmdClose.FlatAppearance.BorderSize = 2;
            this.cmdClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.cmdClose.Image = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdClose.Location = new System.Drawing.Point(504, 232);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(100, 70);
            this.cmdClose.TabIndex = 22;
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.CmdCloseClick);
            // 
            // linkLabel
            // 
            this.linkLabel.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel.ImageKey = "Ok.png";
            this.linkLabel.ImageList = this.imageList1;
            this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel.Location = new System.Drawing.Point(139, 238);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(347, 186);
            this.linkLabel.TabIndex = 23;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "Manual Sync Completed Successfully";
            this.linkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel.Visible = false;
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelLinkClicked);
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 437);
            this.ControlBox = false;
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdStart);
            this.Controls.Add(this.lvProgress);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.Load += new System.EventHandler(this.FrmProgressLoad);
            this.Shown += new System.EventHandler(this.StartEvent);
            this.ResumeLayout(false);
        }
    }
}

using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
  partial class frmDatabaseUtils
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseUtils));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.txtLastBackup = new System.Windows.Forms.TextBox();
      this.lblLastBackup = new System.Windows.Forms.Label();
      this.cmdBackup = new System.Windows.Forms.Button();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.cmdManageWebBackups = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.cmdBrowse = new System.Windows.Forms.Button();
      this.cmdRestoreAfterBrowse = new System.Windows.Forms.Button();
      this.lvBackups = new System.Windows.Forms.ListView();
      this.txtBackupToRestore = new System.Windows.Forms.TextBox();
      this.cmdRestore = new System.Windows.Forms.Button();
      this.pbDButils = new System.Windows.Forms.ProgressBar();
      this.cmdClose = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.txtLastBackup);
      this.groupBox1.Controls.Add(this.lblLastBackup);
      this.groupBox1.Controls.Add(this.cmdBackup);
      this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(731, 140);
      this.groupBox1.TabIndex = 5;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Backup:";
      // 
      // txtLastBackup
      // 
      this.txtLastBackup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtLastBackup.Location = new System.Drawing.Point(112, 48);
      this.txtLastBackup.Multiline = true;
      this.txtLastBackup.Name = "txtLastBackup";
      this.txtLastBackup.ReadOnly = true;
      this.txtLastBackup.Size = new System.Drawing.Size(613, 74);
      this.txtLastBackup.TabIndex = 5;
      // 
      // lblLastBackup
      // 
      this.lblLastBackup.AutoSize = true;
      this.lblLastBackup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLastBackup.Location = new System.Drawing.Point(112, 29);
      this.lblLastBackup.Name = "lblLastBackup";
      this.lblLastBackup.Size = new System.Drawing.Size(101, 16);
      this.lblLastBackup.TabIndex = 4;
      this.lblLastBackup.Text = "Last Backup:";
      // 
      // cmdBackup
      // 
      this.cmdBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.cmdBackup.ImageKey = "Database Backup.ico";
      this.cmdBackup.ImageList = this.imageList1;
      this.cmdBackup.Location = new System.Drawing.Point(6, 29);
      this.cmdBackup.Name = "cmdBackup";
      this.cmdBackup.Size = new System.Drawing.Size(100, 93);
      this.cmdBackup.TabIndex = 3;
      this.cmdBackup.Tag = "Backup";
      this.cmdBackup.Text = "Backup";
      this.cmdBackup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.cmdBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.cmdBackup.UseVisualStyleBackColor = true;
      this.cmdBackup.Click += new System.EventHandler(this.CmdBackupClick);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "Database Restore 2.png");
      this.imageList1.Images.SetKeyName(1, "Database Restore.ico");
      this.imageList1.Images.SetKeyName(2, "Database - Search.png");
      this.imageList1.Images.SetKeyName(3, "Database Backup.ico");
      // 
      // cmdManageWebBackups
      // 
      this.cmdManageWebBackups.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdManageWebBackups.Location = new System.Drawing.Point(12, 519);
      this.cmdManageWebBackups.Name = "cmdManageWebBackups";
      this.cmdManageWebBackups.Size = new System.Drawing.Size(100, 63);
      this.cmdManageWebBackups.TabIndex = 6;
      this.cmdManageWebBackups.Text = "Manage WEB Backups";
      this.cmdManageWebBackups.UseVisualStyleBackColor = true;
      this.cmdManageWebBackups.Click += new System.EventHandler(this.CmdManageWebBackupsClick);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.cmdBrowse);
      this.groupBox2.Controls.Add(this.cmdRestoreAfterBrowse);
      this.groupBox2.Controls.Add(this.lvBackups);
      this.groupBox2.Controls.Add(this.txtBackupToRestore);
      this.groupBox2.Controls.Add(this.cmdRestore);
      this.groupBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox2.Location = new System.Drawing.Point(12, 158);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(731, 354);
      this.groupBox2.TabIndex = 6;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Restore: (Select a backup file from List and click Restore button)";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(3, 258);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(161, 16);
      this.label1.TabIndex = 9;
      this.label1.Text = "Database to Restore:";
      // 
      // cmdBrowse
      // 
      this.cmdBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.cmdBrowse.ImageKey = "Database - Search.png";
      this.cmdBrowse.ImageList = this.imageList1;
      this.cmdBrowse.Location = new System.Drawing.Point(519, 258);
      this.cmdBrowse.Name = "cmdBrowse";
      this.cmdBrowse.Size = new System.Drawing.Size(100, 90);
      this.cmdBrowse.TabIndex = 6;
      this.cmdBrowse.Tag = "Search";
      this.cmdBrowse.Text = "Browse for File";
      this.cmdBrowse.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.cmdBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.cmdBrowse.UseVisualStyleBackColor = true;
      this.cmdBrowse.Click += new System.EventHandler(this.CmdBrowseClick);
      // 
      // cmdRestoreAfterBrowse
      // 
      this.cmdRestoreAfterBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.cmdRestoreAfterBrowse.ImageKey = "Database Restore.ico";
      this.cmdRestoreAfterBrowse.ImageList = this.imageList1;
      this.cmdRestoreAfterBrowse.Location = new System.Drawing.Point(625, 258);
      this.cmdRestoreAfterBrowse.Name = "cmdRestoreAfterBrowse";
      this.cmdRestoreAfterBrowse.Size = new System.Drawing.Size(100, 90);
      this.cmdRestoreAfterBrowse.TabIndex = 8;
      this.cmdRestoreAfterBrowse.Tag = "Restore";
      this.cmdRestoreAfterBrowse.Text = "Restore From File";
      this.cmdRestoreAfterBrowse.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.cmdRestoreAfterBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.cmdRestoreAfterBrowse.UseVisualStyleBackColor = true;
      this.cmdRestoreAfterBrowse.Click += new System.EventHandler(this.CmdRestoreAfterBrowseClick);
      // 
      // lvBackups
      // 
      this.lvBackups.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lvBackups.Location = new System.Drawing.Point(6, 30);
      this.lvBackups.MultiSelect = false;
      this.lvBackups.Name = "lvBackups";
      this.lvBackups.Size = new System.Drawing.Size(719, 222);
      this.lvBackups.TabIndex = 5;
      this.lvBackups.UseCompatibleStateImageBehavior = false;
      this.lvBackups.SelectedIndexChanged += new System.EventHandler(this.LvBackupsSelectedIndexChanged);
      // 
      // txtBackupToRestore
      // 
      this.txtBackupToRestore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtBackupToRestore.Location = new System.Drawing.Point(6, 277);
      this.txtBackupToRestore.Multiline = true;
      this.txtBackupToRestore.Name = "txtBackupToRestore";
      this.txtBackupToRestore.ReadOnly = true;
      this.txtBackupToRestore.Size = new System.Drawing.Size(504, 55);
      this.txtBackupToRestore.TabIndex = 7;
      // 
      // cmdRestore
      // 
      this.cmdRestore.BackgroundImage = global::OBVIVAN.Properties.Resources.Database_Restore;
      this.cmdRestore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.cmdRestore.Location = new System.Drawing.Point(625, 30);
      this.cmdRestore.Name = "cmdRestore";
      this.cmdRestore.Size = new System.Drawing.Size(100, 90);
      this.cmdRestore.TabIndex = 4;
      this.cmdRestore.Tag = "Restore";
      this.cmdRestore.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.cmdRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.cmdRestore.UseVisualStyleBackColor = true;
      this.cmdRestore.Visible = false;
      this.cmdRestore.Click += new System.EventHandler(this.CmdRestoreClick);
      // 
      // pbDButils
      // 
      this.pbDButils.Location = new System.Drawing.Point(157, 540);
      this.pbDButils.Name = "pbDButils";
      this.pbDButils.Size = new System.Drawing.Size(434, 23);
      this.pbDButils.TabIndex = 8;
      this.pbDButils.UseWaitCursor = true;
      this.pbDButils.Visible = false;
      // 
      // cmdClose
      // 
      this.cmdClose.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
      this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.cmdClose.Location = new System.Drawing.Point(637, 519);
      this.cmdClose.Name = "cmdClose";
      this.cmdClose.Size = new System.Drawing.Size(100, 63);
      this.cmdClose.TabIndex = 7;
      this.cmdClose.UseVisualStyleBackColor = true;
      // 
      // frmDatabaseUtils
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmdClose;
      this.ClientSize = new System.Drawing.Size(755, 594);
      this.ControlBox = false;
      this.Controls.Add(this.cmdManageWebBackups);
      this.Controls.Add(this.pbDButils);
      this.Controls.Add(this.cmdClose);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "frmDatabaseUtils";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Database Utilities";
      this.Load += new System.EventHandler(this.FrmDatabaseUtilsLoad);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Button cmdBackup;
    private System.Windows.Forms.Button cmdRestore;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label lblLastBackup;
    private System.Windows.Forms.TextBox txtLastBackup;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.ProgressBar pbDButils;
    private System.Windows.Forms.ListView lvBackups;
    private System.Windows.Forms.TextBox txtBackupToRestore;
    private System.Windows.Forms.Button cmdBrowse;
    private System.Windows.Forms.Button cmdRestoreAfterBrowse;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Button cmdClose;
    private System.Windows.Forms.Button cmdManageWebBackups;
  }
}

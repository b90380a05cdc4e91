/*
 * Plays help videos in an embedded Windows Media Player. On load, any .wmv files in
 * CPOSConfig.LocalMediaPath replace the list's design-time entries, in the order CompareFileInfo
 * gives. Selecting an entry sets the player URL to a file of that name under
 * ApplicationRootPath\Media, a folder built separately from the one listed. A failure to set the
 * URL is both logged and shown to the user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    public class frmMediaDisplay : Form
    {
        private IContainer components;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private Button cmdCancel;
        private ListView lvMediaList;
        private ImageList imageList1;

        public frmMediaDisplay()
        {
            InitializeComponent();
        }

        private void LvMediaListSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndexChanged also fires when the selection is cleared, so the count
                // check avoids indexing an empty collection; MultiSelect is off, so the first item
                // is the only one.
                if (lvMediaList.SelectedItems.Count > 0)
                    axWindowsMediaPlayer1.URL = CPOSConfig.ApplicationRootPath + @"\Media\" + lvMediaList.SelectedItems[0].Text;
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("Error Playing Help Video. " + axWindowsMediaPlayer1.URL, ex);
                CPOSConfig.MessageBox("Error Playing Help Video. " + axWindowsMediaPlayer1.URL + ". Error: " + ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
            }
        }

        private void FrmMediaDisplayLoad(object sender, EventArgs e)
        {
            // When the folder is missing, the four placeholder items added in InitializeComponent
            // stay in the list.
            if (Directory.Exists(CPOSConfig.LocalMediaPath))
            {
                DirectoryInfo dir = new DirectoryInfo(CPOSConfig.LocalMediaPath);
                FileInfo[] files = dir.GetFiles("*.wmv");

                Array.Sort(files, new CompareFileInfo());

                // BeginUpdate and EndUpdate bracket the rebuild so the list redraws once, not once
                // per file.
                lvMediaList.BeginUpdate();
                // Removes the design-time placeholders before the real files are added.
                lvMediaList.Items.Clear();
                foreach (FileInfo file in files)
                {
                    CMMListViewNode node = new CMMListViewNode();
                    node.Text = file.Name;
                    node.SubItems.Add(file.CreationTime.ToShortDateString() + " - " + file.CreationTime.ToLongTimeString());
                    // Size in thousands of bytes by integer division: 2,500,000 bytes shows
                    // "2500", and 999 bytes shows "0".
                    node.SubItems.Add((file.Length / 1000).ToString());

                    // Index 0 is the only image imageList1 holds.
                    node.ImageIndex = 0;
                    lvMediaList.Items.Add(node);
                }
                lvMediaList.EndUpdate();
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMediaDisplay));
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "How to add a menu item as a button" }, 0, Color.Empty, SystemColors.Window, new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            ListViewItem listViewItem2 = new ListViewItem("How to add a menu item", 0);
            ListViewItem listViewItem3 = new ListViewItem("How to add or remove an item from the web menu", 0);
            ListViewItem listViewItem4 = new ListViewItem("How to make an item available on specific days", 0);
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.cmdCancel = new Button();
            this.lvMediaList = new ListView();
            this.imageList1 = new ImageList(this.components);
            ((ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Anchor = AnchorStyles.None;
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new Point(12, 12);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new Size(816, 641);
            this.axWindowsMediaPlayer1.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackgroundImage = Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = ImageLayout.Center;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new Point(921, 669);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(85, 55);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // lvMediaList
            // 
            this.lvMediaList.Activation = ItemActivation.OneClick;
            this.lvMediaList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.lvMediaList.BackgroundImageTiled = true;
            this.lvMediaList.Cursor = Cursors.Default;
            this.lvMediaList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvMediaList.FullRowSelect = true;
            this.lvMediaList.GridLines = true;
            listViewItem1.UseItemStyleForSubItems = false;
            this.lvMediaList.Items.AddRange(new ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.lvMediaList.LargeImageList = this.imageList1;
            this.lvMediaList.Location = new Point(831, 12);
            this.lvMediaList.Margin = new Padding(0);
            this.lvMediaList.MultiSelect = false;
            this.lvMediaList.Name = "lvMediaList";
            this.lvMediaList.Size = new Size(180, 641);
            this.lvMediaList.SmallImageList = this.imageList1;
            this.lvMediaList.TabIndex = 7;
            this.lvMediaList.UseCompatibleStateImageBehavior = false;
            this.lvMediaList.SelectedIndexChanged += new EventHandler(this.LvMediaListSelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ScreenShot180.jpg");
            // 
            // frmMediaDisplay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(1018, 736);
            this.ControlBox = false;
            this.Controls.Add(this.lvMediaList);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmMediaDisplay";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Media Window";
            this.Load += new EventHandler(this.FrmMediaDisplayLoad);
            ((ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

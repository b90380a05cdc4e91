// Camera stand-in: the original dialog grabbed a frame from a webcam, a device this build does
// not drive. Here the "camera" is a plain picture source: an image file the user picks, or a blank
// frame. Either way the frame is left in pnlCapture.BackgroundImage, where the callers read it
// after OK.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Capture dialog: shows the current frame in pnlCapture; Capture (OK) keeps it there.
    /// </summary>
    public class FrmCaptureImage : Form
    {
        /// <summary>
        /// The frame is 320 by 240 pixels, the same size InitializeComponent gives pnlCapture, so a
        /// blank frame fills the panel exactly; an opened picture of any size is scaled into the
        /// panel by its Zoom layout instead.
        /// </summary>
        private const int FrameWidth = 320;
        private const int FrameHeight = 240;

        private IContainer components;
        public Panel pnlCapture;
        private Button cmdOpenImage;
        private Button cmdBlankFrame;
        private Button cmdCapture;
        private Button cmdCancel;
        private OpenFileDialog openFileDialog;

        public FrmCaptureImage()
        {
            InitializeComponent();
            // Starting with a blank frame means pnlCapture.BackgroundImage already holds an image
            // when the dialog opens, so a caller reading it after Capture gets a white 320 by 240
            // frame even if the user never picked a file.
            pnlCapture.BackgroundImage = BlankFrame();
        }

        private static Image BlankFrame()
        {
            var frame = new Bitmap(FrameWidth, FrameHeight);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.White);
            }
            return frame;
        }

        private void cmdOpenImage_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog leaves whatever frame is shown unchanged.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                // Copied into a new bitmap so the file is not kept open.
                using (var stream = File.OpenRead(openFileDialog.FileName))
                using (var image = Image.FromStream(stream))
                {
                    // The copy is a bitmap of its own, so it stays usable after the using blocks
                    // dispose the stream and the decoded source image.
                    pnlCapture.BackgroundImage = new Bitmap(image);
                }
            }
            catch (Exception ex)
            {
                // A file that cannot be opened or decoded is reported and logged, and the frame
                // shown before the attempt stays in the panel.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdBlankFrame_Click(object sender, EventArgs e)
        {
            pnlCapture.BackgroundImage = BlankFrame();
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
            this.pnlCapture = new System.Windows.Forms.Panel();
            this.cmdOpenImage = new System.Windows.Forms.Button();
            this.cmdBlankFrame = new System.Windows.Forms.Button();
            this.cmdCapture = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // pnlCapture
            // 
            this.pnlCapture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlCapture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCapture.Location = new System.Drawing.Point(12, 12);
            this.pnlCapture.Name = "pnlCapture";
            this.pnlCapture.Size = new System.Drawing.Size(FrameWidth, FrameHeight);
            this.pnlCapture.TabIndex = 0;
            // 
            // cmdOpenImage
            // 
            this.cmdOpenImage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenImage.Location = new System.Drawing.Point(345, 12);
            this.cmdOpenImage.Name = "cmdOpenImage";
            this.cmdOpenImage.Size = new System.Drawing.Size(110, 40);
            this.cmdOpenImage.TabIndex = 1;
            this.cmdOpenImage.Text = "&Open Image...";
            this.cmdOpenImage.UseVisualStyleBackColor = true;
            this.cmdOpenImage.Click += new System.EventHandler(this.cmdOpenImage_Click);
            // 
            // cmdBlankFrame
            // 
            this.cmdBlankFrame.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBlankFrame.Location = new System.Drawing.Point(345, 58);
            this.cmdBlankFrame.Name = "cmdBlankFrame";
            this.cmdBlankFrame.Size = new System.Drawing.Size(110, 40);
            this.cmdBlankFrame.TabIndex = 2;
            this.cmdBlankFrame.Text = "&Blank Frame";
            this.cmdBlankFrame.UseVisualStyleBackColor = true;
            this.cmdBlankFrame.Click += new System.EventHandler(this.cmdBlankFrame_Click);
            // 
            // cmdCapture
            // 
            this.cmdCapture.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdCapture.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCapture.Location = new System.Drawing.Point(345, 166);
            this.cmdCapture.Name = "cmdCapture";
            this.cmdCapture.Size = new System.Drawing.Size(110, 40);
            this.cmdCapture.TabIndex = 3;
            this.cmdCapture.Text = "&Capture";
            this.cmdCapture.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(345, 212);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(110, 40);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
            this.openFileDialog.Title = "Select the picture";
            // 
            // FrmCaptureImage
            // 
            this.AcceptButton = this.cmdCapture;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(467, 288);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCapture);
            this.Controls.Add(this.cmdOpenImage);
            this.Controls.Add(this.cmdBlankFrame);
            this.Controls.Add(this.cmdCapture);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCaptureImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Capture Image";
            this.ResumeLayout(false);
        }
    }
}

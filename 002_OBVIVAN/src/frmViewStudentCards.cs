/*
 * Shows, read-only, the card allocations of the student whose ID is passed to the constructor. The
 * three-column list is filled once in Load from CCardAllocation.GetCardAllocations.
 */
using System;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Read-only history of the cards given to one student (CCardAllocation): the card code,
    /// what was paid for it and when.
    /// </summary>
    public class frmViewStudentCards : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView lvCards;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        /// <summary>
        /// Set by the constructor and read only in Load, which runs when the form is first shown.
        /// </summary>
        private int _studentID;

        #region Constructor

        public frmViewStudentCards(int studentID)
        {
            InitializeComponent();
            _studentID = studentID;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sub-items follow the column order: card code, payment, date.
        /// </summary>
        private void frmViewStudentCards_Load(object sender, EventArgs e)
        {
            lvCards.Columns.Add("Card Code", 200, HorizontalAlignment.Left);
            lvCards.Columns.Add("Payment", 100, HorizontalAlignment.Right);
            lvCards.Columns.Add("Date", 170, HorizontalAlignment.Left);

            // An exception stops the loop; rows added before it stay in the list, and the error is
            // shown and logged.
            try
            {
                foreach (CCardAllocation card in CCardAllocation.GetCardAllocations(_studentID))
                {
                    ListViewItem item = new ListViewItem(card.SchoolStudentCode);
                    // "C" formats the amount as currency for the current culture.
                    item.SubItems.Add(card.PaymentForCard.ToString("C"));
                    // Two-digit day, abbreviated month name, four-digit year and 24-hour time.
                    item.SubItems.Add(card.DLU.ToString("dd-MMM-yyyy HH:mm"));
                    lvCards.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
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

        /// <summary>
        /// One Font instance is shared by all three controls. Close or Esc ends the form through
        /// cmdCancel's DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5 = new System.Windows.Forms.Label();
            this.lvCards = new System.Windows.Forms.ListView();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = font;
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Text = "Card History:";
            // 
            // lvCards
            // 
            this.lvCards.Font = font;
            this.lvCards.FullRowSelect = true;
            this.lvCards.GridLines = true;
            this.lvCards.HideSelection = false;
            this.lvCards.Location = new System.Drawing.Point(12, 30);
            this.lvCards.Name = "lvCards";
            this.lvCards.Size = new System.Drawing.Size(500, 240);
            this.lvCards.TabIndex = 0;
            this.lvCards.UseCompatibleStateImageBehavior = false;
            this.lvCards.View = System.Windows.Forms.View.Details;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = font;
            this.cmdCancel.Location = new System.Drawing.Point(421, 278);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(91, 33);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmViewStudentCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(524, 323);
            this.ControlBox = false;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lvCards);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewStudentCards";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student Card History";
            this.Load += new System.EventHandler(this.frmViewStudentCards_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

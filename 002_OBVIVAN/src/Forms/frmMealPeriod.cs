/*
 * Loads the meal periods into four fixed rows of name box, start and end pickers and two check
 * boxes, keeping each loaded CMealPeriod in the slot for its row. Rows with no loaded period are
 * disabled and skipped by validation and saving. Save checks every loaded row first, then copies
 * the controls back into each period and saves them in row order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Edits the four meal periods: name, start and end time of day, whether they take orders and
    /// whether they are active. Only the time of day counts (the hub compares TimeOfDay), so the
    /// times are kept on 1 Jan 1900. Each period is saved with CMealPeriod.Save().
    /// </summary>
    public class frmMealPeriod : Form
    {
        private const int PeriodCount = 4;
        private static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

        private IContainer components;
        private Label lblNameHeader;
        private Label lblStartHeader;
        private Label lblEndHeader;
        private Label lblCanOrderHeader;
        private Label lblActiveHeader;
        private Label[] lblPeriod;
        private TextBox[] txtName;
        private DateTimePicker[] dtpStart;
        private DateTimePicker[] dtpEnd;
        private CheckBox[] chkCanOrder;
        private CheckBox[] chkActive;
        private Button cmdSave;
        private Button cmdCancel;

        /// <summary>
        /// Slot i holds the period shown in row i, or null when no period with that ID was loaded.
        /// </summary>
        private readonly CMealPeriod[] mealPeriods = new CMealPeriod[PeriodCount];

        public frmMealPeriod()
        {
            InitializeComponent();
        }

        private void frmMealPeriod_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (CMealPeriod period in CMealPeriod.GetMealPeriods(false))
                {
                    // Row 0 is MealPeriod1; AllDay (0) and unknown IDs have no row here.
                    int i = (int)period.MealPeriodID - 1;
                    if (i < 0 || i >= PeriodCount)
                        continue;
                    mealPeriods[i] = period;
                    txtName[i].Text = period.MealPeriodName;
                    // A period stored as 18:30 on any day shows as 18:30 on BaseDate.
                    dtpStart[i].Value = BaseDate.Add(period.MealPeriodStartDT.TimeOfDay);
                    dtpEnd[i].Value = BaseDate.Add(period.MealPeriodEndDT.TimeOfDay);
                    chkCanOrder[i].Checked = period.CanOrder;
                    chkActive[i].Checked = period.IsActive;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }

            // A period without a database row can't be saved, so its row stays disabled.
            for (int i = 0; i < PeriodCount; i++)
            {
                bool loaded = mealPeriods[i] != null;
                txtName[i].Enabled = loaded;
                dtpStart[i].Enabled = loaded;
                dtpEnd[i].Enabled = loaded;
                chkCanOrder[i].Enabled = loaded;
                chkActive[i].Enabled = loaded;
            }
        }

        /// <summary>
        /// Stops at the first bad row, shows a message and focuses the control to correct. An
        /// all-space name is cleared; a start equal to the end passes, but 22:00 to 02:00 fails
        /// because the times are compared within one day.
        /// </summary>
        private bool ValidateForm()
        {
            for (int i = 0; i < PeriodCount; i++)
            {
                if (mealPeriods[i] == null)
                    continue;

                if (txtName[i].Text.Trim().Length == 0)
                {
                    CPOSConfig.MessageBox("Meal Period Name can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    txtName[i].Text = "";
                    txtName[i].Focus();
                    return false;
                }

                if (dtpStart[i].Value.TimeOfDay > dtpEnd[i].Value.TimeOfDay)
                {
                    CPOSConfig.MessageBox("The start time of " + txtName[i].Text.Trim() + " must not be later than its end time", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    dtpStart[i].Focus();
                    return false;
                }
            }
            return true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
                return;

            // If the Save of a later row fails, the rows before it have already been saved.
            for (int i = 0; i < PeriodCount; i++)
            {
                CMealPeriod period = mealPeriods[i];
                if (period == null)
                    continue;
                period.MealPeriodName = txtName[i].Text.Trim();
                period.MealPeriodStartDT = BaseDate.Add(dtpStart[i].Value.TimeOfDay);
                period.MealPeriodEndDT = BaseDate.Add(dtpEnd[i].Value.TimeOfDay);
                period.CanOrder = chkCanOrder[i].Checked;
                period.IsActive = chkActive[i].Checked;
                // Save shows and logs its own error; the dialog then stays open.
                if (!period.Save())
                    return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row i sits at top = 45 + i * 36 (the fourth row at 153) with TabIndex i * 5 to i * 5 +
        /// 4, so tabbing runs across each row and the last row ends at 19, just before Save at 20.
        /// Pickers start at BaseDate, so rows left unloaded show 00:00.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Font font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameHeader = new System.Windows.Forms.Label();
            this.lblStartHeader = new System.Windows.Forms.Label();
            this.lblEndHeader = new System.Windows.Forms.Label();
            this.lblCanOrderHeader = new System.Windows.Forms.Label();
            this.lblActiveHeader = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label[PeriodCount];
            this.txtName = new System.Windows.Forms.TextBox[PeriodCount];
            this.dtpStart = new System.Windows.Forms.DateTimePicker[PeriodCount];
            this.dtpEnd = new System.Windows.Forms.DateTimePicker[PeriodCount];
            this.chkCanOrder = new System.Windows.Forms.CheckBox[PeriodCount];
            this.chkActive = new System.Windows.Forms.CheckBox[PeriodCount];
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // column headers
            // 
            this.lblNameHeader.AutoSize = true;
            this.lblNameHeader.Font = font;
            this.lblNameHeader.Location = new System.Drawing.Point(110, 15);
            this.lblNameHeader.Name = "lblNameHeader";
            this.lblNameHeader.Text = "Name";
            this.lblStartHeader.AutoSize = true;
            this.lblStartHeader.Font = font;
            this.lblStartHeader.Location = new System.Drawing.Point(280, 15);
            this.lblStartHeader.Name = "lblStartHeader";
            this.lblStartHeader.Text = "Start";
            this.lblEndHeader.AutoSize = true;
            this.lblEndHeader.Font = font;
            this.lblEndHeader.Location = new System.Drawing.Point(380, 15);
            this.lblEndHeader.Name = "lblEndHeader";
            this.lblEndHeader.Text = "End";
            this.lblCanOrderHeader.AutoSize = true;
            this.lblCanOrderHeader.Font = font;
            this.lblCanOrderHeader.Location = new System.Drawing.Point(470, 15);
            this.lblCanOrderHeader.Name = "lblCanOrderHeader";
            this.lblCanOrderHeader.Text = "Can Order";
            this.lblActiveHeader.AutoSize = true;
            this.lblActiveHeader.Font = font;
            this.lblActiveHeader.Location = new System.Drawing.Point(570, 15);
            this.lblActiveHeader.Name = "lblActiveHeader";
            this.lblActiveHeader.Text = "Active";
            // 
            // one row per meal period
            // 
            for (int i = 0; i < PeriodCount; i++)
            {
                int top = 45 + i * 36;
                this.lblPeriod[i] = new System.Windows.Forms.Label();
                this.lblPeriod[i].AutoSize = true;
                this.lblPeriod[i].Font = font;
                this.lblPeriod[i].Location = new System.Drawing.Point(12, top + 3);
                this.lblPeriod[i].Name = "lblPeriod" + (i + 1);
                this.lblPeriod[i].Text = "Period " + (i + 1) + ":";
                this.txtName[i] = new System.Windows.Forms.TextBox();
                this.txtName[i].Font = font;
                this.txtName[i].Location = new System.Drawing.Point(110, top);
                this.txtName[i].MaxLength = 50;
                this.txtName[i].Name = "txtName" + (i + 1);
                this.txtName[i].Size = new System.Drawing.Size(160, 23);
                this.txtName[i].TabIndex = i * 5;
                this.dtpStart[i] = new System.Windows.Forms.DateTimePicker();
                this.dtpStart[i].CustomFormat = "HH:mm";
                this.dtpStart[i].Font = font;
                this.dtpStart[i].Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpStart[i].Location = new System.Drawing.Point(280, top);
                this.dtpStart[i].Name = "dtpStart" + (i + 1);
                this.dtpStart[i].ShowUpDown = true;
                this.dtpStart[i].Size = new System.Drawing.Size(85, 23);
                this.dtpStart[i].TabIndex = i * 5 + 1;
                this.dtpStart[i].Value = BaseDate;
                this.dtpEnd[i] = new System.Windows.Forms.DateTimePicker();
                this.dtpEnd[i].CustomFormat = "HH:mm";
                this.dtpEnd[i].Font = font;
                this.dtpEnd[i].Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpEnd[i].Location = new System.Drawing.Point(380, top);
                this.dtpEnd[i].Name = "dtpEnd" + (i + 1);
                this.dtpEnd[i].ShowUpDown = true;
                this.dtpEnd[i].Size = new System.Drawing.Size(85, 23);
                this.dtpEnd[i].TabIndex = i * 5 + 2;
                this.dtpEnd[i].Value = BaseDate;
                this.chkCanOrder[i] = new System.Windows.Forms.CheckBox();
                this.chkCanOrder[i].Location = new System.Drawing.Point(495, top);
                this.chkCanOrder[i].Name = "chkCanOrder" + (i + 1);
                this.chkCanOrder[i].Size = new System.Drawing.Size(20, 23);
                this.chkCanOrder[i].TabIndex = i * 5 + 3;
                this.chkActive[i] = new System.Windows.Forms.CheckBox();
                this.chkActive[i].Location = new System.Drawing.Point(585, top);
                this.chkActive[i].Name = "chkActive" + (i + 1);
                this.chkActive[i].Size = new System.Drawing.Size(20, 23);
                this.chkActive[i].TabIndex = i * 5 + 4;
                this.Controls.Add(this.lblPeriod[i]);
                this.Controls.Add(this.txtName[i]);
                this.Controls.Add(this.dtpStart[i]);
                this.Controls.Add(this.dtpEnd[i]);
                this.Controls.Add(this.chkCanOrder[i]);
                this.Controls.Add(this.chkActive[i]);
            }
            // 
            // cmdSave
            // 
            this.cmdSave.Font = font;
            this.cmdSave.Location = new System.Drawing.Point(460, 200);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 40);
            this.cmdSave.TabIndex = 20;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = font;
            this.cmdCancel.Location = new System.Drawing.Point(551, 200);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 40);
            this.cmdCancel.TabIndex = 21;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmMealPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(650, 279);
            this.ControlBox = false;
            this.Controls.Add(this.lblNameHeader);
            this.Controls.Add(this.lblStartHeader);
            this.Controls.Add(this.lblEndHeader);
            this.Controls.Add(this.lblCanOrderHeader);
            this.Controls.Add(this.lblActiveHeader);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMealPeriod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meal Periods";
            this.Load += new System.EventHandler(this.frmMealPeriod_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

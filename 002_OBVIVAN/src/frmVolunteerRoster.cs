/*
 * Shows a scrollable grid of day controls for WeeksShown weeks, starting at the Monday of the week
 * picked in dtpWeek. Load reads the non-deleted volunteers once and sorts them by name. It then
 * sets the picker to this week's Monday under _loading and builds the days with LoadRoster. All
 * later navigation goes through dtpWeek.Value: Prev and Next move it, and its ValueChanged handler
 * snaps the value to a Monday, offers to save changed days and rebuilds. Save writes only the
 * modified days, and closing the form offers the same save prompt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Volunteer roster for a fortnight: one UcVolunteerRosterDay per school day (Monday to
    /// Friday) of the weeks that CVolunteerRoster.GetVolunteerRosterCalendar returns. Save writes
    /// every day that was changed.
    /// </summary>
    public class frmVolunteerRoster : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpWeek;
        private System.Windows.Forms.Button cmdPrevious;
        private System.Windows.Forms.Button cmdNext;
        private System.Windows.Forms.FlowLayoutPanel pnlDays;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        /// <summary>
        /// LoadRoster's date range and the step of the Prev and Next buttons both come from this
        /// value.
        /// </summary>
        private const int WeeksShown = 2;
        /// <summary>
        /// Loaded once in Load and never changed afterwards. Each day control receives its own copy
        /// of it.
        /// </summary>
        private List<CVolunteer> _volunteers;
        /// <summary>
        /// True only while Load sets the picker. It stops ValueChanged from prompting and
        /// rebuilding, since Load calls LoadRoster itself right after.
        /// </summary>
        private bool _loading;

        #region Constructor

        public frmVolunteerRoster()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// DayOfWeek runs from Sunday = 0 to Saturday = 6, so (d + 6) % 7 is the number of days
        /// since Monday. Monday gives 0 and Wednesday (3) gives 2. Sunday (0) gives 6, which moves
        /// back to the previous Monday. The time of day is dropped.
        /// </summary>
        private static DateTime StartOfWeek(DateTime date)
        {
            return date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
        }

        /// <summary>
        /// Only UcVolunteerRosterDay children count. The `as` cast skips any other control in the
        /// panel.
        /// </summary>
        private bool AnyModified()
        {
            foreach (Control ctl in pnlDays.Controls)
            {
                UcVolunteerRosterDay day = ctl as UcVolunteerRosterDay;
                if (day != null && day.Modified)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An exception from SaveRoster stops the loop and reaches the caller. Days earlier in the
        /// panel have already been saved by then.
        /// </summary>
        private void SaveDays()
        {
            foreach (Control ctl in pnlDays.Controls)
            {
                UcVolunteerRosterDay day = ctl as UcVolunteerRosterDay;
                if (day != null && day.Modified)
                {
                    day.SaveRoster();
                }
            }
        }

        /// <summary>
        /// Offers to save changed days before they are thrown away.
        /// </summary>
        private void AskToSave()
        {
            // The save question defaults to Yes. Answering No leaves the edits unsaved, and the
            // caller then reloads or closes.
            if (AnyModified() && CPOSConfig.MessageBox("The roster has been changed.\rSave the changes?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes) == DynaWindowButton.Yes)
            {
                SaveDays();
            }
        }

        private void LoadRoster()
        {
            // A Wednesday in the picker gives the Monday two days earlier. dateTo is 2 * 7 - 1 =
            // 13 days on, the Sunday that ends the second week.
            DateTime dateFrom = StartOfWeek(dtpWeek.Value);
            DateTime dateTo = dateFrom.AddDays(WeeksShown * 7 - 1);

            Cursor = Cursors.WaitCursor;
            pnlDays.SuspendLayout();
            try
            {
                // Removing a control does not dispose it, so each old day control is disposed
                // after it leaves the panel.
                while (pnlDays.Controls.Count > 0)
                {
                    Control old = pnlDays.Controls[0];
                    pnlDays.Controls.RemoveAt(0);
                    old.Dispose();
                }

                // Running number handed to each day control, counting on across weeks rather than
                // restarting each week.
                int index = 0;
                foreach (CVolunteerRoster week in CVolunteerRoster.GetVolunteerRosterCalendar(dateFrom, dateTo))
                {
                    // Saturday and Sunday get no control, so every week adds exactly five.
                    foreach (DateTime day in new[] { week.Monday, week.Tuesday, week.Wednesday, week.Thursday, week.Friday })
                    {
                        // Each day gets its own copy of the list, so the grids do not share one
                        // binding position.
                        UcVolunteerRosterDay ucDay = new UcVolunteerRosterDay(index++, day, new List<CVolunteer>(_volunteers));
                        ucDay.Margin = new Padding(3);
                        pnlDays.Controls.Add(ucDay);
                    }
                    // The break after the Friday control starts the next week on a new row of the
                    // flow panel.
                    pnlDays.SetFlowBreak(pnlDays.Controls[pnlDays.Controls.Count - 1], true);
                }
            }
            catch (Exception ex)
            {
                // If loading fails partway, the panel keeps the days already added and the error
                // is shown and logged.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                pnlDays.ResumeLayout();
                Cursor = Cursors.Default;
            }
        }

        private void frmVolunteerRoster_Load(object sender, EventArgs e)
        {
            try
            {
                // Sorting is case-insensitive in the current culture. If reading fails, an empty
                // list is used so LoadRoster still has a list to copy.
                _volunteers = CVolunteer.GetVolunteers().FindAll(v => !v.IsDeleted);
                _volunteers.Sort((a, b) => string.Compare(a.VolunteerName, b.VolunteerName, StringComparison.CurrentCultureIgnoreCase));
            }
            catch (Exception ex)
            {
                _volunteers = new List<CVolunteer>();
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }

            _loading = true;
            dtpWeek.Value = StartOfWeek(DateTime.Today);
            _loading = false;
            LoadRoster();
        }

        private void dtpWeek_ValueChanged(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }

            // A date picked mid-week moves to its Monday, which raises this event again.
            DateTime monday = StartOfWeek(dtpWeek.Value);
            if (dtpWeek.Value != monday)
            {
                dtpWeek.Value = monday;
                return;
            }

            // The prompt must come before LoadRoster, because LoadRoster disposes the day controls
            // that hold the unsaved edits.
            AskToSave();
            LoadRoster();
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            // Moves the picker back WeeksShown weeks from its Monday. The resulting ValueChanged
            // does the save prompt and the reload.
            dtpWeek.Value = StartOfWeek(dtpWeek.Value).AddDays(-7 * WeeksShown);
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            dtpWeek.Value = StartOfWeek(dtpWeek.Value).AddDays(7 * WeeksShown);
        }

        /// <summary>
        /// Saves without closing and without reloading the days.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveDays();
                CPOSConfig.MessageBox("Roster saved.", DynaWindowButtons.Ok, DynaWindowIcon.Information);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// e.Cancel is never set, so the form closes even when saving fails. The error is shown and
        /// logged first.
        /// </summary>
        private void frmVolunteerRoster_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                AskToSave();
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
        /// pnlDays is added before pnlTop and pnlBottom, which gives its Fill dock the space left
        /// after the two 46-pixel bars. The form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpWeek = new System.Windows.Forms.DateTimePicker();
            this.cmdPrevious = new System.Windows.Forms.Button();
            this.cmdNext = new System.Windows.Forms.Button();
            this.pnlDays = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.dtpWeek);
            this.pnlTop.Controls.Add(this.cmdPrevious);
            this.pnlTop.Controls.Add(this.cmdNext);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1130, 46);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.cmdSave);
            this.pnlBottom.Controls.Add(this.cmdCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1130, 46);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = font;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Week Starting:";
            // 
            // dtpWeek
            // 
            this.dtpWeek.CustomFormat = "ddd dd-MMM-yyyy";
            this.dtpWeek.Font = font;
            this.dtpWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWeek.Location = new System.Drawing.Point(135, 11);
            this.dtpWeek.Name = "dtpWeek";
            this.dtpWeek.Size = new System.Drawing.Size(180, 23);
            this.dtpWeek.TabIndex = 0;
            this.dtpWeek.ValueChanged += new System.EventHandler(this.dtpWeek_ValueChanged);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.Font = font;
            this.cmdPrevious.Location = new System.Drawing.Point(325, 6);
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new System.Drawing.Size(91, 33);
            this.cmdPrevious.TabIndex = 1;
            this.cmdPrevious.Text = "< &Prev";
            this.cmdPrevious.UseVisualStyleBackColor = true;
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Font = font;
            this.cmdNext.Location = new System.Drawing.Point(422, 6);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(91, 33);
            this.cmdNext.TabIndex = 2;
            this.cmdNext.Text = "&Next >";
            this.cmdNext.UseVisualStyleBackColor = true;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // pnlDays
            // 
            this.pnlDays.AutoScroll = true;
            this.pnlDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.TabIndex = 3;
            // 
            // cmdSave
            // 
            this.cmdSave.Font = font;
            this.cmdSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdSave.Location = new System.Drawing.Point(948, 7);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(83, 33);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = font;
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancel.Location = new System.Drawing.Point(1037, 7);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(83, 33);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmVolunteerRoster
            // 
            // Not scaled: the day controls keep their own size, so the form is sized in pixels.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(1130, 637);
            this.ControlBox = false;
            this.Controls.Add(this.pnlDays);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVolunteerRoster";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Volunteer Roster";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVolunteerRoster_FormClosing);
            this.Load += new System.EventHandler(this.frmVolunteerRoster_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Shows the calendar days that CSchool returns, sorted by date, and marks an inclusive From–To
 * range as school days or holidays. Clicking a row copies its date into both pickers, so one click
 * and then a button marks that single day. Both buttons go through MarkDays, which saves one
 * CSchoolCalendarDay per day and then rebuilds the whole list from CSchool instead of editing rows
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// School calendar: lists the days stored in SchoolCalendar (CSchool.GetSchoolCalendar) and
    /// marks a day, or a range of days, as school days or holidays.
    /// </summary>
    public class frmSchoolCalendar : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvDays;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button cmdHoliday;
        private System.Windows.Forms.Button cmdSchoolDay;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        #region Constructor

        public frmSchoolCalendar()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void RefreshList()
        {
            // The returned order is not relied on; sorting by CalendarDate puts the rows in date
            // order before they are drawn.
            List<CSchoolCalendarDay> days = CSchool.GetSchoolCalendar();
            days.Sort((a, b) => a.CalendarDate.CompareTo(b.CalendarDate));

            // BeginUpdate/EndUpdate hold off repainting while the list is cleared and refilled, so
            // it does not redraw once per row.
            lvDays.BeginUpdate();
            lvDays.Items.Clear();
            foreach (CSchoolCalendarDay day in days)
            {
                ListViewItem item = new ListViewItem(day.CalendarDate.ToString("dd-MMM-yyyy"));
                // Tag keeps the day object so lvDays_SelectedIndexChanged can read its date back
                // without parsing the displayed text.
                item.Tag = day;
                item.SubItems.Add(day.CalendarDate.ToString("dddd"));
                item.SubItems.Add(day.IsSchoolDay ? "School Day" : "Holiday");
                if (!day.IsSchoolDay)
                {
                    item.ForeColor = Color.Red;
                }
                lvDays.Items.Add(item);
            }
            lvDays.EndUpdate();
        }

        /// <summary>
        /// Saves every day from From to To inclusive with the given flag, each tagged with
        /// CPOSConfig.School's id; equal pickers mark one day, and Monday to Wednesday makes three
        /// saves. The list is reloaded only after all saves return; on an exception the message is
        /// shown and logged and the list is left as it was.
        /// </summary>
        private void MarkDays(bool isSchoolDay)
        {
            // .Date drops the pickers' time of day so the loop steps in whole days and the <= test
            // includes the To day.
            DateTime dateFrom = dtpFrom.Value.Date;
            DateTime dateTo = dtpTo.Value.Date;

            if (dateTo < dateFrom)
            {
                CPOSConfig.MessageBox("The To date can not be before the From date", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                dtpTo.Focus();
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                for (DateTime date = dateFrom; date <= dateTo; date = date.AddDays(1))
                {
                    CSchool.SaveSchoolCalendarDay(new CSchoolCalendarDay { CalendarDate = date, IsSchoolDay = isSchoolDay, SchoolID = CPOSConfig.School.SchoolId });
                }
                RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                // In finally, so the wait cursor is cleared even when a save throws.
                Cursor = Cursors.Default;
            }
        }

        private void frmSchoolCalendar_Load(object sender, EventArgs e)
        {
            lvDays.Columns.Add("Date", 130, HorizontalAlignment.Left);
            lvDays.Columns.Add("Day", 120, HorizontalAlignment.Left);
            lvDays.Columns.Add("Type", 120, HorizontalAlignment.Left);

            // Setting dtpFrom first fires dtpFrom_ValueChanged, which may move To before To is set
            // to the same day.
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today;

            try
            {
                RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void lvDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the old selection is removed and nothing is
            // selected yet; there is no date to copy then.
            if (lvDays.SelectedItems.Count == 0)
            {
                return;
            }

            CSchoolCalendarDay day = (CSchoolCalendarDay)lvDays.SelectedItems[0].Tag;
            dtpFrom.Value = day.CalendarDate.Date;
            dtpTo.Value = day.CalendarDate.Date;
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            // Only a move of From past To is handled here, by dragging To to the same day; moving
            // To before From is caught later by MarkDays.
            if (dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                dtpTo.Value = dtpFrom.Value.Date;
            }
        }

        private void cmdHoliday_Click(object sender, EventArgs e)
        {
            MarkDays(false);
        }

        private void cmdSchoolDay_Click(object sender, EventArgs e)
        {
            MarkDays(true);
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

        private void InitializeComponent()
        {
            System.Drawing.Font font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDays = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.cmdHoliday = new System.Windows.Forms.Button();
            this.cmdSchoolDay = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = font;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Text = "School Calendar:";
            // 
            // lvDays
            // 
            this.lvDays.Font = font;
            this.lvDays.FullRowSelect = true;
            this.lvDays.GridLines = true;
            this.lvDays.HideSelection = false;
            this.lvDays.Location = new System.Drawing.Point(12, 35);
            this.lvDays.MultiSelect = false;
            this.lvDays.Name = "lvDays";
            this.lvDays.Size = new System.Drawing.Size(400, 360);
            this.lvDays.TabIndex = 0;
            this.lvDays.UseCompatibleStateImageBehavior = false;
            this.lvDays.View = System.Windows.Forms.View.Details;
            this.lvDays.SelectedIndexChanged += new System.EventHandler(this.lvDays_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = font;
            this.label2.Location = new System.Drawing.Point(425, 38);
            this.label2.Name = "label2";
            this.label2.Text = "From:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "ddd dd-MMM-yyyy";
            this.dtpFrom.Font = font;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(428, 58);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(190, 23);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = font;
            this.label3.Location = new System.Drawing.Point(425, 90);
            this.label3.Name = "label3";
            this.label3.Text = "To:";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "ddd dd-MMM-yyyy";
            this.dtpTo.Font = font;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(428, 110);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(190, 23);
            this.dtpTo.TabIndex = 2;
            // 
            // cmdHoliday
            // 
            this.cmdHoliday.Font = font;
            this.cmdHoliday.Location = new System.Drawing.Point(428, 150);
            this.cmdHoliday.Name = "cmdHoliday";
            this.cmdHoliday.Size = new System.Drawing.Size(190, 33);
            this.cmdHoliday.TabIndex = 3;
            this.cmdHoliday.Text = "Mark as &Holiday";
            this.cmdHoliday.UseVisualStyleBackColor = true;
            this.cmdHoliday.Click += new System.EventHandler(this.cmdHoliday_Click);
            // 
            // cmdSchoolDay
            // 
            this.cmdSchoolDay.Font = font;
            this.cmdSchoolDay.Location = new System.Drawing.Point(428, 189);
            this.cmdSchoolDay.Name = "cmdSchoolDay";
            this.cmdSchoolDay.Size = new System.Drawing.Size(190, 33);
            this.cmdSchoolDay.TabIndex = 4;
            this.cmdSchoolDay.Text = "Mark as &School Day";
            this.cmdSchoolDay.UseVisualStyleBackColor = true;
            this.cmdSchoolDay.Click += new System.EventHandler(this.cmdSchoolDay_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = font;
            this.cmdCancel.Location = new System.Drawing.Point(527, 362);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(91, 33);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmSchoolCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(630, 407);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lvDays);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.cmdHoliday);
            this.Controls.Add(this.cmdSchoolDay);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSchoolCalendar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "School Days and Holidays";
            this.Load += new System.EventHandler(this.frmSchoolCalendar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

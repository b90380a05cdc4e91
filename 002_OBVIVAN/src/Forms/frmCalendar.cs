/*
 * Picks one day in a modal calendar. GetDate returns the chosen day without its time, or
 * DateTime.MinValue on cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Picks the order date. GetDate returns DateTime.MinValue when cancelled.
    /// </summary>
    public class frmCalendar : Form
    {
        private MonthCalendar calOrderDate;
        private Button cmdOk;
        private Button cmdCancel;

        public frmCalendar()
        {
            InitializeComponent();
        }

        public DateTime GetDate(DateTime currentDate)
        {
            // SetDate rejects dates outside MinDate..MaxDate. An out-of-range value such as
            // DateTime.MinValue leaves the calendar on its default day.
            if (currentDate >= calOrderDate.MinDate && currentDate <= calOrderDate.MaxDate)
            {
                calOrderDate.SetDate(currentDate);
            }
            return ShowDialog() == DialogResult.OK ? calOrderDate.SelectionStart.Date : DateTime.MinValue;
        }

        private void InitializeComponent()
        {
            calOrderDate = new MonthCalendar();
            cmdOk = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            calOrderDate.Location = new Point(12, 12);
            calOrderDate.MaxSelectionCount = 1;
            calOrderDate.Name = "calOrderDate";
            cmdOk.DialogResult = DialogResult.OK;
            cmdOk.Location = new Point(12, 190);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new Size(100, 35);
            cmdOk.Text = "OK";
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(128, 190);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(100, 35);
            cmdCancel.Text = "Cancel";
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            ClientSize = new Size(250, 237);
            Controls.Add(calOrderDate);
            Controls.Add(cmdOk);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCalendar";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Order Date";
            ResumeLayout(false);
        }
    }
}

/*
 * Collects receipt history filter values in a modal dialog. The constructor seeds the controls
 * from the caller's current filter and shows the current student by name as the only match. Find
 * replaces the list with search results. OK checks the date order, publishes the choices through
 * the read-only properties and closes with OK. Callers should read the properties only after OK:
 * before that only StudentID is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Receipt history filter: this POS unit or all, a date range and one student or all
    /// (StudentID 0).
    /// </summary>
    public class frmAdvancedReceiptHistorySearch : Form
    {
        private CheckBox chkAllPosUnits;
        private Label lblFrom;
        private Label lblTo;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Label lblStudent;
        private TextBox txtStudentSearch;
        private Button cmdFind;
        private ComboBox cbStudent;
        private Button cmdOk;
        private Button cmdCancel;

        public frmAdvancedReceiptHistorySearch(bool allPosUnits, DateTime fromDT, DateTime toDT, int studentID)
        {
            InitializeComponent();
            chkAllPosUnits.Checked = allPosUnits;
            dtpFrom.Value = fromDT;
            dtpTo.Value = toDT;
            // Set now so StudentID already holds the passed student if the dialog is cancelled;
            // the other properties stay at their defaults.
            StudentID = studentID;
            cbStudent.Items.Add("All Students");
            if (studentID != 0)
            {
                // Holds the full name in FirstName with a blank Surname, so the one entry carries
                // the whole name without running a search.
                cbStudent.Items.Add(new CStudentInfo(studentID) { FirstName = CStudent.GetStudentFullNameById(studentID), Surname = "" });
            }
            // Selects the last item: the passed student when one was given, otherwise "All
            // Students".
            cbStudent.SelectedIndex = cbStudent.Items.Count - 1;
        }

        public bool AllPosUnits { get; private set; }
        public DateTime FromDT { get; private set; }
        public DateTime ToDT { get; private set; }
        public int StudentID { get; private set; }

        private void cmdFind_Click(object sender, EventArgs e)
        {
            // Drops earlier results but keeps "All Students" at index 0.
            cbStudent.Items.Clear();
            cbStudent.Items.Add("All Students");
            List<CStudentInfo> students = CStudentInfo.GetStudentsBySearch(txtStudentSearch.Text.Trim(), false, false, frmStudentList.formFunction.StudentList);
            foreach (CStudentInfo student in students)
            {
                cbStudent.Items.Add(student);
            }
            // Index 1 is the first match; with no matches the selection falls back to "All
            // Students".
            cbStudent.SelectedIndex = students.Count > 0 ? 1 : 0;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so the same day with different times passes.
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                CPOSConfig.MessageBox("The From date must not be after the To date.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation);
                return;
            }
            AllPosUnits = chkAllPosUnits.Checked;
            FromDT = dtpFrom.Value.Date;
            // The end becomes the last second of the To day, so To 5 March gives 5 March 23:59:59.
            ToDT = dtpTo.Value.Date.AddDays(1).AddSeconds(-1);
            // "All Students" is a string, so the cast yields null and StudentID becomes 0.
            var student = cbStudent.SelectedItem as CStudentInfo;
            StudentID = student == null ? 0 : student.StudentID;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            chkAllPosUnits = new CheckBox();
            lblFrom = new Label();
            lblTo = new Label();
            dtpFrom = new DateTimePicker();
            dtpTo = new DateTimePicker();
            lblStudent = new Label();
            txtStudentSearch = new TextBox();
            cmdFind = new Button();
            cbStudent = new ComboBox();
            cmdOk = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            chkAllPosUnits.Location = new Point(12, 12);
            chkAllPosUnits.Size = new Size(250, 24);
            chkAllPosUnits.Text = "All POS Units";
            lblFrom.Location = new Point(12, 48);
            lblFrom.Size = new Size(60, 20);
            lblFrom.Text = "From";
            dtpFrom.Format = DateTimePickerFormat.Short;
            dtpFrom.Location = new Point(80, 45);
            dtpFrom.Size = new Size(120, 20);
            lblTo.Location = new Point(210, 48);
            lblTo.Size = new Size(30, 20);
            lblTo.Text = "To";
            dtpTo.Format = DateTimePickerFormat.Short;
            dtpTo.Location = new Point(245, 45);
            dtpTo.Size = new Size(120, 20);
            lblStudent.Location = new Point(12, 84);
            lblStudent.Size = new Size(60, 20);
            lblStudent.Text = "Student";
            txtStudentSearch.Location = new Point(80, 81);
            txtStudentSearch.Size = new Size(200, 20);
            cmdFind.Location = new Point(290, 79);
            cmdFind.Size = new Size(75, 24);
            cmdFind.Text = "Find";
            cmdFind.Click += cmdFind_Click;
            cbStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStudent.Location = new Point(80, 112);
            cbStudent.Size = new Size(285, 21);
            cmdOk.Location = new Point(190, 150);
            cmdOk.Size = new Size(85, 30);
            cmdOk.Text = "OK";
            cmdOk.Click += cmdOk_Click;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(280, 150);
            cmdCancel.Size = new Size(85, 30);
            cmdCancel.Text = "Cancel";
            CancelButton = cmdCancel;
            ClientSize = new Size(380, 192);
            Controls.AddRange(new Control[] { chkAllPosUnits, lblFrom, dtpFrom, lblTo, dtpTo, lblStudent, txtStudentSearch, cmdFind, cbStudent, cmdOk, cmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAdvancedReceiptHistorySearch";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Receipt History Search";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * Windows Forms dialog that finds students by typed name text or by a picked class, shows them in
 * a sortable ListView, and lets the user add, edit, soft-delete, undelete, toggle the PSSA flag,
 * clear a card or view card history. The mode passed to the constructor decides the column set on
 * load and what the fourth column shows: school student number, school family number, or a Yes/No
 * PSSA flag. A name search or a class pick records its kind in searchedBy, and add, edit, delete,
 * undelete and PSSA toggle re-run that same search so the list reflects the saved state,
 * reselecting the row kept in index. In the two number modes a click on a row opens an inline text
 * box over the fourth cell, and leaving it writes the text back to the cell and to a CStudentInfo
 * object. Most handlers catch exceptions, show them through CPOSConfig.MessageBox and log them
 * with CLogger.AddErrorLog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using OBVIVAN.Classes;
using System.Media;

namespace OBVIVAN
{
	/// <summary>
	/// One ucSmallKeyboard is shared by the search box and the inline cell editor, which take turns
	/// as its target by switching TargetHandle and TargetControl.
	/// </summary>
	public class frmStudentList : System.Windows.Forms.Form
    {
        #region Enum(s)

        /// <summary>
        /// Chosen by the caller and fixed for the form's life; it picks the columns in
        /// frmStudentList_Load, the fourth column's content in both search methods, and whether a
        /// row click opens the inline editor.
        /// </summary>
        public enum formFunction
        {
            SchoolStudentNumber = 1,
            SchoolFamilyNumber = 2,
            StudentList = 3,
        }

        /// <summary>
        /// Records which kind of search filled the current list so later refreshes repeat it.
        /// </summary>
        private enum searchMethod
        {
            byName = 1,
            byClass = 2
        }

        #endregion Enum(s)

        #region Private Member(s)

        /// <summary>
        /// Set once in the constructor; read by every search, by the load-time column setup and by
        /// the inline editor.
        /// </summary>
        private formFunction mode;
        /// <summary>
        /// Record for the row being edited inline; created in SchoolInformationEntry and written in
        /// LeaveDataEntry, so it stays null until a row has been clicked in a number mode.
        /// </summary>
        private OBVIVAN.Classes.CStudentInfo studentInfoEditing;
        /// <summary>
        /// Starts as byName; switched by the name box and by a class pick, and read by every
        /// refresh after a data change.
        /// </summary>
        private searchMethod searchedBy = searchMethod.byName;
        /// <summary>
        /// ClassID of the class picked in cbClass. 0 means no class; ClearSearch sets it, and
        /// DoSearchByClass shows nothing for it unless unmatched records are requested.
        /// </summary>
        private int classID;
		/// <summary>
		/// Row position to reselect after the list is rebuilt. Edit and PSSA toggle keep the
		/// clicked row's position, while a new name search, delete and undelete reset it to 0.
		/// </summary>
		private int index;
		/// <summary>
		/// Last text typed in the name box; while it is empty a name search shows nothing unless
		/// unmatched records are requested.
		/// </summary>
		private string search = "";
        /// <summary>
        /// Holds the current sort column and direction for lvStudents; lvStudents_ColumnClick
        /// changes it.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        #endregion Private Member(s)

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because mode and the sorter are applied to
        /// lvStudents, which it creates. Columns are not added here; frmStudentList_Load adds them
        /// per mode.
        /// </summary>
        public frmStudentList(formFunction inMode)
		{
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                mode = inMode;
                // Create an instance of a ListView column sorter and assign it
                // to the ListView control.
                lvwColumnSorter = new ListViewColumnSorter();
                // With the sorter attached, lvStudents.Sort() in lvStudents_ColumnClick orders
                // rows by the sorter's column and direction.
                this.lvStudents.ListViewItemSorter = lvwColumnSorter;

            }
            catch (Exception ex)
            {
                // A failure here is shown and logged and not rethrown, so the caller still gets
                // the form object.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        #endregion Constructor

        #region Method(s)

		/// <summary>
		/// Runs a fresh name search on every change of the text.
		/// </summary>
		private void txtFindStudentSN_TextChanged(object sender, System.EventArgs e)
		{
            try
            {
                // Points the on-screen keyboard back at the search box, since the inline editor
                // may have taken it.
                ucSmallKeyboard1.TargetHandle = txtFindStudentSN.Handle; //gets KeyValues
                search = txtFindStudentSN.Text;
                // A new search starts its selection at the first row.
                index = 0;
                this.searchedBy = searchMethod.byName;
                this.DoSearchByName();  //runs function
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
		}


        /// <summary>
        /// Rebuilds lvStudents from CStudentInfo.GetStudentsBySearch, using the search text and the
        /// two check boxes. Each student becomes one row: surname, first name, class code, then a
        /// column that depends on mode. Each row is a CMMListViewNode carrying StudentID in
        /// ObjectID, which the edit, delete, card and inline-entry code read back.
        /// </summary>
        private void DoSearchByName()
        {
            try
            {
                // Clearing first means even the early return below leaves an empty list.
                lvStudents.Items.Clear();

                // Example: with empty text and unmatched unchecked it returns with no rows; with
                // unmatched checked, the empty text still goes to the query.
                if (search.Length == 0 && !chkViewUnmatchedRecords.Checked)
                    return;

                switch (this.mode)
                {
                    case formFunction.SchoolStudentNumber:
                        // The unmatched check box is shown only in the two number modes, which
                        // also pass its state to the query.
                        this.chkViewUnmatchedRecords.Visible = true;

                        foreach (CStudentInfo studentInfo in CStudentInfo.GetStudentsBySearch(search, this.chkViewDeleted.Checked, this.chkViewUnmatchedRecords.Checked, this.mode))
                        {
                            CMMListViewNode node = new CMMListViewNode();
                            node.ObjectID = studentInfo.StudentID;
                            node.Text = studentInfo.Surname;
                            node.SubItems.Add(studentInfo.FirstName);
                            node.SubItems.Add(studentInfo.ClassCode);
                            node.SubItems.Add(studentInfo.SchoolStudentNumber);

                            this.lvStudents.Items.Add(node);
                        }
                        break;
                    case formFunction.SchoolFamilyNumber:
                        this.chkViewUnmatchedRecords.Visible = true;

                        foreach (CStudentInfo studentInfo in CStudentInfo.GetStudentsBySearch(search, this.chkViewDeleted.Checked, this.chkViewUnmatchedRecords.Checked, this.mode))
                        {
                            CMMListViewNode node = new CMMListViewNode();
                            node.ObjectID = studentInfo.StudentID;
                            node.Text = studentInfo.Surname;
                            node.SubItems.Add(studentInfo.FirstName);
                            node.SubItems.Add(studentInfo.ClassCode);
                            node.SubItems.Add(studentInfo.SchoolFamilyNumber);

                            this.lvStudents.Items.Add(node);
                        }
                        break;
                    case formFunction.StudentList:
                        // Student-list mode hides the unmatched box and always passes false for it
                        // below.
                        this.chkViewUnmatchedRecords.Visible = false;

                        foreach (CStudentInfo studentInfo in CStudentInfo.GetStudentsBySearch(search, this.chkViewDeleted.Checked, false, mode))
                        {
                            CMMListViewNode node = new CMMListViewNode();
                            node.ObjectID = studentInfo.StudentID;
                            node.Text = studentInfo.Surname;
                            node.SubItems.Add(studentInfo.FirstName);
                            node.SubItems.Add(studentInfo.ClassCode);
                            node.SubItems.Add(studentInfo.PSSA ? "Yes" : "No");

                            this.lvStudents.Items.Add(node);
                        }
                        break;
                }

                // Selects the remembered row only if it exists. For example, index 3 with three
                // rows (0 to 2) selects nothing.
                if (lvStudents.Items.Count > index)
                    lvStudents.Items[index].Selected = true;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Same row layout as DoSearchByName but filled from CStudentInfo.GetStudentsByClassID for
        /// classID. It does not change the unmatched box's visibility.
        /// </summary>
        private void DoSearchByClass()
        {
            try
            {
                lvStudents.Items.Clear();

                // With no class picked (classID 0) the list stays empty unless unmatched records
                // are requested.
                if(classID == 0 && !chkViewUnmatchedRecords.Checked)
                    return;
                switch (this.mode)
                {
                    case formFunction.SchoolStudentNumber:
                        foreach (CStudentInfo studentInfo in CStudentInfo.GetStudentsByClassID(this.classID, this.chkViewDeleted.Checked, this.chkViewUnmatchedRecords.Checked, this.mode))
                        {
                            CMMListViewNode node = new CMMListViewNode();
                            node.ObjectID = studentInfo.StudentID;
                            node.Text = studentInfo.Surname;
                            node.SubItems.Add(studentInfo.FirstName);
                            node.SubItems.Add(studentInfo.ClassCode);
                            node.SubItems.Add(studentInfo.SchoolStudentNumber);

                            this.lvStudents.Items.Add(node);
                        }
                        break;
                    case formFunction.SchoolFamilyNumber:
                        foreach (CStudentInfo studentInfo in CStudentInfo.GetStudentsByClassID(this.classID, this.chkViewDeleted.Checked, this.chkViewUnmatchedRecords.Checked, this.mode))
                        {
                            CMMListViewNode node = new CMMListViewNode();
                            node.ObjectID = studentInfo.StudentID;
                            node.Text = studentInfo.Surname;
                            node.SubItems.Add(studentInfo.FirstName);
                            node.SubItems.Add(studentInfo.ClassCode);
                            node.SubItems.Add(studentInfo.SchoolFamilyNumber);

                            this.lvStudents.Items.Add(node);
                        }
                        break;
                    case formFunction.StudentList:
                        // Rows in this mode also carry the school student number as a sub item
                        // after the PSSA text.
                        foreach (CStudentInfo studentInfo in CStudentInfo.GetStudentsByClassID(this.classID, this.chkViewDeleted.Checked, false, this.mode))
                        {
                            CMMListViewNode node = new CMMListViewNode();
                            node.ObjectID = studentInfo.StudentID;
                            node.Text = studentInfo.Surname;
                            node.SubItems.Add(studentInfo.FirstName);
                            node.SubItems.Add(studentInfo.ClassCode);
                            node.SubItems.Add(studentInfo.PSSA ? "Yes" : "No");
                            node.SubItems.Add(studentInfo.SchoolStudentNumber);
                            this.lvStudents.Items.Add(node);
                        }
                        break;
                }
                // Selection needs more than index + 1 rows. For example, with index 2 the row is
                // selected only when there are at least four rows.
                if (lvStudents.Items.Count > index + 1)
                    lvStudents.Items[index].Selected = true;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Loads the selected student fresh by ID and opens its editor via Edit. The list is
        /// rebuilt with the same search kind only when Edit returns true. The double-click handlers
        /// also route here.
        /// </summary>
        private void cmdEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lvStudents.SelectedItems.Count > 0)
                {
                    CMMListViewNode node = (CMMListViewNode)this.lvStudents.SelectedItems[0];
                    // Kept so the same position is reselected after the rebuild.
                    this.index = node.Index;

                    CStudent student = new CStudent(node.ObjectID);
                    student.Load();

                    if (student.Edit())
                    {
                        if (this.searchedBy == searchMethod.byName)
                            this.DoSearchByName();
                        else
                            this.DoSearchByClass();
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// A new student is created through CStudent.Add; the list is refreshed only when Add
        /// returns true, and index is left as it was.
        /// </summary>
        private void cmdAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (new CStudent().Add())
                {
                    if (this.searchedBy == searchMethod.byName)
                        this.DoSearchByName();
                    else
                        this.DoSearchByClass();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Forwards to cmdEdit_Click, so a double click acts like the Edit button.
        /// </summary>
        private void lstStudents_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.cmdEdit_Click(sender, e);
        }

        private void cmdClearSearch_Click(object sender, System.EventArgs e)
        {
            ClearSearch();
        }

        /// <summary>
        /// Soft delete: it sets IsDeleted and saves, and the record itself stays. Confirmation is
        /// asked only for a student not already deleted, with No as the default button. The list is
        /// rebuilt only after Save returns true.
        /// </summary>
        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            if (this.lvStudents.SelectedItems.Count > 0)
            {
                CMMListViewNode node = (CMMListViewNode)this.lvStudents.SelectedItems[0];
                // Reset because the deleted row leaves the list when deleted records are hidden.
                this.index = 0;
                CStudent student = new CStudent(node.ObjectID);
                student.Load();

                if (!student.IsDeleted && CPOSConfig.MessageBox("Deleting Student " + student.ToString() + "!\r" + "Are you sure?",
                    DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No, 0) == DynaWindowButton.Yes)
                {
                    student.IsDeleted = true;

                    if (student.Save())
                    {
                        if (this.searchedBy == searchMethod.byName)
                            this.DoSearchByName();
                        else
                            this.DoSearchByClass();
                    }
                }
            }
        }

        /// <summary>
        /// Same as pressing Edit, or View while deleted records are shown.
        /// </summary>
        private void lvStudents_DoubleClick(object sender, System.EventArgs e)
        {
            this.cmdEdit_Click(sender, e);
        }

        /// <summary>
        /// Wires the keyboard to the search box and fills cbClass from CClass.GetClasses, showing
        /// ClassCode with ClassID as the value. It then clears the search and builds the columns
        /// for mode.
        /// </summary>
        private void frmStudentList_Load(object sender, System.EventArgs e)
        {
            try
            {
                ucSmallKeyboard1.TargetHandle = txtFindStudentSN.Handle;
                ucSmallKeyboard1.TargetControl = txtFindStudentSN;

                // Binding a data source can raise SelectedIndexChanged and start a class search;
                // the ClearSearch call below resets classID to 0 and empties the list afterwards.
                cbClass.DataSource = CClass.GetClasses();
                cbClass.DisplayMember = "ClassCode";
                cbClass.ValueMember = "ClassID";

                ClearSearch();

                switch (this.mode)
                {
                    case formFunction.SchoolStudentNumber:
                        this.lvStudents.Columns.Clear();
                        this.lvStudents.Columns.Add("Surname", 150, HorizontalAlignment.Left);
                        this.lvStudents.Columns.Add("First Name", 100, HorizontalAlignment.Left);
                        this.lvStudents.Columns.Add("Class", 80, HorizontalAlignment.Center);
                        this.lvStudents.Columns.Add("School Student #", 200, HorizontalAlignment.Center);

                        this.chkViewUnmatchedRecords.Visible = true;
                        break;
                    case formFunction.SchoolFamilyNumber:
                        this.lvStudents.Columns.Clear();
                        this.lvStudents.Columns.Add("Surname", 150, HorizontalAlignment.Left);
                        this.lvStudents.Columns.Add("First Name", 100, HorizontalAlignment.Left);
                        this.lvStudents.Columns.Add("Class", 80, HorizontalAlignment.Center);
                        this.lvStudents.Columns.Add("School Family #", 200, HorizontalAlignment.Center);

                        // Family-number mode hides the whole edit button panel, so only lookup and
                        // inline entry remain.
                        this.pnlEditStudent.Visible = false;
                        this.chkViewUnmatchedRecords.Visible = true;

                        break;
                    case formFunction.StudentList:
                        // The fourth column here holds the Yes/No text from each student's PSSA
                        // value.
                        this.lvStudents.Columns.Add("Surname", 150, HorizontalAlignment.Left);
                        this.lvStudents.Columns.Add("First Name", 100, HorizontalAlignment.Left);
                        this.lvStudents.Columns.Add("Class", 80, HorizontalAlignment.Center);
                        this.lvStudents.Columns.Add("PSSA", 80, HorizontalAlignment.Center);

                        this.chkViewUnmatchedRecords.Visible = false;

                        break;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Switches to class search when a real item is picked (SelectedIndex above -1), storing
        /// its ClassID and running DoSearchByClass.
        /// </summary>
        private void cbClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cbClass.SelectedIndex > -1)
                {
                    // Items come from the CClass.GetClasses data source, so the selected item is
                    // cast back to CClass.
                    CClass tempobj = (CClass)cbClass.SelectedItem;

                    if (tempobj != null)
                    {
                        this.classID = tempobj.ClassID;
                        this.searchedBy = searchMethod.byClass;
                        this.DoSearchByClass();
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Setting the name box to empty raises TextChanged when it held text. That runs
        /// DoSearchByName with empty text and sets searchedBy back to byName. Then classID returns
        /// to 0 and the rows are cleared.
        /// </summary>
        private void ClearSearch()
        {
            try
            {
                this.txtFindStudentSN.Text = "";
                this.cbClass.Text = "";
                this.classID = 0;
                this.lvStudents.Items.Clear();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Re-runs the current search when View Deleted flips. The name path goes through
        /// txtFindStudentSN_TextChanged, which also resets index to 0. The class path re-reads
        /// cbClass's selected item.
        /// </summary>
        private void chkViewDeleted_CheckStateChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (searchedBy == searchMethod.byName)
                    this.txtFindStudentSN_TextChanged(sender, e);
                else
                    this.cbClass_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Fires on the same click as CheckStateChanged but only switches buttons. While deleted
        /// records are shown, Delete and Add are disabled, Undelete is enabled and Edit is
        /// relabelled View.
        /// </summary>
        private void chkViewDeleted_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.cmdDelete.Enabled = !this.chkViewDeleted.Checked;
                this.cmdUndelete.Enabled = this.chkViewDeleted.Checked;
                this.cmdAdd.Enabled = !this.chkViewDeleted.Checked;

                if (this.chkViewDeleted.Checked)
                    this.cmdEdit.Text = "&View";
                else
                    this.cmdEdit.Text = "&Edit";
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Mirror of cmdDelete_Click: it asks only for a student already marked deleted, then
        /// clears IsDeleted, saves, and rebuilds the list from the first row.
        /// </summary>
        private void cmdUndelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.lvStudents.SelectedItems.Count > 0)
                {
                    CMMListViewNode node = (CMMListViewNode)this.lvStudents.SelectedItems[0];
                    this.index = 0;
                    CStudent student = new CStudent(node.ObjectID);
                    student.Load();

                    if (student.IsDeleted && CPOSConfig.MessageBox("Undeleting Student " + student.ToString() + "!\r" + "Are you sure?",
                        DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No, 0) == DynaWindowButton.Yes)
                    {
                        student.IsDeleted = false;

                        if (student.Save())
                        {
                            if (this.searchedBy == searchMethod.byName)
                                this.DoSearchByName();
                            else
                                this.DoSearchByClass();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Needs a selected row and a Yes answer, then calls
        /// CStudent.SetSchoolStudentCodeByStudentID for that student's ID. The list is not rebuilt
        /// afterwards.
        /// </summary>
        private void cmdClearCard_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lvStudents.SelectedItems.Count > 0)
                {
                    if (CPOSConfig.MessageBox("Clearing Student's Card.\r" + "Are you sure?",
                        DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No, 0) == DynaWindowButton.Yes)
                    {
                        CMMListViewNode node = (CMMListViewNode)lvStudents.SelectedItems[0];

                        // Errors from the call are shown with the Hand icon and logged here, so
                        // they do not reach the outer handler.
                        try
                        {
                            CStudent.SetSchoolStudentCodeByStudentID(node.ObjectID, "", 0);
                        }
                        catch (Exception ex)
                        {
                            CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Hand, DynaWindowButton.Ok, 0);
                            CLogger.AddErrorLog(ex);
                        }
                    }
                }
                else
                    CPOSConfig.MessageBox("Please select a Student.", DynaWindowButtons.Ok, DynaWindowIcon.Hand, DynaWindowButton.Ok, 0);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Flips the loaded student's IsSSA flag and saves it. When Save returns true the list is
        /// rebuilt and the same row position reselected.
        /// </summary>
        private void cmdPSSAToggle_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvStudents.SelectedItems.Count > 0)
                {
                    CMMListViewNode node = (CMMListViewNode)this.lvStudents.SelectedItems[0];
                    this.index = node.Index;

                    CStudent student = new CStudent(node.ObjectID);
                    student.Load();
                    student.IsSSA = !student.IsSSA;

                    if (student.Save())
                    {
                        if (this.searchedBy == searchMethod.byName)
                            this.DoSearchByName();
                        else
                            this.DoSearchByClass();
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Example: clicking column 2 sets SortColumn 2, ascending; clicking it again flips to
        /// descending; clicking column 0 then switches column and resets to ascending.
        /// </summary>
        private void lvStudents_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Determine if clicked column is already the column that is being sorted.
                if (e.Column == lvwColumnSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwColumnSorter.Order == SortOrder.Ascending)
                    {
                        lvwColumnSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        lvwColumnSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted; default to ascending.
                    lvwColumnSorter.SortColumn = e.Column;
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
                // Perform the sort with these new sort options.
                this.lvStudents.Sort();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Opens frmViewStudentCards modally for the selected student's ID and does nothing if no
        /// row is selected.
        /// </summary>
        private void cmdCardHistory_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvStudents.SelectedItems.Count > 0)
                {
                    CMMListViewNode node = (CMMListViewNode)lvStudents.SelectedItems[0];

                    frmViewStudentCards frmTemp = new frmViewStudentCards(node.ObjectID);
                    frmTemp.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }


        #region SchoolInformationEntry

        /// <summary>
        /// Overlays the hidden dataEntry box on the fourth cell (sub item 3) of the selected row,
        /// so the number can be typed in place.
        /// </summary>
        private void SchoolInformationEntry()
        {
            try
            {
                if (lvStudents.SelectedItems.Count > 0)
                {
                    CMMListViewNode node = (CMMListViewNode)lvStudents.SelectedItems[0];
                    // The sub item is kept in Tag so LeaveDataEntry can write the edited text back
                    // to the same cell.
                    this.dataEntry.Tag = node.SubItems[3];
                    this.studentInfoEditing = new CStudentInfo(node.ObjectID);
                    // Parenting the box to lvStudents makes the sub item's Bounds, which are
                    // relative to the list, usable directly as its position.
                    dataEntry.Parent = this.lvStudents;
                    dataEntry.SetBounds(node.SubItems[3].Bounds.X, node.SubItems[3].Bounds.Y, node.SubItems[3].Bounds.Width, node.SubItems[3].Bounds.Height);
                    dataEntry.Visible = true;
                    dataEntry.Enabled = true;
                    dataEntry.Text = node.SubItems[3].Text;
                    // Giving the box focus raises its Enter event; the keyboard is then retargeted
                    // to it.
                    this.ActiveControl = dataEntry;

                    ucSmallKeyboard1.TargetHandle = dataEntry.Handle;
                    ucSmallKeyboard1.TargetControl = dataEntry;
                    // Puts the caret after the existing text with nothing selected.
                    dataEntry.SelectionStart = dataEntry.Text.Length;
                    dataEntry.SelectionLength = 0;
                }

            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }


        #endregion SchoolInformationEntry
        private void lvStudents_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Runs when the inline box loses focus. If focus moved to the on-screen keyboard nothing
        /// is written and the box stays open, so tapping keys does not end editing.
        /// </summary>
        private void LeaveDataEntry()
        {
            try
            {
                if (this.ActiveControl != ucSmallKeyboard1)
                {
                    // Copies the text into the CStudentInfo property for the mode. Student-list
                    // mode has no case because a row click never opens the editor in that mode.
                    switch (this.mode)
                    {
                        case formFunction.SchoolStudentNumber:
                            this.studentInfoEditing.SchoolStudentNumber = this.dataEntry.Text;
                            break;

                        case formFunction.SchoolFamilyNumber:
                            this.studentInfoEditing.SchoolFamilyNumber = this.dataEntry.Text;
                            break;
                    }

                    ((ListViewItem.ListViewSubItem)this.dataEntry.Tag).Text = this.dataEntry.Text;
                    // The cell text has already been updated through the sub item in Tag; the
                    // keyboard's handle now returns to the search box before the box is hidden.
                    ucSmallKeyboard1.TargetHandle = txtFindStudentSN.Handle;
                    ucSmallKeyboard1.TargetControl = dataEntry;
                    this.dataEntry.Hide();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }


        #endregion Method(s)

        /// <summary>
        /// A single click opens the inline editor only in the two number modes; in student-list
        /// mode it does nothing.
        /// </summary>
        private void lvStudents_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.mode)
                {
                    case formFunction.SchoolStudentNumber:
                        SchoolInformationEntry();
                        break;
                    case formFunction.SchoolFamilyNumber:
                        SchoolInformationEntry();
                        break;
                    case formFunction.StudentList:
                        break;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Ends inline editing through LeaveDataEntry, which skips the write while focus sits on
        /// the keyboard.
        /// </summary>
        private void dataEntry_Leave(object sender, EventArgs e)
        {
            LeaveDataEntry();
        }

        /// <summary>
        /// Clears the selection length so existing text is not highlighted on focus.
        /// </summary>
        private void dataEntry_Enter(object sender, EventArgs e)
        {
            dataEntry.SelectionLength = 0;
        }

        /// <summary>
        /// Re-runs the search with the new unmatched setting. With no class picked (classID 0) it
        /// uses the name search even if the last search was by class.
        /// </summary>
        private void chkViewUnmatchedRecords_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.searchedBy == searchMethod.byName || classID == 0)
                    this.DoSearchByName();
                else
                    this.DoSearchByClass();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Dispose
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lvStudents = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtFindStudentSN = new System.Windows.Forms.TextBox();
            this.cmdClearSearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbClass = new System.Windows.Forms.ComboBox();
            this.chkViewDeleted = new System.Windows.Forms.CheckBox();
            this.cmdUndelete = new System.Windows.Forms.Button();
            this.cmdClearCard = new System.Windows.Forms.Button();
            this.cmdPSSAToggle = new System.Windows.Forms.Button();
            this.cmdCardHistory = new System.Windows.Forms.Button();
            this.pnlEditStudent = new System.Windows.Forms.Panel();
            this.dataEntry = new System.Windows.Forms.TextBox();
            this.chkViewUnmatchedRecords = new System.Windows.Forms.CheckBox();
            this.ucSmallKeyboard1 = new OBVIVAN.ucSmallKeyboard();
            this.pnlEditStudent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(793, 583);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(95, 77);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdAdd
            // 
            this.cmdAdd.AllowDrop = true;
            this.cmdAdd.AutoEllipsis = true;
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.ImageKey = "Critical.bmp";
            this.cmdAdd.Location = new System.Drawing.Point(5, 4);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(95, 33);
            this.cmdAdd.TabIndex = 4;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            this.cmdAdd.UseCompatibleTextRendering = true;
            this.cmdAdd.UseVisualStyleBackColor = true;
            // 
            // cmdEdit
            // 
            this.cmdEdit.AllowDrop = true;
            this.cmdEdit.AutoEllipsis = true;
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ImageKey = "Critical.bmp";
            this.cmdEdit.Location = new System.Drawing.Point(5, 43);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(95, 33);
            this.cmdEdit.TabIndex = 5;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseCompatibleTextRendering = true;
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.AllowDrop = true;
            this.cmdDelete.AutoEllipsis = true;
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ImageKey = "Critical.bmp";
            this.cmdDelete.Location = new System.Drawing.Point(5, 82);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(95, 33);
            this.cmdDelete.TabIndex = 6;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseCompatibleTextRendering = true;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // lblInstructions
            // 
            this.lblInstructions.AutoSize = true;
            this.lblInstructions.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstructions.Location = new System.Drawing.Point(10, 102);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(225, 16);
            this.lblInstructions.TabIndex = 43;
            this.lblInstructions.Text = "Please Select Student Details:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 16);
            this.label1.TabIndex = 42;
            this.label1.Text = "Find Student:";
            // 
            // lvStudents
            // 
            this.lvStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStudents.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvStudents.FullRowSelect = true;
            this.lvStudents.GridLines = true;
            this.lvStudents.HideSelection = false;
            this.lvStudents.Location = new System.Drawing.Point(7, 121);
            this.lvStudents.Name = "lvStudents";
            this.lvStudents.Size = new System.Drawing.Size(776, 280);
            this.lvStudents.SmallImageList = this.imageList1;
            this.lvStudents.TabIndex = 3;
            this.lvStudents.UseCompatibleStateImageBehavior = false;
            this.lvStudents.View = System.Windows.Forms.View.Details;
            this.lvStudents.SelectedIndexChanged += new System.EventHandler(this.lvStudents_SelectedIndexChanged);
            this.lvStudents.DoubleClick += new System.EventHandler(this.lvStudents_DoubleClick);
            this.lvStudents.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvStudents_ColumnClick);
            this.lvStudents.Click += new System.EventHandler(this.lvStudents_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 28);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(123, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(169, 16);
            this.label4.TabIndex = 53;
            this.label4.Text = "Surname / First Name";
            // 
            // txtFindStudentSN
            // 
            this.txtFindStudentSN.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFindStudentSN.Location = new System.Drawing.Point(127, 28);
            this.txtFindStudentSN.Name = "txtFindStudentSN";
            this.txtFindStudentSN.Size = new System.Drawing.Size(278, 23);
            this.txtFindStudentSN.TabIndex = 0;
            this.txtFindStudentSN.TextChanged += new System.EventHandler(this.txtFindStudentSN_TextChanged);
            // 
            // cmdClearSearch
            // 
            this.cmdClearSearch.AllowDrop = true;
            this.cmdClearSearch.AutoEllipsis = true;
            this.cmdClearSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearSearch.ImageKey = "Critical.bmp";
            this.cmdClearSearch.Location = new System.Drawing.Point(423, 23);
            this.cmdClearSearch.Name = "cmdClearSearch";
            this.cmdClearSearch.Size = new System.Drawing.Size(75, 32);
            this.cmdClearSearch.TabIndex = 2;
            this.cmdClearSearch.Text = "Clear";
            this.cmdClearSearch.UseCompatibleTextRendering = true;
            this.cmdClearSearch.UseVisualStyleBackColor = true;
            this.cmdClearSearch.Click += new System.EventHandler(this.cmdClearSearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(122, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 16);
            this.label3.TabIndex = 56;
            this.label3.Text = "Class";
            // 
            // cbClass
            // 
            this.cbClass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbClass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbClass.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbClass.FormattingEnabled = true;
            this.cbClass.Location = new System.Drawing.Point(126, 72);
            this.cbClass.Name = "cbClass";
            this.cbClass.Size = new System.Drawing.Size(121, 24);
            this.cbClass.TabIndex = 1;
            this.cbClass.SelectedIndexChanged += new System.EventHandler(this.cbClass_SelectedIndexChanged);
            // 
            // chkViewDeleted
            // 
            this.chkViewDeleted.AutoSize = true;
            this.chkViewDeleted.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkViewDeleted.Location = new System.Drawing.Point(667, 27);
            this.chkViewDeleted.Name = "chkViewDeleted";
            this.chkViewDeleted.Size = new System.Drawing.Size(184, 20);
            this.chkViewDeleted.TabIndex = 57;
            this.chkViewDeleted.Text = "&View Deleted Records";
            this.chkViewDeleted.UseVisualStyleBackColor = true;
            this.chkViewDeleted.CheckStateChanged += new System.EventHandler(this.chkViewDeleted_CheckStateChanged);
            this.chkViewDeleted.CheckedChanged += new System.EventHandler(this.chkViewDeleted_CheckedChanged);
            // 
            // cmdUndelete
            // 
            this.cmdUndelete.AllowDrop = true;
            this.cmdUndelete.AutoEllipsis = true;
            this.cmdUndelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUndelete.ImageKey = "Critical.bmp";
            this.cmdUndelete.Location = new System.Drawing.Point(5, 121);
            this.cmdUndelete.Name = "cmdUndelete";
            this.cmdUndelete.Size = new System.Drawing.Size(95, 33);
            this.cmdUndelete.TabIndex = 58;
            this.cmdUndelete.Text = "&Undelete";
            this.cmdUndelete.UseCompatibleTextRendering = true;
            this.cmdUndelete.UseVisualStyleBackColor = true;
            this.cmdUndelete.Click += new System.EventHandler(this.cmdUndelete_Click);
            // 
            // cmdClearCard
            // 
            this.cmdClearCard.AllowDrop = true;
            this.cmdClearCard.AutoEllipsis = true;
            this.cmdClearCard.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearCard.ImageKey = "Critical.bmp";
            this.cmdClearCard.Location = new System.Drawing.Point(5, 160);
            this.cmdClearCard.Name = "cmdClearCard";
            this.cmdClearCard.Size = new System.Drawing.Size(95, 33);
            this.cmdClearCard.TabIndex = 59;
            this.cmdClearCard.Text = "&Clear Card";
            this.cmdClearCard.UseCompatibleTextRendering = true;
            this.cmdClearCard.UseVisualStyleBackColor = true;
            this.cmdClearCard.Click += new System.EventHandler(this.cmdClearCard_Click);
            // 
            // cmdPSSAToggle
            // 
            this.cmdPSSAToggle.AllowDrop = true;
            this.cmdPSSAToggle.AutoEllipsis = true;
            this.cmdPSSAToggle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPSSAToggle.ImageKey = "Critical.bmp";
            this.cmdPSSAToggle.Location = new System.Drawing.Point(5, 199);
            this.cmdPSSAToggle.Name = "cmdPSSAToggle";
            this.cmdPSSAToggle.Size = new System.Drawing.Size(95, 42);
            this.cmdPSSAToggle.TabIndex = 60;
            this.cmdPSSAToggle.Text = "&PSSA Toggle";
            this.cmdPSSAToggle.UseCompatibleTextRendering = true;
            this.cmdPSSAToggle.UseVisualStyleBackColor = true;
            this.cmdPSSAToggle.Click += new System.EventHandler(this.cmdPSSAToggle_Click);
            // 
            // cmdCardHistory
            // 
            this.cmdCardHistory.AllowDrop = true;
            this.cmdCardHistory.AutoEllipsis = true;
            this.cmdCardHistory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCardHistory.ImageKey = "Critical.bmp";
            this.cmdCardHistory.Location = new System.Drawing.Point(5, 247);
            this.cmdCardHistory.Name = "cmdCardHistory";
            this.cmdCardHistory.Size = new System.Drawing.Size(95, 43);
            this.cmdCardHistory.TabIndex = 61;
            this.cmdCardHistory.Text = "Card History";
            this.cmdCardHistory.UseCompatibleTextRendering = true;
            this.cmdCardHistory.UseVisualStyleBackColor = true;
            this.cmdCardHistory.Click += new System.EventHandler(this.cmdCardHistory_Click);
            // 
            // pnlEditStudent
            // 
            this.pnlEditStudent.Controls.Add(this.cmdAdd);
            this.pnlEditStudent.Controls.Add(this.cmdEdit);
            this.pnlEditStudent.Controls.Add(this.cmdCardHistory);
            this.pnlEditStudent.Controls.Add(this.cmdDelete);
            this.pnlEditStudent.Controls.Add(this.cmdPSSAToggle);
            this.pnlEditStudent.Controls.Add(this.cmdUndelete);
            this.pnlEditStudent.Controls.Add(this.cmdClearCard);
            this.pnlEditStudent.Location = new System.Drawing.Point(788, 116);
            this.pnlEditStudent.Name = "pnlEditStudent";
            this.pnlEditStudent.Size = new System.Drawing.Size(105, 292);
            this.pnlEditStudent.TabIndex = 63;
            // 
            // dataEntry
            // 
            this.dataEntry.Location = new System.Drawing.Point(267, 74);
            this.dataEntry.Multiline = true;
            this.dataEntry.Name = "dataEntry";
            this.dataEntry.Size = new System.Drawing.Size(167, 20);
            this.dataEntry.TabIndex = 65;
            this.dataEntry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataEntry.Visible = false;
            this.dataEntry.WordWrap = false;
            this.dataEntry.Leave += new System.EventHandler(this.dataEntry_Leave);
            this.dataEntry.Enter += new System.EventHandler(this.dataEntry_Enter);
            // 
            // chkViewUnmatchedRecords
            // 
            this.chkViewUnmatchedRecords.AutoSize = true;
            this.chkViewUnmatchedRecords.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkViewUnmatchedRecords.Location = new System.Drawing.Point(667, 53);
            this.chkViewUnmatchedRecords.Name = "chkViewUnmatchedRecords";
            this.chkViewUnmatchedRecords.Size = new System.Drawing.Size(211, 20);
            this.chkViewUnmatchedRecords.TabIndex = 66;
            this.chkViewUnmatchedRecords.Text = "&View &Unmatched Records";
            this.chkViewUnmatchedRecords.UseVisualStyleBackColor = true;
            this.chkViewUnmatchedRecords.CheckedChanged += new System.EventHandler(this.chkViewUnmatchedRecords_CheckedChanged);
            // 
            // ucSmallKeyboard1
            // 
            this.ucSmallKeyboard1.Location = new System.Drawing.Point(3, 404);
            this.ucSmallKeyboard1.Name = "ucSmallKeyboard1";
            this.ucSmallKeyboard1.Size = new System.Drawing.Size(786, 260);
            this.ucSmallKeyboard1.TabIndex = 62;
            this.ucSmallKeyboard1.TargetControl = null;
            // 
            // frmStudentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(890, 664);
            this.ControlBox = false;
            this.Controls.Add(this.chkViewUnmatchedRecords);
            this.Controls.Add(this.dataEntry);
            this.Controls.Add(this.pnlEditStudent);
            this.Controls.Add(this.ucSmallKeyboard1);
            this.Controls.Add(this.chkViewDeleted);
            this.Controls.Add(this.cbClass);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdClearSearch);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFindStudentSN);
            this.Controls.Add(this.lvStudents);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStudentList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student List";
            this.Load += new System.EventHandler(this.frmStudentList_Load);
            this.pnlEditStudent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		

        #endregion

        #region Control(s)

        #region Button(s)

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Rows are CMMListViewNode items whose ObjectID holds the StudentID.
        /// </summary>
        private System.Windows.Forms.ListView lvStudents;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFindStudentSN;
        private System.Windows.Forms.Button cmdClearSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbClass;
        private System.Windows.Forms.CheckBox chkViewDeleted;
        private System.Windows.Forms.Button cmdUndelete;
        private System.Windows.Forms.Button cmdClearCard;
        private System.Windows.Forms.Button cmdPSSAToggle;
        private System.Windows.Forms.Button cmdCardHistory;

        #endregion Button(s)

        #region Misc.

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// On-screen keyboard shared by the search box and the inline editor; its TargetHandle
        /// decides which control receives keys.
        /// </summary>
        private ucSmallKeyboard ucSmallKeyboard1;

        #endregion Misc.

        #region Panel(s)
        private System.Windows.Forms.Panel pnlEditStudent;
        #endregion
        #region TextBox(s)
        /// <summary>
        /// Hidden text box reused as the inline cell editor and parented to lvStudents while in
        /// use.
        /// </summary>
        private System.Windows.Forms.TextBox dataEntry;
        /// <summary>
        /// Shown only in the two number modes, where its state is passed to the student queries.
        /// </summary>
        private System.Windows.Forms.CheckBox chkViewUnmatchedRecords;
        #endregion TextBox(s)

        #endregion Control(s)
    }
}

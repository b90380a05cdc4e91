/*
 * Lists account transaction type groups in a single-column list view and lets the user add, edit
 * or delete them. The full list is re-read from CAcctTranTypeGroup after each successful change.
 * Each row is a CMMListViewNode carrying the group's ID, which the edit and delete handlers use to
 * load a fresh object. The _index field remembers which row to reselect after a refresh. Clicking
 * a column header sets or toggles the sort order through a ListViewColumnSorter.
 */
using OBVIVAN.Classes;
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace OBVIVAN;

public partial class frmAcctTransTypeGroupList : Form
{
    /// <summary>
    /// Row position to select after RefreshList: edit keeps the edited row's position, while add
    /// and delete reset it to the first row.
    /// </summary>
    private int _index;
    private readonly ListViewColumnSorter _lvAcctTranTypeGroupSorter;

    public frmAcctTransTypeGroupList()
    {
        InitializeComponent();
        _lvAcctTranTypeGroupSorter = new ListViewColumnSorter();
        lvAcctTranTypeGroup.ListViewItemSorter = _lvAcctTranTypeGroupSorter;
    }

    private void frmAcctTransTypeGroupList_Load(object sender, EventArgs e)
    {
        lvAcctTranTypeGroup.Columns.Clear();
        lvAcctTranTypeGroup.Columns.Add("Account Transaction Type Group", 350, HorizontalAlignment.Left);
        RefreshList();
    }

    /// <summary>
    /// Clears and reloads every row, then selects the row at _index. The selection needs _index to
    /// be a valid position in the rebuilt list.
    /// </summary>
    private void RefreshList()
    {
        lvAcctTranTypeGroup.Items.Clear();
        CMMListViewNode itm;
        foreach (var atg in CAcctTranTypeGroup.GetAcctTranTypeGroups())
        {
            itm = new CMMListViewNode { ObjectID = atg.AccountTransactionTypeGroupID, Text = atg.AccountTransactionTypeGroupName };
            lvAcctTranTypeGroup.Items.Add(itm);
        }
        if (lvAcctTranTypeGroup.Items.Count > 0)
        {
            lvAcctTranTypeGroup.Items[_index].Selected = true;
        }
    }

    private void cmdEdit_Click(object sender, EventArgs e)
    {
        if (lvAcctTranTypeGroup.SelectedItems.Count > 0)
        {
            var itm = (CMMListViewNode)lvAcctTranTypeGroup.SelectedItems[0];
            // The position is taken from the current, possibly sorted, view before editing, so the
            // same slot is reselected once the list is rebuilt.
            _index = itm.Index;
            var atgItem = new CAcctTranTypeGroup(itm.ObjectID);
            atgItem.Load();
            try
            {
                // The list is rebuilt only when Edit returns true; errors raised by Edit are shown
                // and logged here.
                if (atgItem.Edit())
                {
                    RefreshList();
                }
            }
            catch (Exception exc)
            {
                CPOSConfig.MessageBox(exc.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(exc);
            }
        }
    }

    private void cmdDelete_Click(object sender, EventArgs e)
    {
        if (lvAcctTranTypeGroup.SelectedItems.Count > 0)
        {
            // Reset to the first row because the deleted row's position may not exist after the
            // refresh.
            _index = 0;
            var itm = (CMMListViewNode)lvAcctTranTypeGroup.SelectedItems[0];
            var category = new CAcctTranTypeGroup(itm.ObjectID);
            try
            {
                category.Load();
                // A group already flagged as deleted is skipped without a prompt. The prompt
                // defaults to No, so only an explicit Yes sets IsDeleted and calls Delete.
                if (!category.IsDeleted)
                {
                    var msg = new StringBuilder();
                    msg.AppendLine("Deleting Account Transaction Type Group ");
                    msg.AppendLine();
                    msg.AppendLine(category.AccountTransactionTypeGroupName);
                    msg.AppendLine();
                    msg.AppendLine("Are you sure?");
                    if (CPOSConfig.MessageBox(msg.ToString(), DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
                    {
                        category.IsDeleted = true;
                        try
                        {
                            if (category.Delete())
                            {
                                RefreshList();
                            }
                        }
                        catch (Exception exc)
                        {
                            CPOSConfig.MessageBox(exc.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                            CLogger.AddErrorLog(exc);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                CPOSConfig.MessageBox(exc.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(exc);
            }
        }
    }

    /// <summary>
    /// Double-clicking behaves exactly like the Edit button, including the check for a selected
    /// row.
    /// </summary>
    private void lvAcctTranTypeGroup_DoubleClick(object sender, EventArgs e)
    {
        cmdEdit_Click(sender, e);
    }

    private void cmdAdd_Click(object sender, EventArgs e)
    {
        _index = 0;
        var itm = new CAcctTranTypeGroup();
        // A new, empty group goes through the same Edit path; the list is reloaded only if Edit
        // returns true.
        if (itm.Edit())
        {
            RefreshList();
        }
    }
    private void lvAcctTranTypeGroup_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        // Clicking the current sort column flips its direction, and clicking any other column
        // makes it the sort column in ascending order. For example, clicking column 0 while it is
        // sorted ascending switches it to descending, and clicking it again returns it to
        // ascending.
        if (e.Column == _lvAcctTranTypeGroupSorter.SortColumn)
        {
            if (_lvAcctTranTypeGroupSorter.Order == System.Windows.Forms.SortOrder.Ascending)
            {
                _lvAcctTranTypeGroupSorter.Order = System.Windows.Forms.SortOrder.Descending;
            }
            else
            {
                _lvAcctTranTypeGroupSorter.Order = System.Windows.Forms.SortOrder.Ascending;
            }
        }
        else
        {
            _lvAcctTranTypeGroupSorter.SortColumn = e.Column;
            _lvAcctTranTypeGroupSorter.Order = System.Windows.Forms.SortOrder.Ascending;
        }

        lvAcctTranTypeGroup.Sort();
    }
}

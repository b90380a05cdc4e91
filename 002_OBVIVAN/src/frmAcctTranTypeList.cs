/*
 * Lists every account transaction type with its group name and lets the user add, edit or delete
 * one. Each button hands the work to a CAcctTranType object. When that call reports success,
 * RefreshList reloads the whole list from CAcctTranType.GetAcctTranTypes and reselects a row by
 * the position kept in _index. Errors from any action are shown in a message box and written to
 * the error log, and the list is left as it was.
 */
using OBVIVAN.Classes;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace OBVIVAN;

/// <summary>
/// The account transaction types with their groups: add, edit and delete.
/// </summary>
public class frmAcctTranTypeList : Form
{
    /// <summary>
    /// Row position to reselect after a reload. Add and Delete reset it to 0; Edit sets it to the
    /// edited row.
    /// </summary>
    private int _index;
    private ListView lvAcctTranType;
    private Button cmdAdd;
    private Button cmdEdit;
    private Button cmdDelete;
    private Button cmdClose;

    public frmAcctTranTypeList()
    {
        InitializeComponent();
        lvAcctTranType.ListViewItemSorter = new ListViewColumnSorter();
    }

    private void frmAcctTranTypeList_Load(object sender, EventArgs e)
    {
        // Columns are added here rather than in InitializeComponent, so both exist before
        // RefreshList fills each row's text and group sub-item.
        lvAcctTranType.Columns.Add("Account Transaction Type", 300, HorizontalAlignment.Left);
        lvAcctTranType.Columns.Add("Group", 200, HorizontalAlignment.Left);
        RefreshList();
    }

    private void RefreshList()
    {
        // The list is rebuilt from scratch on each refresh, so row objects from before the reload
        // are not kept.
        lvAcctTranType.Items.Clear();
        foreach (var att in CAcctTranType.GetAcctTranTypes())
        {
            var itm = new CMMListViewNode { ObjectID = att.AccountTransactionTypeID, Text = att.AccountTransactionTypeName };
            itm.SubItems.Add(att.AccountTransactionTypeGroupName);
            lvAcctTranType.Items.Add(itm);
        }
        if (lvAcctTranType.Items.Count > 0)
        {
            // The saved position is clamped to the last row. For example, _index 5 with 3 rows
            // selects row 2, and an empty list selects nothing.
            lvAcctTranType.Items[Math.Min(_index, lvAcctTranType.Items.Count - 1)].Selected = true;
        }
    }

    private void cmdAdd_Click(object sender, EventArgs e)
    {
        _index = 0;
        try
        {
            if (new CAcctTranType().Edit())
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

    private void cmdEdit_Click(object sender, EventArgs e)
    {
        if (lvAcctTranType.SelectedItems.Count > 0)
        {
            var itm = (CMMListViewNode)lvAcctTranType.SelectedItems[0];
            // Remembers this row so the same position is reselected after the list reloads.
            _index = itm.Index;
            var att = new CAcctTranType(itm.ObjectID);
            try
            {
                att.Load();
                if (att.Edit())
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
        if (lvAcctTranType.SelectedItems.Count > 0)
        {
            _index = 0;
            var itm = (CMMListViewNode)lvAcctTranType.SelectedItems[0];
            var att = new CAcctTranType(itm.ObjectID);
            try
            {
                att.Load();
                var msg = new StringBuilder();
                msg.AppendLine("Deleting Account Transaction Type ");
                msg.AppendLine();
                msg.AppendLine(att.AccountTransactionTypeName);
                msg.AppendLine();
                msg.AppendLine("Are you sure?");
                // The confirmation defaults to No, so pressing Enter does not delete.
                if (CPOSConfig.MessageBox(msg.ToString(), DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
                {
                    // The flag is set before Delete is called, and the list reloads only when
                    // Delete returns true.
                    att.IsDeleted = true;
                    if (att.Delete())
                    {
                        RefreshList();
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
    /// Double-clicking a row runs the same handler as Edit. Close returns OK and, as the
    /// CancelButton, also answers Esc.
    /// </summary>
    private void InitializeComponent()
    {
        lvAcctTranType = new ListView();
        cmdAdd = new Button();
        cmdEdit = new Button();
        cmdDelete = new Button();
        cmdClose = new Button();
        SuspendLayout();
        lvAcctTranType.FullRowSelect = true;
        lvAcctTranType.HideSelection = false;
        lvAcctTranType.Location = new Point(12, 12);
        lvAcctTranType.MultiSelect = false;
        lvAcctTranType.Name = "lvAcctTranType";
        lvAcctTranType.Size = new Size(520, 380);
        lvAcctTranType.View = View.Details;
        lvAcctTranType.DoubleClick += cmdEdit_Click;
        cmdAdd.Location = new Point(542, 12);
        cmdAdd.Size = new Size(100, 40);
        cmdAdd.Text = "Add";
        cmdAdd.Click += cmdAdd_Click;
        cmdEdit.Location = new Point(542, 58);
        cmdEdit.Size = new Size(100, 40);
        cmdEdit.Text = "Edit";
        cmdEdit.Click += cmdEdit_Click;
        cmdDelete.Location = new Point(542, 104);
        cmdDelete.Size = new Size(100, 40);
        cmdDelete.Text = "Delete";
        cmdDelete.Click += cmdDelete_Click;
        cmdClose.DialogResult = DialogResult.OK;
        cmdClose.Location = new Point(542, 352);
        cmdClose.Size = new Size(100, 40);
        cmdClose.Text = "Close";
        CancelButton = cmdClose;
        ClientSize = new Size(654, 404);
        Controls.AddRange(new Control[] { lvAcctTranType, cmdAdd, cmdEdit, cmdDelete, cmdClose });
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmAcctTranTypeList";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Account Transaction Types";
        Load += frmAcctTranTypeList_Load;
        ResumeLayout(false);
    }
}

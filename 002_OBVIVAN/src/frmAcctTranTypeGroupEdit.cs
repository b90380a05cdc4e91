/*
 * Dialog that edits the name of one account transaction type group passed in by the caller.
 * ShowForm copies the current name into the text box and shows the form modally. Save stays
 * enabled only while the trimmed text is non-empty.
 */
using System;
using System.Windows.Forms;

namespace OBVIVAN;

public partial class frmAcctTranTypeGroupEdit : Form
{
    private CAcctTranTypeGroup acctTranTypeGroupItem;

    public frmAcctTranTypeGroupEdit(CAcctTranTypeGroup item)
    {
        InitializeComponent();
        acctTranTypeGroupItem = item;
    }

    private void frmAcctTranTypeGroupEdit_Load(object sender, EventArgs e)
    {
        if (txtAcctTranTypeGroupName.Text.Trim().Length > 0)
        {
            cmdSave.Enabled = true;
        }
        else
        {
            cmdSave.Enabled = false;
        }
    }

    public DialogResult ShowForm()
    {
        txtAcctTranTypeGroupName.Text = acctTranTypeGroupItem.AccountTransactionTypeGroupName;
        if (txtAcctTranTypeGroupName.Text.Trim().Length > 0)
        {
            cmdSave.Enabled = true;
        }
        else
        {
            cmdSave.Enabled = false;
        }

        return ShowDialog();
    }

    private void cmdSave_Click(object sender, EventArgs e)
    {
        // Nothing is stored here: the trimmed name goes into the shared object, and the button's
        // OK result closes the dialog so the caller can act on it.
        acctTranTypeGroupItem.AccountTransactionTypeGroupName = txtAcctTranTypeGroupName.Text.Trim();
    }
    private void txtAcctTranTypeGroupName_TextChanged(object sender, EventArgs e)
    {
        if (txtAcctTranTypeGroupName.Text.Trim().Length > 0)
        {
            cmdSave.Enabled = true;
        }
        else
        {
            cmdSave.Enabled = false;
        }
    }
}

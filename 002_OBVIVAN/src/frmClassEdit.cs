/*
 * Provides an edit dialog for one CClass. ShowForm copies the class's code parts and flags into
 * the controls and opens the form modally. The Save button's handler copies them back and calls
 * Save on the class. Because ShowForm reads aClass, the form is meant to be built with the CClass
 * constructor.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using OBVIVAN.Classes;


namespace OBVIVAN
{
    public partial class frmClassEdit : Form
    {
        private CClass aClass = null;

        internal frmClassEdit()
        {
            InitializeComponent();
        }

        internal frmClassEdit(CClass newClass) : this()
        {
            aClass = newClass;
        }

        public DialogResult ShowForm()
        {

            // When ClassCode1 is 0, the first box gets ClassCode with ClassCode2's length cut off
            // the end: ClassCode "3AB" with ClassCode2 "AB" gives "3". Only SqlException is caught
            // here.
            try
            {
                //Load Class Data first
                if (aClass.ClassCode1 == 0)
                {
                    //Need to split the ClassCode into 2 sections 
                    txtClassCode1.Text = aClass.ClassCode.Substring(0, aClass.ClassCode.Length - aClass.ClassCode2.Length);
                }
                else
                {
                    txtClassCode1.Text = aClass.ClassCode1.ToString();
                }

                txtClassCode2.Text = aClass.ClassCode2;
                chkAllowSnackMoney.Checked = aClass.AllowSnackMoney;
                chkCanOrder.Checked = aClass.CanOrder;
                chkCanPurchOverCounter.Checked = aClass.CanPurchOverCounter;

            }
            catch (SqlException ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }

            return ShowDialog();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                int iTestClassCode1;
                // A non-numeric first part stores ClassCode1 as 0 but still goes into ClassCode.
                // For example, "k" and "ab" give ClassCode1 0, ClassCode2 "AB" and ClassCode
                // "KAB", which ShowForm later splits back through the prefix path.
                if (Int32.TryParse(txtClassCode1.Text, out iTestClassCode1))
                {
                    aClass.ClassCode1 = iTestClassCode1;
                }
                else
                {
                    aClass.ClassCode1 = 0;
                }
                aClass.ClassCode2 = txtClassCode2.Text.ToUpper();
                aClass.ClassCode = txtClassCode1.Text.ToUpper() + txtClassCode2.Text.ToUpper();
                aClass.AllowSnackMoney = chkAllowSnackMoney.Checked;
                aClass.CanOrder = chkCanOrder.Checked;
                aClass.CanPurchOverCounter = chkCanPurchOverCounter.Checked;

                // cmdSave carries DialogResult.OK, so the dialog closes with OK after this handler
                // returns, including after a caught SqlException.
                aClass.Save();
            }
            catch (SqlException ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        private void frmClassEdit_Load(object sender, EventArgs e)
        {

        }
    }
}

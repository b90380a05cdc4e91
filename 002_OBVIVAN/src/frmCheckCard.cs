/*
 * Modal dialog that shows who owns a scanned student card and their canteen snack allowance, then
 * closes itself. On Load it starts the identity scanner if one is configured. Each scan event is
 * marshalled to the UI thread and the code is looked up. A match shows the balance, limit,
 * spending and snack days; no match shows "NOT ALLOCATED" and clears those fields. A successful
 * lookup arms a five-second timer that closes the dialog with Cancel, and FormClosing stops the
 * scanner on every way out. After the dialog closes, callers can read the last scanned code
 * through ScannedCode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    public class frmCheckCard : Form
    {
        private int studentID;
        public int StudentID
        {
            set { studentID = value; }
        }

        /// <summary>
        /// Last code received from the scanner, kept even when no student matches it. It stays null
        /// if nothing was scanned.
        /// </summary>
        private string scannedCode;
        public string ScannedCode
        {
            get { return scannedCode; }
        }

        #region Window Designer Code

        public frmCheckCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without a configured scanner the dialog receives no scans and can only be closed with
        /// the Close button or Esc.
        /// </summary>
        private void frmCheckCard_Load(object sender, System.EventArgs e)
        {
            if (CPOSConfig.IdentScanner != null)
            {
                this.ucScanForID.StartScanning(CPOSConfig.IdentScanner);
            }
        }

        /// <summary>
        /// Stops the scanner on every close path, whether timer, Close button or Esc, so it is not
        /// left listening after the dialog is gone. The same null check as in Load avoids stopping
        /// a scanner that was never started.
        /// </summary>
        private void frmCheckCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            CLogger.AddLog("frmCheckCard: -> frmScanCard_FormClosing called");

            if (CPOSConfig.IdentScanner != null)
            {
                CLogger.AddLog("frmCheckCard: frmScanCard_FormClosing: Calling StopScanning");

                this.ucScanForID.StopScanning("Scanner OFF");

                CLogger.AddLog("frmCheckCard: frmScanCard_FormClosing: Scanner turned off");
            }
        }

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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private UcScannerInput ucScanForID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblStudentCardCode;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblStudentName;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbWeekly;
        private System.Windows.Forms.RadioButton rbDaily;
        private System.Windows.Forms.CheckBox chkThu;
        private System.Windows.Forms.CheckBox chkSun;
        private System.Windows.Forms.CheckBox chkWed;
        private System.Windows.Forms.CheckBox chkSat;
        private System.Windows.Forms.CheckBox chkTue;
        private System.Windows.Forms.CheckBox chkFri;
        private System.Windows.Forms.CheckBox chkMon;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtSpentAmount;
        public System.Windows.Forms.TextBox txtAccountBalance;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblDailyWeeklyLimit;
        private System.Windows.Forms.TextBox txtDailyWeeklyLimit;
        private System.Windows.Forms.Label lblRemainingAmount;
        private System.Windows.Forms.TextBox txtRemainingAmount;

        #endregion Windows Designer Code

        private void cmdSave_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The scan event may arrive off the UI thread, and the lookup updates labels and text
        /// boxes directly. Invoke on a control therefore runs the lookup on the thread that owns
        /// the form, and it blocks the caller until the lookup finishes.
        /// </summary>
        private void ucScanForID_OnScanInput(object sender, UcScannerInput.ScanEventArgs e)
        {
            lblStudentCardCode.Invoke(
                  new System.EventHandler((f, m) =>
                  {
                      GetStudentBySchoolStudentCode(e.ScanInput);
                  }));
        }

        private void GetStudentBySchoolStudentCode(string inSchoolStudentCode)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                scannedCode = inSchoolStudentCode;
                lblStudentCardCode.Text = scannedCode;

                // A value of zero or below is treated as no matching student.
                int studentID = CStudent.GetStudentIDFromSchoolCode(scannedCode);

                if (studentID > 0)
                {
                    CStudent cStudent = new CStudent(studentID);
                    cStudent.Load();
                    lblStudentName.Text = cStudent.FirstName + " " + cStudent.Surname + " (" + cStudent.ClassCode + ")";

                    LoadAccountDetails(cStudent);
                }
                else
                {
                    lblStudentName.Text = "NOT ALLOCATED";

                    ClearStudentData();
                }
            }
            catch (Exception exc)
            {
                // Failures in lookup or load are shown and logged, and the controls keep whatever
                // they showed before. The finally block restores the cursor either way.
                CPOSConfig.MessageBox(exc.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void LoadAccountDetails(CStudent student)
        {
            txtAccountBalance.Text = student.AccountBalance.ToString("C");

            decimal maxPeriodAmt = student.MaxPeriodAmt; //this depends on daily or weekly limit

            decimal spentAmount = student.PeriodSpentAmount(CShop.enShops.Canteen); //this is day or week spent amt
            // Remaining is limit minus spent for the current period. For example, a limit of 5.00
            // with 3.50 spent gives 1.50, while 6.00 spent gives -1.00, shown as a negative
            // amount. "C" formatting follows the current culture.
            decimal remainingAmount = maxPeriodAmt - spentAmount;

            // IsSnackWeek picks the wording here, and below it picks which radio button and day
            // boxes are set.
            lblDailyWeeklyLimit.Text = student.IsSnackWeek ? "Weekly Limit:" : "Daily Limit:";
            lblRemainingAmount.Text = student.IsSnackWeek ? "Remaining (Week):" : "Remaining (Today):";
            txtDailyWeeklyLimit.Text = maxPeriodAmt.ToString("C");
            txtRemainingAmount.Text = remainingAmount.ToString("C");
            txtSpentAmount.Text = spentAmount.ToString("C");

            //Daily checkboxes
            if (!student.IsSnackWeek)
            {
                rbDaily.Checked = true;
                chkMon.Checked = student.IsSnackMon;
                chkTue.Checked = student.IsSnackTue;
                chkWed.Checked = student.IsSnackWed;
                chkThu.Checked = student.IsSnackThu;
                chkFri.Checked = student.IsSnackFri;
                chkSat.Checked = student.IsSnackSat;
                chkSun.Checked = student.IsSnackSun;
            }
            else//weekly
            {
                // Weekly limits have no per-day flags, so every day box is cleared.
                rbWeekly.Checked = true;
                chkMon.Checked = false;
                chkTue.Checked = false;
                chkWed.Checked = false;
                chkThu.Checked = false;
                chkFri.Checked = false;
                chkSat.Checked = false;
                chkSun.Checked = false;
            }

            DisableRadioButtons();

            // A Windows Forms Timer ticks on the UI thread, so closing the form from the tick is
            // allowed. Each successful scan creates another timer. The first one to fire stops and
            // disposes itself and closes the dialog with Cancel, regardless of what later scans
            // showed.
            var autoCloseTimer = new Timer();
            autoCloseTimer.Interval = 5000; // 5 seconds
            autoCloseTimer.Tick += (sender, e) =>
            {
                autoCloseTimer.Stop();
                autoCloseTimer.Dispose();
                DialogResult = DialogResult.Cancel;
                Close();
            };
            autoCloseTimer.Start();
        }

        /// <summary>
        /// Used for unmatched codes, so data from an earlier student is not left beside "NOT
        /// ALLOCATED". No timer is started here, so the dialog stays open for another scan.
        /// </summary>
        private void ClearStudentData()
        {
            txtAccountBalance.Text = "";
            txtSpentAmount.Text = "";
            txtDailyWeeklyLimit.Text = "";
            txtRemainingAmount.Text = "";

            rbDaily.Checked = false;
            rbWeekly.Checked = false;
            chkMon.Checked = false;
            chkTue.Checked = false;
            chkWed.Checked = false;
            chkThu.Checked = false;
            chkFri.Checked = false;
            chkSat.Checked = false;
            chkSun.Checked = false;
        }

        /// <summary>
        /// Disables the seven day checkboxes as well as both radio buttons, making the snack
        /// section display-only.
        /// </summary>
        private void DisableRadioButtons()
        {
            chkMon.Enabled = false;
            chkTue.Enabled = false;
            chkWed.Enabled = false;
            chkThu.Enabled = false;
            chkFri.Enabled = false;
            chkSat.Enabled = false;
            chkSun.Enabled = false;
            rbDaily.Enabled = false;
            rbWeekly.Enabled = false;
        }

        /// <summary>
        /// Designer layout. Besides building the controls, it wires the scan, Load and FormClosing
        /// handlers. It also makes cmdCancel the CancelButton returning Cancel, which is the only
        /// manual way out because the control box is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStudentCardCode = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblStudentName = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtRemainingAmount = new System.Windows.Forms.TextBox();
            this.lblDailyWeeklyLimit = new System.Windows.Forms.Label();
            this.lblRemainingAmount = new System.Windows.Forms.Label();
            this.txtDailyWeeklyLimit = new System.Windows.Forms.TextBox();
            this.txtAccountBalance = new System.Windows.Forms.TextBox();
            this.txtSpentAmount = new System.Windows.Forms.TextBox();
            this.rbWeekly = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.rbDaily = new System.Windows.Forms.RadioButton();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkSun = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkSat = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.ucScanForID = new UcScannerInput();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStudentCardCode);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(20, 75);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(432, 106);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scanned Code:";
            // 
            // lblStudentCardCode
            // 
            this.lblStudentCardCode.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudentCardCode.Location = new System.Drawing.Point(9, 35);
            this.lblStudentCardCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudentCardCode.Name = "lblStudentCardCode";
            this.lblStudentCardCode.Size = new System.Drawing.Size(382, 71);
            this.lblStudentCardCode.TabIndex = 0;
            this.lblStudentCardCode.Text = "Card Code";
            this.lblStudentCardCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(109, 646);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(6);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(254, 69);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblStudentName);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(20, 202);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(432, 112);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Allocated to:";
            // 
            // lblStudentName
            // 
            this.lblStudentName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudentName.Location = new System.Drawing.Point(10, 29);
            this.lblStudentName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudentName.Name = "lblStudentName";
            this.lblStudentName.Size = new System.Drawing.Size(382, 68);
            this.lblStudentName.TabIndex = 0;
            this.lblStudentName.Text = "Card Code";
            this.lblStudentName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtRemainingAmount);
            this.groupBox3.Controls.Add(this.lblDailyWeeklyLimit);
            this.groupBox3.Controls.Add(this.lblRemainingAmount);
            this.groupBox3.Controls.Add(this.txtDailyWeeklyLimit);
            this.groupBox3.Controls.Add(this.txtAccountBalance);
            this.groupBox3.Controls.Add(this.txtSpentAmount);
            this.groupBox3.Controls.Add(this.rbWeekly);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.rbDaily);
            this.groupBox3.Controls.Add(this.chkThu);
            this.groupBox3.Controls.Add(this.chkSun);
            this.groupBox3.Controls.Add(this.chkWed);
            this.groupBox3.Controls.Add(this.chkSat);
            this.groupBox3.Controls.Add(this.chkTue);
            this.groupBox3.Controls.Add(this.chkFri);
            this.groupBox3.Controls.Add(this.chkMon);
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(20, 325);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Size = new System.Drawing.Size(442, 292);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Snack $:";
            // 
            // txtRemainingAmount
            // 
            this.txtRemainingAmount.Location = new System.Drawing.Point(198, 240);
            this.txtRemainingAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemainingAmount.Name = "txtRemainingAmount";
            this.txtRemainingAmount.ReadOnly = true;
            this.txtRemainingAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemainingAmount.Size = new System.Drawing.Size(128, 28);
            this.txtRemainingAmount.TabIndex = 58;
            this.txtRemainingAmount.Text = "0.00";
            this.txtRemainingAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDailyWeeklyLimit
            // 
            this.lblDailyWeeklyLimit.AutoSize = true;
            this.lblDailyWeeklyLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblDailyWeeklyLimit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDailyWeeklyLimit.Location = new System.Drawing.Point(8, 180);
            this.lblDailyWeeklyLimit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDailyWeeklyLimit.Name = "lblDailyWeeklyLimit";
            this.lblDailyWeeklyLimit.Size = new System.Drawing.Size(178, 20);
            this.lblDailyWeeklyLimit.TabIndex = 55;
            this.lblDailyWeeklyLimit.Text = "Daily/Weekly Limit:";
            this.lblDailyWeeklyLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemainingAmount
            // 
            this.lblRemainingAmount.AutoSize = true;
            this.lblRemainingAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingAmount.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblRemainingAmount.Location = new System.Drawing.Point(8, 243);
            this.lblRemainingAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemainingAmount.Name = "lblRemainingAmount";
            this.lblRemainingAmount.Size = new System.Drawing.Size(109, 20);
            this.lblRemainingAmount.TabIndex = 57;
            this.lblRemainingAmount.Text = "Remaining:";
            this.lblRemainingAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDailyWeeklyLimit
            // 
            this.txtDailyWeeklyLimit.Location = new System.Drawing.Point(200, 172);
            this.txtDailyWeeklyLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDailyWeeklyLimit.Name = "txtDailyWeeklyLimit";
            this.txtDailyWeeklyLimit.ReadOnly = true;
            this.txtDailyWeeklyLimit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDailyWeeklyLimit.Size = new System.Drawing.Size(128, 28);
            this.txtDailyWeeklyLimit.TabIndex = 56;
            this.txtDailyWeeklyLimit.Text = "0.00";
            this.txtDailyWeeklyLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccountBalance
            // 
            this.txtAccountBalance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAccountBalance.Location = new System.Drawing.Point(198, 135);
            this.txtAccountBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.ReadOnly = true;
            this.txtAccountBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAccountBalance.Size = new System.Drawing.Size(128, 28);
            this.txtAccountBalance.TabIndex = 53;
            this.txtAccountBalance.Text = "0.00";
            this.txtAccountBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSpentAmount
            // 
            this.txtSpentAmount.Location = new System.Drawing.Point(198, 205);
            this.txtSpentAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSpentAmount.Name = "txtSpentAmount";
            this.txtSpentAmount.ReadOnly = true;
            this.txtSpentAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSpentAmount.Size = new System.Drawing.Size(128, 28);
            this.txtSpentAmount.TabIndex = 0;
            this.txtSpentAmount.Text = "0.00";
            this.txtSpentAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbWeekly
            // 
            this.rbWeekly.AutoSize = true;
            this.rbWeekly.Location = new System.Drawing.Point(176, 23);
            this.rbWeekly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbWeekly.Name = "rbWeekly";
            this.rbWeekly.Size = new System.Drawing.Size(95, 24);
            this.rbWeekly.TabIndex = 46;
            this.rbWeekly.TabStop = true;
            this.rbWeekly.Text = "Weekly";
            this.rbWeekly.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label1.Location = new System.Drawing.Point(8, 212);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 20);
            this.label1.TabIndex = 37;
            this.label1.Text = "Spent :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label10.Location = new System.Drawing.Point(8, 145);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(159, 20);
            this.label10.TabIndex = 54;
            this.label10.Text = "Account Balance:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbDaily
            // 
            this.rbDaily.AutoSize = true;
            this.rbDaily.Location = new System.Drawing.Point(68, 23);
            this.rbDaily.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbDaily.Name = "rbDaily";
            this.rbDaily.Size = new System.Drawing.Size(77, 24);
            this.rbDaily.TabIndex = 45;
            this.rbDaily.TabStop = true;
            this.rbDaily.Text = "Daily";
            this.rbDaily.UseVisualStyleBackColor = true;
            // 
            // chkThu
            // 
            this.chkThu.AutoSize = true;
            this.chkThu.Location = new System.Drawing.Point(326, 57);
            this.chkThu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(67, 24);
            this.chkThu.TabIndex = 44;
            this.chkThu.Text = "Thu";
            this.chkThu.UseVisualStyleBackColor = true;
            // 
            // chkSun
            // 
            this.chkSun.AutoSize = true;
            this.chkSun.Location = new System.Drawing.Point(220, 92);
            this.chkSun.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(69, 24);
            this.chkSun.TabIndex = 43;
            this.chkSun.Text = "Sun";
            this.chkSun.UseVisualStyleBackColor = true;
            // 
            // chkWed
            // 
            this.chkWed.AutoSize = true;
            this.chkWed.Location = new System.Drawing.Point(220, 57);
            this.chkWed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(72, 24);
            this.chkWed.TabIndex = 42;
            this.chkWed.Text = "Wed";
            this.chkWed.UseVisualStyleBackColor = true;
            // 
            // chkSat
            // 
            this.chkSat.AutoSize = true;
            this.chkSat.Location = new System.Drawing.Point(122, 92);
            this.chkSat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(64, 24);
            this.chkSat.TabIndex = 41;
            this.chkSat.Text = "Sat";
            this.chkSat.UseVisualStyleBackColor = true;
            // 
            // chkTue
            // 
            this.chkTue.AutoSize = true;
            this.chkTue.Location = new System.Drawing.Point(122, 57);
            this.chkTue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(64, 24);
            this.chkTue.TabIndex = 40;
            this.chkTue.Text = "Tue";
            this.chkTue.UseVisualStyleBackColor = true;
            // 
            // chkFri
            // 
            this.chkFri.AutoSize = true;
            this.chkFri.Location = new System.Drawing.Point(28, 92);
            this.chkFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(57, 24);
            this.chkFri.TabIndex = 39;
            this.chkFri.Text = "Fri";
            this.chkFri.UseVisualStyleBackColor = true;
            // 
            // chkMon
            // 
            this.chkMon.AutoSize = true;
            this.chkMon.Location = new System.Drawing.Point(28, 58);
            this.chkMon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(70, 24);
            this.chkMon.TabIndex = 38;
            this.chkMon.Text = "Mon";
            this.chkMon.UseVisualStyleBackColor = true;
            // 
            // ucScanForID
            // 
            this.ucScanForID.Location = new System.Drawing.Point(20, 20);
            this.ucScanForID.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucScanForID.Name = "ucScanForID";
            this.ucScanForID.Scanning = false;
            this.ucScanForID.Size = new System.Drawing.Size(400, 45);
            this.ucScanForID.TabIndex = 0;
            this.ucScanForID.OnScanInput += new UcScannerInput.ScannerInputEventHandler(this.ucScanForID_OnScanInput);
            // 
            // frmCheckCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(476, 763);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucScanForID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmCheckCard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please Scan Student Card";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCheckCard_FormClosing);
            this.Load += new System.EventHandler(this.frmCheckCard_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

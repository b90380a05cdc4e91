/*
 * Edits one student record in a modal Windows Forms dialog. The caller assigns Student and shows
 * the form. On Load the banned-items list is bound, the class combo is filled from
 * CClass.GetClasses, and the fields are either filled from the student (nonzero StudentID) or
 * blanked. Save runs ValidateForm and, only when it passes, copies the controls back into that
 * same student object and sets DialogResult to OK; Cancel or Escape returns Cancel. Banned-item
 * changes and the daily/weekly snack flag are written to the student as soon as they happen, not
 * at Save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// The dialog ends with OK only through a successful Save; cmdCancel carries
    /// DialogResult.Cancel and is also the form's CancelButton, so Escape ends it the same way.
    /// </summary>
    public class FrmStudentEdit : Form
    {
        #region Fields

        /// <summary>
        /// Student under edit, changed in place: Save, the banned-item buttons and the snack radio
        /// handling all write to this object, and the caller reads the result back through Student.
        /// </summary>
        private CStudent _oStudent;
        /// <summary>
        /// Classes fetched on Load; the same CClass objects are the items of cbClass, so
        /// SelectedItem can be cast back to CClass on Save.
        /// </summary>
        private List<CClass> _colClasses;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before the form is shown, because Load dereferences the student at once.
        /// </summary>
        public object Student
        {
            get => this._oStudent;
            // The setter casts, so assigning anything other than a CStudent throws
            // InvalidCastException.
            set => this._oStudent = (CStudent)value;
        }

        #endregion

        #region Control declaration

        private Label label2;
        /// <summary>
        /// Several text boxes are public, so code holding the form can reach them directly.
        /// </summary>
        public TextBox txtFirstName;
        private Label label3;
        public TextBox txtSurname;
        private Label label4;
        /// <summary>
        /// Visibility doubles as the "no date of birth" marker: PopulateForm hides it for
        /// DateTime.MinValue, ValidateForm skips the date check when hidden, and Save writes
        /// MinValue back.
        /// </summary>
        private DateTimePicker dateDOB;
        private PictureBox picPhoto;
        private Label label5;
        private Button cmdBrowsePhoto;
        private Button cmdClearPhoto;
        private OpenFileDialog openFileDialog1;
        private Label label6;
        private Label label8;
        public TextBox txtEmergencyContact;
        private Label label9;
        public TextBox txtEmergencyContactPhone;
        private Button cmdSave;
        private Button cmdCancel;
        /// <summary>
        /// Holds the snack amount as currency text, for example "$12.50", which Save and
        /// ValidateForm parse back to a decimal.
        /// </summary>
        public TextBox txtSnackAmount;
        private ComboBox cbClass;
        private Label label11;
        public TextBox txtStudentCode;
        private GroupBox groupBox1;
        private Panel panel1;
        public GroupBox grpBannedItems;
        private ListBox lbBannedItems;
        private Button cmdRemoveBannedItem;
        private Button cmdAddBannedItem;
        private CheckBox chkSun;
        private CheckBox chkWed;
        private CheckBox chkSat;
        private CheckBox chkTue;
        private CheckBox chkFri;
        private CheckBox chkMon;
        private Label label1;
        private CheckBox chkThu;
        private Label label10;
        public TextBox txtAccountBalance;
        private Button cmdCaptureImage;
        private CheckBox chkSSA;
        private Label label12;
        /// <summary>
        /// Read-only display of SchoolStudentCode; Save does not copy it back.
        /// </summary>
        public TextBox txtMMCard;
        private Button cmdCardHistory;
        /// <summary>
        /// Has no handler of its own: in the radio group, checking it unchecks rbDaily, and
        /// rbDaily's CheckedChanged handles both.
        /// </summary>
        private RadioButton rbWeekly;
        private RadioButton rbDaily;

        #endregion

        #region Private methods

        /// <summary>
        /// Standard constructor
        /// </summary>
        public FrmStudentEdit()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        /// <summary>
        /// Form Onload event
        /// </summary>
        private void FrmStudentEditLoad(object sender, EventArgs e)
        {
            // The list binds straight to the student's collection; DisplayMember and ValueMember
            // select the property shown and the property returned by SelectedValue.
            this.lbBannedItems.DataSource = this._oStudent.BannedItems;
            this.lbBannedItems.DisplayMember = "ItemDescription";
            this.lbBannedItems.ValueMember = "MenuItemID";
            if (this._colClasses != null)
            {
                // Clears any list left from an earlier load before replacing it with a fresh
                // fetch.
                this._colClasses.Clear();
            }
            this._colClasses = CClass.GetClasses();
            foreach (CClass poClass in this._colClasses)
                this.cbClass.Items.Add(poClass);
            // A StudentID of 0 marks a new student, which gets blank fields instead of stored
            // values.
            if (this._oStudent.StudentID != 0)
            {
                this.PopulateForm();
            }
            else
            {
                this.ClearForm();
            }
            // A deleted student opens read-only: every edit control inside panel1 is disabled,
            // Save is hidden, and Cancel, relabelled Close, still ends the dialog with Cancel.
            if (this._oStudent.IsDeleted)
            {
                this.panel1.Enabled = false;
                this.cmdSave.Visible = false;
                this.cmdCancel.Text = "&Close";
            }
        }
        /// <summary>
        /// Photo browse button Click
        /// </summary>
        private void CmdBrowsePhotoClick(object sender, EventArgs e)
        {
            this.openFileDialog1.Title = "Select an Image to Import";
            this.openFileDialog1.Multiselect = false;
            // Only .jpg and .gif files are offered, with JPEG chosen first through FilterIndex 1.
            this.openFileDialog1.Filter = "JPEG Compressed Image(*.jpg)|*.jpg|Graphic Interchange Format (*.gif)|*.gif";
            this.openFileDialog1.FilterIndex = 1;
            this.openFileDialog1.FileName = "";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The photo is limited to 160 by 160 pixels; read or decode errors are shown
                    // to the user and logged rather than thrown.
                    this.InsertImage(this.openFileDialog1.FileName, 160, 160);
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok,
                        DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(ex);
                }
            }
        }
        /// <summary>
        /// Import Image from file
        /// </summary>
        private void InsertImage(string strImageFile, int maxWidth, int maxHeight)
        {
            if (strImageFile != null)
            {
                // Reads the whole file into memory and decodes the Bitmap from a MemoryStream over
                // those bytes, so the image does not depend on the file stream closed below.
                FileStream fileStream = new FileStream(strImageFile, FileMode.Open, FileAccess.Read);
                byte[] picture = new byte[fileStream.Length];
                fileStream.Read(picture, 0, (int)fileStream.Length);
                Bitmap srcImage = new Bitmap(new MemoryStream(picture));
                // Scaling happens only when both sides exceed the limits, and then to exactly
                // maxWidth by maxHeight. A 640x480 file becomes 160x160; a 200x100 file is kept as
                // it is, since 100 is not above 160.
                if (srcImage.Width > maxWidth && srcImage.Height > maxHeight)
                {
                    Bitmap newImage = new Bitmap(srcImage, new Size(maxWidth, maxHeight));
                    this.picPhoto.Image = newImage;
                }
                else
                {
                    this.picPhoto.Image = srcImage;
                }
                fileStream.Close();
            }
        }
        /// <summary>
        /// Clear the form
        /// </summary>
        private void ClearForm()
        {
            this.txtStudentCode.Text = "";
            this.txtFirstName.Text = "";
            this.txtSurname.Text = "";
            this.cbClass.Text = "";
            this.dateDOB.Text = "";
            this.txtEmergencyContact.Text = "";
            this.txtEmergencyContactPhone.Text = "";
            // Releases the resources of any image still shown in the picture box.
            if (this.picPhoto.Image != null) this.picPhoto.Image.Dispose();
        }
        /// <summary>
        /// Show the form
        /// </summary>
        private void PopulateForm()
        {
            this.txtStudentCode.Text = this._oStudent.StudentCode;
            this.txtFirstName.Text = this._oStudent.FirstName;
            this.txtSurname.Text = this._oStudent.Surname;
            // Setting Text rather than SelectedIndex; the combo's list autocomplete matches it
            // against the class items.
            this.cbClass.Text = this._oStudent.ClassCode;
            this.picPhoto.Image = this._oStudent.Photo;
            if (this._oStudent.DOB == DateTime.MinValue)
            {
                this.dateDOB.Visible = false;
            }
            else
            {
                this.dateDOB.Value = this._oStudent.DOB;
            }
            this.txtEmergencyContact.Text = this._oStudent.EmergencyContact;
            this.txtEmergencyContactPhone.Text = this._oStudent.EmergencyContactPhone;
            // "C" formats using the current culture's currency pattern, the same form that
            // ValidateForm and Save parse back.
            this.txtSnackAmount.Text = this._oStudent.SnackAmount.ToString("C");
            // The day boxes are loaded only for a daily allowance; in weekly mode they keep their
            // designer default of unchecked.
            if (!this._oStudent.IsSnackWeek)
            {
                this.rbDaily.Checked = true;
                this.chkMon.Checked = this._oStudent.IsSnackMon;
                this.chkTue.Checked = this._oStudent.IsSnackTue;
                this.chkWed.Checked = this._oStudent.IsSnackWed;
                this.chkThu.Checked = this._oStudent.IsSnackThu;
                this.chkFri.Checked = this._oStudent.IsSnackFri;
                this.chkSat.Checked = this._oStudent.IsSnackSat;
                this.chkSun.Checked = this._oStudent.IsSnackSun;
            }
            else
            {
                this.rbWeekly.Checked = true;
            }
            // Called explicitly because checking rbWeekly does not raise rbDaily's CheckedChanged
            // when rbDaily was already unchecked, so the day boxes would otherwise stay enabled.
            this.ProcessSnackRadioButtons();
            this.txtAccountBalance.Text = this._oStudent.AccountBalance.ToString("C");
            this.chkSSA.Checked = this._oStudent.IsSSA;
            this.txtMMCard.Text = this._oStudent.SchoolStudentCode;
            Application.DoEvents();
        }
        /// <summary>
        /// Clear photo button Click
        /// </summary>
        private void CmdClearPhotoClick(object sender, EventArgs e)
        {
            this.picPhoto.Image = null;
        }
        /// <summary>
        /// Save button Click
        /// </summary>
        private void CmdSaveClick(object sender, EventArgs e)
        {
            if (this.ValidateForm())
            {
                this._oStudent.StudentCode = this.txtStudentCode.Text;
                this._oStudent.FirstName = this.txtFirstName.Text;
                this._oStudent.Surname = this.txtSurname.Text;
                // Cannot be null here, because ValidateForm has already required SelectedIndex >
                // -1.
                CClass oClass = (CClass)this.cbClass.SelectedItem;
                this._oStudent.ClassID = oClass.ClassID;
                this._oStudent.Photo = (Bitmap)this.picPhoto.Image;
                // Mirrors PopulateForm: a hidden picker stores DateTime.MinValue, and a visible
                // one stores its value.
                this._oStudent.DOB = this.dateDOB.Visible ? this.dateDOB.Value : DateTime.MinValue;
                // Accepts only a decimal point and a currency symbol: "$12.50" parses to 12.50,
                // while a sign or thousands separator would fail. ValidateForm has already checked
                // this text with the same styles.
                this._oStudent.SnackAmount = decimal.Parse(this.txtSnackAmount.Text, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowCurrencySymbol);
                this._oStudent.IsSnackMon = this.chkMon.Checked;
                this._oStudent.IsSnackTue = this.chkTue.Checked;
                this._oStudent.IsSnackWed = this.chkWed.Checked;
                this._oStudent.IsSnackThu = this.chkThu.Checked;
                this._oStudent.IsSnackFri = this.chkFri.Checked;
                this._oStudent.IsSnackSat = this.chkSat.Checked;
                this._oStudent.IsSnackSun = this.chkSun.Checked;
                this._oStudent.EmergencyContact = this.txtEmergencyContact.Text;
                this._oStudent.EmergencyContactPhone = this.txtEmergencyContactPhone.Text;
                this._oStudent.IsSSA = this.chkSSA.Checked;
                // TransferDT is reset to DateTime.MinValue on every successful save.
                this._oStudent.TransferDT = DateTime.MinValue;
                // Setting DialogResult closes the modal form; when validation fails the form stays
                // open for correction.
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Validate form
        /// </summary>
        private bool ValidateForm()
        {
            // Checks run in a fixed order: first name, surname, date of birth, class, then snack
            // amount. The first failure shows a message, clears that field and focuses it, so only
            // one problem is reported per Save.
            bool bReturnValue = false;
            if (this.txtFirstName.Text.Trim().Length > 0)
            {
                if (this.txtSurname.Text.Trim().Length > 0)
                {
                    DateTime dtDOB;
                    // Parses the picker's displayed text, in dd-MMM-yyyy form such as
                    // "05-Mar-2010". A hidden picker passes because no date is being recorded.
                    if (DateTime.TryParse(this.dateDOB.Text, out dtDOB) || !this.dateDOB.Visible)
                    {
                        if (this.cbClass.SelectedIndex > -1)
                        {
                            decimal decSnackAmount;
                            if (decimal.TryParse(this.txtSnackAmount.Text, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowCurrencySymbol, null, out decSnackAmount))
                            {
                                // Inclusive range: 0 and 200 pass, 200.01 or 250 show the range
                                // message.
                                if (decSnackAmount >= 0 && decSnackAmount <= 200)
                                {
                                    bReturnValue = true;
                                }
                                else
                                {
                                    CPOSConfig.MessageBox("Amount must be between $0.00 and $200.00", DynaWindowButtons.Ok,
                                        DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                                    this.txtSnackAmount.Text = "";
                                    this.txtSnackAmount.Focus();
                                }
                            }
                            else
                            {
                                // The wording follows the selected mode, for example "Please enter
                                // a valid Weekly Allowance Amount."
                                string strDailyOrWeekly = this.rbDaily.Checked ? "Daily" : "Weekly";
                                CPOSConfig.MessageBox("Please enter a valid " + strDailyOrWeekly +
                                    " Allowance Amount.", DynaWindowButtons.Ok, DynaWindowIcon.Error,
                                    DynaWindowButton.Ok, 0);
                                this.txtSnackAmount.Text = "";
                                this.txtSnackAmount.Focus();
                            }
                        }
                        else
                        {
                            CPOSConfig.MessageBox("Please select the Class", DynaWindowButtons.Ok,
                                DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                            this.cbClass.Text = "";
                            this.cbClass.Focus();
                        }
                    }
                    else
                    {
                        CPOSConfig.MessageBox("Please enter a valid Date of Birth", DynaWindowButtons.Ok,
                            DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                        this.dateDOB.Text = "";
                        this.dateDOB.Focus();
                    }
                }
                else
                {
                    CPOSConfig.MessageBox("Surname can not be blank", DynaWindowButtons.Ok,
                        DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    this.txtSurname.Text = "";
                    this.txtSurname.Focus();
                }
            }
            else
            {
                CPOSConfig.MessageBox("First Name can not be blank", DynaWindowButtons.Ok,
                    DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                this.txtFirstName.Text = "";
                this.txtFirstName.Focus();
            }
            return bReturnValue;
        }
        /// <summary>
        /// Add Banned Item button click
        /// </summary>
        private void CmdAddBannedItemClick(object sender, EventArgs e)
        {
            frmMenuItemSelect oMenuItemSelect = new frmMenuItemSelect();
            CMenuItem oMenuItem = oMenuItemSelect.ShowForm(false);
            // A null result means nothing was picked, and the student is left unchanged.
            if (oMenuItem != null)
            {
                foreach (CMenuItem oCheckItem in this._oStudent.BannedItems)
                {
                    // Duplicates are detected by MenuItemId; a repeat shows a message and returns
                    // before anything is added.
                    if (oCheckItem.MenuItemId == oMenuItem.MenuItemId)
                    {
                        CPOSConfig.MessageBox("This item has already been banned.", DynaWindowButtons.Ok,
                            DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                        return;
                    }
                }
                this._oStudent.BannedItems.Add(oMenuItem);
                // Resetting DataSource to null and then to a new copy of the list makes the
                // ListBox read the changed items, since a plain List raises no change
                // notifications.
                this.lbBannedItems.DataSource = null;
                this.lbBannedItems.DataSource = new List<CMenuItem>(this._oStudent.BannedItems);
                // Display and value members are set again after each rebind, matching the Load
                // binding.
                this.lbBannedItems.DisplayMember = "ItemDescription";
                this.lbBannedItems.ValueMember = "MenuItemID";
                this.lbBannedItems.Refresh();
            }
        }
        /// <summary>
        /// Remove Banned Item button click
        /// </summary>
        private void CmdRemoveBannedItemClick(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (this.lbBannedItems.SelectedItems.Count > 0)
            {
                // SelectedValue is the ValueMember property of the chosen row, cast to int and
                // matched against MenuItemId.
                int intBannedItemID = (int)this.lbBannedItems.SelectedValue;
                foreach (CMenuItem oCheckItem in this._oStudent.BannedItems)
                {
                    if (oCheckItem.MenuItemId == intBannedItemID)
                    {
                        // Removing from the list being enumerated is followed at once by return,
                        // so the foreach never advances over the changed collection; only the
                        // first match is removed.
                        int intIndex = this._oStudent.BannedItems.IndexOf(oCheckItem);
                        this._oStudent.BannedItems.RemoveAt(intIndex);
                        this.lbBannedItems.DataSource = null;
                        this.lbBannedItems.DataSource = new List<CMenuItem>(this._oStudent.BannedItems);
                        this.lbBannedItems.DisplayMember = "ItemDescription";
                        this.lbBannedItems.ValueMember = "MenuItemID";
                        this.lbBannedItems.Refresh();
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Capture Image button click
        /// </summary>
        private void CmdCaptureImageClick(object sender, EventArgs e)
        {
            FrmCaptureImage frmCaptureImage = new FrmCaptureImage();
            if (frmCaptureImage.ShowDialog() == DialogResult.OK)
            {
                if (frmCaptureImage.pnlCapture != null)
                {
                    // The captured picture is taken from the capture form's panel background, and
                    // only after that form returns OK.
                    this.picPhoto.Image = frmCaptureImage.pnlCapture.BackgroundImage;
                }
            }
            Application.DoEvents();
        }

        private void CmdCardHistoryClick(object sender, EventArgs e)
        {
            // Opens the card history for the current StudentID, which is 0 for a student not yet
            // stored.
            frmViewStudentCards oViewCards = new frmViewStudentCards(this._oStudent.StudentID);
            oViewCards.ShowDialog();
        }

        private void RbDailyCheckedChanged(object sender, EventArgs e)
        {
            this.ProcessSnackRadioButtons();
        }
        /// <summary>
        /// Enable/Disable fields based on selected radio button selected
        /// </summary>
        private void ProcessSnackRadioButtons()
        {
            // Writes IsSnackWeek to the student right away: daily enables the seven day boxes and
            // weekly disables them, leaving their check state as it was.
            if (this.rbDaily.Checked)
            {
                this._oStudent.IsSnackWeek = false;
                this.chkMon.Enabled = true;
                this.chkTue.Enabled = true;
                this.chkWed.Enabled = true;
                this.chkThu.Enabled = true;
                this.chkFri.Enabled = true;
                this.chkSat.Enabled = true;
                this.chkSun.Enabled = true;
            }
            else
            {
                this._oStudent.IsSnackWeek = true;
                this.chkMon.Enabled = false;
                this.chkTue.Enabled = false;
                this.chkWed.Enabled = false;
                this.chkThu.Enabled = false;
                this.chkFri.Enabled = false;
                this.chkSat.Enabled = false;
                this.chkSun.Enabled = false;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: event wiring here connects the Load, Save, photo, banned-item,
        /// card-history and rbDaily handlers, and it sets the picker's earliest date to 1 January
        /// 1900 and stretches photos to the picture box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStudentEdit));
            this.label2 = new Label();
            this.txtFirstName = new TextBox();
            this.label3 = new Label();
            this.txtSurname = new TextBox();
            this.label4 = new Label();
            this.dateDOB = new DateTimePicker();
            this.picPhoto = new PictureBox();
            this.label5 = new Label();
            this.cmdBrowsePhoto = new Button();
            this.cmdClearPhoto = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.label6 = new Label();
            this.label8 = new Label();
            this.txtEmergencyContact = new TextBox();
            this.label9 = new Label();
            this.txtEmergencyContactPhone = new TextBox();
            this.cmdSave = new Button();
            this.cmdCancel = new Button();
            this.txtSnackAmount = new TextBox();
            this.cbClass = new ComboBox();
            this.label11 = new Label();
            this.txtStudentCode = new TextBox();
            this.groupBox1 = new GroupBox();
            this.rbWeekly = new RadioButton();
            this.rbDaily = new RadioButton();
            this.chkThu = new CheckBox();
            this.chkSun = new CheckBox();
            this.chkWed = new CheckBox();
            this.chkSat = new CheckBox();
            this.chkTue = new CheckBox();
            this.chkFri = new CheckBox();
            this.chkMon = new CheckBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.label12 = new Label();
            this.txtMMCard = new TextBox();
            this.chkSSA = new CheckBox();
            this.cmdCaptureImage = new Button();
            this.label10 = new Label();
            this.txtAccountBalance = new TextBox();
            this.grpBannedItems = new GroupBox();
            this.lbBannedItems = new ListBox();
            this.cmdRemoveBannedItem = new Button();
            this.cmdAddBannedItem = new Button();
            this.cmdCardHistory = new Button();
            ((System.ComponentModel.ISupportInitialize)this.picPhoto).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpBannedItems.SuspendLayout();
            this.SuspendLayout();
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(8, 65);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "First Name:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtFirstName
            //
            this.txtFirstName.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtFirstName.Location = new Point(143, 62);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new Size(227, 21);
            this.txtFirstName.TabIndex = 2;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(8, 39);
            this.label3.Name = "label3";
            this.label3.Size = new Size(64, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Surname:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtSurname
            //
            this.txtSurname.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtSurname.Location = new Point(143, 36);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new Size(227, 21);
            this.txtSurname.TabIndex = 1;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(8, 92);
            this.label4.Name = "label4";
            this.label4.Size = new Size(85, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Date of Birth:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // dateDOB
            //
            this.dateDOB.CustomFormat = "dd-MMM-yyyy";
            this.dateDOB.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dateDOB.Format = DateTimePickerFormat.Custom;
            this.dateDOB.Location = new Point(143, 88);
            this.dateDOB.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateDOB.Name = "dateDOB";
            this.dateDOB.Size = new Size(227, 21);
            this.dateDOB.TabIndex = 3;
            //
            // picPhoto
            //
            this.picPhoto.BorderStyle = BorderStyle.Fixed3D;
            this.picPhoto.Location = new Point(396, 115);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new Size(235, 269);
            this.picPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 9;
            this.picPhoto.TabStop = false;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label5.Location = new Point(393, 96);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Photograph:";
            //
            // cmdBrowsePhoto
            //
            this.cmdBrowsePhoto.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdBrowsePhoto.Location = new Point(466, 390);
            this.cmdBrowsePhoto.Name = "cmdBrowsePhoto";
            this.cmdBrowsePhoto.Size = new Size(165, 30);
            this.cmdBrowsePhoto.TabIndex = 9;
            this.cmdBrowsePhoto.Text = "Browse for Image...";
            this.cmdBrowsePhoto.Click += new EventHandler(this.CmdBrowsePhotoClick);
            //
            // cmdClearPhoto
            //
            this.cmdClearPhoto.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdClearPhoto.Location = new Point(396, 390);
            this.cmdClearPhoto.Name = "cmdClearPhoto";
            this.cmdClearPhoto.Size = new Size(64, 30);
            this.cmdClearPhoto.TabIndex = 8;
            this.cmdClearPhoto.Text = "Clear";
            this.cmdClearPhoto.Click += new EventHandler(this.CmdClearPhotoClick);
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label6.Location = new Point(8, 172);
            this.label6.Name = "label6";
            this.label6.Size = new Size(43, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Class:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label8.Location = new Point(8, 118);
            this.label8.Name = "label8";
            this.label8.Size = new Size(119, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "Emegency Contact:";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtEmergencyContact
            //
            this.txtEmergencyContact.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmergencyContact.Location = new Point(143, 115);
            this.txtEmergencyContact.Name = "txtEmergencyContact";
            this.txtEmergencyContact.Size = new Size(227, 21);
            this.txtEmergencyContact.TabIndex = 4;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label9.Location = new Point(8, 145);
            this.label9.Name = "label9";
            this.label9.Size = new Size(115, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Emergency Phone:";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtEmergencyContactPhone
            //
            this.txtEmergencyContactPhone.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmergencyContactPhone.Location = new Point(143, 142);
            this.txtEmergencyContactPhone.Name = "txtEmergencyContactPhone";
            this.txtEmergencyContactPhone.Size = new Size(227, 21);
            this.txtEmergencyContactPhone.TabIndex = 5;
            //
            // cmdSave
            //
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new Point(505, 499);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(75, 33);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new EventHandler(this.CmdSaveClick);
            //
            // cmdCancel
            //
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new Point(586, 499);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(75, 33);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            //
            // txtSnackAmount
            //
            this.txtSnackAmount.Location = new Point(40, 36);
            this.txtSnackAmount.Name = "txtSnackAmount";
            this.txtSnackAmount.Size = new Size(72, 21);
            this.txtSnackAmount.TabIndex = 0;
            this.txtSnackAmount.Text = "0.00";
            this.txtSnackAmount.TextAlign = HorizontalAlignment.Right;
            //
            // cbClass
            //
            this.cbClass.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbClass.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbClass.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbClass.FormattingEnabled = true;
            this.cbClass.Location = new Point(143, 169);
            this.cbClass.Name = "cbClass";
            this.cbClass.Size = new Size(120, 21);
            this.cbClass.TabIndex = 6;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label11.Location = new Point(8, 13);
            this.label11.Name = "label11";
            this.label11.Size = new Size(90, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = "Student Code:";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtStudentCode
            //
            this.txtStudentCode.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtStudentCode.Location = new Point(143, 10);
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.Size = new Size(227, 21);
            this.txtStudentCode.TabIndex = 0;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.rbWeekly);
            this.groupBox1.Controls.Add(this.rbDaily);
            this.groupBox1.Controls.Add(this.chkThu);
            this.groupBox1.Controls.Add(this.chkSun);
            this.groupBox1.Controls.Add(this.chkWed);
            this.groupBox1.Controls.Add(this.chkSat);
            this.groupBox1.Controls.Add(this.chkTue);
            this.groupBox1.Controls.Add(this.chkFri);
            this.groupBox1.Controls.Add(this.chkMon);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSnackAmount);
            this.groupBox1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBox1.Location = new Point(11, 223);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(359, 79);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Snack $:";
            //
            // rbWeekly
            //
            this.rbWeekly.AutoSize = true;
            this.rbWeekly.Location = new Point(192, 15);
            this.rbWeekly.Name = "rbWeekly";
            this.rbWeekly.Size = new Size(66, 17);
            this.rbWeekly.TabIndex = 46;
            this.rbWeekly.TabStop = true;
            this.rbWeekly.Text = "Weekly";
            this.rbWeekly.UseVisualStyleBackColor = true;
            //
            // rbDaily
            //
            this.rbDaily.AutoSize = true;
            this.rbDaily.Location = new Point(132, 15);
            this.rbDaily.Name = "rbDaily";
            this.rbDaily.Size = new Size(54, 17);
            this.rbDaily.TabIndex = 45;
            this.rbDaily.TabStop = true;
            this.rbDaily.Text = "Daily";
            this.rbDaily.UseVisualStyleBackColor = true;
            this.rbDaily.CheckedChanged += new EventHandler(this.RbDailyCheckedChanged);
            //
            // chkThu
            //
            this.chkThu.AutoSize = true;
            this.chkThu.Location = new Point(297, 38);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new Size(47, 17);
            this.chkThu.TabIndex = 44;
            this.chkThu.Text = "Thu";
            this.chkThu.UseVisualStyleBackColor = true;
            //
            // chkSun
            //
            this.chkSun.AutoSize = true;
            this.chkSun.Location = new Point(242, 60);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new Size(48, 17);
            this.chkSun.TabIndex = 43;
            this.chkSun.Text = "Sun";
            this.chkSun.UseVisualStyleBackColor = true;
            //
            // chkWed
            //
            this.chkWed.AutoSize = true;
            this.chkWed.Location = new Point(242, 38);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new Size(50, 17);
            this.chkWed.TabIndex = 42;
            this.chkWed.Text = "Wed";
            this.chkWed.UseVisualStyleBackColor = true;
            //
            // chkSat
            //
            this.chkSat.AutoSize = true;
            this.chkSat.Location = new Point(187, 60);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new Size(45, 17);
            this.chkSat.TabIndex = 41;
            this.chkSat.Text = "Sat";
            this.chkSat.UseVisualStyleBackColor = true;
            //
            // chkTue
            //
            this.chkTue.AutoSize = true;
            this.chkTue.Location = new Point(187, 38);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new Size(46, 17);
            this.chkTue.TabIndex = 40;
            this.chkTue.Text = "Tue";
            this.chkTue.UseVisualStyleBackColor = true;
            //
            // chkFri
            //
            this.chkFri.AutoSize = true;
            this.chkFri.Location = new Point(132, 60);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new Size(40, 17);
            this.chkFri.TabIndex = 39;
            this.chkFri.Text = "Fri";
            this.chkFri.UseVisualStyleBackColor = true;
            //
            // chkMon
            //
            this.chkMon.AutoSize = true;
            this.chkMon.Location = new Point(132, 38);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new Size(49, 17);
            this.chkMon.TabIndex = 38;
            this.chkMon.Text = "Mon";
            this.chkMon.UseVisualStyleBackColor = true;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new Point(19, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(19, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "$:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // panel1
            //
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtMMCard);
            this.panel1.Controls.Add(this.chkSSA);
            this.panel1.Controls.Add(this.cmdCaptureImage);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtAccountBalance);
            this.panel1.Controls.Add(this.grpBannedItems);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.txtFirstName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtStudentCode);
            this.panel1.Controls.Add(this.txtSurname);
            this.panel1.Controls.Add(this.cbClass);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.dateDOB);
            this.panel1.Controls.Add(this.picPhoto);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cmdBrowsePhoto);
            this.panel1.Controls.Add(this.txtEmergencyContactPhone);
            this.panel1.Controls.Add(this.cmdClearPhoto);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtEmergencyContact);
            this.panel1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(649, 475);
            this.panel1.TabIndex = 51;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label12.Location = new Point(393, 65);
            this.label12.Name = "label12";
            this.label12.Size = new Size(62, 13);
            this.label12.TabIndex = 57;
            this.label12.Text = "MM Card:";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtMMCard
            //
            this.txtMMCard.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtMMCard.Location = new Point(511, 62);
            this.txtMMCard.Name = "txtMMCard";
            this.txtMMCard.ReadOnly = true;
            this.txtMMCard.Size = new Size(120, 21);
            this.txtMMCard.TabIndex = 56;
            //
            // chkSSA
            //
            this.chkSSA.Location = new Point(396, 40);
            this.chkSSA.Name = "chkSSA";
            this.chkSSA.Size = new Size(235, 17);
            this.chkSSA.TabIndex = 55;
            this.chkSSA.Text = "PSSA Participant";
            this.chkSSA.UseVisualStyleBackColor = true;
            //
            // cmdCaptureImage
            //
            this.cmdCaptureImage.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdCaptureImage.Location = new Point(396, 426);
            this.cmdCaptureImage.Name = "cmdCaptureImage";
            this.cmdCaptureImage.Size = new Size(235, 30);
            this.cmdCaptureImage.TabIndex = 54;
            this.cmdCaptureImage.Text = "Capture Image...";
            this.cmdCaptureImage.Click += new EventHandler(this.CmdCaptureImageClick);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label10.Location = new Point(393, 13);
            this.label10.Name = "label10";
            this.label10.Size = new Size(106, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Account Balance:";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtAccountBalance
            //
            this.txtAccountBalance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtAccountBalance.Location = new Point(511, 10);
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.ReadOnly = true;
            this.txtAccountBalance.Size = new Size(120, 21);
            this.txtAccountBalance.TabIndex = 52;
            this.txtAccountBalance.TextAlign = HorizontalAlignment.Center;
            //
            // grpBannedItems
            //
            this.grpBannedItems.Controls.Add(this.lbBannedItems);
            this.grpBannedItems.Controls.Add(this.cmdRemoveBannedItem);
            this.grpBannedItems.Controls.Add(this.cmdAddBannedItem);
            this.grpBannedItems.Location = new Point(11, 308);
            this.grpBannedItems.Name = "grpBannedItems";
            this.grpBannedItems.Size = new Size(359, 153);
            this.grpBannedItems.TabIndex = 51;
            this.grpBannedItems.TabStop = false;
            this.grpBannedItems.Text = "Banned Items";
            //
            // lbBannedItems
            //
            this.lbBannedItems.FormattingEnabled = true;
            this.lbBannedItems.Location = new Point(9, 24);
            this.lbBannedItems.Name = "lbBannedItems";
            this.lbBannedItems.Size = new Size(263, 121);
            this.lbBannedItems.TabIndex = 0;
            //
            // cmdRemoveBannedItem
            //
            this.cmdRemoveBannedItem.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdRemoveBannedItem.Location = new Point(278, 56);
            this.cmdRemoveBannedItem.Name = "cmdRemoveBannedItem";
            this.cmdRemoveBannedItem.Size = new Size(75, 30);
            this.cmdRemoveBannedItem.TabIndex = 2;
            this.cmdRemoveBannedItem.Text = "Remove";
            this.cmdRemoveBannedItem.UseVisualStyleBackColor = true;
            this.cmdRemoveBannedItem.Click += new EventHandler(this.CmdRemoveBannedItemClick);
            //
            // cmdAddBannedItem
            //
            this.cmdAddBannedItem.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdAddBannedItem.Location = new Point(278, 24);
            this.cmdAddBannedItem.Name = "cmdAddBannedItem";
            this.cmdAddBannedItem.Size = new Size(75, 30);
            this.cmdAddBannedItem.TabIndex = 1;
            this.cmdAddBannedItem.Text = "Add";
            this.cmdAddBannedItem.UseVisualStyleBackColor = true;
            this.cmdAddBannedItem.Click += new EventHandler(this.CmdAddBannedItemClick);
            //
            // cmdCardHistory
            //
            this.cmdCardHistory.AllowDrop = true;
            this.cmdCardHistory.AutoEllipsis = true;
            this.cmdCardHistory.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdCardHistory.ImageKey = "Critical.bmp";
            this.cmdCardHistory.Location = new Point(11, 499);
            this.cmdCardHistory.Name = "cmdCardHistory";
            this.cmdCardHistory.Size = new Size(126, 33);
            this.cmdCardHistory.TabIndex = 52;
            this.cmdCardHistory.Text = "Card History";
            this.cmdCardHistory.UseCompatibleTextRendering = true;
            this.cmdCardHistory.UseVisualStyleBackColor = true;
            this.cmdCardHistory.Click += new EventHandler(this.CmdCardHistoryClick);
            //
            // FrmStudentEdit
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(668, 538);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCardHistory);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStudentEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Student Edit Screen";
            this.Load += new EventHandler(this.FrmStudentEditLoad);
            ((System.ComponentModel.ISupportInitialize)this.picPhoto).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpBannedItems.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

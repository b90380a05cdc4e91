/*
 * Edits one CSchool record in a modal dialog. The caller passes the record through School before
 * the form loads. Load copies the record's fields into the controls. Save validates the input,
 * copies the controls back onto the record, creating a new record if none was passed, and calls
 * SaveSchoolDetails. The modified flag links the change handlers, the logo buttons, PopulateForm,
 * Save and FormClosing: edits set it, while loading and saving clear it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Edit screen for one CSchool record. Save closes the dialog once it has saved, Cancel always
    /// closes it, and FormClosing asks first while the modified flag is set.
    /// </summary>
    public class frmSchool : Form
    {
        /// <summary>
        /// Record being edited. It stays null until School is set, and in that case cmdSave_Click
        /// creates a new one.
        /// </summary>
        CSchool oSchool;
        /// <summary>
        /// Checked by frmSchool_FormClosing. PopulateForm clears it after filling the controls,
        /// because assigning their Text fires the TextChanged handlers that set it.
        /// </summary>
        bool modified = false;

        private IContainer components;
        private Label label2;
        public TextBox txtSchoolName;
        private PictureBox picSchoolLogo;
        private Label label5;
        private Button cmdBrowsePhoto;
        private Button cmdClearPhoto;
        private OpenFileDialog openFileDialog1;
        private Label label8;
        public TextBox txtAddress1;
        private Label label9;
        public TextBox txtPostCode;
        private Button cmdSave;
        private Button cmdCancel;
        private Label label11;
        public TextBox txtSchoolCode;
        private Label label1;
        public TextBox txtAddress2;
        private Label label4;
        public TextBox txtAddress3;
        public TextBox txtContactName;
        private Label label6;
        public TextBox txtContactPhone;
        private Label label7;
        public TextBox txtContactFax;
        private Label label10;
        public TextBox txtContactEmail;
        private Label label12;
        private Label label17;
        private ComboBox cbState;
        private GroupBox groupBox2;
        private TextBox txtMySchoolText;
        private GroupBox groupBox4;
        private Label label24;

        #region Properties

        /// <summary>
        /// Write-only. A non-null value that is not a CSchool throws InvalidCastException here. It
        /// must be set before Load for PopulateForm to show anything.
        /// </summary>
        public object School
        {
            set { oSchool = (CSchool) value; }
        }

        #endregion

        #region Utilites

        public frmSchool()
        {
            InitializeComponent();
        }

        private void cmdBrowsePhoto_Click(object sender, EventArgs e)
        {
            // The flag is set before the dialog opens, so it stays set even when the user cancels
            // the file picker.
            modified = true;
            openFileDialog1.Title = "Select an Image to Import";
            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "JPEG Compressed Image(*.jpg)|*.jpg|Graphic Interchange Format (*.gif)|*.gif";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                insertImage(openFileDialog1.FileName, 0, 0);
        }

        /// <summary>
        /// Only scales when both limits are non-zero. The single caller passes 0, 0, so the image
        /// is shown at full size and the PictureBox's Zoom mode fits it.
        /// </summary>
        private void insertImage(string strImageFile, int maxWidth, int maxHeight)
        {
            if (strImageFile != null)
            {
                // The file is read fully into memory and the Bitmap is built from a MemoryStream,
                // so the file can be closed while the image stays usable.
                var fs = new FileStream(strImageFile, FileMode.Open, FileAccess.Read);
                var data = new byte[fs.Length];
                fs.Read(data, 0, (int) fs.Length);

                var newimg = new Bitmap(new MemoryStream(data));
                if (maxWidth != 0 && maxHeight != 0)
                    if ((newimg.Width > maxWidth) | (newimg.Height > maxHeight))
                    {
                        float newwidth, newheight;

                        var aspect = (float) newimg.Width/newimg.Height;
                        // Only the dimension that overshoots its limit by more is clamped, and the
                        // other is scaled by the aspect ratio. For example, 800x400 with limits
                        // 400x300 gives aspect 2 and offsets 400 and 100. The width wins, giving
                        // 400x200.
                        var lngthoffset = newimg.Width - maxWidth > 0 ? newimg.Width - maxWidth : 0;
                        var heightoffset = newimg.Height - maxHeight > 0 ? newimg.Height - maxHeight : 0;

                        if (lngthoffset > heightoffset)
                        {
                            newwidth = maxWidth;
                            newheight = newwidth/aspect;
                        }
                        else
                        {
                            newheight = maxHeight;
                            newwidth = newheight*aspect;
                        }
                        int iwidth = (int) Math.Truncate(newwidth);
                        int iheight = (int) Math.Truncate(newheight);
                        var bitmap = new Bitmap(newimg, new Size(iwidth, iheight));
                        picSchoolLogo.Image = bitmap;
                    }
                    else
                    {
                        picSchoolLogo.Image = newimg;
                    }
                else
                    picSchoolLogo.Image = newimg;
                fs.Close();
            }
        }


        private void PopulateForm()
        {
            // Without a record, an error box is shown and the controls stay empty.
            if (oSchool != null)
            {
                txtSchoolCode.Text = oSchool.SchoolId.ToString();
                txtSchoolName.Text = oSchool.SchooName;
                picSchoolLogo.Image = oSchool.SchoolLogo;
                txtAddress1.Text = oSchool.Address1;
                txtAddress2.Text = oSchool.Address2;
                txtAddress3.Text = oSchool.Address3;
                txtPostCode.Text = oSchool.PostCode.ToString();
                txtContactName.Text = oSchool.ContactName;
                txtContactPhone.Text = oSchool.ContactPhone;
                txtContactFax.Text = oSchool.ContactFax;
                txtContactEmail.Text = oSchool.ContactEmail;
                cbState.Text = oSchool.State;

                // The text is stored with <br/> markers in place of line breaks, and cmdSave_Click
                // converts them back.
                txtMySchoolText.Text = oSchool.MySchoolText.Replace("<br/>", "\n");

                // Undoes the flag set by the TextChanged events fired by the assignments above.
                modified = false;
            }
            else CPOSConfig.MessageBox("Missing School Details.", DynaWindowButtons.Ok,
                DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
        }

        #endregion

        #region Events

        private void cmdClearPhoto_Click(object sender, EventArgs e)
        {
            modified = true;
            picSchoolLogo.Image = null;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Lets Save work when no record was passed in, creating a new one.
            if (oSchool == null) oSchool = new CSchool();

            // When validation fails, nothing is copied or saved and the form stays open. The result
            // is set here, not on the button: Mono closes (and asks) before running this handler.
            if (ValidateForm())
            {
                // The code box is read-only, so an empty value leaves a new record's SchoolId
                // untouched.
                if (txtSchoolCode.Text.Length > 0) oSchool.SchoolId = int.Parse(txtSchoolCode.Text);
                oSchool.SchooName = txtSchoolName.Text;
                oSchool.Address1 = txtAddress1.Text;
                oSchool.Address2 = txtAddress2.Text;
                oSchool.Address3 = txtAddress3.Text;
                // ValidateForm has already required a parsable post code, so this parse cannot
                // fail here.
                if (txtPostCode.Text.Length > 0) oSchool.PostCode = int.Parse(txtPostCode.Text);
                // State is copied only when a list item is selected. Text that matches no item
                // leaves the record's previous State.
                if (cbState.SelectedIndex > -1) oSchool.State = cbState.Text;
                oSchool.ContactName = txtContactName.Text;
                oSchool.ContactPhone = txtContactPhone.Text;
                oSchool.ContactFax = txtContactFax.Text;
                oSchool.ContactEmail = txtContactEmail.Text;
                oSchool.SchoolLogo = (Bitmap) picSchoolLogo.Image;
                oSchool.MySchoolText = txtMySchoolText.Text.Replace("\n", "<br/>");

                oSchool.SaveSchoolDetails();

                // Cleared before the result is set, so the close this triggers does not raise the
                // unsaved-changes prompt.
                modified = false;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns at most one message per attempt, checking the name first. A blank or
        /// whitespace-only name fails, and so does a post code that int.TryParse rejects, such as
        /// "" or "12a". The failing box is cleared and focused.
        /// </summary>
        private bool ValidateForm()
        {
            bool ok;

            if (txtSchoolName.Text.Trim().Length > 0)
            {
                int res;
                if (int.TryParse(txtPostCode.Text, out res)) ok = true;
                else
                {
                    CPOSConfig.MessageBox("Post Code must be numeric", DynaWindowButtons.Ok,
                        DynaWindowIcon.Exclamation, DynaWindowButton.Ok, 0L);
                    txtPostCode.Text = "";
                    txtPostCode.Focus();

                    ok = false;
                }
            }
            else
            {
                CPOSConfig.MessageBox("School Name can not be blank", DynaWindowButtons.Ok,
                    DynaWindowIcon.Exclamation, DynaWindowButton.Ok, 0L);
                txtSchoolName.Text = "";
                txtSchoolName.Focus();

                ok = false;
            }

            return ok;
        }

        private void frmSchool_Load(object sender, EventArgs e)
        {
            PopulateForm();
        }

        private void txtSchoolName_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtAddress1_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtAddress2_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtAddress3_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtPostCode_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void cbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtContactName_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtContactPhone_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtContactFax_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void txtContactEmail_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        /// <summary>
        /// Closing comes from the button's DialogResult of Cancel and from its role as the form's
        /// CancelButton, not from this handler.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs for Save and Cancel alike. Answering No sets e.Cancel, which keeps the dialog open
        /// with its edits. Answering Yes clears the flag and lets the close go ahead.
        /// </summary>
        private void frmSchool_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modified)
            {
                var stsMesg = new System.Text.StringBuilder();
                stsMesg.AppendLine("You have made changes that have not been saved.");
                stsMesg.AppendLine("");
                stsMesg.AppendLine("Proceed with closing this form?");

                var option = CPOSConfig.MessageBox(stsMesg.ToString(), DynaWindowButtons.YesNo,
                    DynaWindowIcon.Question, DynaWindowButton.No, 0L);

                if (option == DynaWindowButton.Yes)
                {
                    modified = false;
                    Close();
                }
                else e.Cancel = true;
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires each edit box and the state list to a handler that sets modified. It makes
        /// cmdCancel both the CancelButton, so Escape triggers it, and a Cancel-result button.
        /// ControlBox is turned off, so the buttons are the only visible way to close the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSchool));
            this.label2 = new Label();
            this.txtSchoolName = new TextBox();
            this.label5 = new Label();
            this.cmdBrowsePhoto = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.label8 = new Label();
            this.txtAddress1 = new TextBox();
            this.label9 = new Label();
            this.txtPostCode = new TextBox();
            this.label11 = new Label();
            this.txtSchoolCode = new TextBox();
            this.label1 = new Label();
            this.txtAddress2 = new TextBox();
            this.label4 = new Label();
            this.txtAddress3 = new TextBox();
            this.txtContactName = new TextBox();
            this.label6 = new Label();
            this.txtContactPhone = new TextBox();
            this.label7 = new Label();
            this.txtContactFax = new TextBox();
            this.label10 = new Label();
            this.txtContactEmail = new TextBox();
            this.label12 = new Label();
            this.label17 = new Label();
            this.cbState = new ComboBox();
            this.txtMySchoolText = new TextBox();
            this.groupBox2 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.label24 = new Label();
            this.picSchoolLogo = new PictureBox();
            this.cmdClearPhoto = new Button();
            this.cmdCancel = new Button();
            this.cmdSave = new Button();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.picSchoolLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(87, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "School Name:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSchoolName
            // 
            this.txtSchoolName.Location = new Point(107, 46);
            this.txtSchoolName.Name = "txtSchoolName";
            this.txtSchoolName.Size = new Size(228, 21);
            this.txtSchoolName.TabIndex = 1;
            this.txtSchoolName.TextChanged += new EventHandler(this.txtSchoolName_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(355, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(81, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "School Logo:";
            // 
            // cmdBrowsePhoto
            // 
            this.cmdBrowsePhoto.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdBrowsePhoto.Location = new Point(448, 271);
            this.cmdBrowsePhoto.Name = "cmdBrowsePhoto";
            this.cmdBrowsePhoto.Size = new Size(239, 40);
            this.cmdBrowsePhoto.TabIndex = 23;
            this.cmdBrowsePhoto.Text = "Browse for Image...";
            this.cmdBrowsePhoto.Click += new EventHandler(this.cmdBrowsePhoto_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(6, 74);
            this.label8.Name = "label8";
            this.label8.Size = new Size(96, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "Address Line 1:";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new Point(107, 71);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new Size(228, 21);
            this.txtAddress1.TabIndex = 2;
            this.txtAddress1.TextChanged += new EventHandler(this.txtAddress1_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(6, 152);
            this.label9.Name = "label9";
            this.label9.Size = new Size(70, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Post Code:";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new Point(107, 149);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new Size(70, 21);
            this.txtPostCode.TabIndex = 5;
            this.txtPostCode.TextChanged += new EventHandler(this.txtPostCode_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(6, 24);
            this.label11.Name = "label11";
            this.label11.Size = new Size(84, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = "School Code:";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSchoolCode
            // 
            this.txtSchoolCode.Location = new Point(107, 21);
            this.txtSchoolCode.Name = "txtSchoolCode";
            this.txtSchoolCode.ReadOnly = true;
            this.txtSchoolCode.Size = new Size(70, 21);
            this.txtSchoolCode.TabIndex = 0;
            this.txtSchoolCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(6, 100);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Address Line 2:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new Point(107, 97);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new Size(228, 21);
            this.txtAddress2.TabIndex = 3;
            this.txtAddress2.TextChanged += new EventHandler(this.txtAddress2_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(6, 126);
            this.label4.Name = "label4";
            this.label4.Size = new Size(96, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Address Line 3:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress3.Location = new Point(107, 123);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new Size(228, 21);
            this.txtAddress3.TabIndex = 4;
            this.txtAddress3.TextChanged += new EventHandler(this.txtAddress3_TextChanged);
            // 
            // txtContactName
            // 
            this.txtContactName.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactName.Location = new Point(93, 20);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new Size(216, 21);
            this.txtContactName.TabIndex = 10;
            this.txtContactName.TextChanged += new EventHandler(this.txtContactName_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(9, 23);
            this.label6.Name = "label6";
            this.label6.Size = new Size(45, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "Name:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactPhone.Location = new Point(93, 46);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new Size(216, 21);
            this.txtContactPhone.TabIndex = 11;
            this.txtContactPhone.TextChanged += new EventHandler(this.txtContactPhone_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(9, 49);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 13);
            this.label7.TabIndex = 54;
            this.label7.Text = "Phone:";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtContactFax
            // 
            this.txtContactFax.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactFax.Location = new Point(93, 72);
            this.txtContactFax.Name = "txtContactFax";
            this.txtContactFax.Size = new Size(216, 21);
            this.txtContactFax.TabIndex = 12;
            this.txtContactFax.TextChanged += new EventHandler(this.txtContactFax_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(9, 75);
            this.label10.Name = "label10";
            this.label10.Size = new Size(32, 13);
            this.label10.TabIndex = 56;
            this.label10.Text = "Fax:";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtContactEmail
            // 
            this.txtContactEmail.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContactEmail.Location = new Point(93, 98);
            this.txtContactEmail.Name = "txtContactEmail";
            this.txtContactEmail.Size = new Size(216, 21);
            this.txtContactEmail.TabIndex = 13;
            this.txtContactEmail.TextChanged += new EventHandler(this.txtContactEmail_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(9, 101);
            this.label12.Name = "label12";
            this.label12.Size = new Size(41, 13);
            this.label12.TabIndex = 58;
            this.label12.Text = "eMail:";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(195, 152);
            this.label17.Name = "label17";
            this.label17.Size = new Size(42, 13);
            this.label17.TabIndex = 70;
            this.label17.Text = "State:";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbState
            // 
            this.cbState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbState.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbState.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbState.FormattingEnabled = true;
            this.cbState.Items.AddRange(new object[] {
            "ACT",
            "NSW",
            "NT",
            "QLD",
            "SA",
            "TAS",
            "VIC",
            "WA"});
            this.cbState.Location = new Point(243, 149);
            this.cbState.Name = "cbState";
            this.cbState.Size = new Size(92, 21);
            this.cbState.Sorted = true;
            this.cbState.TabIndex = 6;
            this.cbState.SelectedIndexChanged += new EventHandler(this.cbState_SelectedIndexChanged);
            // 
            // txtMySchoolText
            // 
            this.txtMySchoolText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMySchoolText.Location = new Point(9, 351);
            this.txtMySchoolText.Multiline = true;
            this.txtMySchoolText.Name = "txtMySchoolText";
            this.txtMySchoolText.Size = new Size(678, 123);
            this.txtMySchoolText.TabIndex = 79;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtContactName);
            this.groupBox2.Controls.Add(this.txtContactEmail);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtContactFax);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtContactPhone);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new Point(9, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(329, 133);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "School Contact Details:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtMySchoolText);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.txtAddress3);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.picSchoolLogo);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.txtAddress2);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.txtSchoolName);
            this.groupBox4.Controls.Add(this.cmdBrowsePhoto);
            this.groupBox4.Controls.Add(this.txtSchoolCode);
            this.groupBox4.Controls.Add(this.cbState);
            this.groupBox4.Controls.Add(this.cmdClearPhoto);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtPostCode);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.txtAddress1);
            this.groupBox4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new Point(1, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(704, 489);
            this.groupBox4.TabIndex = 80;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "School Details:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(6, 335);
            this.label24.Name = "label24";
            this.label24.Size = new Size(99, 13);
            this.label24.TabIndex = 80;
            this.label24.Text = "My School Text:";
            this.label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // picSchoolLogo
            // 
            this.picSchoolLogo.BorderStyle = BorderStyle.Fixed3D;
            this.picSchoolLogo.Location = new Point(357, 33);
            this.picSchoolLogo.Name = "picSchoolLogo";
            this.picSchoolLogo.Size = new Size(330, 231);
            this.picSchoolLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSchoolLogo.TabIndex = 9;
            this.picSchoolLogo.TabStop = false;
            // 
            // cmdClearPhoto
            // 
            this.cmdClearPhoto.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearPhoto.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdClearPhoto.Location = new Point(357, 271);
            this.cmdClearPhoto.Name = "cmdClearPhoto";
            this.cmdClearPhoto.Size = new Size(85, 40);
            this.cmdClearPhoto.TabIndex = 22;
            this.cmdClearPhoto.Text = "Clear";
            this.cmdClearPhoto.Click += new EventHandler(this.cmdClearPhoto_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackgroundImage = Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = ImageLayout.Center;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new Point(620, 507);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(85, 69);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.BackgroundImageLayout = ImageLayout.Zoom;
            this.cmdSave.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new Point(529, 507);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(85, 69);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "SAVE";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // frmSchool
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(717, 586);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSchool";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "School Details";
            this.FormClosing += new FormClosingEventHandler(this.frmSchool_FormClosing);
            this.Load += new EventHandler(this.frmSchool_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)(this.picSchoolLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * A touch number pad that keeps the typed entry as a string, shows it in lblDisplay and reads it
 * back as a decimal through Value. The keys are created in code by BuildKeys, and each key's Click
 * forwards one character to PressKey. PressKey is also public, so keys from a physical keyboard
 * can be passed in. Every change to the entry goes through PressKey or Clear, and both refresh the
 * display. Setting KeyPadMode clears the entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Touch number pad with its own display. The digits build up the entry; the mode decides
    /// what may be typed: enCurrency takes a decimal point and at most two decimals and shows the
    /// entry as money, enDecimal takes any number of decimals, enInteger whole numbers only.
    /// Enter raises EnterPressed; Value is the entry as a number (0 when empty).
    /// </summary>
    public class ucKeyPad : UserControl
    {
        public enum enKeyPadMode
        {
            enCurrency,
            enDecimal,
            enInteger
        }

        /// <summary>
        /// Longest entry accepted, digits and point together.
        /// </summary>
        private const int MaxEntryLength = 9;

        /// <summary>
        /// Matches the DefaultValue attribute on KeyPadMode, so the designer writes the property
        /// out only when it differs.
        /// </summary>
        private enKeyPadMode _keyPadMode = enKeyPadMode.enCurrency;
        /// <summary>
        /// Holds only digits and at most one '.', because a typed comma is stored as '.'. PressKey
        /// keeps it at nine characters or fewer.
        /// </summary>
        private string _entry = string.Empty;

        private Label lblDisplay;
        private TableLayoutPanel tblKeys;

        /// <summary>
        /// Raised when the pad's Enter key is pressed.
        /// </summary>
        public event EventHandler EnterPressed;

        public ucKeyPad()
        {
            InitializeComponent();
            BuildKeys();
            RefreshDisplay();
        }

        [DefaultValue(enKeyPadMode.enCurrency)]
        public enKeyPadMode KeyPadMode
        {
            get { return _keyPadMode; }
            // Clearing on every mode change means, for example, that "1.25" typed in enDecimal
            // does not stay on after a switch to enInteger.
            set
            {
                _keyPadMode = value;
                Clear();
            }
        }

        /// <summary>
        /// The entry as typed, e.g. "12.5".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string EntryText
        {
            get { return _entry; }
        }

        /// <summary>
        /// The entry as a number; 0 when nothing has been typed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Value
        {
            // The entry always uses '.', so it is parsed with the invariant culture: "12.5" gives
            // 12.5 whatever the user's locale.
            get
            {
                decimal result;
                if (_entry.Length == 0 || _entry == "." ||
                    !decimal.TryParse(_entry, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result))
                {
                    return 0m;
                }
                return result;
            }
        }

        public void Clear()
        {
            _entry = string.Empty;
            RefreshDisplay();
        }

        /// <summary>
        /// Takes a digit, the decimal point, backspace ('\b') or Enter ('\r'), from the keys or
        /// from a physical keyboard. Anything the mode does not allow is ignored; true when the
        /// key was taken.
        /// </summary>
        public bool PressKey(char key)
        {
            switch (key)
            {
                case '\b':
                    // Backspace on an empty entry changes nothing but still counts as taken.
                    if (_entry.Length > 0)
                    {
                        _entry = _entry.Substring(0, _entry.Length - 1);
                        RefreshDisplay();
                    }
                    return true;
                case '\r':
                    // Enter leaves the entry as it is, so handlers can read Value or EntryText.
                    if (EnterPressed != null)
                    {
                        EnterPressed(this, EventArgs.Empty);
                    }
                    return true;
                case '.':
                case ',':
                    // A point is refused in enInteger mode, when the entry already has one, or
                    // when the entry is full.
                    if (_keyPadMode == enKeyPadMode.enInteger || _entry.Contains(".") || _entry.Length >= MaxEntryLength)
                    {
                        return false;
                    }
                    // A point on an empty entry becomes "0.", so the display never starts with a
                    // bare point.
                    _entry = (_entry.Length == 0 ? "0" : _entry) + ".";
                    RefreshDisplay();
                    return true;
            }

            // Returning false tells the caller the key was not used.
            if (key < '0' || key > '9' || _entry.Length >= MaxEntryLength)
            {
                return false;
            }

            int point = _entry.IndexOf('.');
            // Limits currency to two decimals. With "12.3", point = 2 and 4 - 2 = 2, so a third
            // digit is taken. With "12.34", 5 - 2 = 3 > 2, so it is refused.
            if (_keyPadMode == enKeyPadMode.enCurrency && point >= 0 && _entry.Length - point > 2)
            {
                return false;
            }

            // No leading zeros: "0" then "5" gives "5".
            _entry = _entry == "0" ? key.ToString() : _entry + key;
            RefreshDisplay();
            return true;
        }

        private void RefreshDisplay()
        {
            // An empty entry shows 0 formatted as currency in the current culture. Otherwise the
            // culture's symbol is put in front of the raw entry, so "12.5" shows as "$12.5" in
            // en-US.
            if (_keyPadMode == enKeyPadMode.enCurrency)
            {
                // While typing the decimals the entry is shown as typed, with the currency sign.
                string symbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                lblDisplay.Text = _entry.Length == 0 ? Value.ToString("C") : symbol + _entry;
            }
            else
            {
                // Other modes show "0" when empty and the raw entry otherwise.
                lblDisplay.Text = _entry.Length == 0 ? "0" : _entry;
            }
        }

        private void BuildKeys()
        {
            // Captions run row by row: column is i % 3 and row is i / 3. So "." (i = 9) lands at
            // column 0, row 3, and "Back" (i = 11) at column 2, row 3.
            string[] captions = { "7", "8", "9", "4", "5", "6", "1", "2", "3", ".", "0", "Back" };
            tblKeys.SuspendLayout();
            for (int i = 0; i < captions.Length; i++)
            {
                string caption = captions[i];
                var key = new Button
                {
                    Name = "cmdKey" + i,
                    Text = caption,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(3),
                    Font = new Font("Verdana", caption.Length > 1 ? 14F : 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    BackColor = caption.Length > 1 ? Color.Gainsboro : Color.White,
                    UseVisualStyleBackColor = false,
                    TabStop = false
                };
                // keyChar is declared inside the loop, so each button's handler captures its own
                // character.
                char keyChar = caption == "Back" ? '\b' : caption[0];
                key.Click += (sender, e) => PressKey(keyChar);
                tblKeys.Controls.Add(key, i % 3, i / 3);
            }

            var clear = new Button
            {
                Name = "cmdClear",
                Text = "Clear",
                Dock = DockStyle.Fill,
                Margin = new Padding(3),
                Font = new Font("Verdana", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                BackColor = Color.Gainsboro,
                UseVisualStyleBackColor = false,
                TabStop = false
            };
            clear.Click += (sender, e) => Clear();
            // Clear takes the fifth row and spans all three columns.
            tblKeys.Controls.Add(clear, 0, 4);
            tblKeys.SetColumnSpan(clear, 3);
            tblKeys.ResumeLayout(false);
        }

        /// <summary>
        /// tblKeys is added before lblDisplay, which lets the Top-docked display take its 50 pixels
        /// first while the Fill-docked key table gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            lblDisplay = new Label();
            tblKeys = new TableLayoutPanel();
            SuspendLayout();
            // 
            // lblDisplay
            // 
            lblDisplay.BackColor = Color.White;
            lblDisplay.BorderStyle = BorderStyle.Fixed3D;
            lblDisplay.Dock = DockStyle.Top;
            lblDisplay.Font = new Font("Verdana", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDisplay.Location = new Point(0, 0);
            lblDisplay.Name = "lblDisplay";
            lblDisplay.Size = new Size(280, 50);
            lblDisplay.TabIndex = 0;
            lblDisplay.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tblKeys
            // 
            tblKeys.ColumnCount = 3;
            tblKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tblKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tblKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
            tblKeys.Dock = DockStyle.Fill;
            tblKeys.Location = new Point(0, 50);
            tblKeys.Name = "tblKeys";
            tblKeys.RowCount = 5;
            tblKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblKeys.Size = new Size(280, 310);
            tblKeys.TabIndex = 1;
            // 
            // ucKeyPad
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tblKeys);
            Controls.Add(lblDisplay);
            Name = "ucKeyPad";
            Size = new Size(280, 360);
            ResumeLayout(false);
        }
    }
}

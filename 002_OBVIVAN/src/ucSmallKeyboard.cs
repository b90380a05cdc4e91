using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// On-screen touch keyboard. Each key types into the control whose window handle is in
    /// TargetHandle (TargetControl when no handle is set), as a physical key would: the target's
    /// KeyPress event runs first and may handle the key, then the character goes in at the caret,
    /// replacing any selection. The keys never take the focus, so the target keeps its caret and
    /// selection. Enter presses the form's AcceptButton when it has one.
    /// The text is edited through the control itself, not through window messages, so this works
    /// the same under Windows and under Mono.
    /// </summary>
    public class ucSmallKeyboard : UserControl
    {
        /// <summary>
        /// A button that cannot take the focus, so tapping it leaves the focus in the text box.
        /// </summary>
        private class KeyButton : Button
        {
            public KeyButton()
            {
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
                UseMnemonic = false;
            }
        }

        /// <summary>
        /// One key: its caption, what it does and its place in the key grid. Row widths are in
        /// units of a letter key; every row is 13 units wide.
        /// </summary>
        private class KeyDef
        {
            public string Caption;
            public char Character;
            public Keys Special;
            public float Left;
            public float Width;
            public int Row;
            public KeyButton Button;
        }

        private const float RowUnits = 13f;
        private const int RowCount = 5;

        private IntPtr _targetHandle = IntPtr.Zero;
        private Control _targetControl;
        private bool _capsLock;
        private KeyDef[] _keys;
        private KeyDef _capsKey;
        private Font _keyFont;
        private Font _smallKeyFont;

        public ucSmallKeyboard()
        {
            InitializeComponent();
            SetStyle(ControlStyles.Selectable, false);
            BuildKeys();
        }

        /// <summary>
        /// The window handle of the control that receives the keys.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IntPtr TargetHandle
        {
            get { return _targetHandle; }
            set { _targetHandle = value; }
        }

        /// <summary>
        /// The control that receives the keys when TargetHandle names no control.
        /// </summary>
        [DefaultValue(null)]
        public Control TargetControl
        {
            get { return _targetControl; }
            set { _targetControl = value; }
        }

        /// <summary>
        /// True while Caps is on: letters are typed in capitals.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CapsLock
        {
            get { return _capsLock; }
            set
            {
                _capsLock = value;
                RefreshCaptions();
            }
        }

        private void BuildKeys()
        {
            var keys = new System.Collections.Generic.List<KeyDef>();

            AddRow(keys, 0, 0f, "1234567890-");
            keys.Add(new KeyDef { Caption = "Back", Special = Keys.Back, Row = 0, Left = 11f, Width = 2f });

            AddRow(keys, 1, 0.5f, "qwertyuiop'");
            keys.Add(new KeyDef { Caption = "Clear", Special = Keys.Delete, Row = 1, Left = 11.5f, Width = 1.5f });

            _capsKey = new KeyDef { Caption = "Caps", Special = Keys.CapsLock, Row = 2, Left = 0f, Width = 1.5f };
            keys.Add(_capsKey);
            AddRow(keys, 2, 1.5f, "asdfghjkl@");
            keys.Add(new KeyDef { Caption = "Enter", Special = Keys.Enter, Row = 2, Left = 11.5f, Width = 1.5f });

            AddRow(keys, 3, 1f, "zxcvbnm,./&_");

            keys.Add(new KeyDef { Caption = "Space", Character = ' ', Row = 4, Left = 2.5f, Width = 8f });

            _keys = keys.ToArray();

            SuspendLayout();
            foreach (KeyDef key in _keys)
            {
                KeyDef thisKey = key;
                key.Button = new KeyButton
                {
                    Name = "key" + key.Row + "_" + key.Left.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    BackColor = key.Special == Keys.None ? Color.White : Color.Gainsboro,
                    FlatStyle = FlatStyle.Standard,
                    TextAlign = ContentAlignment.MiddleCenter,
                    UseVisualStyleBackColor = false
                };
                key.Button.Click += (sender, e) => KeyClicked(thisKey);
                Controls.Add(key.Button);
            }
            ResumeLayout(false);

            RefreshCaptions();
            LayoutKeys();
        }

        private static void AddRow(System.Collections.Generic.List<KeyDef> keys, int row, float left, string characters)
        {
            for (int i = 0; i < characters.Length; i++)
            {
                keys.Add(new KeyDef
                         {
                             Caption = characters[i].ToString(),
                             Character = characters[i],
                             Row = row,
                             Left = left + i,
                             Width = 1f
                         });
            }
        }

        private void RefreshCaptions()
        {
            if (_keys == null)
            {
                return;
            }

            foreach (KeyDef key in _keys)
            {
                if (key.Special == Keys.None && key.Character != ' ')
                {
                    key.Button.Text = CharacterFor(key).ToString();
                }
                else
                {
                    key.Button.Text = key.Caption;
                }
            }

            _capsKey.Button.BackColor = _capsLock ? Color.LightSkyBlue : Color.Gainsboro;
        }

        private char CharacterFor(KeyDef key)
        {
            return _capsLock ? char.ToUpperInvariant(key.Character) : key.Character;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutKeys();
        }

        /// <summary>
        /// Spreads the keys over the whole control, so the keyboard fits whatever size the host
        /// gives it (the hosts use about 785 x 260).
        /// </summary>
        private void LayoutKeys()
        {
            if (_keys == null)
            {
                return;
            }

            const int gap = 4;
            Size area = ClientSize;
            if (area.Width <= gap * 2 || area.Height <= gap * 2)
            {
                return;
            }

            float unit = (area.Width - gap) / RowUnits;
            float rowHeight = (area.Height - gap) / (float)RowCount;

            // The key captions grow with the keys, whatever font the host sets.
            float fontPixels = Math.Max(9f, Math.Min(rowHeight * 0.38f, unit * 0.38f));
            Font oldKeyFont = _keyFont;
            Font oldSmallKeyFont = _smallKeyFont;
            _keyFont = new Font(Font.FontFamily, fontPixels, FontStyle.Bold, GraphicsUnit.Pixel);
            _smallKeyFont = new Font(Font.FontFamily, Math.Max(8f, fontPixels * 0.7f), FontStyle.Bold, GraphicsUnit.Pixel);

            SuspendLayout();
            foreach (KeyDef key in _keys)
            {
                int x = gap + (int)Math.Round(key.Left * unit);
                int y = gap + (int)Math.Round(key.Row * rowHeight);
                int right = gap + (int)Math.Round((key.Left + key.Width) * unit);
                int bottom = gap + (int)Math.Round((key.Row + 1) * rowHeight);
                key.Button.SetBounds(x, y, Math.Max(1, right - x - gap), Math.Max(1, bottom - y - gap));
                key.Button.Font = key.Caption.Length > 1 ? _smallKeyFont : _keyFont;
            }
            ResumeLayout(false);

            if (oldKeyFont != null)
            {
                oldKeyFont.Dispose();
            }
            if (oldSmallKeyFont != null)
            {
                oldSmallKeyFont.Dispose();
            }
        }

        private void KeyClicked(KeyDef key)
        {
            try
            {
                switch (key.Special)
                {
                    case Keys.CapsLock:
                        CapsLock = !_capsLock;
                        break;
                    case Keys.Back:
                        SendBackspace();
                        break;
                    case Keys.Delete:
                        ClearTarget();
                        break;
                    case Keys.Enter:
                        SendEnter();
                        break;
                    default:
                        SendCharacter(key.Character == ' ' ? ' ' : CharacterFor(key));
                        break;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// The control named by TargetHandle, or TargetControl when the handle names none.
        /// </summary>
        private Control GetTarget()
        {
            Control target = null;
            if (_targetHandle != IntPtr.Zero)
            {
                target = Control.FromHandle(_targetHandle);
            }
            if (target == null)
            {
                target = _targetControl;
            }
            if (target == null || target.IsDisposed || !target.Enabled)
            {
                return null;
            }
            return target;
        }

        /// <summary>
        /// Types one character: KeyPress first, then the character at the caret unless a handler
        /// set Handled.
        /// </summary>
        public void SendCharacter(char character)
        {
            Control target = GetTarget();
            if (target == null)
            {
                return;
            }

            var args = new KeyPressEventArgs(character);
            RaiseKeyPress(target, args);
            if (args.Handled)
            {
                return;
            }

            InsertText(target, args.KeyChar.ToString());
        }

        public void SendBackspace()
        {
            Control target = GetTarget();
            if (target == null)
            {
                return;
            }

            var args = new KeyPressEventArgs('\b');
            RaiseKeyPress(target, args);
            if (args.Handled)
            {
                return;
            }

            TextBoxBase textBox = target as TextBoxBase;
            if (textBox != null)
            {
                if (textBox.ReadOnly)
                {
                    return;
                }

                string text = textBox.Text;
                int start = Math.Min(textBox.SelectionStart, text.Length);
                int length = Math.Min(textBox.SelectionLength, text.Length - start);
                if (length == 0)
                {
                    if (start == 0)
                    {
                        return;
                    }
                    start--;
                    length = 1;
                }
                textBox.Text = text.Remove(start, length);
                textBox.SelectionStart = start;
                textBox.SelectionLength = 0;
            }
            else if (target.Text.Length > 0)
            {
                target.Text = target.Text.Substring(0, target.Text.Length - 1);
            }
        }

        /// <summary>
        /// Empties the target.
        /// </summary>
        public void ClearTarget()
        {
            Control target = GetTarget();
            if (target == null)
            {
                return;
            }

            TextBoxBase textBox = target as TextBoxBase;
            if (textBox != null && textBox.ReadOnly)
            {
                return;
            }
            target.Text = string.Empty;
        }

        /// <summary>
        /// As on a physical keyboard: a form with an AcceptButton takes Enter as a press of that
        /// button. Otherwise the target gets KeyDown and KeyPress for Enter, and a multiline box
        /// that accepts Enter gets a new line.
        /// </summary>
        public void SendEnter()
        {
            Control target = GetTarget();
            if (target == null)
            {
                return;
            }

            TextBox textBox = target as TextBox;
            bool boxTakesEnter = textBox != null && textBox.Multiline && textBox.AcceptsReturn;

            Form form = target.FindForm();
            if (!boxTakesEnter && form != null && form.AcceptButton != null)
            {
                form.AcceptButton.PerformClick();
                return;
            }

            var keyArgs = new KeyEventArgs(Keys.Enter);
            InvokeProtected(target, "OnKeyDown", typeof(KeyEventArgs), keyArgs);
            if (keyArgs.Handled || keyArgs.SuppressKeyPress)
            {
                return;
            }

            var pressArgs = new KeyPressEventArgs('\r');
            RaiseKeyPress(target, pressArgs);
            if (!pressArgs.Handled && boxTakesEnter)
            {
                InsertText(target, Environment.NewLine);
            }

            InvokeProtected(target, "OnKeyUp", typeof(KeyEventArgs), new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Puts text in at the caret, replacing the selection, within the box's MaxLength and
        /// CharacterCasing. A read-only box is left alone.
        /// </summary>
        private static void InsertText(Control target, string insert)
        {
            TextBoxBase textBox = target as TextBoxBase;
            if (textBox == null)
            {
                target.Text += insert;
                return;
            }

            if (textBox.ReadOnly)
            {
                return;
            }

            TextBox plainBox = textBox as TextBox;
            if (plainBox != null)
            {
                if (plainBox.CharacterCasing == CharacterCasing.Upper)
                {
                    insert = insert.ToUpper();
                }
                else if (plainBox.CharacterCasing == CharacterCasing.Lower)
                {
                    insert = insert.ToLower();
                }
            }

            string text = textBox.Text;
            int start = Math.Min(textBox.SelectionStart, text.Length);
            int length = Math.Min(textBox.SelectionLength, text.Length - start);
            if (textBox.MaxLength > 0 && text.Length - length + insert.Length > textBox.MaxLength)
            {
                return;
            }

            textBox.Text = text.Substring(0, start) + insert + text.Substring(start + length);
            textBox.SelectionStart = start + insert.Length;
            textBox.SelectionLength = 0;
        }

        private static void RaiseKeyPress(Control target, KeyPressEventArgs args)
        {
            InvokeProtected(target, "OnKeyPress", typeof(KeyPressEventArgs), args);
        }

        /// <summary>
        /// Calls one of the control's protected On... methods, which raise its events (and run
        /// any override) just as a real key does.
        /// </summary>
        private static void InvokeProtected(Control target, string methodName, Type argType, EventArgs args)
        {
            MethodInfo method = typeof(Control).GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic,
                                                          null, new[] { argType }, null);
            if (method != null)
            {
                method.Invoke(target, new object[] { args });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_keyFont != null)
                {
                    _keyFont.Dispose();
                    _keyFont = null;
                }
                if (_smallKeyFont != null)
                {
                    _smallKeyFont.Dispose();
                    _smallKeyFont = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ucSmallKeyboard
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SlateGray;
            Name = "ucSmallKeyboard";
            Size = new Size(785, 260);
            TabStop = false;
            ResumeLayout(false);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// A DataGridView button cell that can be switched off. A disabled cell is painted as a flat,
    /// greyed button (its text in grey) and takes no mouse or key presses, so it never looks
    /// pressed and raises no CellContentClick. Banned marks an item the student may not buy: it
    /// is painted like a disabled cell with a red cross over it.
    /// </summary>
    public class CDataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool _enabled = true;
        private bool _banned;

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public bool Banned
        {
            get { return _banned; }
            set { _banned = value; }
        }

        /// <summary>
        /// Hides the inherited FlatStyle only to let Popup through under Mono, whose button cell
        /// refuses Popup (it throws); there Popup is drawn as Flat. Elsewhere it is the inherited
        /// property unchanged.
        /// </summary>
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            set { base.FlatStyle = value == FlatStyle.Popup && IsMono ? FlatStyle.Flat : value; }
        }

        private static readonly bool IsMono = System.Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Cells are made by cloning the column's CellTemplate, so the flags are copied too.
        /// </summary>
        public override object Clone()
        {
            CDataGridViewDisableButtonCell cell = (CDataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = _enabled;
            cell.Banned = _banned;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            if (_enabled && !_banned)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(cellBackground, cellBounds);
                }
            }

            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            // The button face sits inside the cell border with a small margin, as the enabled
            // button does.
            Rectangle buttonArea = cellBounds;
            Rectangle buttonAdjustment = BorderWidths(advancedBorderStyle);
            buttonArea.X += buttonAdjustment.X + 2;
            buttonArea.Y += buttonAdjustment.Y + 2;
            buttonArea.Width -= buttonAdjustment.Width + 4;
            buttonArea.Height -= buttonAdjustment.Height + 4;
            if (buttonArea.Width <= 0 || buttonArea.Height <= 0)
            {
                return;
            }

            using (SolidBrush face = new SolidBrush(cellStyle.BackColor == Color.Empty ? SystemColors.Control : cellStyle.BackColor))
            {
                graphics.FillRectangle(face, buttonArea);
            }
            ControlPaint.DrawBorder(graphics, buttonArea, SystemColors.ControlDark, ButtonBorderStyle.Solid);

            string text = formattedValue as string;
            if (!string.IsNullOrEmpty(text))
            {
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
                                        TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
                TextRenderer.DrawText(graphics, text, cellStyle.Font, buttonArea, SystemColors.GrayText, flags);
            }

            if (_banned)
            {
                using (Pen cross = new Pen(Color.Red, 2))
                {
                    graphics.DrawLine(cross, buttonArea.Left + 4, buttonArea.Top + 4, buttonArea.Right - 4, buttonArea.Bottom - 4);
                    graphics.DrawLine(cross, buttonArea.Right - 4, buttonArea.Top + 4, buttonArea.Left + 4, buttonArea.Bottom - 4);
                }
            }
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (_enabled && !_banned)
            {
                base.OnMouseDown(e);
            }
        }

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            if (_enabled && !_banned)
            {
                base.OnMouseUp(e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            if (_enabled && !_banned)
            {
                base.OnKeyDown(e, rowIndex);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            if (_enabled && !_banned)
            {
                base.OnKeyUp(e, rowIndex);
            }
        }
    }
}

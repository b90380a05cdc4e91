/*
 * Grid view that turns on double buffering to reduce redraw flicker.
 */
using System.Windows.Forms;

namespace OBVIVAN
{
    public class CDataGridView : DataGridView
    {
        public CDataGridView()
        {
            DoubleBuffered = true;
        }
    }
}

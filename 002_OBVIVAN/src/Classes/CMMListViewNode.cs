/*
 * A list view row that also carries an arbitrary object, its ID and a sequence number.
 */
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
  internal class CMMListViewNode : ListViewItem
  {
    public object Object { get; set; }

    public int ObjectID { get; set; }

    public int ObjectSeq { get; set; }
  }
}

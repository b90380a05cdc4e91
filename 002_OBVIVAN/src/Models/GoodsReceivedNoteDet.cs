/*
 * Records one receipt under a goods received note, with its quantity, time and receiver, and a
 * link back to the note.
 */
using System;

namespace OBVIVAN.Models
{
    public class GoodsReceivedNoteDet
    {
        public int GRNDetID { get; set; }
        public int GRNID { get; set; }
        public int ReceivedQty { get; set; }
        public System.DateTime ReceivedDT { get; set; }
        public string ReceivedBy { get; set; }

        public virtual GoodsReceivedNote GoodsReceivedNote { get; set; }
    }
}

using System;

namespace OBVIVAN
{
    /// <summary>
    /// Raised by the data classes when a row is not found or a save fails. Main offers the
    /// configuration screen or the database utilities when it reaches the top.
    /// </summary>
    public class CPOSException : Exception
    {
        public CPOSException(string message) : base(message)
        {
        }
    }
}

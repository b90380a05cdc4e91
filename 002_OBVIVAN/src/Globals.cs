using System.Threading;

namespace OBVIVAN
{
    /// <summary>
    /// Process-wide flags shared by screens. IsSerialPortInUse records whether a scanner control
    /// holds the scanner's serial port open, so a second scanner control does not try to open it.
    /// </summary>
    public static class Globals
    {
        private static int _serialPortInUse;

        public static bool IsSerialPortInUse
        {
            get { return Interlocked.CompareExchange(ref _serialPortInUse, 0, 0) != 0; }
        }

        /// <summary>
        /// Sets the serial-port-in-use flag; true when a port has just been opened, false when it
        /// has been closed.
        /// </summary>
        public static void SetGlobalInt(bool inUse)
        {
            Interlocked.Exchange(ref _serialPortInUse, inUse ? 1 : 0);
        }
    }
}

using System.Data.SqlClient;
using System.IO.Ports;
using OBVIVAN.Classes;

namespace OBVIVAN
{
	/// <summary>
	/// Serial settings of a barcode scanner, defaulting to COM1, 19200 baud, 8 data bits, one stop
	/// bit.
	/// </summary>
	public class CInputScanner
    {
        private Parity _scanParity;
        private string _scannerName = "UNKNOWN";
        private int _scannerDeviceID = -1;
        private bool _bIsSerialPort = true;
        private string _scanPort = "COM1";
        private int _scanBaud = 19200;
        private int _scanDataBits = 8;
        private StopBits _scanStopBits = StopBits.One;

        /// <summary>
        /// Constructor for CInputScanner
        /// </summary>
        public CInputScanner()
        {
            //sets our defaults when created. 
        }

        /// <summary>
        /// Overloaded Constructor that loads the the scanner info for a scannerDeviceID.
        /// </summary>
        /// <param name="deviceID">Record we wish to pull the data from</param>
        public CInputScanner(int deviceID)
        {
            LoadScannerDetails(deviceID);
        }

        /// <summary>
        /// Name of the Sccanner
        /// </summary>
        public string ScannerName
        {
            get { return _scannerName; }
        }

        /// <summary>
        /// DeviceID of the Scanner 
        /// </summary>
        public int ScannerDeviceID
        {
            get { return _scannerDeviceID; }
        }

        /// <summary>
        /// If the Scanner is a Serial Port Device
        /// </summary>
        public bool IsSerialPort
        {
            get { return _bIsSerialPort; }
        }

        /// <summary>
        /// If the Scanner is a Serial Port Device, return the Port Name ie. "COM1"
        /// </summary>
        public string ScannerComPort
        {
            get { return _scanPort; }
        }

        /// <summary>
        /// If the Scanner is a Serial Port DEvic return the Baud Rate of the device
        /// </summary>
        public int ScannerBaudRate
        {
            get { return _scanBaud; }
        }

        /// <summary>
        /// If the Scanner is a Serial Port Device return the Number of Data BITS.. 8 is default
        /// </summary>
        public int ScannerDataBits
        {
            get { return _scanDataBits; }
        }

        public Parity ScannerParity
        {
            get { return _scanParity; }
        }

        public StopBits ScannerStopBits
        {
            get { return _scanStopBits; }
        }

        /// <summary>
        /// Load the Values for the supplied deviceID
        /// </summary>
        private void LoadScannerDetails(int deviceID)
        {
            //tells the system which scanner is being used
            _scannerDeviceID = deviceID;
            CPosDevice posDevice = new CPosDevice(deviceID);
            _scannerName = posDevice.DeviceModel;
            // Every loaded scanner is treated as a serial device.
            _bIsSerialPort = true;
            _scanPort = posDevice.DeviceComPort;
            _scanBaud = posDevice.DeviceBaudRate;
            _scanDataBits = posDevice.DeviceDataBits;
            
            _scanParity = posDevice.DeviceParity;
            _scanStopBits = posDevice.DeviceStopBits;
        }
    }
}

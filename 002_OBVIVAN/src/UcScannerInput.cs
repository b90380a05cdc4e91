using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace OBVIVAN
{
    /// <summary>
    /// Status control for a serial barcode scanner. It keeps letters and digits until a control
    /// character arrives, then raises OnScanInput with the collected text.
    /// Globals.IsSerialPortInUse records whether the port has been opened.
    /// </summary>
    public class UcScannerInput : UserControl
	{
		private StringBuilder _inputChars = new StringBuilder(100);
		private bool _bScanning;
		private string _startScanMsg = "Scanning...";
		private string _stopScanMsg = "Scanner OFF";
		private CInputScanner _scannerDetails = new CInputScanner();
		private System.ComponentModel.IContainer components;
		private SerialPort scanSerialPort;
		private Panel panel1;
		private ProgressBar progressStatus;
		private Label scanLabel;
		#region ScannerInput event and its event-args

		// Scanner event args delivered within the scan input event
		public class ScanEventArgs : EventArgs
		{
			public string ScanInput { get; set; }
		}

		/// <summary>
		/// Handler for delegate, where the second parameter might be a class object 
		/// to send some database values
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void ScannerInputEventHandler(object sender, ScanEventArgs e);

		/// <summary>
		/// Event that occurs when scan is completed
		/// </summary>
		public event ScannerInputEventHandler OnScanInput;

		///<summary>
		/// Raises the scan input event.
		///</summary>
		protected virtual void OnScanInputHandler(ScanEventArgs e)
		{
			OnScanInput(this, e);
		}

		/// <summary>
		/// Get/set  the scanning
		/// </summary>
		public bool Scanning
		{
			get
			{
				return _bScanning;
			}
			set
			{
				_bScanning = value;
				// Switching scanning on or off throws away unread serial bytes, so input that
				// arrived before the switch is never read as a scan.
				progressStatus.Visible = _bScanning;
				if (_bScanning)
				{
					this.scanLabel.Text = _startScanMsg;
				}
				else
				{
					this.scanLabel.Text = _stopScanMsg;
				}
				if (_scannerDetails.IsSerialPort) //clean the input from the buffer for serial port
				{
					if (scanSerialPort.IsOpen)
					{
						scanSerialPort.DiscardInBuffer();
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		public UcScannerInput()
		{
            InitializeComponent();
			progressStatus.Minimum = 0;
			progressStatus.Maximum = 10;
			progressStatus.Step = 1;
			progressStatus.Style = ProgressBarStyle.Marquee;
			progressStatus.MarqueeAnimationSpeed = 100;
            // This must follow InitializeComponent, because the Scanning setter uses
            // progressStatus and scanLabel.
            Scanning = false;
        }

		/// <summary>
		/// Starts the scanning to the given scanner
		/// </summary>
		/// <param name="inScan">Scanner details</param>
		public void StartScanning(CInputScanner inScan)
		{
			Thread thread = Thread.CurrentThread;
			CLogger.AddLog(string.Format("ucScannerInput: StartScanning called for threadId:{0}", thread.ManagedThreadId));
			CLogger.AddLog(string.Format("ucScannerInput: StartScanning: thread.IsBackground:{0}", thread.IsBackground));
			CLogger.AddLog(string.Format("ucScannerInput: StartScanning: thread.IsThreadPoolThread:{0}", thread.IsThreadPoolThread));
			_scannerDetails = inScan;
			// The details are stored even when the device ID is zero or less, but the port is not
			// touched then.
			if (inScan.ScannerDeviceID > 0)
			{
				StartScanning(_startScanMsg, _stopScanMsg);
			}
		}

		/// <summary>
		/// Function to activate the scanner
		/// </summary>
		/// <param name="startMsg">Scanning start message to be displayed</param>
		/// <param name="stopMsg">Scanning stop message to be displayed</param>
		private void StartScanning(string startMsg, string stopMsg)
		{
			_startScanMsg = startMsg;
			_stopScanMsg = stopMsg;

			ClearInput();
			scanLabel.Text = _startScanMsg;
			if (_scannerDetails.ScannerDeviceID > 0)
			{
				if (_scannerDetails.IsSerialPort) //serial port
				{
					if (!scanSerialPort.IsOpen) //if we need to open
					{
						try
						{
							scanSerialPort.WriteTimeout = 2000;
							scanSerialPort.ReadTimeout = 2000;
							scanSerialPort.PortName = _scannerDetails.ScannerComPort;
							scanSerialPort.BaudRate = _scannerDetails.ScannerBaudRate;
							scanSerialPort.DataBits = _scannerDetails.ScannerDataBits;
							scanSerialPort.Parity = _scannerDetails.ScannerParity;
							scanSerialPort.StopBits = _scannerDetails.ScannerStopBits;
							scanSerialPort.DtrEnable = true;
							scanSerialPort.Handshake = Handshake.None;
							scanSerialPort.RtsEnable = true;
							SetParityReplace();
							// The port is opened only when the shared flag says it is free.
							// Otherwise it stays closed and the check below leaves scanning off.
							if (!Globals.IsSerialPortInUse)
							{
								scanSerialPort.Open();
								CSerialDataPump.Attach(scanSerialPort);
								Globals.SetGlobalInt(true);
							}
							else
							{
								CLogger.AddLog("Serial port reopening avoided");
							}
						}
						catch (Exception ex)
						{
							// If the port cannot be configured or opened, the whole control is
							// hidden and an error box is shown.
							this.Visible = false;
							progressStatus.Visible = false;
							scanLabel.Text = string.Empty;
							CLogger.AddLog("exception occured at StartScanning");
							CLogger.AddLog(string.Format("{0}", ex.Message));
                            CLogger.AddLog(string.Format("{0}", ex.InnerException));
                            CLogger.AddLog(string.Format("{0}", ex.StackTrace));
                            CPOSConfig.MessageBox(_scannerDetails.ScannerName + " " + ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
							CLogger.AddErrorLog(ex);
						}
						// Scanning is switched on only if the port really opened. This also covers
						// the case where reopening was avoided.
						if (scanSerialPort.IsOpen)    //we have the serial port open
						{
							progressStatus.Style = ProgressBarStyle.Marquee;
							Scanning = true;
							this.Visible = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Function to deactivate the scanner
		/// </summary>
		public void StopScanning(string msg)
		{
			Thread thread = Thread.CurrentThread;
			CLogger.AddLog(string.Format("ucScannerInput: StopScanning called for threadId:{0}", thread.ManagedThreadId));
			CLogger.AddLog(string.Format("ucScannerInput: StopScanning: thread.IsBackground:{0}", thread.IsBackground));
			CLogger.AddLog(string.Format("ucScannerInput: StopScanning: thread.IsThreadPoolThread:{0}", thread.IsThreadPoolThread));
			if (_scannerDetails.ScannerDeviceID > 0)
			{
				scanLabel.Text = msg;
				// Pumping messages lets the label repaint before the blocking close and sleep
				// below.
				Application.DoEvents();
				if (_scannerDetails.IsSerialPort)
				{
					try
					{
						if (scanSerialPort.IsOpen)
						{
							scanSerialPort.DiscardInBuffer();
							// The port is closed and the flag cleared together, so the flag keeps
							// matching the port state.
							if (Globals.IsSerialPortInUse)
							{
								scanSerialPort.Close();
								Globals.SetGlobalInt(false);
							}
							else
							{
								CLogger.AddLog("Serial port closing without opening avoided");
							}
						}
					}
					catch (Exception ex)
					{
						CLogger.AddLog("exception occured at StopScanning");
						CLogger.AddLog(string.Format("{0}", ex.Message));
                        CLogger.AddLog(string.Format("{0}", ex.InnerException));
                        CLogger.AddLog(string.Format("{0}", ex.StackTrace));
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
						CLogger.AddErrorLog(ex);
					}
					Thread.Sleep(100);
				}
			}
			// Scanning is switched off even when there is no scanner or closing failed.
			Scanning = false;
		}
		/// <summary>
		/// Clears the input chars
		/// </summary>        
		private void ClearInput()
		{
		  _inputChars.Remove(0, _inputChars.Length);
		}

		/// <summary>
		/// At the input, we will scan until a control character is found, then the characters must be searched for.
		/// As this function is being called from the evaluate Input, the input to the scanner might be partial,
		/// so we will not search for item till we find a control character
		/// </summary>
		/// <param name="st">The accumulated input to the scanner then its time to validate for a valid item number</param>
		private void GotFullInput(string st)
		{
			// A control character with nothing collected raises no event. For example, the LF of a
			// CR LF pair that arrives in a later chunk.
			if (st.Length > 0)
			{
				ScanEventArgs eventArgs = new ScanEventArgs();
				eventArgs.ScanInput = st;
				OnScanInput(this, eventArgs);
				ClearInput();
			}
		}

		private void ProcessScannerInput(string instr)
		{
		  foreach (char c in instr)
		  {
			// Control characters (such as TAB, CR, etc) will mark the end of the scan and hence
			// trigger the processing of complete scan input
			if (char.IsControl(c))
			{
			  // The rest of this chunk is still read, so later scans in the same read are reported
			  // too. For "12AB\r\n" the event gets "12AB" and the LF raises no event.
			  GotFullInput(_inputChars.ToString());
			  continue;
			}
			else
			{
			  // Other printable characters are dropped without a sign. For example, "A-1 2" is
			  // reported as "A12".
			  if (char.IsLetterOrDigit(c))
			  {
				_inputChars.Append(c);
				if (_inputChars.Length >= _inputChars.MaxCapacity)
				{
				  ClearInput(); //too long string without a control char cannot belong to a scanned item
				}
			  }
			}
		  }
		}

		/// <summary>
		/// SerialPort raises DataReceived on a secondary thread, so OnScanInput handlers run off
		/// the UI thread.
		/// </summary>
		private void ScanSerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			if (e.EventType == SerialData.Chars)
			{
				// The port buffer is always drained. Data received while scanning is off is
				// discarded, not kept for later.
				string data = scanSerialPort.ReadExisting();
				if (this.Scanning)
				{
					this.ProcessScannerInput(data);
				}
				else
				{
					this.ClearInput();
				}
			}
		}

		/// <summary>
		/// Replaces bytes with parity errors by '?'. Mono's SerialPort has no such setting and
		/// throws NotImplementedException, so there it is skipped.
		/// </summary>
		private void SetParityReplace()
		{
			try
			{
				scanSerialPort.ParityReplace = 63;
			}
			catch (NotImplementedException)
			{
			}
		}

		private void ScanSerialPortErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
		}

		/// <summary>
		/// Function to check whether the port is available for communication
		/// </summary>
		/// <returns>Returns the availability status of port</returns>
		public bool CheckPortAvailability()
		{
			bool portStatus = false;
			try
			{
				CLogger.AddLog("Checking port availability for communication");
				// If the port is flagged in use, it is reported unavailable without being touched.
				if (!Globals.IsSerialPortInUse)
				{
					scanSerialPort.WriteTimeout = 2000;
					scanSerialPort.ReadTimeout = 2000;
					scanSerialPort.PortName = _scannerDetails.ScannerComPort;
					scanSerialPort.BaudRate = _scannerDetails.ScannerBaudRate;
					scanSerialPort.DataBits = _scannerDetails.ScannerDataBits;
					scanSerialPort.Parity = _scannerDetails.ScannerParity;
					scanSerialPort.StopBits = _scannerDetails.ScannerStopBits;
					scanSerialPort.DtrEnable = true;
					scanSerialPort.Handshake = Handshake.None;
					scanSerialPort.RtsEnable = true;
					SetParityReplace();
					// Here, available means Open succeeds with the current settings. The port is
					// closed again before returning, so a true result does not keep it reserved.
					scanSerialPort.Open();
					Globals.SetGlobalInt(true);
					Thread.Sleep(100);
					CLogger.AddLog("Port open successful");
					scanSerialPort.Close();
					Globals.SetGlobalInt(false);
					Thread.Sleep(100);
					CLogger.AddLog("Port close successful");
					portStatus = true;
				}
				else
				{
					CLogger.AddLog("Scanner serial port is already in use");
				}
				return portStatus;
			}
			catch (Exception ex)
			{
				// Any failure to configure, open or close is logged, and the method reports false.
				CLogger.AddErrorLog("Exception occured while verifying port availability", ex);
			}
			return portStatus;
		}

		/// <summary>
		/// unload resources of object
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the child controls and the serial port
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.scanSerialPort = new SerialPort(this.components);
			this.panel1 = new Panel();
			this.progressStatus = new ProgressBar();
			this.scanLabel = new Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// scanSerialPort
			// 
			this.scanSerialPort.DataBits = 7;
			this.scanSerialPort.DtrEnable = true;
			this.scanSerialPort.Parity = Parity.Even;
			this.scanSerialPort.StopBits = StopBits.Two;
			this.scanSerialPort.DataReceived += new SerialDataReceivedEventHandler(this.ScanSerialPortDataReceived);
			this.scanSerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(this.ScanSerialPortErrorReceived);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.progressStatus);
			this.panel1.Controls.Add(this.scanLabel);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(91, 29);
			this.panel1.TabIndex = 0;
			// 
			// progressStatus
			// 
			this.progressStatus.Dock = DockStyle.Top;
			this.progressStatus.ForeColor = Color.Red;
			this.progressStatus.Location = new Point(0, 14);
			this.progressStatus.MarqueeAnimationSpeed = 10;
			this.progressStatus.Name = "progressStatus";
			this.progressStatus.Size = new Size(87, 10);
			this.progressStatus.Style = ProgressBarStyle.Marquee;
			this.progressStatus.TabIndex = 3;
			// 
			// scanLabel
			// 
			this.scanLabel.Dock = DockStyle.Top;
			this.scanLabel.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.scanLabel.ForeColor = Color.Purple;
			this.scanLabel.Location = new Point(0, 0);
			this.scanLabel.Margin = new Padding(3);
			this.scanLabel.Name = "scanLabel";
			this.scanLabel.Size = new Size(87, 14);
			this.scanLabel.TabIndex = 2;
			this.scanLabel.Text = "Scanner OFF";
			this.scanLabel.TextAlign = ContentAlignment.TopCenter;
			// 
			// UcScannerInput
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "UcScannerInput";
			this.Size = new Size(91, 29);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

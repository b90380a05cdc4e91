/*
 * Opens the cash drawer, either by launching a configured external program or by writing to an I/O
 * port through a native driver. On the port path, the defaults are replaced by the settings of the
 * first PC POS device whose model matches the configured model. The open value is written first,
 * then the close value after a pause.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.IO;

namespace OBVIVAN.Classes
{
        public sealed class CPortIo
        {
            /// <summary>
            /// The native port write comes from the driver library in the Lib folder. If the
            /// library is missing, the first call raises DllNotFoundException, which is handled
            /// below.
            /// </summary>
            [DllImport(@"Lib\DLPORTIO.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            static extern void DlPortWritePortUshort(uint port, ushort value); 
 
            public static void OpenDraw()
            {
                // The custom program is started and left running without waiting, and the port
                // path is skipped. A blank or missing path throws FileNotFoundException to the
                // caller.
                if (CPOSConfig.UseCustomCashDraw)
                {
                    string cashDrawExePath = CPOSConfig.CashDrawExecutablePath;

                    // Validate the path
                    if (string.IsNullOrWhiteSpace(cashDrawExePath) || !File.Exists(cashDrawExePath))
                    {
                        throw new FileNotFoundException("Cash draw executable not found at specified path: " + cashDrawExePath);
                    }

                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = cashDrawExePath,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    };
                    Process.Start(startInfo);

                    return;
                }
                
                // These defaults apply when no device model matches or the matching device's
                // config does not have exactly four parts.
                uint lPort = 0x200;
                int iInterval = 100;
                string strOpenValue = "01";
                string strCloseValue = "16";

                foreach (CPosDevice oPos in CPosDevice.GetPCPOSDevices())
                {
                    if (CPOSConfig.PosModel.ToUpper().Trim() == oPos.DeviceModel.ToUpper().Trim())
                    {
                        // ConfigText holds port in hex, interval in milliseconds, open value and
                        // close value. For example, "378,200,1,0" writes 1 to port 0x378 (888),
                        // waits 200 ms, then writes 0. Only the first matching device is used.
                        string[] astrConfig = oPos.ConfigText.Split(',');

                        if (astrConfig.Length != 4)
                            break;

                        lPort = Convert.ToUInt32(astrConfig[0], 16);
                        iInterval = int.Parse(astrConfig[1]);
                        strOpenValue = astrConfig[2];
                        strCloseValue = astrConfig[3];

                        break;
                    }
                }

                // The value is parsed as a decimal number, not hex; a fraction is truncated, and
                // the checked cast throws OverflowException outside 0 to 65535. This line is
                // outside the try, so such errors reach the caller.
                ushort nOpenValue = checked((ushort)double.Parse(strOpenValue));

                try
                {
                    DlPortWritePortUshort(lPort, nOpenValue);

                    Thread.Sleep(iInterval);

                    // Errors parsing the close value fall inside the try, so they are logged and
                    // shown rather than thrown; by then the open value has already been written.
                    ushort nCloseValue = checked((ushort)double.Parse(strCloseValue));

                    DlPortWritePortUshort(lPort, nCloseValue);
                }
                catch (DllNotFoundException)
                {
                    // No port driver on this machine (Mono on Linux): there is no drawer to open.
                    CLogger.AddWarningLog("CPortIo.OpenDraw: Lib\\DLPORTIO.dll is not here; no cash drawer opened");
                }
                catch (Exception err)
                {
                    CLogger.AddErrorLog(err);

                    CPOSConfig.MessageBox("Error Encountered Opening the Cash Draw. \n\n" + err.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                }
          }

    }
}

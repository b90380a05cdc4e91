using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace OBVIVAN
{
    /// <summary>
    /// Mono's SerialPort never raises DataReceived on Linux (only its Windows stream does). Attach
    /// makes up for that there: a background thread watches an open port and, whenever bytes are
    /// waiting, raises the port's own DataReceived with SerialData.Chars, so handlers written for
    /// Windows (UcScannerInput's) run unchanged, on a secondary thread as they do on Windows. The
    /// thread ends by itself when the port is closed. On Windows Attach does nothing.
    /// </summary>
    public static class CSerialDataPump
    {
        private const int PollIntervalMs = 50;

        private static readonly bool Needed = Type.GetType("Mono.Runtime") != null &&
                                              (Environment.OSVersion.Platform == PlatformID.Unix ||
                                               Environment.OSVersion.Platform == PlatformID.MacOSX);

        private static readonly HashSet<SerialPort> Pumped = new HashSet<SerialPort>();

        public static void Attach(SerialPort port)
        {
            if (!Needed || port == null)
            {
                return;
            }

            lock (Pumped)
            {
                if (!Pumped.Add(port))
                {
                    return;
                }
            }

            Thread pump = new Thread(() => Pump(port))
                          {
                              IsBackground = true,
                              Name = "Serial data pump " + port.PortName
                          };
            pump.Start();
        }

        private static void Pump(SerialPort port)
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                                                            null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { SerialData.Chars }, null);

            while (true)
            {
                try
                {
                    if (port.IsOpen && port.BytesToRead > 0 && raise != null)
                    {
                        raise.Invoke(port, new object[] { args });
                    }
                }
                catch (Exception ex)
                {
                    // A port closed between the checks, or a handler that throws: log it and
                    // carry on while the port stays open.
                    if (port.IsOpen)
                    {
                        CLogger.AddErrorLog(ex);
                    }
                }

                lock (Pumped)
                {
                    if (!port.IsOpen)
                    {
                        Pumped.Remove(port);
                        return;
                    }
                }

                Thread.Sleep(PollIntervalMs);
            }
        }
    }
}

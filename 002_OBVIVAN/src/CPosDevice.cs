using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;

namespace OBVIVAN
{
    /// <summary>
    /// One row of POSDevice: a scanner, cash drawer or other device attached to a till. Serial
    /// devices carry their port settings; DeviceComPort is the port name as the operating system
    /// knows it ("COM3" on Windows, "/dev/ttyUSB0" on Linux). ConfigText holds device-specific
    /// settings, e.g. the cash drawer's "portHex,delayMs,open,close".
    /// </summary>
    public class CPosDevice
    {
        private const string SelectColumns =
            "SELECT DeviceID, DeviceType, DeviceModel, ConfigText, POSID, DeviceComPort, DeviceBaudRate, " +
            "DeviceDataBits, DeviceParity, DeviceStopBits, IsDeleted FROM POSDevice ";

        #region PROPERTIES

        public int DeviceID { get; set; }
        public string DeviceType { get; set; } = string.Empty;
        public string DeviceModel { get; set; } = string.Empty;
        public string ConfigText { get; set; } = string.Empty;
        /// <summary>
        /// The machine the device belongs to (Environment.MachineName, as POSID is elsewhere);
        /// empty for a device every till may use.
        /// </summary>
        public string POSID { get; set; } = string.Empty;
        public string DeviceComPort { get; set; } = "COM1";
        public int DeviceBaudRate { get; set; } = 19200;
        public int DeviceDataBits { get; set; } = 8;
        public Parity DeviceParity { get; set; } = Parity.None;
        public StopBits DeviceStopBits { get; set; } = StopBits.One;
        public bool IsDeleted { get; set; }

        #endregion

        public CPosDevice()
        {
        }

        /// <summary>
        /// Loads the device. An id of zero or less means "no device" and reads nothing; an id
        /// that is not found leaves the defaults (COM1, 19200 baud, 8 data bits, no parity, one
        /// stop bit) with the id kept.
        /// </summary>
        public CPosDevice(int deviceId)
        {
            DeviceID = deviceId;
            if (deviceId <= 0)
            {
                return;
            }

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = SelectColumns + "WHERE DeviceID = @DeviceID";
                cmd.Parameters.Add("@DeviceID", SqlDbType.Int).Value = deviceId;

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        Fill(this, reader);
                    }
                }
            }
        }

        /// <summary>
        /// The devices of this PC that are not deleted: those whose POSID is this machine's name
        /// and those with no POSID.
        /// </summary>
        public static List<CPosDevice> GetPCPOSDevices()
        {
            List<CPosDevice> devices = new List<CPosDevice>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = SelectColumns +
                    "WHERE IsDeleted = 0 AND (POSID IS NULL OR POSID = '' OR POSID = @POSID) ORDER BY DeviceID";
                cmd.Parameters.Add("@POSID", SqlDbType.VarChar, 50).Value = Environment.MachineName;

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        CPosDevice device = new CPosDevice();
                        Fill(device, reader);
                        devices.Add(device);
                    }
                }
            }

            return devices;
        }

        /// <summary>
        /// Null columns keep the defaults. Parity and stop bits are stored as the numbers of the
        /// System.IO.Ports enums (Parity: None 0, Odd 1, Even 2, Mark 3, Space 4; StopBits: One 1,
        /// Two 2, OnePointFive 3).
        /// </summary>
        private static void Fill(CPosDevice device, SqlDataReader reader)
        {
            device.DeviceID = Convert.ToInt32(reader["DeviceID"]);
            device.DeviceType = ReadString(reader, "DeviceType", device.DeviceType);
            device.DeviceModel = ReadString(reader, "DeviceModel", device.DeviceModel);
            device.ConfigText = ReadString(reader, "ConfigText", device.ConfigText);
            device.POSID = ReadString(reader, "POSID", device.POSID);
            string port = ReadString(reader, "DeviceComPort", string.Empty).Trim();
            if (port.Length > 0)
            {
                device.DeviceComPort = port;
            }
            device.DeviceBaudRate = ReadInt(reader, "DeviceBaudRate", device.DeviceBaudRate);
            device.DeviceDataBits = ReadInt(reader, "DeviceDataBits", device.DeviceDataBits);
            device.DeviceParity = (Parity)ReadInt(reader, "DeviceParity", (int)device.DeviceParity);
            int stopBits = ReadInt(reader, "DeviceStopBits", (int)device.DeviceStopBits);
            // StopBits.None is refused by SerialPort, so 0 means the default of one stop bit.
            device.DeviceStopBits = stopBits == 0 ? StopBits.One : (StopBits)stopBits;
            device.IsDeleted = reader["IsDeleted"] != DBNull.Value && Convert.ToBoolean(reader["IsDeleted"]);
        }

        private static string ReadString(SqlDataReader reader, string column, string defaultValue)
        {
            object value = reader[column];
            return value == DBNull.Value ? defaultValue : value.ToString();
        }

        private static int ReadInt(SqlDataReader reader, string column, int defaultValue)
        {
            object value = reader[column];
            return value == DBNull.Value ? defaultValue : Convert.ToInt32(value);
        }
    }
}

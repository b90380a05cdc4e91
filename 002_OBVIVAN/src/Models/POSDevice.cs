/*
 * Entity class for a POS device type and model, with device and configuration images held both as
 * bytes and as paths, plus configuration text and a deleted flag.
 */
namespace OBVIVAN.Models
{
    public class POSDevice
    {
        public int DeviceID { get; set; }
        public string DeviceType { get; set; }
        public string DeviceModel { get; set; }
        public byte[] DeviceImage { get; set; }
        public string DeviceImagePath { get; set; }
        public byte[] ConfigImage { get; set; }
        public string ConfigImagePath { get; set; }
        public string ConfigText { get; set; }
        public bool IsDeleted { get; set; }
    }
}

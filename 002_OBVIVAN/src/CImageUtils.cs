using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace OBVIVAN
{
    /// <summary>
    /// Turns the photo and logo columns (image/varbinary) into images and back.
    /// </summary>
    public static class CImageUtils
    {
        /// <summary>
        /// Reads any format Image.FromStream knows. The result is a Bitmap copy that does not
        /// depend on the stream, so it stays valid after the stream is closed. Null or empty input
        /// gives null.
        /// </summary>
        public static Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }

            using (MemoryStream ms = new MemoryStream(bytes))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }

        /// <summary>
        /// Stores the image as PNG, which keeps transparency and loses nothing. Null gives null.
        /// </summary>
        public static byte[] ImageToByteArray(Image image)
        {
            if (image == null)
            {
                return null;
            }

            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}

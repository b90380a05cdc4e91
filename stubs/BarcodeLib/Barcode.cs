// Stand-in for BarcodeLib's Barcode, written for this program (frmMenuItemEdit draws and saves
// menu-item barcodes with it). The symbol is encoded by ZXing.Net (BarcodeWriter, CODE_128); this
// class lays it out as BarcodeLib does: bars of whole pixels per module placed left, centre or
// right in an image of the size asked for, colours as given, and the text below when IncludeLabel
// is set. A code too wide for the image is squeezed to fit rather than refused.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
	public enum TYPE
	{
		CODE128
	}

	public enum AlignmentPositions
	{
		CENTER,
		LEFT,
		RIGHT
	}

	public class Barcode : IDisposable
	{
		public Barcode()
		{
			Alignment = AlignmentPositions.CENTER;
		}

		public AlignmentPositions Alignment { get; set; }

		/// <summary>Draws the encoded text below the bars.</summary>
		public bool IncludeLabel { get; set; }

		public Image Encode(TYPE iType, string stringToEncode, Color foreColor, Color backColor, int width, int height)
		{
			if (string.IsNullOrEmpty(stringToEncode))
				throw new ArgumentException("There is no data to encode.", nameof(stringToEncode));
			if (width <= 0 || height <= 0)
				throw new ArgumentException("The image size must be positive.");

			var writer = new BarcodeWriter
			{
				Format = ToZXing(iType),
				Options = new EncodingOptions { PureBarcode = true, Margin = 0, Width = 1, Height = 1 }
			};
			BitMatrix matrix = writer.Encode(stringToEncode);
			int modules = matrix.Width;

			var bmp = new Bitmap(width, height);
			using (var g = Graphics.FromImage(bmp))
			using (var fore = new SolidBrush(foreColor))
			using (var font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold, GraphicsUnit.Point))
			{
				g.Clear(backColor);
				int labelHeight = IncludeLabel ? (int)Math.Ceiling(font.GetHeight(g)) : 0;
				int barHeight = Math.Max(1, height - labelHeight);

				float moduleWidth = Math.Max(1, width / modules);
				if (moduleWidth * modules > width)
					moduleWidth = (float)width / modules;
				float codeWidth = moduleWidth * modules;
				float left = Alignment == AlignmentPositions.LEFT ? 0
					: Alignment == AlignmentPositions.RIGHT ? width - codeWidth
					: (width - codeWidth) / 2f;

				g.SmoothingMode = SmoothingMode.None;
				g.PixelOffsetMode = PixelOffsetMode.Half;
				for (int x = 0; x < modules; x++)
				{
					if (matrix[x, 0])
						g.FillRectangle(fore, left + x * moduleWidth, 0, moduleWidth, barHeight);
				}

				if (IncludeLabel)
				{
					g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
					using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
						g.DrawString(stringToEncode, font, fore, new RectangleF(0, barHeight, width, labelHeight), format);
				}
			}
			return bmp;
		}

		private static BarcodeFormat ToZXing(TYPE type)
		{
			switch (type)
			{
				case TYPE.CODE128:
					return BarcodeFormat.CODE_128;
				default:
					throw new NotSupportedException("Barcode type " + type + " is not supported.");
			}
		}

		public void Dispose()
		{
		}
	}
}

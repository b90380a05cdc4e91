// Stand-in for ReportViewer's LocalReport (Microsoft.Reporting.WinForms), written for this
// program. It keeps what the program sets (the embedded report's name, the data sources, the
// parameters); there is no .rdlc behind it, so the report is those tables (ReportContent.cs).
// Render gives the same content as:
//   "Image"              pages as pictures, PNG unless the device info's OutputFormat names BMP,
//                        JPEG, GIF or TIFF (EMF, which GDI+ on Mono cannot write, gives PNG too:
//                        read the pages back with Image.FromStream, not new Metafile);
//                        PageWidth, PageHeight, MarginTop/Left/Right/Bottom (e.g. "1.5cm"),
//                        DpiX and StartPage as in the real device info (defaults: A4, 0.5in, 96);
//   "CSV"                each table with a header row, a blank line between tables;
//   "HTML4.0", "HTML5", "MHTML"  one HTML page with the title, the parameters and the tables.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
	public sealed class LocalReport
	{
		private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

		internal LocalReport()
		{
			DataSources = new ReportDataSourceCollection();
		}

		/// <summary>Raised by Refresh so that the viewer showing this report draws it again.</summary>
		internal event EventHandler Refreshed;

		/// <summary>The embedded .rdlc's resource name; only its file name is used, as the report's title.</summary>
		public string ReportEmbeddedResource { get; set; }

		public ReportDataSourceCollection DataSources { get; }

		/// <summary>When set, a text column holding paths or file URIs of pictures is shown as those pictures.</summary>
		public bool EnableExternalImages { get; set; }

		internal IEnumerable<ReportParameter> Parameters
		{
			get { return _parameters; }
		}

		/// <summary>"rptOrders" for "OBVIVAN.Reports.rptOrders.rdlc".</summary>
		internal string Title
		{
			get
			{
				string name = ReportEmbeddedResource ?? string.Empty;
				if (name.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase))
					name = name.Substring(0, name.Length - 5);
				int dot = name.LastIndexOf('.');
				name = dot >= 0 ? name.Substring(dot + 1) : name;
				return name.Length > 0 ? name : "Report";
			}
		}

		/// <summary>Sets parameters by name; a parameter given again replaces the earlier value.</summary>
		public void SetParameters(IEnumerable<ReportParameter> parameters)
		{
			foreach (var p in parameters)
			{
				_parameters.RemoveAll(x => string.Equals(x.Name, p.Name, StringComparison.OrdinalIgnoreCase));
				_parameters.Add(p);
			}
		}

		public void Refresh()
		{
			Refreshed?.Invoke(this, EventArgs.Empty);
		}

		public byte[] Render(string format)
		{
			return Render(format, null);
		}

		public byte[] Render(string format, string deviceInfo)
		{
			return Render(format, deviceInfo, out _, out _, out _, out _, out _);
		}

		/// <summary>The whole report in one format; for "Image", the page StartPage (default 1).</summary>
		public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
		{
			streams = new string[0];
			warnings = new Warning[0];
			encoding = null;
			var content = ReportContent.From(this);
			var info = new DeviceInfo(deviceInfo);
			switch (Normalize(format))
			{
				case "IMAGE":
					var imageFormat = info.ImageFormat(out mimeType, out fileNameExtension);
					using (var pages = new ReportPages(content, info.Bounds))
					{
						int page = Math.Min(Math.Max(1, info.StartPage), pages.Count) - 1;
						return PageBytes(pages, page, info, imageFormat);
					}
				case "CSV":
					mimeType = "text/csv";
					fileNameExtension = "csv";
					encoding = "utf-8";
					return Encoding.UTF8.GetBytes(content.ToCsv());
				default:
					mimeType = "text/html";
					fileNameExtension = "html";
					encoding = "utf-8";
					return Encoding.UTF8.GetBytes(content.ToHtml());
			}
		}

		/// <summary>The report in one format, into the streams the callback gives: for "Image" one stream per page.</summary>
		public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
		{
			warnings = new Warning[0];
			if (Normalize(format) != "IMAGE")
			{
				byte[] bytes = Render(format, deviceInfo, out string mime, out _, out string ext, out _, out _);
				var s = createStream(Title, ext, Encoding.UTF8, mime, false);
				s.Write(bytes, 0, bytes.Length);
				return;
			}
			var content = ReportContent.From(this);
			var info = new DeviceInfo(deviceInfo);
			var imageFormat = info.ImageFormat(out string mimeType, out string extension);
			using (var pages = new ReportPages(content, info.Bounds))
			{
				for (int i = Math.Max(1, info.StartPage) - 1; i < pages.Count; i++)
				{
					byte[] bytes = PageBytes(pages, i, info, imageFormat);
					var s = createStream(i == 0 ? Title : Title + "_" + (i + 1), extension, null, mimeType, false);
					s.Write(bytes, 0, bytes.Length);
				}
			}
		}

		private static string Normalize(string format)
		{
			string f = (format ?? string.Empty).Trim().ToUpperInvariant();
			switch (f)
			{
				case "IMAGE":
				case "CSV":
					return f;
				case "HTML4.0":
				case "HTML5":
				case "MHTML":
					return "HTML";
				default:
					throw new NotSupportedException("The rendering format '" + format + "' is not supported by this report viewer stand-in (Image, CSV, HTML4.0, HTML5, MHTML).");
			}
		}

		private static byte[] PageBytes(ReportPages pages, int page, DeviceInfo info, ImageFormat format)
		{
			using (var bmp = ReportPages.PageImage(pages, page, info.PageSize, info.Dpi))
			using (var ms = new MemoryStream())
			{
				bmp.Save(ms, format);
				return ms.ToArray();
			}
		}

		/// <summary>The device info XML's page settings, in hundredths of an inch.</summary>
		private sealed class DeviceInfo
		{
			private readonly Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			public DeviceInfo(string xml)
			{
				if (!string.IsNullOrWhiteSpace(xml))
					foreach (var e in XElement.Parse(xml).Elements())
						_values[e.Name.LocalName] = e.Value.Trim();
				PageSize = new SizeF(Length("PageWidth", 827), Length("PageHeight", 1169));
				float top = Length("MarginTop", 50), left = Length("MarginLeft", 50);
				float right = Length("MarginRight", 50), bottom = Length("MarginBottom", 50);
				Bounds = new RectangleF(left, top, Math.Max(50, PageSize.Width - left - right), Math.Max(50, PageSize.Height - top - bottom));
				Dpi = _values.TryGetValue("DpiX", out string dpi) && float.TryParse(dpi, NumberStyles.Float, CultureInfo.InvariantCulture, out float d) && d > 0 ? d : 96f;
				StartPage = _values.TryGetValue("StartPage", out string sp) && int.TryParse(sp, out int p) ? p : 1;
			}

			public SizeF PageSize { get; }

			public RectangleF Bounds { get; }

			public float Dpi { get; }

			public int StartPage { get; }

			public ImageFormat ImageFormat(out string mimeType, out string extension)
			{
				_values.TryGetValue("OutputFormat", out string f);
				switch ((f ?? string.Empty).ToUpperInvariant())
				{
					case "BMP":
						mimeType = "image/bmp";
						extension = "bmp";
						return System.Drawing.Imaging.ImageFormat.Bmp;
					case "JPEG":
						mimeType = "image/jpeg";
						extension = "jpg";
						return System.Drawing.Imaging.ImageFormat.Jpeg;
					case "GIF":
						mimeType = "image/gif";
						extension = "gif";
						return System.Drawing.Imaging.ImageFormat.Gif;
					case "TIFF":
						mimeType = "image/tiff";
						extension = "tif";
						return System.Drawing.Imaging.ImageFormat.Tiff;
					default:
						mimeType = "image/png";
						extension = "png";
						return System.Drawing.Imaging.ImageFormat.Png;
				}
			}

			/// <summary>A length such as "8.5in", "1.5cm", "20mm" or "72pt", in hundredths of an inch.</summary>
			private float Length(string name, float fallback)
			{
				if (!_values.TryGetValue(name, out string s) || s.Length == 0)
					return fallback;
				string unit = new string(s.Reverse().TakeWhile(char.IsLetter).Reverse().ToArray()).ToLowerInvariant();
				if (!float.TryParse(s.Substring(0, s.Length - unit.Length).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out float v))
					return fallback;
				switch (unit)
				{
					case "cm":
						return v / 2.54f * 100f;
					case "mm":
						return v / 25.4f * 100f;
					case "pt":
						return v / 72f * 100f;
					case "pc":
						return v / 6f * 100f;
					default:
						return v * 100f;
				}
			}
		}
	}
}

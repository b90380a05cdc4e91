// Part of the ReportViewer stand-in (Microsoft.Reporting.WinForms), written for this program.
// There are no report definitions (.rdlc) here: a report is shown, printed and rendered as what
// the program hands the LocalReport, i.e. the report's name as title, its parameters, and one
// plain table per data source, with a column per simple public property (text, numbers, dates)
// and per picture (an Image or byte[] property, or, with EnableExternalImages, a path or file URI
// of a picture file). This file takes that snapshot and lays it out on pages; the screen's print
// layout, the printer and Render("Image") all draw these same pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	internal sealed class ReportColumn
	{
		public string Name;
		public Type Type;
		public bool IsImage;
		public bool IsNumeric;
	}

	internal sealed class ReportTable
	{
		public string Name;
		public List<ReportColumn> Columns = new List<ReportColumn>();
		/// <summary>Each cell is null, an Image (picture columns) or the property's value.</summary>
		public List<object[]> Rows = new List<object[]>();
	}

	internal sealed class ReportContent
	{
		public string Title;
		public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
		public List<ReportTable> Tables = new List<ReportTable>();

		private static readonly string[] ImageExtensions = { ".jpeg", ".jpg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

		public static ReportContent From(LocalReport report)
		{
			var content = new ReportContent { Title = report.Title };
			foreach (var p in report.Parameters)
				content.Parameters.Add(new KeyValuePair<string, string>(p.Name, string.Join(", ", p.Values.Cast<string>())));
			foreach (var ds in report.DataSources)
				content.Tables.Add(TableOf(ds, report.EnableExternalImages));
			return content;
		}

		private static ReportTable TableOf(ReportDataSource ds, bool externalImages)
		{
			var table = new ReportTable { Name = ds.Name ?? string.Empty };
			object value = ds.Value;
			if (value == null)
				return table;

			// The same view of a data source that a bound grid takes: a BindingSource or a DataTable
			// gives its list and its item properties; a single object is a one-row list.
			PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(value);
			object list = ListBindingHelper.GetList(value);
			IEnumerable rows = list as IEnumerable;
			if (rows == null || list is string)
				rows = new[] { list };
			var items = rows.Cast<object>().ToList();

			var used = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pd in props)
			{
				if (!pd.IsBrowsable)
					continue;
				Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
				bool image = typeof(Image).IsAssignableFrom(t) || t == typeof(byte[]);
				if (!image && t == typeof(string) && externalImages)
					image = items.Take(20).Select(i => Get(pd, i) as string).Where(s => !string.IsNullOrEmpty(s)).DefaultIfEmpty().All(s => s != null && LooksLikeImagePath(s));
				if (!image && !IsSimple(t))
					continue;
				used.Add(pd);
				table.Columns.Add(new ReportColumn
				{
					Name = pd.Name,
					Type = image ? typeof(Image) : t,
					IsImage = image,
					IsNumeric = !image && (t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal))
				});
			}

			var images = new Dictionary<string, Image>();
			foreach (var item in items)
			{
				var row = new object[used.Count];
				for (int c = 0; c < used.Count; c++)
				{
					object v = Get(used[c], item);
					row[c] = table.Columns[c].IsImage ? ToImage(v, images) : v;
				}
				table.Rows.Add(row);
			}
			return table;
		}

		private static object Get(PropertyDescriptor pd, object item)
		{
			try
			{
				return item == null ? null : pd.GetValue(item);
			}
			catch (Exception)
			{
				return "#Error";
			}
		}

		private static bool IsSimple(Type t)
		{
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
				|| t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid);
		}

		private static bool LooksLikeImagePath(string s)
		{
			string path = s;
			if (Uri.TryCreate(s, UriKind.Absolute, out Uri uri) && uri.IsFile)
				path = uri.LocalPath;
			return ImageExtensions.Any(e => path.EndsWith(e, StringComparison.OrdinalIgnoreCase));
		}

		private static Image ToImage(object v, Dictionary<string, Image> cache)
		{
			try
			{
				if (v is Image img)
					return img;
				if (v is byte[] bytes && bytes.Length > 0)
					return Image.FromStream(new MemoryStream(bytes));
				if (v is string s && s.Length > 0)
				{
					if (cache.TryGetValue(s, out Image cached))
						return cached;
					string path = s;
					if (Uri.TryCreate(s, UriKind.Absolute, out Uri uri) && uri.IsFile)
						path = uri.LocalPath;
					if (!File.Exists(path))
						path = path.Replace('\\', Path.DirectorySeparatorChar);
					Image loaded = null;
					if (File.Exists(path))
					{
						// Loaded through a copy so the file is not held open (the program rewrites it).
						using (var fs = File.OpenRead(path))
						using (var tmp = Image.FromStream(fs))
							loaded = new Bitmap(tmp);
					}
					cache[s] = loaded;
					return loaded;
				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		public static string Format(object v)
		{
			if (v == null || v is DBNull)
				return string.Empty;
			if (v is Image)
				return "[picture]";
			// Values are written as the current culture's default text, without the Format strings
			// that a real .rdlc text box would apply to a cell.
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}

		/// <summary>The table as a DataTable for a grid: typed columns (so sorting works), pictures as Images.</summary>
		public static DataTable ToDataTable(ReportTable table)
		{
			var dt = new DataTable(table.Name);
			foreach (var c in table.Columns)
			{
				string name = c.Name;
				for (int i = 2; dt.Columns.Contains(name); i++)
					name = c.Name + i;
				dt.Columns.Add(name, c.IsImage ? typeof(Image) : c.Type.IsEnum ? typeof(string) : c.Type);
			}
			foreach (var r in table.Rows)
				dt.Rows.Add(r.Select((v, i) => v == null ? DBNull.Value : table.Columns[i].Type.IsEnum ? Format(v) : v).ToArray());
			return dt;
		}

		public string ToCsv()
		{
			var sb = new StringBuilder();
			foreach (var t in Tables)
			{
				if (sb.Length > 0)
					sb.AppendLine();
				sb.AppendLine(string.Join(",", t.Columns.Select(c => Csv(c.Name))));
				foreach (var r in t.Rows)
					sb.AppendLine(string.Join(",", r.Select(v => Csv(Format(v)))));
			}
			return sb.ToString();
		}

		private static string Csv(string s)
		{
			return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
		}

		public string ToHtml()
		{
			string H(string s) => System.Net.WebUtility.HtmlEncode(s);
			var sb = new StringBuilder();
			sb.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(H(Title)).Append("</title>");
			sb.Append("<style>body{font-family:sans-serif}table{border-collapse:collapse;margin-bottom:1em}td,th{border:1px solid #999;padding:2px 6px}th{background:#ddd}.n{text-align:right}</style></head><body>\n");
			sb.Append("<h1>").Append(H(Title)).Append("</h1>\n");
			foreach (var p in Parameters)
				sb.Append("<p><b>").Append(H(p.Key)).Append(":</b> ").Append(H(p.Value)).Append("</p>\n");
			foreach (var t in Tables)
			{
				sb.Append("<h2>").Append(H(t.Name)).Append("</h2>\n<table><tr>");
				foreach (var c in t.Columns)
					sb.Append("<th>").Append(H(c.Name)).Append("</th>");
				sb.Append("</tr>\n");
				foreach (var r in t.Rows)
				{
					sb.Append("<tr>");
					for (int i = 0; i < r.Length; i++)
					{
						sb.Append(t.Columns[i].IsNumeric ? "<td class=\"n\">" : "<td>");
						if (r[i] is Image img)
						{
							using (var ms = new MemoryStream())
							{
								img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
								sb.Append("<img src=\"data:image/png;base64,").Append(Convert.ToBase64String(ms.ToArray())).Append("\">");
							}
						}
						else
						{
							sb.Append(H(Format(r[i])));
						}
						sb.Append("</td>");
					}
					sb.Append("</tr>\n");
				}
				sb.Append("</table>\n");
			}
			sb.Append("</body></html>\n");
			return sb.ToString();
		}
	}

	/// <summary>
	/// The content laid out on pages. All sizes are hundredths of an inch, which is what a
	/// printer's Graphics draws in; Render scales a bitmap's Graphics to the same units.
	/// </summary>
	internal sealed class ReportPages : IDisposable
	{
		private sealed class Item
		{
			public RectangleF R;
			public string Text;
			public Font Font;
			public Image Image;
			public bool Right;
			public bool Header;
			public bool Cell;
		}

		private const float Pad = 3f;
		private const float ImageRowHeight = 75f;

		private readonly ReportContent _content;
		private readonly Font _title = new Font(FontFamily.GenericSansSerif, 18f, FontStyle.Bold, GraphicsUnit.World);
		private readonly Font _heading = new Font(FontFamily.GenericSansSerif, 13f, FontStyle.Bold, GraphicsUnit.World);
		private readonly Font _body = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Regular, GraphicsUnit.World);
		private readonly Font _bold = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold, GraphicsUnit.World);
		private readonly List<List<Item>> _pages = new List<List<Item>>();
		private RectangleF _bounds;

		/// <summary>The page each table row landed on, by (table, row).</summary>
		public readonly Dictionary<Tuple<int, int>, int> RowPage = new Dictionary<Tuple<int, int>, int>();

		public ReportPages(ReportContent content, RectangleF bounds)
		{
			_content = content;
			_bounds = bounds;
			using (var bmp = new Bitmap(1, 1))
			using (var g = Graphics.FromImage(bmp))
				Layout(g);
		}

		public int Count
		{
			get { return _pages.Count; }
		}

		private void Layout(Graphics g)
		{
			float top = _bounds.Top, left = _bounds.Left, width = _bounds.Width;
			float lineH = _body.GetHeight(g) + 2 * Pad;
			float bottom = _bounds.Bottom - lineH;
			List<Item> page = null;
			float y = 0;
			void NewPage()
			{
				page = new List<Item>();
				_pages.Add(page);
				y = top;
			}
			NewPage();

			float th = _title.GetHeight(g);
			page.Add(new Item { R = new RectangleF(left, y, width, th), Text = _content.Title, Font = _title });
			y += th + 6;
			foreach (var p in _content.Parameters)
			{
				page.Add(new Item { R = new RectangleF(left, y, width, lineH), Text = p.Key + ": " + p.Value, Font = _body });
				y += lineH;
			}
			y += 8;

			float hh = _heading.GetHeight(g) + 4;
			for (int ti = 0; ti < _content.Tables.Count; ti++)
			{
				var t = _content.Tables[ti];
				float[] widths = ColumnWidths(g, t, width);
				float rowH = t.Columns.Any(c => c.IsImage) ? Math.Max(lineH, ImageRowHeight) : lineH;

				void Heading(string text)
				{
					page.Add(new Item { R = new RectangleF(left, y, width, hh), Text = text, Font = _heading });
					y += hh;
					float x = left;
					for (int c = 0; c < t.Columns.Count; c++)
					{
						page.Add(new Item { R = new RectangleF(x, y, widths[c], lineH), Text = t.Columns[c].Name, Font = _bold, Header = true, Cell = true, Right = t.Columns[c].IsNumeric });
						x += widths[c];
					}
					y += lineH;
				}

				if (y + hh + lineH + rowH > bottom && page.Count > 0 && y > top)
					NewPage();
				Heading(t.Name);
				if (t.Rows.Count == 0)
				{
					page.Add(new Item { R = new RectangleF(left, y, width, lineH), Text = "(no rows)", Font = _body });
					y += lineH;
				}
				for (int ri = 0; ri < t.Rows.Count; ri++)
				{
					var row = t.Rows[ri];
					// A multi-line value (an order label) makes its row as tall as its lines.
					float rh = Math.Max(rowH, row.Select(v => ReportContent.Format(v).Split('\n').Length).DefaultIfEmpty(1).Max() * _body.GetHeight(g) + 2 * Pad);
					if (y + rh > bottom)
					{
						NewPage();
						Heading(t.Name + " (continued)");
					}
					float x = left;
					for (int c = 0; c < row.Length; c++)
					{
						var item = new Item { R = new RectangleF(x, y, widths[c], rh), Font = _body, Cell = true, Right = t.Columns[c].IsNumeric };
						if (row[c] is Image img)
							item.Image = img;
						else
							item.Text = ReportContent.Format(row[c]);
						page.Add(item);
						x += widths[c];
					}
					RowPage[Tuple.Create(ti, ri)] = _pages.Count - 1;
					y += rh;
				}
				y += 12;
			}
		}

		private float[] ColumnWidths(Graphics g, ReportTable t, float width)
		{
			var w = new float[t.Columns.Count];
			for (int c = 0; c < w.Length; c++)
			{
				if (t.Columns[c].IsImage)
				{
					w[c] = 150;
					continue;
				}
				float m = g.MeasureString(t.Columns[c].Name, _bold).Width;
				foreach (var r in t.Rows.Take(300))
					m = Math.Max(m, g.MeasureString(ReportContent.Format(r[c]), _body).Width);
				w[c] = Math.Min(300, Math.Max(30, m * 1.1f + 2 * Pad + 2));
			}
			float total = w.Sum();
			if (total > width)
				for (int c = 0; c < w.Length; c++)
					w[c] = w[c] * width / total;
			return w;
		}

		/// <summary>Draws one page (0-based) on a Graphics whose units are hundredths of an inch.</summary>
		public void Draw(Graphics g, int pageIndex)
		{
			g.SmoothingMode = SmoothingMode.None;
			using (var text = new SolidBrush(Color.Black))
			using (var headerBack = new SolidBrush(Color.Gainsboro))
			using (var grid = new Pen(Color.Gray, 0.5f))
			using (var left = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
			using (var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
			{
				foreach (var item in _pages[pageIndex])
				{
					var r = item.R;
					if (item.Header)
						g.FillRectangle(headerBack, r);
					if (item.Cell)
						g.DrawRectangle(grid, r.X, r.Y, r.Width, r.Height);
					var inner = item.Cell ? RectangleF.Inflate(r, -Pad, -Pad) : r;
					if (item.Image != null)
					{
						float scale = Math.Min(inner.Width / item.Image.Width, inner.Height / item.Image.Height);
						g.DrawImage(item.Image, inner.X, inner.Y, item.Image.Width * scale, item.Image.Height * scale);
					}
					else if (!string.IsNullOrEmpty(item.Text))
					{
						g.DrawString(item.Text, item.Font, text, inner, item.Right ? right : left);
					}
				}
				float fh = _body.GetHeight(g) + 2 * Pad;
				var footer = new RectangleF(_bounds.Left, _bounds.Bottom - fh, _bounds.Width, fh);
				// This stub draws a title and "Page n of m" footer on every page, while
				// ReportViewer shows a page footer only when the .rdlc defines one.
				g.DrawString(_content.Title, _body, text, footer, left);
				g.DrawString("Page " + (pageIndex + 1) + " of " + _pages.Count, _body, text, footer, right);
			}
		}

		/// <summary>One page as a bitmap: the page size and margins in hundredths of an inch, at dpi dots per inch.</summary>
		public static Bitmap PageImage(ReportPages pages, int pageIndex, SizeF pageSize, float dpi)
		{
			var bmp = new Bitmap(Math.Max(1, (int)Math.Round(pageSize.Width * dpi / 100f)), Math.Max(1, (int)Math.Round(pageSize.Height * dpi / 100f)));
			bmp.SetResolution(dpi, dpi);
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				g.PageUnit = GraphicsUnit.Pixel;
				g.ScaleTransform(dpi / 100f, dpi / 100f);
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				pages.Draw(g, pageIndex);
			}
			return bmp;
		}

		public void Dispose()
		{
			_title.Dispose();
			_heading.Dispose();
			_body.Dispose();
			_bold.Dispose();
		}
	}
}

// Stand-in for ReportViewer's small types (Microsoft.Reporting.WinForms): ReportDataSource,
// ReportParameter, the data source collection, the display/zoom/processing modes and what Render
// hands back, written for this program. The values are kept as the program gives them; see
// LocalReport.cs and ReportViewer.cs for what is done with them.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
	public enum DisplayMode
	{
		Normal,
		PrintLayout
	}

	public enum ZoomMode
	{
		Percent,
		FullPage,
		PageWidth
	}

	public enum ProcessingMode
	{
		Local,
		Remote
	}

	/// <summary>A named set of rows: a list, a BindingSource, a DataTable, or a single object.</summary>
	public sealed class ReportDataSource
	{
		public ReportDataSource()
		{
		}

		public ReportDataSource(string name, object dataSourceValue)
		{
			Name = name;
			Value = dataSourceValue;
		}

		public string Name { get; set; }

		public object Value { get; set; }
	}

	public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
	{
	}

	public sealed class ReportParameter
	{
		public ReportParameter(string name, string value)
		{
			Name = name;
			Values = new StringCollection();
			Values.Add(value);
		}

		public string Name { get; set; }

		public StringCollection Values { get; }
	}

	/// <summary>Render's warnings; this stand-in has none to give.</summary>
	public sealed class Warning
	{
		internal Warning()
		{
		}

		public string Message { get; internal set; }
	}

	public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);
}

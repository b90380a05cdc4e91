// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms), written for this program.
// The real control renders .rdlc report definitions, which do not run here; this one shows what
// the program hands its LocalReport (ReportContent.cs): the report's name as title, the
// parameters, and one table per data source. DisplayMode.Normal shows the tables as read-only
// grids; DisplayMode.PrintLayout shows the printed pages (A4, 0.5in margins), zoomed as ZoomMode
// and ZoomPercent say. The toolbar has Print (the same pages on the printer chosen in the print
// dialog), a zoom list, find, and a print-layout switch; ShowPrintButton, ShowZoomControl and
// ShowFindControls show or hide them. As with the real control, what is shown is taken from the
// LocalReport when RefreshReport is called (or LocalReport.Refresh).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public class ReportViewer : UserControl
	{
		private static readonly SizeF ScreenPage = new SizeF(827, 1169);
		private static readonly RectangleF ScreenBounds = new RectangleF(50, 50, 727, 1069);

		private readonly FlowLayoutPanel _toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false, Padding = new Padding(2) };
		private readonly Button _print = new Button { Text = "Print", AutoSize = true };
		private readonly CheckBox _layout = new CheckBox { Text = "Print Layout", Appearance = Appearance.Button, AutoSize = true };
		private readonly ComboBox _zoom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
		private readonly TextBox _findText = new TextBox { Width = 140, Margin = new Padding(12, 5, 3, 3) };
		private readonly Button _find = new Button { Text = "Find", AutoSize = true };
		private readonly Button _findNext = new Button { Text = "Next", AutoSize = true };
		private readonly Panel _body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

		private LocalReport _localReport;
		private ReportContent _content;
		private ReportPages _pages;
		private readonly List<DataGridView> _grids = new List<DataGridView>();
		private readonly List<PictureBox> _pagePictures = new List<PictureBox>();
		private DisplayMode _displayMode = DisplayMode.Normal;
		private ZoomMode _zoomMode = ZoomMode.Percent;
		private int _zoomPercent = 100;
		private bool _showPrint = true, _showZoom = true, _showFind = true;
		private int _findTable, _findRow, _findColumn = -1;
		private bool _updatingZoomList;

		public ReportViewer()
		{
			_zoom.Items.AddRange(new object[] { "Page Width", "Whole Page", "50%", "75%", "100%", "150%", "200%" });
			_zoom.SelectedIndex = 4;
			_zoom.SelectedIndexChanged += ZoomListChanged;
			_print.Click += (s, e) => PrintWithDialog();
			_layout.CheckedChanged += (s, e) => SetDisplayMode(_layout.Checked ? DisplayMode.PrintLayout : DisplayMode.Normal);
			_find.Click += (s, e) => Find(true);
			_findNext.Click += (s, e) => Find(false);
			_findText.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter)
				{
					Find(false);
					e.SuppressKeyPress = true;
				}
			};
			_zoom.Margin = new Padding(12, 5, 3, 3);
			// Only Print, the layout switch, zoom and find are offered; the real toolbar also has
			// page navigation, back, refresh, stop, page setup and export buttons.
			_toolbar.Controls.AddRange(new Control[] { _print, _layout, _zoom, _findText, _find, _findNext });
			_body.BackColor = SystemColors.Window;
			_body.Resize += (s, e) =>
			{
				if (_displayMode == DisplayMode.PrintLayout && _zoomMode != ZoomMode.Percent)
					ShowPages();
			};
			Controls.Add(_body);
			Controls.Add(_toolbar);
			AttachLocalReport(new LocalReport());
		}

		public LocalReport LocalReport
		{
			get { return _localReport; }
		}

		/// <summary>Only local processing is done; Remote is kept but there is no report server.</summary>
		public ProcessingMode ProcessingMode { get; set; }

		public ZoomMode ZoomMode
		{
			get { return _zoomMode; }
			set
			{
				_zoomMode = value;
				SyncZoomList();
				if (_displayMode == DisplayMode.PrintLayout)
					ShowPages();
			}
		}

		public int ZoomPercent
		{
			get { return _zoomPercent; }
			set
			{
				_zoomPercent = Math.Max(10, Math.Min(500, value));
				SyncZoomList();
				if (_displayMode == DisplayMode.PrintLayout && _zoomMode == ZoomMode.Percent)
					ShowPages();
			}
		}

		public bool ShowPrintButton
		{
			get { return _showPrint; }
			set
			{
				_showPrint = value;
				_print.Visible = value;
			}
		}

		public bool ShowZoomControl
		{
			get { return _showZoom; }
			set
			{
				_showZoom = value;
				_zoom.Visible = value;
			}
		}

		public bool ShowFindControls
		{
			get { return _showFind; }
			set
			{
				_showFind = value;
				_findText.Visible = _find.Visible = _findNext.Visible = value;
			}
		}

		public void SetDisplayMode(DisplayMode mode)
		{
			if (_displayMode == mode && _layout.Checked == (mode == DisplayMode.PrintLayout))
				return;
			_displayMode = mode;
			_layout.Checked = mode == DisplayMode.PrintLayout;
			if (_content != null)
				ShowContent();
		}

		/// <summary>Drops the report: a new, empty LocalReport takes the place of the old one.</summary>
		public void Reset()
		{
			AttachLocalReport(new LocalReport());
			ProcessingMode = ProcessingMode.Local;
			_content = null;
			ClearBody();
		}

		/// <summary>Takes the title, parameters and data sources from LocalReport and shows them.</summary>
		public void RefreshReport()
		{
			// Unlike the real control, which processes the report in the background and raises
			// RenderingComplete when done, the content here is taken and shown before
			// RefreshReport returns, and no completion event is raised.
			_content = ReportContent.From(_localReport);
			_findTable = _findRow = 0;
			_findColumn = -1;
			ShowContent();
		}

		/// <summary>
		/// The program refreshes from its form's Activated event, which a display without a window
		/// manager (Xvfb) may never raise; so a report not yet taken is taken when first shown.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// The real control shows a report only after RefreshReport. This one takes the report
			// itself the first time it becomes visible with at least one data source and nothing
			// taken yet. Once a handle exists, the refresh is posted to the message queue rather
			// than run inside the visibility change.
			if (!Visible || _content != null || _localReport.DataSources.Count == 0)
				return;
			if (IsHandleCreated)
				BeginInvoke(new Action(() =>
				{
					if (_content == null)
						RefreshReport();
				}));
			else
				RefreshReport();
		}

		private void AttachLocalReport(LocalReport report)
		{
			if (_localReport != null)
				_localReport.Refreshed -= LocalReportRefreshed;
			_localReport = report;
			_localReport.Refreshed += LocalReportRefreshed;
		}

		private void LocalReportRefreshed(object sender, EventArgs e)
		{
			if (IsHandleCreated)
				RefreshReport();
		}

		private void ClearBody()
		{
			_body.SuspendLayout();
			foreach (Control c in _body.Controls.Cast<Control>().ToList())
				c.Dispose();
			_body.Controls.Clear();
			_body.ResumeLayout();
			_grids.Clear();
			_pagePictures.Clear();
			_pages?.Dispose();
			_pages = null;
		}

		private void ShowContent()
		{
			if (_displayMode == DisplayMode.PrintLayout)
				ShowPages();
			else
				ShowTables();
		}

		private void ShowTables()
		{
			ClearBody();
			_body.BackColor = SystemColors.Window;
			if (_content == null)
				return;
			var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, AutoScroll = true };
			layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			void AddRow(Control c, RowStyle style)
			{
				layout.RowStyles.Add(style);
				layout.Controls.Add(c, 0, layout.RowStyles.Count - 1);
			}
			AddRow(new Label { Text = _content.Title, AutoSize = true, Font = new Font(Font.FontFamily, 14f, FontStyle.Bold), Margin = new Padding(6) }, new RowStyle(SizeType.AutoSize));
			if (_content.Parameters.Count > 0)
				AddRow(new Label { Text = string.Join(Environment.NewLine, _content.Parameters.Select(p => p.Key + ": " + p.Value)), AutoSize = true, Margin = new Padding(6, 0, 6, 6) }, new RowStyle(SizeType.AutoSize));
			float share = 100f / Math.Max(1, _content.Tables.Count);
			foreach (var t in _content.Tables)
			{
				AddRow(new Label { Text = t.Name, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(6, 6, 6, 2) }, new RowStyle(SizeType.AutoSize));
				var grid = new DataGridView
				{
					Dock = DockStyle.Fill,
					MinimumSize = new Size(0, 120),
					ReadOnly = true,
					AllowUserToAddRows = false,
					AllowUserToDeleteRows = false,
					RowHeadersVisible = false,
					AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
					BackgroundColor = SystemColors.Window,
					DataSource = ReportContent.ToDataTable(t)
				};
				grid.DataBindingComplete += (s, e) =>
				{
					foreach (DataGridViewColumn c in grid.Columns)
					{
						if (c is DataGridViewImageColumn ic)
						{
							ic.ImageLayout = DataGridViewImageCellLayout.Zoom;
							grid.RowTemplate.Height = 75;
							foreach (DataGridViewRow r in grid.Rows)
								r.Height = 75;
						}
					}
				};
				_grids.Add(grid);
				AddRow(grid, new RowStyle(SizeType.Percent, share));
			}
			_body.Controls.Add(layout);
		}

		private float PageScale()
		{
			float pageW = ScreenPage.Width * 0.96f, pageH = ScreenPage.Height * 0.96f;
			switch (_zoomMode)
			{
				case ZoomMode.FullPage:
					return Math.Max(0.1f, Math.Min((_body.ClientSize.Width - 24) / pageW, (_body.ClientSize.Height - 24) / pageH));
				case ZoomMode.PageWidth:
					return Math.Max(0.1f, (_body.ClientSize.Width - 40) / pageW);
				default:
					return _zoomPercent / 100f;
			}
		}

		private void ShowPages()
		{
			ClearBody();
			if (_content == null)
				return;
			_body.BackColor = SystemColors.AppWorkspace;
			_pages = new ReportPages(_content, ScreenBounds);
			float dpi = 96f * PageScale();
			int y = 12;
			_body.SuspendLayout();
			for (int i = 0; i < _pages.Count; i++)
			{
				var image = ReportPages.PageImage(_pages, i, ScreenPage, dpi);
				var pic = new PictureBox { Image = image, Size = image.Size, BorderStyle = BorderStyle.FixedSingle };
				pic.Location = new Point(Math.Max(12, (_body.ClientSize.Width - image.Width) / 2), y + _body.AutoScrollPosition.Y);
				pic.Disposed += (s, e) => image.Dispose();
				_body.Controls.Add(pic);
				_pagePictures.Add(pic);
				y += image.Height + 12;
			}
			_body.ResumeLayout();
		}

		private void SyncZoomList()
		{
			_updatingZoomList = true;
			try
			{
				if (_zoomMode == ZoomMode.PageWidth)
					_zoom.SelectedIndex = 0;
				else if (_zoomMode == ZoomMode.FullPage)
					_zoom.SelectedIndex = 1;
				else
				{
					string text = _zoomPercent + "%";
					int i = _zoom.Items.IndexOf(text);
					if (i < 0)
						i = _zoom.Items.Add(text);
					_zoom.SelectedIndex = i;
				}
			}
			finally
			{
				_updatingZoomList = false;
			}
		}

		private void ZoomListChanged(object sender, EventArgs e)
		{
			if (_updatingZoomList)
				return;
			string text = (string)_zoom.SelectedItem;
			if (text == "Page Width")
				ZoomMode = ZoomMode.PageWidth;
			else if (text == "Whole Page")
				ZoomMode = ZoomMode.FullPage;
			else
			{
				_zoomMode = ZoomMode.Percent;
				ZoomPercent = int.Parse(text.TrimEnd('%'));
			}
		}

		private void Find(bool fromStart)
		{
			string what = _findText.Text;
			if (_content == null || string.IsNullOrEmpty(what))
				return;
			if (fromStart)
			{
				_findTable = _findRow = 0;
				_findColumn = -1;
			}
			for (int t = _findTable; t < _content.Tables.Count; t++)
			{
				var table = _content.Tables[t];
				for (int r = t == _findTable ? _findRow : 0; r < table.Rows.Count; r++)
				{
					int start = t == _findTable && r == _findRow ? _findColumn + 1 : 0;
					for (int c = start; c < table.Columns.Count; c++)
					{
						if (ReportContent.Format(table.Rows[r][c]).IndexOf(what, StringComparison.CurrentCultureIgnoreCase) >= 0)
						{
							_findTable = t;
							_findRow = r;
							_findColumn = c;
							ShowFound(t, r, c);
							return;
						}
					}
				}
			}
			_findTable = _findRow = 0;
			_findColumn = -1;
			MessageBox.Show(this, "The entire report has been searched.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void ShowFound(int table, int row, int column)
		{
			if (_displayMode == DisplayMode.Normal && table < _grids.Count)
			{
				var grid = _grids[table];
				if (row < grid.Rows.Count && column < grid.Columns.Count)
				{
					grid.ClearSelection();
					grid.CurrentCell = grid.Rows[row].Cells[column];
					grid.Rows[row].Cells[column].Selected = true;
					grid.Focus();
				}
			}
			else if (_pages != null && _pages.RowPage.TryGetValue(Tuple.Create(table, row), out int page) && page < _pagePictures.Count)
			{
				// In print layout the page holding the found row is only scrolled into view, and
				// the match is not marked on it, whereas the real control highlights the text it
				// finds.
				_body.ScrollControlIntoView(_pagePictures[page]);
			}
		}

		private void PrintWithDialog()
		{
			try
			{
				// The report is read afresh from LocalReport instead of using what RefreshReport
				// last took, so data changed since then prints as it is now. The real control
				// prints the report it has already processed.
				using (var doc = new ReportPrintDocument(ReportContent.From(_localReport)))
				using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
				{
					if (dialog.ShowDialog(this) == DialogResult.OK)
						doc.Print();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_pages?.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>The report's pages on a printer, laid out in the page settings' margins.</summary>
		private sealed class ReportPrintDocument : PrintDocument
		{
			private readonly ReportContent _content;
			private ReportPages _pages;
			private int _page;

			public ReportPrintDocument(ReportContent content)
			{
				_content = content;
				DocumentName = content.Title;
			}

			protected override void OnBeginPrint(PrintEventArgs e)
			{
				base.OnBeginPrint(e);
				_page = 0;
				_pages?.Dispose();
				_pages = null;
			}

			protected override void OnPrintPage(PrintPageEventArgs e)
			{
				base.OnPrintPage(e);
				if (_pages == null)
					_pages = new ReportPages(_content, e.MarginBounds);
				_pages.Draw(e.Graphics, _page++);
				e.HasMorePages = _page < _pages.Count;
			}

			protected override void OnEndPrint(PrintEventArgs e)
			{
				base.OnEndPrint(e);
				_pages?.Dispose();
				_pages = null;
			}
		}
	}
}

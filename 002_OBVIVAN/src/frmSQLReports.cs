/*
 * Shows a CReport in a ReportViewer and prints it. The constructor stores the report, takes the
 * window title from its name and sets the viewer's display mode. Every activation refreshes the
 * viewer. The Print button and PrintReport both pass the viewer's LocalReport to the report's Run
 * method. The zoom buttons switch between full-page print layout and normal mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Properties;
using OBVIVAN.RptClasses;
using Microsoft.Reporting.WinForms;

namespace OBVIVAN
{
	public class frmSQLReports : Form
	{
		private CReport _report;
		private IContainer components;
		public ReportViewer reportViewer1;
		private Button cmdCancel;
		private Button cmdPrint;
		private BindingSource CSchoolBindingSource;
		private BindingSource CPrintOrdersBindingSource;

		private Button cmdZoomPageWidth;

		private Button cmdZoomFullPage;

		public CReport Report
		{
			get
			{
				return _report;
			}
			set
			{
				_report = value;
			}
		}

		public frmSQLReports(CReport inReport, DisplayMode inMode)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_report = inReport;
			// The title is read from the report, so a null report makes construction throw.
			Text = _report.ReportName;
			reportViewer1.SetDisplayMode(inMode);
            reportViewer1.ShowZoomControl = true;
            reportViewer1.ShowFindControls = true;
		}

		public sealed override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}

		private void cmdPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// Run receives the report's own copy count.
				_report.Run(reportViewer1.LocalReport, _report.CopiesCount);
			}
			catch (Exception exception)
			{
				// A failure is shown to the user and logged, and the form stays open.
				CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
				CLogger.AddErrorLog(exception);
			}
		}

		public void SetDisplayMode(DisplayMode inMode)
		{
			reportViewer1.SetDisplayMode(inMode);
            reportViewer1.ShowFindControls = true;
        }

		private void frmSQLReports_Activated(object sender, EventArgs e)
		{
			// The refresh runs on every activation, so each return of focus to the form reloads
			// the report.
			Application.DoEvents();
			reportViewer1.RefreshReport();
		}

		public void PrintReport()
		{
			// Unlike the Print button, this passes 0 copies and lets exceptions reach the caller.
			_report.Run(reportViewer1.LocalReport, 0);
		}

		private void frmSQLReports_Load(object sender, EventArgs e)
		{
			// The viewer's built-in print button is hidden, so printing only goes through
			// cmdPrint.
			reportViewer1.ShowPrintButton = false;
            reportViewer1.ShowFindControls = true;
        }

		private void cmdZoomFullPage_Click(object sender, EventArgs e)
		{
			reportViewer1.ZoomMode = ZoomMode.FullPage;
			reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
		}

		private void cmdZoomPageWidth_Click(object sender, EventArgs e)
		{
			// This leaves ZoomMode as the full-page button set it.
			reportViewer1.SetDisplayMode(DisplayMode.Normal);
            reportViewer1.ShowFindControls = true;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            CSchoolBindingSource = new BindingSource(components);
            CPrintOrdersBindingSource = new BindingSource(components);
            reportViewer1 = new ReportViewer();
            cmdPrint = new Button();
            cmdCancel = new Button();
            cmdZoomPageWidth = new Button();
            cmdZoomFullPage = new Button();
            ((ISupportInitialize)CSchoolBindingSource).BeginInit();
            ((ISupportInitialize)CPrintOrdersBindingSource).BeginInit();
            SuspendLayout();
            // 
            // CSchoolBindingSource
            // 
            CSchoolBindingSource.DataSource = typeof(CSchool);
            // 
            // CPrintOrdersBindingSource
            // 
            CPrintOrdersBindingSource.DataSource = typeof(CPrintOrders);
            // 
            // reportViewer1
            // 
            reportViewer1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right;
            reportDataSource1.Name = "OBVIVAN_CSchool";
            reportDataSource1.Value = CSchoolBindingSource;
            reportDataSource2.Name = "OBVIVAN_CPrintOrders";
            reportDataSource2.Value = CPrintOrdersBindingSource;
            reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrders.rdlc";
            reportViewer1.Location = new Point(0, 0);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.ShowZoomControl = false;
            reportViewer1.Size = new Size(842, 566);
            reportViewer1.TabIndex = 0;
            // 
            // cmdPrint
            // 
            cmdPrint.AllowDrop = true;
            cmdPrint.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cmdPrint.AutoEllipsis = true;
            cmdPrint.BackgroundImageLayout = ImageLayout.Zoom;
            cmdPrint.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdPrint.ImageKey = "Critical.bmp";
            cmdPrint.Location = new Point(674, 572);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new Size(75, 49);
            cmdPrint.TabIndex = 5;
            cmdPrint.Text = "PRINT";
            cmdPrint.UseCompatibleTextRendering = true;
            cmdPrint.UseVisualStyleBackColor = true;
            cmdPrint.Click += cmdPrint_Click;
            // 
            // cmdCancel
            // 
            cmdCancel.AllowDrop = true;
            cmdCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cmdCancel.AutoEllipsis = true;
            cmdCancel.BackgroundImage = Resources.Exit;
            cmdCancel.BackgroundImageLayout = ImageLayout.Zoom;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Font = new Font("Verdana", 12F);
            cmdCancel.ImageKey = "Critical.bmp";
            cmdCancel.Location = new Point(755, 572);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(75, 49);
            cmdCancel.TabIndex = 4;
            cmdCancel.UseCompatibleTextRendering = true;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdZoomPageWidth
            // 
            cmdZoomPageWidth.AllowDrop = true;
            cmdZoomPageWidth.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cmdZoomPageWidth.AutoEllipsis = true;
            cmdZoomPageWidth.BackgroundImage = Resources.Zoom_In;
            cmdZoomPageWidth.BackgroundImageLayout = ImageLayout.Zoom;
            cmdZoomPageWidth.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZoomPageWidth.ImageKey = "(none)";
            cmdZoomPageWidth.Location = new Point(12, 573);
            cmdZoomPageWidth.Name = "cmdZoomPageWidth";
            cmdZoomPageWidth.Size = new Size(75, 49);
            cmdZoomPageWidth.TabIndex = 7;
            cmdZoomPageWidth.Text = "\r\n";
            cmdZoomPageWidth.UseCompatibleTextRendering = true;
            cmdZoomPageWidth.UseVisualStyleBackColor = true;
            cmdZoomPageWidth.Click += cmdZoomPageWidth_Click;
            // 
            // cmdZoomFullPage
            // 
            cmdZoomFullPage.AllowDrop = true;
            cmdZoomFullPage.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cmdZoomFullPage.AutoEllipsis = true;
            cmdZoomFullPage.BackgroundImage = Resources.Zoom_Out;
            cmdZoomFullPage.BackgroundImageLayout = ImageLayout.Zoom;
            cmdZoomFullPage.Font = new Font("Verdana", 12F);
            cmdZoomFullPage.ImageKey = "(none)";
            cmdZoomFullPage.Location = new Point(93, 573);
            cmdZoomFullPage.Name = "cmdZoomFullPage";
            cmdZoomFullPage.Size = new Size(75, 49);
            cmdZoomFullPage.TabIndex = 6;
            cmdZoomFullPage.UseCompatibleTextRendering = true;
            cmdZoomFullPage.UseVisualStyleBackColor = true;
            cmdZoomFullPage.Click += cmdZoomFullPage_Click;
            // 
            // frmSQLReports
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(842, 629);
            ControlBox = false;
            Controls.Add(cmdZoomPageWidth);
            Controls.Add(cmdZoomFullPage);
            Controls.Add(cmdPrint);
            Controls.Add(cmdCancel);
            Controls.Add(reportViewer1);
            Name = "frmSQLReports";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reporting Screen";
            Activated += frmSQLReports_Activated;
            Load += frmSQLReports_Load;
            ((ISupportInitialize)CSchoolBindingSource).EndInit();
            ((ISupportInitialize)CPrintOrdersBindingSource).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}

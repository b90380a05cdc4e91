using System.Windows.Forms;
using System.ComponentModel;

namespace OBVIVAN
{
	/// <summary>
	/// This class shows the panel in a transparent way
	/// </summary>
	public class CTransparentPanel : Panel
	{
		/// <summary>
		/// Disposing service
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// perform panel constructor functionality
		/// </summary>
		public CTransparentPanel()
		{
		}
		/// <summary>
		/// override the createparams property
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// The flag is OR-ed in rather than assigned, so the window styles set by the base
				// class are kept.
				cp.ExStyle |= 0x00000020;
				return cp;
			}
		}
		/// <summary>
		/// This event will be executed on onPaint event of panel
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Only the foreground is painted; OnPaintBackground draws nothing, so the area behind
			// the panel is not painted over.
			base.OnPaint(e);
		}
		/// <summary>
		/// This event will be executed on onPaintBackground event of panel
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Paint Nothing
		}
		/// <summary>
		/// unload resources of object
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base dispose runs whether or not components exists.
			base.Dispose( disposing );
		}
		/// <summary>
		/// Dispose the service for disposing
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}

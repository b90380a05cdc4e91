// Stand-in for the Windows Media Player control (AxWMPLib.AxWindowsMediaPlayer), written for this
// program. A media player is a device this machine does not have, so this is a plain control: it
// takes the URL the program asks it to play and shows that file's name, and whether the file is
// there, in place of the video. OcxState (the ActiveX state the designer saves) is only kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
	public class AxWindowsMediaPlayer : Control, ISupportInitialize
	{
		private string _url = string.Empty;

		public AxWindowsMediaPlayer()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.Black;
			ForeColor = Color.White;
		}

		/// <summary>The ActiveX state from the form's resources; kept, not used.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AxHost.State OcxState { get; set; }

		/// <summary>The file or address to play; setting it "starts" playing, as the player's autoStart does.</summary>
		[DefaultValue("")]
		public string URL
		{
			get { return _url; }
			set
			{
				_url = value ?? string.Empty;
				Invalidate();
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			string text;
			if (_url.Length == 0)
			{
				text = "Windows Media Player\n(no media)";
			}
			else
			{
				// The program builds the path with backslashes; show the last part whichever way it is written.
				string name = _url.Substring(Math.Max(_url.LastIndexOf('\\'), _url.LastIndexOf('/')) + 1);
				bool there = File.Exists(_url) || File.Exists(_url.Replace('\\', Path.DirectorySeparatorChar));
				text = (there ? "Playing: " : "Cannot find the file: ") + name;
			}
			using (var brush = new SolidBrush(ForeColor))
			using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
				e.Graphics.DrawString(text, Font, brush, ClientRectangle, format);
		}
	}
}

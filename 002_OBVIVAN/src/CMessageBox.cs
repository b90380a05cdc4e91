/*
 * Builds a modal dialog by hand. Display sizes a label to the text, sizes the form around it and
 * adds one to three buttons for the requested set. It then picks the default button, adds an
 * optional system icon and shows the form with ShowDialog. Each click handler stores its
 * DynaWindowButton in _response and closes the form, and Display returns that value. A nonzero
 * timeout counts down on the default button and clicks it when time runs out, while failures
 * during setup or display return Abort.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace OBVIVAN
{
  public class CMessageBox : Form
  {
    public CMessageBox()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each Init*Button method creates a fixed-size button at the given point, wires its click
    /// handler and adds it to the form; Display chooses which ones run.
    /// </summary>
    private void InitOKButton(Point loc)
    {
      _buttonOK = new Button
      {
        Text = "OK",
        Size = new Size(ButtonWidth, ButtonHeight),
        Location = loc
      };
      _buttonOK.Click += ButtonOKClick;
      Controls.Add(_buttonOK);
    }

    private void InitCancelButton(Point loc)
    {
      _buttonCancel = new Button
      {
        Text = "Cancel",
        Size = new Size(ButtonWidth, ButtonHeight),
        Location = loc
      };
      _buttonCancel.Click += ButtonCancelClick;
      Controls.Add(_buttonCancel);
    }

    private void InitRetryButton(Point loc)
    {
      _buttonRetry = new Button
      {
        Text = "Retry",
        Size = new Size(ButtonWidth, ButtonHeight),
        Location = loc
      };
      _buttonRetry.Click += ButtonRetryClick;
      Controls.Add(_buttonRetry);
    }

    private void InitAbortButton(Point loc)
    {
      _buttonAbort = new Button
      {
        Text = "Abort",
        Size = new Size(ButtonWidth, ButtonHeight),
        Location = loc
      };
      _buttonAbort.Click += ButtonAbortClick;
      Controls.Add(_buttonAbort);
    }

    private void InitYesButton(Point loc)
    {
      _buttonYes = new Button
      {
        Text = "Yes",
        Size = new Size(ButtonWidth, ButtonHeight),
        Location = loc
      };
      _buttonYes.Click += ButtonYesClick;
      Controls.Add(_buttonYes);
    }

    private void InitNoButton(Point loc)
    {
      _buttonNo = new Button
      {
        Text = "No",
        Size = new Size(ButtonWidth, ButtonHeight),
        Location = loc
      };
      _buttonNo.Click += ButtonNoClick;
      Controls.Add(_buttonNo);
    }

    private void InitIgnoreButton(Point loc)
    {
      _buttonIgnore = new Button
      {
        Text = "Ignore",
        Size = new Size(ButtonWidth, ButtonHeight),
        Location = loc
      };
      _buttonIgnore.Click += ButtonIgnoreClick;
      Controls.Add(_buttonIgnore);
    }

    /// <summary>
    /// Close ends the ShowDialog call in Display, which then returns the value stored here; the
    /// other handlers do the same for their own button.
    /// </summary>
    private void ButtonOKClick(object sender, EventArgs e)
    {
      _response = DynaWindowButton.Ok;
      Close();
    }

    private void ButtonCancelClick(object sender, EventArgs e)
    {
      _response = DynaWindowButton.Cancel;
      Close();
    }

    private void ButtonYesClick(object sender, EventArgs e)
    {
      _response = DynaWindowButton.Yes;
      Close();
    }

    private void ButtonNoClick(object sender, EventArgs e)
    {
      _response = DynaWindowButton.No;
      Close();
    }

    private void ButtonAbortClick(object sender, EventArgs e)
    {
      _response = DynaWindowButton.Abort;
      Close();
    }

    private void ButtonRetryClick(object sender, EventArgs e)
    {
      _response = DynaWindowButton.Retry;
      Close();
    }

    private void ButtonIgnoreClick(object sender, EventArgs e)
    {
      _response = DynaWindowButton.Ignore;
      Close();
    }

    /// <summary>
    /// Runs once per second on the form's thread because of SynchronizingObject. With a timeout of
    /// 10, the caption reads "OK - 9" after the first tick and "OK - 0" on the tenth, when
    /// PerformClick answers for the user.
    /// </summary>
    private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
    {
      _timeout++;
      _defaultButton.Text = _defaultButtonText + " - " + Convert.ToString(_timeoutPeriod - _timeout);
      // Exceptions from the automatic click are logged, not rethrown, so none escapes the timer
      // callback.
      try
      {
        if (_timeout == _timeoutPeriod)
        {
          _defaultButton.PerformClick();
        }
      }
      catch (System.Threading.ThreadAbortException e1)
      {
        CLogger.AddErrorLog(e1);
      }
      catch (System.Threading.ThreadInterruptedException e3)
      {
        CLogger.AddErrorLog(e3);
      }
      catch (System.Threading.ThreadStartException e4)
      {
        CLogger.AddErrorLog(e4);
      }
      catch (System.Threading.ThreadStateException e5)
      {
        CLogger.AddErrorLog(e5);
      }
      catch (TimeoutException e6)
      {
        CLogger.AddErrorLog(e6);
      }
      catch (InvalidOperationException e7)
      {
        CLogger.AddErrorLog(e7);
      }
      catch (Exception ex)
      {
        CLogger.AddErrorLog(ex);
      }
    }

    public DynaWindowButton Display(string inText, string title, DynaWindowButtons buttons, DynaWindowIcon inIcon,
                                    DynaWindowButton defaultButton, long timeout)
    {
      // Leaves 46 extra pixels on the left for the icon when one is shown.
      _labelText.Location = new Point(20 + (inIcon == DynaWindowIcon.NoIcon ? 0 : 46), 12);
      _labelText.Text = inText;
      // Width is capped at 600, and the height adds one preferred line height per full 600 pixels
      // of preferred width; a preferred 1300 by 16 gives 600 by 16 * (1300 / 600 + 1) = 48.
      _labelText.Size = new Size(_labelText.PreferredWidth > 600 ? 600 : _labelText.PreferredWidth,
                                 _labelText.PreferredHeight * (_labelText.PreferredWidth / 600 + 1));
      try
      {
        Controls.Add(_labelText);
      }
      catch
      {
        return DynaWindowButton.Abort;
      }

      FormBorderStyle = FormBorderStyle.FixedDialog;
      // Buttons created below inherit this font, while the label keeps its own.
      Font = new Font("Verdana", 10, FontStyle.Bold);
      // Adds 20 pixels of margin, or 150 with an icon, with a 300-pixel minimum: a 200-wide label
      // gives 350 with an icon and 300 without. The extra 200 pixels of height hold the button
      // row.
      int dlgNewWidth = _labelText.Size.Width + (inIcon == DynaWindowIcon.NoIcon ? 20 : 150);
      Size = new Size(dlgNewWidth < 300 ? 300 : dlgNewWidth, _labelText.Size.Height + 200);
      Text = title;

      try
      {
        switch (buttons)
        {
          case DynaWindowButtons.Ok:
            InitOKButton(new Point(Size.Width / 2 - 48, Size.Height - ButtonWidth));
            _defaultButton = _buttonOK;
            break;

          case DynaWindowButtons.OkCancel:
            // The pair spans centre - 95 to centre + 115, with a 10-pixel gap between the two
            // 100-wide buttons.
            InitOKButton(new Point(Size.Width / 2 - 95, Size.Height - ButtonWidth));
            InitCancelButton(new Point(Size.Width / 2 + 15, Size.Height - ButtonWidth));
            // A defaultButton outside this set falls back to OK; the other cases also fall back to
            // their first button, except AbortRetryIgnore, which uses Retry.
            _defaultButton = defaultButton == DynaWindowButton.Cancel ? _buttonCancel : _buttonOK;
            break;

          case DynaWindowButtons.YesNo:
            InitYesButton(new Point(Size.Width / 2 - 95, Size.Height - ButtonWidth));
            InitNoButton(new Point(Size.Width / 2 + 15, Size.Height - ButtonWidth));
            _defaultButton = defaultButton == DynaWindowButton.No ? _buttonNo : _buttonYes;
            break;

          case DynaWindowButtons.RetryCancel:
            InitRetryButton(new Point(Size.Width / 2 - 95, Size.Height - ButtonWidth));
            InitCancelButton(new Point(Size.Width / 2 + 15, Size.Height - ButtonWidth));
            _defaultButton = defaultButton == DynaWindowButton.Cancel ? _buttonCancel : _buttonRetry;
            break;

          case DynaWindowButtons.AbortRetryIgnore:
            // Three buttons at centre - 150, - 48 and + 53 leave gaps of 2 and 1 pixels.
            InitAbortButton(new Point(Size.Width / 2 - 150, Size.Height - ButtonWidth));
            InitRetryButton(new Point(Size.Width / 2 - 48, Size.Height - ButtonWidth));
            InitIgnoreButton(new Point(Size.Width / 2 + 53, Size.Height - ButtonWidth));
            if (defaultButton == DynaWindowButton.Ignore)
            {
              _defaultButton = _buttonIgnore;
            }
            else if (defaultButton == DynaWindowButton.Abort)
            {
              _defaultButton = _buttonAbort;
            }
            else
            {
              _defaultButton = _buttonRetry;
            }
            break;

          case DynaWindowButtons.YesNoCancel:
            InitYesButton(new Point(Size.Width / 2 - 150, Size.Height - ButtonWidth));
            InitNoButton(new Point(Size.Width / 2 - 48, Size.Height - ButtonWidth));
            InitCancelButton(new Point(Size.Width / 2 + 53, Size.Height - ButtonWidth));
            if (defaultButton == DynaWindowButton.No)
            {
              _defaultButton = _buttonNo;
            }
            else if (defaultButton == DynaWindowButton.Cancel)
            {
              _defaultButton = _buttonCancel;
            }
            else
            {
              _defaultButton = _buttonYes;
            }
            break;
        }
      }
      catch
      {
        Application.DoEvents();
        return DynaWindowButton.Abort;
      }

      if (inIcon != DynaWindowIcon.NoIcon)
      {
        // The icon's top edge sits near the label's vertical middle, and StretchImage scales the
        // system icon to 42 by 42.
        _iconDisplay = new PictureBox
        {
          Location = new Point(18, _labelText.Size.Height / 2 + 2),
          Size = new Size(42, 42)
        };
        Dock = DockStyle.Top;
        try
        {
          switch (inIcon)
          {
            case DynaWindowIcon.Question:
              _iconDisplay.Image = SystemIcons.Question.ToBitmap();
              break;

            case DynaWindowIcon.Information:
              _iconDisplay.Image = SystemIcons.Information.ToBitmap();
              break;

            case DynaWindowIcon.Asterisk:
              _iconDisplay.Image = SystemIcons.Asterisk.ToBitmap();
              break;

            // Stop and Error both show the system error icon.
            case DynaWindowIcon.Stop:
              _iconDisplay.Image = SystemIcons.Error.ToBitmap();
              break;

            case DynaWindowIcon.Error:
              _iconDisplay.Image = SystemIcons.Error.ToBitmap();
              break;

            case DynaWindowIcon.Hand:
              _iconDisplay.Image = SystemIcons.Hand.ToBitmap();
              break;

            case DynaWindowIcon.Exclamation:
              _iconDisplay.Image = SystemIcons.Exclamation.ToBitmap();
              break;

            case DynaWindowIcon.Warning:
              _iconDisplay.Image = SystemIcons.Warning.ToBitmap();
              break;
          }
        }
        catch
        {
          return DynaWindowButton.Abort;
        }

        _iconDisplay.SizeMode = PictureBoxSizeMode.StretchImage;

        try
        {
          Controls.Add(_iconDisplay);
        }
        catch
        {
          return DynaWindowButton.Abort;
        }
      }

      // Puts the default button first in the tab order.
      _defaultButton.TabIndex = 0;

      Timer timer = new Timer();

      // With no timeout, the dialog waits for a click.
      if (timeout == 0)
      {
        timer.Enabled = false;
      }
      else
      {
        try
        {
          timer.Elapsed += OnTimedEvent;
          // A one-second interval makes the timeout a count of seconds. SynchronizingObject
          // marshals Elapsed onto the form's thread, even though Start is called from a new
          // thread, so the handler may change the caption and click.
          timer.Interval = 1000;
          timer.SynchronizingObject = this;

          _timeoutPeriod = timeout;
          _timeout = 0;
          // Saved so that each tick can rebuild the caption as the original text plus the seconds
          // left.
          _defaultButtonText = _defaultButton.Text;

          System.Threading.Thread startThread = new System.Threading.Thread(timer.Start);
          startThread.Start();
        }
        catch
        {
          return DynaWindowButton.Abort;
        }
      }

      try
      {
        // With a Parent control, the dialog is owned by it.
        if (Parent == null)
        {
          ShowDialog();
        }
        else
        {
          ShowDialog(Parent);
        }
      }
      catch
      {
        Application.DoEvents();
        return DynaWindowButton.Abort;
      }
      finally
      {
        // Stops the countdown whichever way ShowDialog ended.
        timer.Stop();
        timer.Dispose();
      }

      Application.DoEvents();
      // If the form closed without a button click, this is whatever _response held before.
      return _response;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// ControlBox false removes the title-bar buttons, including the close box, and the label gets
    /// its own Verdana 9.75 bold font with AutoSize.
    /// </summary>
    private void InitializeComponent()
    {
      this._labelText = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // _labelText
      // 
      this._labelText.AutoSize = true;
      this._labelText.BackColor = System.Drawing.Color.Transparent;
      this._labelText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._labelText.Location = new System.Drawing.Point(120, 9);
      this._labelText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this._labelText.Name = "_labelText";
      this._labelText.Size = new System.Drawing.Size(82, 16);
      this._labelText.TabIndex = 0;
      this._labelText.Text = "label_text";
      // 
      // CMessageBox
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(496, 267);
      this.ControlBox = false;
      this.Controls.Add(this._labelText);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MMMessageBox";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "MMMessageBox";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private Label _labelText;
    private Button _buttonOK;
    private Button _buttonCancel;
    private Button _buttonYes;
    private Button _buttonNo;
    private Button _buttonAbort;
    private Button _buttonRetry;
    private Button _buttonIgnore;
    private Button _defaultButton;
    private PictureBox _iconDisplay;
    private DynaWindowButton _response;
    /// <summary>
    /// _timeoutPeriod is the countdown length in seconds, and _timeout counts the ticks elapsed so
    /// far.
    /// </summary>
    private long _timeoutPeriod;
    private long _timeout;
    private string _defaultButtonText;
    private const int ButtonHeight = 60;
    /// <summary>
    /// Also used as the distance of the button row from the form's bottom edge.
    /// </summary>
    private const int ButtonWidth = 100;
    private System.ComponentModel.IContainer components;
  }
}

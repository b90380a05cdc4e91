// Stand-in for the Windows Task Scheduler's task properties dialog, written for this program:
// what Task.DisplayForEdit shows. It edits the program, its parameters, the comment, the daily
// start times and the maximum run time of one task.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TaskScheduler
{
	internal class TaskEditForm : Form
	{
		private readonly Task _task;
		private readonly TextBox _application = new TextBox();
		private readonly TextBox _parameters = new TextBox();
		private readonly TextBox _comment = new TextBox();
		private readonly TextBox _account = new TextBox();
		private readonly TextBox _times = new TextBox();
		private readonly NumericUpDown _maxRunMinutes = new NumericUpDown();
		private readonly string _originalTimes;

		public TaskEditForm(Task task)
		{
			_task = task;
			Text = task.Name;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(520, 260);

			_application.Text = task.ApplicationName;
			_parameters.Text = task.Parameters;
			_comment.Text = task.Comment;
			_account.Text = task.AccountName;
			// Run as is read-only in this stub, so the account can't be changed here, unlike the
			// Windows task properties dialog, which lets the account and its password be set.
			_account.ReadOnly = true;
			_originalTimes = TimesText(task);
			_times.Text = _originalTimes;
			_maxRunMinutes.Maximum = 100000;
			_maxRunMinutes.Value = (decimal)Math.Min(100000, Math.Max(0, task.MaxRunTime.TotalMinutes));

			int y = 12;
			AddRow("Run:", _application, ref y);
			AddRow("Parameters:", _parameters, ref y);
			AddRow("Comments:", _comment, ref y);
			AddRow("Run as:", _account, ref y);
			AddRow("Daily at (HH:mm; ...):", _times, ref y);
			AddRow("Stop after (minutes):", _maxRunMinutes, ref y);

			var ok = new Button { Text = "OK", Location = new Point(ClientSize.Width - 180, y + 10), Size = new Size(80, 28) };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(ClientSize.Width - 92, y + 10), Size = new Size(80, 28) };
			ok.Click += OkClick;
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		private void AddRow(string caption, Control box, ref int y)
		{
			Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), Size = new Size(150, 20) });
			box.Location = new Point(165, y);
			box.Size = new Size(ClientSize.Width - 177, 22);
			Controls.Add(box);
			y += 32;
		}

		private static string TimesText(Task task)
		{
			return string.Join("; ", task.Triggers.OfType<DailyTrigger>()
				.Select(t => string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}", t.StartHour, t.StartMinute)));
		}

		private void OkClick(object sender, EventArgs e)
		{
			var times = new List<DailyTrigger>();
			if (_times.Text != _originalTimes)
			{
				foreach (string part in _times.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					if (!DateTime.TryParseExact(part.Trim(), new[] { "H:mm", "HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime at))
					{
						MessageBox.Show(this, "\"" + part.Trim() + "\" is not a time of day (HH:mm).", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					times.Add(new DailyTrigger((short)at.Hour, (short)at.Minute));
				}
				// Changed times replace every trigger with daily triggers that fire each day from
				// today, so an earlier days interval, begin date or non-daily trigger is lost; the
				// Windows dialog instead edits each schedule with its own type and interval.
				_task.Triggers.Clear();
				foreach (var t in times)
					_task.Triggers.Add(t);
			}
			_task.ApplicationName = _application.Text;
			_task.Parameters = _parameters.Text;
			_task.Comment = _comment.Text;
			_task.MaxRunTime = TimeSpan.FromMinutes((double)_maxRunMinutes.Value);
			DialogResult = DialogResult.OK;
		}
	}
}

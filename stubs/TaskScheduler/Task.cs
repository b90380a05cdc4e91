// Stand-in for the TaskScheduler library's Task, TriggerList, Trigger and DailyTrigger, written
// for this program. A task is kept as an XML file (see ScheduledTasks.cs); Save writes it,
// DisplayForEdit shows a small properties dialog (TaskEditForm.cs) and saves on OK. The account
// password given to SetAccountInformation is not stored: nothing here runs the task.
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace TaskScheduler
{
	public class Task
	{
		private readonly string _path;
		private bool _closed;

		internal Task(string path, string name)
		{
			_path = path;
			Name = name;
			ApplicationName = string.Empty;
			Parameters = string.Empty;
			Comment = string.Empty;
			AccountName = string.Empty;
			MaxRunTime = TimeSpan.FromHours(72);
			Priority = ProcessPriorityClass.Normal;
			MostRecentRunTime = DateTime.MinValue;
			Triggers = new TriggerList();
		}

		/// <summary>The task's name, without ".job".</summary>
		public string Name { get; }

		/// <summary>The program the task starts.</summary>
		public string ApplicationName { get; set; }

		/// <summary>The command line given to ApplicationName.</summary>
		public string Parameters { get; set; }

		public string Comment { get; set; }

		public short IdleWaitMinutes { get; set; }

		public TimeSpan MaxRunTime { get; set; }

		public ProcessPriorityClass Priority { get; set; }

		public TriggerList Triggers { get; }

		internal string AccountName { get; private set; }

		/// <summary>When the task last ran; DateTime.MinValue when it never has.</summary>
		public DateTime MostRecentRunTime { get; private set; }

		/// <summary>The next time one of the daily triggers falls due; DateTime.MinValue without triggers.</summary>
		public DateTime NextRunTime
		{
			get
			{
				DateTime now = DateTime.Now;
				DateTime next = DateTime.MinValue;
				foreach (var t in Triggers)
				{
					DateTime d = t.NextAfter(now);
					if (d != DateTime.MinValue && (next == DateTime.MinValue || d < next))
						next = d;
				}
				return next;
			}
		}

		public void SetAccountInformation(string accountName, string password)
		{
			AccountName = accountName ?? string.Empty;
		}

		public void Save()
		{
			if (_closed)
				throw new InvalidOperationException("The task has been closed.");
			Directory.CreateDirectory(Path.GetDirectoryName(_path));
			var doc = new XDocument(
				new XElement("Task",
					new XAttribute("Name", Name),
					new XElement("ApplicationName", ApplicationName ?? string.Empty),
					new XElement("Parameters", Parameters ?? string.Empty),
					new XElement("Comment", Comment ?? string.Empty),
					new XElement("AccountName", AccountName ?? string.Empty),
					new XElement("IdleWaitMinutes", IdleWaitMinutes),
					new XElement("MaxRunTime", XmlConvert.ToString(MaxRunTime)),
					new XElement("Priority", Priority.ToString()),
					new XElement("MostRecentRunTime", MostRecentRunTime == DateTime.MinValue ? string.Empty : XmlConvert.ToString(MostRecentRunTime, XmlDateTimeSerializationMode.Local)),
					new XElement("Triggers", Triggers.Select(t => t.ToXml()))));
			doc.Save(_path);
		}

		/// <summary>Releases the task; it is not to be used afterwards.</summary>
		public void Close()
		{
			_closed = true;
		}

		/// <summary>Shows the task's properties for editing; on OK the changes are saved and true is returned.</summary>
		public bool DisplayForEdit()
		{
			if (_closed)
				throw new InvalidOperationException("The task has been closed.");
			using (var form = new TaskEditForm(this))
			{
				if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return false;
			}
			Save();
			return true;
		}

		internal static Task Load(string path)
		{
			var root = XDocument.Load(path).Root;
			string Text(string name) => (string)root.Element(name) ?? string.Empty;
			var task = new Task(path, (string)root.Attribute("Name") ?? Path.GetFileNameWithoutExtension(path));
			task.ApplicationName = Text("ApplicationName");
			task.Parameters = Text("Parameters");
			task.Comment = Text("Comment");
			task.AccountName = Text("AccountName");
			if (short.TryParse(Text("IdleWaitMinutes"), NumberStyles.Integer, CultureInfo.InvariantCulture, out short idle))
				task.IdleWaitMinutes = idle;
			if (Text("MaxRunTime").Length > 0)
				task.MaxRunTime = XmlConvert.ToTimeSpan(Text("MaxRunTime"));
			if (Enum.TryParse(Text("Priority"), out ProcessPriorityClass priority))
				task.Priority = priority;
			if (Text("MostRecentRunTime").Length > 0)
				task.MostRecentRunTime = XmlConvert.ToDateTime(Text("MostRecentRunTime"), XmlDateTimeSerializationMode.Local);
			var triggers = root.Element("Triggers");
			if (triggers != null)
				foreach (var e in triggers.Elements("DailyTrigger"))
					task.Triggers.Add(DailyTrigger.FromXml(e));
			return task;
		}
	}

	public class TriggerList : Collection<Trigger>
	{
	}

	public abstract class Trigger
	{
		/// <summary>The next time at or after 'after' that the trigger fires; DateTime.MinValue for none.</summary>
		internal abstract DateTime NextAfter(DateTime after);

		internal abstract XElement ToXml();
	}

	/// <summary>Fires every DaysInterval days, counted from BeginDate, at StartHour:StartMinute.</summary>
	public class DailyTrigger : Trigger
	{
		public DailyTrigger(short hour, short minutes)
			: this(hour, minutes, 1)
		{
		}

		internal DailyTrigger(short hour, short minutes, short daysInterval)
		{
			if (hour < 0 || hour > 23)
				throw new ArgumentOutOfRangeException(nameof(hour));
			if (minutes < 0 || minutes > 59)
				throw new ArgumentOutOfRangeException(nameof(minutes));
			StartHour = hour;
			StartMinute = minutes;
			DaysInterval = daysInterval < 1 ? (short)1 : daysInterval;
			BeginDate = DateTime.Today;
		}

		internal short StartHour { get; set; }

		internal short StartMinute { get; set; }

		internal short DaysInterval { get; }

		internal DateTime BeginDate { get; private set; }

		internal override DateTime NextAfter(DateTime after)
		{
			DateTime day = after.Date < BeginDate ? BeginDate : after.Date;
			int offset = (int)((day - BeginDate).TotalDays) % DaysInterval;
			if (offset != 0)
				day = day.AddDays(DaysInterval - offset);
			DateTime at = day.AddHours(StartHour).AddMinutes(StartMinute);
			if (at < after)
				at = at.AddDays(DaysInterval);
			return at;
		}

		internal override XElement ToXml()
		{
			return new XElement("DailyTrigger",
				new XAttribute("Hour", StartHour),
				new XAttribute("Minute", StartMinute),
				new XAttribute("DaysInterval", DaysInterval),
				new XAttribute("BeginDate", BeginDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
		}

		internal static DailyTrigger FromXml(XElement e)
		{
			var t = new DailyTrigger((short)(int)e.Attribute("Hour"), (short)(int)e.Attribute("Minute"),
				(short)((int?)e.Attribute("DaysInterval") ?? 1));
			if (DateTime.TryParseExact((string)e.Attribute("BeginDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime begin))
				t.BeginDate = begin;
			return t;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00} every {2} day(s)", StartHour, StartMinute, DaysInterval);
		}
	}
}

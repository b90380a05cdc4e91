// Stand-in for the TaskScheduler library's ScheduledTasks (a wrapper of the Windows Task
// Scheduler), written for this program. The Windows scheduler is a host service that is not here,
// so this keeps the tasks itself: one XML file "<name>.job" per task in the folder named by the
// environment variable OBVIVAN_TASKS_DIR, or else ~/.obvivan/tasks. Tasks created, edited and
// deleted through it are listed again as they were saved. Nothing runs them: there is no
// scheduling daemon, so MostRecentRunTime stays as the file says (never, unless something writes
// a run time into it) and NextRunTime is worked out from the daily triggers.
using System;
using System.IO;
using System.Linq;

namespace TaskScheduler
{
	public class ScheduledTasks : IDisposable
	{
		internal const string Extension = ".job";

		private readonly string _folder;

		public ScheduledTasks()
		{
			_folder = Environment.GetEnvironmentVariable("OBVIVAN_TASKS_DIR");
			if (string.IsNullOrEmpty(_folder))
				_folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".obvivan", "tasks");
		}

		/// <summary>The names of all tasks, each with the extension ".job", as the file names are.</summary>
		public string[] GetTaskNames()
		{
			if (!Directory.Exists(_folder))
				return new string[0];
			return Directory.GetFiles(_folder, "*" + Extension)
				.Select(Path.GetFileName)
				.OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
				.ToArray();
		}

		/// <summary>The task of that name (with or without ".job"), or null when there is none.</summary>
		public Task OpenTask(string name)
		{
			string path = PathOf(name);
			return File.Exists(path) ? Task.Load(path) : null;
		}

		/// <summary>A new task, kept only once it is saved. A task of that name already there is an error.</summary>
		public Task CreateTask(string name)
		{
			if (string.IsNullOrEmpty(name))
				throw new ArgumentException("A task needs a name.", nameof(name));
			string path = PathOf(name);
			if (File.Exists(path))
				throw new ArgumentException("The task \"" + StripExtension(name) + "\" already exists.");
			return new Task(path, StripExtension(name));
		}

		/// <summary>Deletes the task; false when there was none of that name.</summary>
		public bool DeleteTask(string name)
		{
			string path = PathOf(name);
			if (!File.Exists(path))
				return false;
			File.Delete(path);
			return true;
		}

		public void Dispose()
		{
		}

		private static string StripExtension(string name)
		{
			return name.EndsWith(Extension, StringComparison.OrdinalIgnoreCase)
				? name.Substring(0, name.Length - Extension.Length)
				: name;
		}

		private string PathOf(string name)
		{
			string file = StripExtension(name ?? string.Empty);
			foreach (char c in Path.GetInvalidFileNameChars().Concat(new[] { '/', '\\', ':' }))
				file = file.Replace(c, '_');
			return Path.Combine(_folder, file + Extension);
		}
	}
}

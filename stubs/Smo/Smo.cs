// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo), written for this
// program: the Server, Database, Backup and Restore members that CPOSUtils and frmDatabaseUtils
// call. Everything is sent as T-SQL through System.Data.SqlClient (ServerConnection.cs), so to the
// SQL Server stand-in, which carries out the scripts, BACKUP and RESTORE:
//   Database.ExecuteNonQuery(script)  the script split at lines holding only GO, batch by batch,
//                                     on a connection opened in that database;
//   Backup.SqlBackup(server)          BACKUP DATABASE [db] TO DISK = N'path' [WITH INIT];
//   Restore.SqlRestore(server)        RESTORE DATABASE [db] FROM DISK = N'path' [WITH REPLACE].
// RelocateFiles are kept but not sent: the database behind the stand-in has no data files to move.
// PercentComplete is raised for each "n percent processed" message the server sends, and with 100
// when the statement has finished.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
	public class SmoException : Exception
	{
		public SmoException(string message)
			: base(message)
		{
		}

		public SmoException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}

	public class Server
	{
		/// <summary>A Windows login in real SMO; here the default login (see ServerConnection).</summary>
		public Server(string name)
			: this(new ServerConnection(name))
		{
		}

		public Server(ServerConnection serverConnection)
		{
			ConnectionContext = serverConnection ?? throw new ArgumentNullException(nameof(serverConnection));
			Databases = new DatabaseCollection(this);
		}

		public ServerConnection ConnectionContext { get; }

		public DatabaseCollection Databases { get; }

		internal string Name
		{
			get { return ConnectionContext.ServerInstance; }
		}

		/// <summary>
		/// Ends the sessions on the database. The sessions this process holds in SqlClient's pool
		/// are the ones that would stand in a restore's way here, so the pools are cleared.
		/// </summary>
		public void KillAllProcesses(string databaseName)
		{
			SqlConnection.ClearAllPools();
		}
	}

	public sealed class DatabaseCollection
	{
		private readonly Server _parent;
		private readonly Dictionary<string, Database> _items = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);

		internal DatabaseCollection(Server parent)
		{
			_parent = parent;
		}

		public Database this[string name]
		{
			get
			{
				if (string.IsNullOrEmpty(name))
					return null;
				if (!_items.TryGetValue(name, out var db))
				{
					db = new Database(_parent, name);
					_items[name] = db;
				}
				return db;
			}
		}
	}

	public class Database
	{
		internal Database(Server parent, string name)
		{
			Parent = parent;
			Name = name;
		}

		internal Server Parent { get; }

		internal string Name { get; }

		/// <summary>Runs the script in this database, batch by batch (split at lines holding only GO).</summary>
		public void ExecuteNonQuery(string sqlCommand)
		{
			try
			{
				using (var cn = Parent.ConnectionContext.OpenConnection(Name))
					ServerConnection.ExecuteBatches(cn, sqlCommand, Parent.ConnectionContext.StatementTimeout);
			}
			catch (Exception ex)
			{
				throw new SmoException("ExecuteNonQuery failed for Database '" + Name + "'.", ex);
			}
		}

		/// <summary>A restored database is online at once behind the stand-in, so nothing is sent.</summary>
		public void SetOnline()
		{
		}
	}

	public enum DeviceType
	{
		File = 2
	}

	public enum BackupActionType
	{
		Database = 0
	}

	public enum RestoreActionType
	{
		Database = 0
	}

	public sealed class BackupDeviceItem
	{
		internal BackupDeviceItem(string name, DeviceType deviceType)
		{
			Name = name;
			DeviceType = deviceType;
		}

		internal string Name { get; }

		internal DeviceType DeviceType { get; }
	}

	public sealed class BackupDeviceList : List<BackupDeviceItem>
	{
		public void AddDevice(string name, DeviceType deviceType)
		{
			Add(new BackupDeviceItem(name, deviceType));
		}
	}

	public sealed class RelocateFile
	{
		public RelocateFile(string logicalFileName, string physicalFileName)
		{
			LogicalFileName = logicalFileName;
			PhysicalFileName = physicalFileName;
		}

		internal string LogicalFileName { get; }

		internal string PhysicalFileName { get; }
	}

	public class PercentCompleteEventArgs : EventArgs
	{
		internal PercentCompleteEventArgs(int percent, string message)
		{
			Percent = percent;
			Message = message;
		}

		public int Percent { get; }

		internal string Message { get; }
	}

	public delegate void PercentCompleteEventHandler(object sender, PercentCompleteEventArgs e);

	public abstract class BackupRestoreBase
	{
		private static readonly Regex PercentMessage = new Regex(@"(\d+)\s+percent", RegexOptions.IgnoreCase);

		protected BackupRestoreBase()
		{
			Devices = new BackupDeviceList();
		}

		public BackupDeviceList Devices { get; }

		public string Database { get; set; }

		/// <summary>Kept; progress comes from the server's messages and the end of the statement.</summary>
		public int PercentCompleteNotification { get; set; }

		public event PercentCompleteEventHandler PercentComplete;

		/// <summary>SqlBackup and SqlRestore return when the work is done, so there is nothing to wait for.</summary>
		public void Wait()
		{
		}

		internal string DiskList()
		{
			if (Devices.Count == 0)
				throw new InvalidOperationException("No backup device was given.");
			var sb = new StringBuilder();
			foreach (var d in Devices)
			{
				if (d.DeviceType != DeviceType.File)
					throw new NotSupportedException("Only file devices are supported.");
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("DISK = N'").Append((d.Name ?? string.Empty).Replace("'", "''")).Append('\'');
			}
			return sb.ToString();
		}

		internal static string Bracket(string name)
		{
			return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
		}

		internal void Execute(Server server, string sql)
		{
			int last = -1;
			// Backup and restore take the connection's default database, as SMO does (not the one
			// being restored).
			using (var cn = server.ConnectionContext.OpenConnection(null))
			{
				cn.InfoMessage += (s, e) =>
				{
					var m = PercentMessage.Match(e.Message ?? string.Empty);
					if (m.Success && int.TryParse(m.Groups[1].Value, out int p))
					{
						last = p;
						PercentComplete?.Invoke(this, new PercentCompleteEventArgs(p, e.Message));
					}
				};
				using (var cmd = cn.CreateCommand())
				{
					cmd.CommandText = sql;
					cmd.CommandTimeout = 0;
					cmd.ExecuteNonQuery();
				}
			}
			if (last < 100)
				PercentComplete?.Invoke(this, new PercentCompleteEventArgs(100, "100 percent processed."));
		}
	}

	public class Backup : BackupRestoreBase
	{
		public BackupActionType Action { get; set; }

		/// <summary>True overwrites the backup sets already in the file (WITH INIT).</summary>
		public bool Initialize { get; set; }

		public void SqlBackup(Server srv)
		{
			try
			{
				if (string.IsNullOrEmpty(Database))
					throw new InvalidOperationException("The Database property is not set.");
				string sql = "BACKUP DATABASE " + Bracket(Database) + " TO " + DiskList();
				if (Initialize)
					sql += " WITH INIT";
				Execute(srv, sql);
			}
			catch (Exception ex)
			{
				throw new SmoException("Backup failed for Server '" + srv.Name + "'.", ex);
			}
		}
	}

	public class Restore : BackupRestoreBase
	{
		public Restore()
		{
			RelocateFiles = new List<RelocateFile>();
		}

		public RestoreActionType Action { get; set; }

		/// <summary>True overwrites an existing database of that name (WITH REPLACE).</summary>
		public bool ReplaceDatabase { get; set; }

		/// <summary>Kept, not sent (see the head of this file).</summary>
		public List<RelocateFile> RelocateFiles { get; }

		public void SqlRestore(Server srv)
		{
			try
			{
				if (string.IsNullOrEmpty(Database))
					throw new InvalidOperationException("The Database property is not set.");
				string sql = "RESTORE DATABASE " + Bracket(Database) + " FROM " + DiskList();
				if (ReplaceDatabase)
					sql += " WITH REPLACE";
				Execute(srv, sql);
			}
			catch (Exception ex)
			{
				throw new SmoException("Restore failed for Server '" + srv.Name + "'.", ex);
			}
		}
	}
}

// Stand-in for SMO's ServerConnection (Microsoft.SqlServer.Management.Common), written for this
// program. It talks to the server through System.Data.SqlClient, so to the SQL Server stand-in on
// 127.0.0.1: the server name the program passes (e.g. "127.0.0.1,1433") is the Data Source.
// A connection made without a login (new Server(name), new ServerConnection(name)) is a Windows
// (trusted) login in real SMO; there is no Windows login here, so it logs in as the default login
// taken from the environment: OBVIVAN_DB_USER / OBVIVAN_DB_PASSWORD, both "obvivan" when unset.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
	public class ServerConnection
	{
		private SqlConnection _connection;

		/// <summary>What new Server(name) uses: a Windows login in real SMO, the default login here.</summary>
		internal ServerConnection(string serverInstance)
		{
			ServerInstance = serverInstance;
			LoginSecure = true;
			StatementTimeout = 600;
		}

		public ServerConnection(string serverInstance, string userName, string password)
		{
			ServerInstance = serverInstance;
			Login = userName;
			Password = password;
			LoginSecure = false;
			StatementTimeout = 600;
		}

		internal string ServerInstance { get; }
		internal string Login { get; }
		internal string Password { get; }
		/// <summary>True for a Windows login; here it means the default login from the environment.</summary>
		internal bool LoginSecure { get; }
		/// <summary>Seconds each batch may run (SMO's default, 600); 0 is no limit.</summary>
		internal int StatementTimeout { get; }

		private bool IsOpen
		{
			get { return _connection != null && _connection.State == ConnectionState.Open; }
		}

		internal string BuildConnectionString(string database)
		{
			var csb = new SqlConnectionStringBuilder();
			csb.DataSource = string.IsNullOrEmpty(ServerInstance) ? "(local)" : ServerInstance;
			if (LoginSecure)
			{
				csb.UserID = Environment.GetEnvironmentVariable("OBVIVAN_DB_USER") ?? "obvivan";
				csb.Password = Environment.GetEnvironmentVariable("OBVIVAN_DB_PASSWORD") ?? "obvivan";
			}
			else
			{
				csb.UserID = Login ?? string.Empty;
				csb.Password = Password ?? string.Empty;
			}
			if (!string.IsNullOrEmpty(database))
				csb.InitialCatalog = database;
			// No pooling: a connection left in the pool would keep a session on the database after
			// Disconnect, which a restore has to be able to replace.
			csb.Pooling = false;
			return csb.ToString();
		}

		internal SqlConnection OpenConnection(string database)
		{
			var cn = new SqlConnection(BuildConnectionString(database));
			cn.Open();
			return cn;
		}

		private void Connect()
		{
			if (!IsOpen)
			{
				Disconnect();
				_connection = OpenConnection(null);
			}
		}

		public void Disconnect()
		{
			if (_connection != null)
			{
				_connection.Dispose();
				_connection = null;
			}
		}

		/// <summary>
		/// Runs the text on this connection, batch by batch (split at lines holding only GO), and
		/// returns the rows affected by the last batch. A failing batch throws its SqlException.
		/// </summary>
		public int ExecuteNonQuery(string sqlCommand)
		{
			Connect();
			return ExecuteBatches(_connection, sqlCommand, StatementTimeout);
		}

		private static readonly Regex GoLine = new Regex(@"^\s*GO(?:\s+(\d+))?\s*;?\s*$", RegexOptions.IgnoreCase);

		/// <summary>Splits a script at the lines holding only GO (optionally "GO n": run the batch n times).</summary>
		internal static IEnumerable<string> SplitBatches(string script)
		{
			var batch = new StringBuilder();
			foreach (var rawLine in (script ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
			{
				var m = GoLine.Match(rawLine);
				if (m.Success)
				{
					int count = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 1;
					string text = batch.ToString();
					batch.Clear();
					if (text.Trim().Length > 0)
						for (int i = 0; i < count; i++)
							yield return text;
				}
				else
				{
					batch.Append(rawLine).Append('\n');
				}
			}
			if (batch.ToString().Trim().Length > 0)
				yield return batch.ToString();
		}

		internal static int ExecuteBatches(SqlConnection cn, string script, int timeout)
		{
			int rows = 0;
			foreach (var batch in SplitBatches(script))
			{
				using (var cmd = cn.CreateCommand())
				{
					cmd.CommandText = batch;
					cmd.CommandType = CommandType.Text;
					cmd.CommandTimeout = timeout;
					rows = cmd.ExecuteNonQuery();
				}
			}
			return rows;
		}
	}
}

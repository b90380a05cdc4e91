// A stand-in for Microsoft SQL Server, written for this program (OBVIVAN): listens on 127.0.0.1 and
// speaks TDS 7.4 to System.Data.SqlClient, handing every statement on to MariaDB (sql_mode=MSSQL).
// Usage: SqlServer [port (1433)] [mariadb host[:port] (127.0.0.1:3306)] [-v]
// The MariaDB address may also come from OBVIVAN_MARIADB=host[:port]; -v or SQLSERVER_LOG=1 traces statements.
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;

var rest = args.Where(a => a != "-v").ToArray();
Session.Verbose = args.Contains("-v") || Environment.GetEnvironmentVariable("SQLSERVER_LOG") == "1";
int port = rest.Length > 0 ? int.Parse(rest[0]) : 1433;
string maria = rest.Length > 1 ? rest[1] : Environment.GetEnvironmentVariable("OBVIVAN_MARIADB") ?? "127.0.0.1:3306";
var hp = maria.Split(':');
Session.MariaHost = hp[0];
if (hp.Length > 1) Session.MariaPort = int.Parse(hp[1]);

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, MariaDB at {Session.MariaHost}:{Session.MariaPort}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
}

// A stand-in for Microsoft SQL Server, written for this program (OBVIVAN): pre-login (no encryption)
// and Login7 with SQL authentication, checked by opening a MariaDB connection with the same login.
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

sealed partial class Session
{
    string _user, _password, _loginDb, _curDb;

    bool Login()
    {
        var (type, _, data) = _io.Read();
        if (type != PacketType.PreLogin || data == null) return false;
        // VERSION, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS = off
        var pre = new TdsBuf();
        byte[][] opts = { new byte[] { 11, 0, 0x1B, 0x59, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            pre.U8(i); pre.U8(off >> 8); pre.U8(off); pre.U8(0); pre.U8(opts[i].Length);
            off += opts[i].Length;
        }
        pre.U8(0xFF);
        foreach (var o in opts) pre.Bytes(o);
        _io.Send(PacketType.Reply, pre.ToArray());

        (type, _, data) = _io.Read();
        if (type != PacketType.Login7 || data == null) return false;
        int U16(int o) => data[o] | data[o + 1] << 8;
        string Str(int o) => Encoding.Unicode.GetString(data, U16(o), U16(o + 2) * 2);
        int packetSize = BitConverter.ToInt32(data, 8);
        bool integrated = (data[25] & 0x80) != 0;
        _user = Str(40);
        var pw = data.AsSpan(U16(44), U16(46) * 2).ToArray();
        for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)((b << 4 | b >> 4) & 0xFF); }
        _password = Encoding.Unicode.GetString(pw);
        _loginDb = _curDb = Str(68);
        Log($"login user={_user} db={_loginDb} app={Str(48)}");

        var r = new Reply();
        // Integrated (Windows) logins are always refused here with error 18452, whereas SQL Server
        // accepts them, so only SQL logins get through.
        if (integrated)
        {
            r.Error(18452, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.", 14);
            r.Done(DoneStatus.Error);
            _io.Send(PacketType.Reply, r.ToArray());
            return false;
        }
        try
        {
            _db = new MySqlConnection(ConnectionString(_loginDb));
            _db.Open();
            // SQL Server's defaults; SqlClient keeps pooled connections open for as long as the program runs
            Run("SET SESSION sql_mode = 'MSSQL', SESSION wait_timeout = 31536000; SET SESSION TRANSACTION ISOLATION LEVEL READ COMMITTED");
        }
        catch (MySqlException e)
        {
            Log($"login failed: {e.Number} {e.Message}");
            if (e.Number is 1049 or 1044)
                r.Error(4060, $"Cannot open database \"{_loginDb}\" requested by the login. The login failed.", 11);
            r.Error(18456, $"Login failed for user '{_user}'.", 14);
            r.Done(DoneStatus.Error);
            _io.Send(PacketType.Reply, r.ToArray());
            return false;
        }
        if (packetSize is < 512 or > 32767) packetSize = 4096;
        // With no database in the Login7 packet, the client is told it is in master while MariaDB
        // has no current database; SQL Server would open the login's default database instead.
        string db = _loginDb.Length > 0 ? _loginDb : "master";
        r.EnvChange(1, db, "master");
        r.Info(5701, $"Changed database context to '{db}'.");
        r.EnvChange(2, "us_english", "");
        r.EnvChangeBytes(7, Reply.Collation, Array.Empty<byte>());
        r.LoginAck();
        r.EnvChange(4, packetSize.ToString(), "4096");
        r.Done(DoneStatus.Final);
        _io.Send(PacketType.Reply, r.ToArray());
        _io.PacketSize = packetSize;
        return true;
    }

    string ConnectionString(string db) => new MySqlConnectionStringBuilder
    {
        Server = MariaHost, Port = (uint)MariaPort, UserID = _user, Password = _password, Database = db,
        CharacterSet = "utf8mb4", AllowUserVariables = true, Pooling = false, ConvertZeroDateTime = true,
        DefaultCommandTimeout = 0, SslMode = MySqlSslMode.None, AllowPublicKeyRetrieval = true,
    }.ConnectionString;
}

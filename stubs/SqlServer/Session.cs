// A stand-in for Microsoft SQL Server, written for this program (OBVIVAN): one client connection.
// SQL batches, RPC (stored procedures -> CALL, sp_executesql), transaction-manager requests and
// attention, each handed on to MariaDB through MySqlConnector.
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn;

sealed partial class Session
{
    public static string MariaHost = "127.0.0.1";
    public static int MariaPort = 3306;
    public static bool Verbose;

    readonly TcpClient _client;
    TdsStream _io;
    MySqlConnection _db;
    long _tx, _lastTx;
    bool _noCount;
    readonly Dictionary<string, List<(string Name, string Mode)>> _procParams = new(StringComparer.OrdinalIgnoreCase);

    public Session(TcpClient client) { _client = client; }

    public static void Log(string s) => Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {s}");
    static void Trace(string s) { if (Verbose) Log(s); }

    public void Run()
    {
        try
        {
            using (_client)
            {
                _client.NoDelay = true;
                _io = new TdsStream(_client.GetStream());
                if (Login()) Loop();
            }
        }
        catch (IOException) { }
        catch (Exception e) { Log("session: " + e); }
        finally { _db?.Dispose(); }
    }

    void Loop()
    {
        while (true)
        {
            var (type, status, data) = _io.Read();
            if (data == null) return;
            var r = new Reply();
            try
            {
                if ((status & 0x08) != 0) Reset(r, (status & 0x10) != 0);
                switch (type)
                {
                    case PacketType.Batch:
                        int h = BitConverter.ToInt32(data, 0);
                        Batch(r, Encoding.Unicode.GetString(data, h, data.Length - h));
                        break;
                    case PacketType.Rpc: Rpc(r, data); break;
                    case PacketType.TransactionManager: TransactionManager(r, data); break;
                    // An attention is only acknowledged here, and since requests are read one at a
                    // time nothing is cancelled, whereas SQL Server stops the running batch.
                    case PacketType.Attention: Trace("attention"); r.Done(DoneStatus.Attn); break;
                    // Other packet types, bulk load among them, get error 50000 here, while SQL
                    // Server serves bulk load.
                    default: r.Error(50000, $"TDS packet type {type} is not served by this stand-in."); r.Done(DoneStatus.Error); break;
                }
            }
            catch (Exception e) when (e is not IOException)
            {
                Log("request failed: " + e);
                r.Error(50000, e.Message);
                r.Done(DoneStatus.Error);
            }
            r.Finish();
            _io.Send(PacketType.Reply, r.ToArray());
        }
    }

    void Reset(Reply r, bool keepTransaction)
    {
        Trace("reset connection");
        // A reset here undoes only the open transaction, the current database and NOCOUNT; SQL
        // Server's reset also restores the other SET options and drops temporary tables.
        if (!keepTransaction && _tx != 0) { Run("ROLLBACK"); _tx = 0; }
        if (!string.Equals(_curDb, _loginDb, StringComparison.OrdinalIgnoreCase) && _loginDb.Length > 0) { _db.ChangeDatabase(_loginDb); _curDb = _loginDb; }
        _noCount = false;
        r.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
    }

    void Run(string sql)
    {
        Trace("  > " + sql);
        using var cmd = new MySqlCommand(sql, _db);
        cmd.ExecuteNonQuery();
    }

    static readonly HashSet<string> SetOptions = new(StringComparer.OrdinalIgnoreCase)
    {
        "ANSI_NULLS", "ANSI_PADDING", "ANSI_WARNINGS", "ANSI_NULL_DFLT_ON", "ANSI_DEFAULTS", "ARITHABORT", "CONCAT_NULL_YIELDS_NULL",
        "QUOTED_IDENTIFIER", "NUMERIC_ROUNDABORT", "NOCOUNT", "TEXTSIZE", "XACT_ABORT", "IMPLICIT_TRANSACTIONS",
        "CURSOR_CLOSE_ON_COMMIT", "DATEFORMAT", "DATEFIRST", "LANGUAGE", "LOCK_TIMEOUT", "DEADLOCK_PRIORITY", "ROWCOUNT",
        "NO_BROWSETABLE", "FMTONLY", "STATISTICS", "SHOWPLAN_ALL", "SHOWPLAN_TEXT", "SHOWPLAN_XML",
    };

    void Batch(Reply r, string sql)
    {
        Trace("batch: " + sql);
        var statements = TSql.Split(TSql.Parse(sql));
        if (statements.Count == 0) r.Done(DoneStatus.Final);
        foreach (var st in statements)
            if (!Statement(r, st, new List<Param>(), false)) break;
    }

    // One statement of a batch or of sp_executesql; false after an error (already written).
    bool Statement(Reply r, List<Node> st, List<Param> ps, bool inProc)
    {
        var sig = TSql.Sig(st);
        string w0 = sig[0].T.ToUpperInvariant(), w1 = sig.Count > 1 ? sig[1].T.ToUpperInvariant() : "";
        byte token = (byte)(inProc ? 0xFF : 0xFD);
        string raw = TSql.Text(st).Trim();
        try
        {
            switch (w0)
            {
                // Each listed option is accepted and dropped, and only NOCOUNT is remembered, so
                // ROWCOUNT, LOCK_TIMEOUT or XACT_ABORT take no effect, unlike in SQL Server.
                case "SET" when SetOptions.Contains(w1):
                    if (w1 == "NOCOUNT") _noCount = sig.Count > 2 && sig[2].Is("ON");
                    r.Done(DoneStatus.More, 0, 0, token);
                    return true;
                case "SET" when w1 == "TRANSACTION":
                    // SNAPSHOT becomes MariaDB's REPEATABLE READ, not SQL Server's row-versioned
                    // snapshot level.
                    Run(Regex.Replace(raw, "SNAPSHOT", "REPEATABLE READ", RegexOptions.IgnoreCase).Replace("SET TRANSACTION", "SET SESSION TRANSACTION", StringComparison.OrdinalIgnoreCase));
                    r.Done(DoneStatus.More, 0, 0, token);
                    return true;
                case "USE":
                    ChangeDatabase(r, sig[1].Ident);
                    r.Done(DoneStatus.More, 0, 0, token);
                    return true;
                case "BACKUP": case "RESTORE":
                    BackupOrRestore(r, raw);
                    return true;
                // KILL, CHECKPOINT and ALTER DATABASE are acknowledged and do nothing, unlike in
                // SQL Server.
                case "KILL": case "CHECKPOINT":
                case "ALTER" when w1 == "DATABASE":
                    r.Done(DoneStatus.More, 0, 0, token);
                    return true;
                case "EXEC": case "EXECUTE":
                    return Exec(r, sig, ps);
            }
            var strings = new HashSet<string>(ps.Where(p => p.IsString).Select(p => p.Name.Trim()), StringComparer.OrdinalIgnoreCase);
            string sql = TSql.Translate(st, strings, out bool dirty);
            if (w0 is "CREATE" or "ALTER" or "DROP") _procParams.Clear();
            if (dirty && _tx == 0) Run("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
            int cmd = w0 switch { "SELECT" => DoneStatus.CmdSelect, "INSERT" => DoneStatus.CmdInsert, "UPDATE" => DoneStatus.CmdUpdate, "DELETE" => DoneStatus.CmdDelete, _ => 0 };
            Execute(r, sql, ps.Where(p => p.Name.Length > 0).Select(p => new MySqlParameter(p.Name.Trim(), p.Value ?? DBNull.Value)), inProc, cmd);
            return true;
        }
        catch (Exception e) when (e is not IOException)
        {
            Fail(r, e, raw, token);
            return false;
        }
    }

    sealed class SqlError : Exception { public readonly int Number; public SqlError(int n, string m) : base(m) { Number = n; } }

    void Fail(Reply r, Exception e, string sql, byte token)
    {
        var (number, text) = e is MySqlException m ? MapError(m) : e is SqlError x ? (x.Number, x.Message) : (50000, e.Message);
        Log($"error {number}: {text}\n    in: {sql}");
        r.Error(number, text);
        r.Done(DoneStatus.Error, 0, 0, token);
    }

    /// <summary>
    /// The numbers follow SQL Server's, but each text is a fixed prefix plus MariaDB's own message,
    /// not SQL Server's wording with the constraint or object name.
    /// </summary>
    static (int, string) MapError(MySqlException e) => e.Number switch
    {
        1062 => (2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key. " + e.Message),
        1451 or 1452 => (547, "The statement conflicted with a FOREIGN KEY constraint. " + e.Message),
        1048 or 1364 => (515, "Cannot insert the value NULL into column. " + e.Message),
        1146 => (208, "Invalid object name. " + e.Message),
        1054 => (207, "Invalid column name. " + e.Message),
        1305 => (2812, "Could not find stored procedure. " + e.Message),
        1213 => (1205, "Transaction was deadlocked. " + e.Message),
        1205 => (1222, "Lock request time out period exceeded. " + e.Message),
        1406 => (8152, "String or binary data would be truncated. " + e.Message),
        1064 => (102, "Incorrect syntax. " + e.Message),
        >= 50000 => (e.Number, e.Message), // SIGNAL ... SET MYSQL_ERRNO = 50001: a RAISERROR number
        _ => (50000, e.Message),
    };

    // Runs one MariaDB statement and writes its result sets and DONE.
    void Execute(Reply r, string sql, IEnumerable<MySqlParameter> ps, bool inProc, int cmdCode)
    {
        Trace("  > " + sql);
        byte token = (byte)(inProc ? 0xFF : 0xFD);
        using var cmd = new MySqlCommand(sql, _db);
        foreach (var p in ps) cmd.Parameters.Add(p);
        var sets = new List<(List<Col> Cols, List<object[]> Rows)>();
        int affected;
        using (var rd = cmd.ExecuteReader())
        {
            do
            {
                if (rd.FieldCount == 0) continue;
                var cols = rd.GetColumnSchema().Select(c => TypeMap.FromMySql((MySqlDbColumn)c)).ToList();
                var rows = new List<object[]>();
                while (rd.Read()) { var v = new object[rd.FieldCount]; rd.GetValues(v); rows.Add(v); }
                sets.Add((cols, rows));
            } while (rd.NextResult());
            rd.Close();
            affected = rd.RecordsAffected;
        }
        foreach (var (cols, rows) in sets) r.ResultSet(cols, rows, token);
        // Row counts go out only for INSERT, UPDATE and DELETE, while SQL Server also reports the
        // rows a SELECT returned.
        if (cmdCode is DoneStatus.CmdInsert or DoneStatus.CmdUpdate or DoneStatus.CmdDelete)
            r.Done(DoneStatus.More | (_noCount ? 0 : DoneStatus.Count), cmdCode, Math.Max(affected, 0), token);
        else if (sets.Count == 0 && !inProc)
            r.Done(DoneStatus.More, 0, 0, token);
    }

    void ChangeDatabase(Reply r, string name)
    {
        try { _db.ChangeDatabase(name); }
        catch (MySqlException e) when (e.Number == 1049)
        {
            throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        }
        r.EnvChange(1, name, _curDb);
        r.Info(5701, $"Changed database context to '{name}'.");
        _curDb = name;
    }

    // ---- RPC ----

    void Rpc(Reply r, byte[] d)
    {
        int p = BitConverter.ToInt32(d, 0);
        while (p < d.Length)
        {
            string name;
            int n = d[p] | d[p + 1] << 8;
            p += 2;
            if (n == 0xFFFF)
            {
                int id = d[p] | d[p + 1] << 8;
                p += 2;
                name = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", _ => "sp_#" + id };
            }
            else { name = Encoding.Unicode.GetString(d, p, n * 2); p += n * 2; }
            p += 2; // option flags
            var ps = new List<Param>();
            while (p < d.Length && d[p] != 0xFF && d[p] != 0x80)
            {
                int len = d[p++];
                string pn = Encoding.Unicode.GetString(d, p, len * 2);
                p += len * 2;
                bool output = (d[p++] & 1) != 0;
                object v = TypeMap.ReadValue(d, ref p, out byte type);
                ps.Add(new Param(pn, output, type, v));
            }
            if (p < d.Length) p++;
            Trace($"rpc {name}({string.Join(", ", ps.Select(x => x.Name + "=" + (x.Value is string s && s.Length > 200 ? s[..200] : x.Value)))})");
            // Only sp_executesql runs as SQL here; sp_prepare, sp_execute, sp_prepexec and every
            // other name become a MariaDB CALL, while SQL Server runs its own system procedures.
            if (name == "sp_executesql") ExecuteSql(r, ps);
            else CallProc(r, name, new List<(string, string)>(), ps, new List<Param>(), true);
        }
    }

    void ExecuteSql(Reply r, List<Param> ps)
    {
        var values = ps.Skip(2).ToList();
        bool ok = true;
        foreach (var st in TSql.Split(TSql.Parse((string)ps[0].Value)))
            if (!(ok = Statement(r, st, values, true))) break;
        if (ok) r.ReturnStatus(0);
        r.Done(ok ? DoneStatus.Final : DoneStatus.Error, 0, 0, 0xFE);
    }

    // EXEC name arg, @p = arg ... inside a batch or sp_executesql (EF's Database.SqlQuery("exec sp @x")).
    bool Exec(Reply r, List<Node> sig, List<Param> ps)
    {
        int i = 1;
        string name = sig[i++].Ident;
        while (i + 1 < sig.Count && sig[i].IsOp(".")) { name = sig[i + 1].Ident; i += 2; }
        var args = new List<(string, string)>();
        var cur = new List<Node>();
        for (; i <= sig.Count; i++)
        {
            if (i < sig.Count && !sig[i].IsOp(",")) { cur.Add(sig[i]); continue; }
            if (cur.Count == 0) continue;
            bool named = cur.Count > 2 && cur[0].K == Tk.Param && cur[1].IsOp("=");
            args.Add(named ? (cur[0].T, string.Join(" ", cur.Skip(2))) : (null, string.Join(" ", cur)));
            cur = new List<Node>();
        }
        return CallProc(r, name, args, new List<Param>(), ps, false);
    }

    // A stored procedure -> CALL name(...): RPC parameter @X goes to procedure parameter p_X (or X),
    // case-insensitively; parameters not sent are NULL.
    bool CallProc(Reply r, string rpcName, List<(string Name, string Sql)> textArgs, List<Param> rpcParams, List<Param> cmdParams, bool rpc)
    {
        string name = rpcName.Trim().Split('.').Last().Trim('[', ']');
        byte token = (byte)(rpc ? 0xFE : 0xFF);
        // This succeeds without changing anything, whereas SQL Server remaps the database user to
        // a login.
        if (name.Equals("sp_change_users_login", StringComparison.OrdinalIgnoreCase))
        {
            r.ReturnStatus(0);
            r.Done(DoneStatus.More, 0, 0, token);
            return true;
        }
        string sql = null;
        try
        {
            var pars = ProcParams(name);
            var args = new List<string>();
            var mps = cmdParams.Where(p => p.Name.Length > 0).Select(p => new MySqlParameter(p.Name.Trim(), p.Value ?? DBNull.Value)).ToList();
            var outs = new List<(int Ordinal, Param P, string Var)>();
            var pre = new List<string>();
            var used = new HashSet<object>();
            for (int i = 0; i < pars.Count; i++)
            {
                bool Same(string given) => given != null && Matches(given, pars[i].Name);
                var text = i < textArgs.Count && textArgs[i].Name == null ? textArgs[i].Sql : textArgs.FirstOrDefault(a => Same(a.Name)).Sql;
                if (text != null) { args.Add(text); continue; }
                var rp = rpcParams.FirstOrDefault(p => Same(p.Name));
                // SQL Server would use the parameter's declared default instead, or fail when it
                // has none.
                if (rp == null) { args.Add("NULL"); continue; }
                used.Add(rp);
                string pn = "@__a" + i;
                mps.Add(new MySqlParameter(pn, rp.Value ?? DBNull.Value));
                if (rp.Output && pars[i].Mode != "IN")
                {
                    string uv = "@__o" + i;
                    pre.Add($"SET {uv} = {pn}");
                    outs.Add((rpcParams.IndexOf(rp), rp, uv));
                    args.Add(uv);
                }
                else args.Add(pn);
            }
            // Undeclared parameters are only logged here, while SQL Server rejects the call.
            foreach (var p in rpcParams.Where(p => !used.Contains(p)))
                Log($"warning: {name}: parameter {p.Name} has no p_{p.Name.Trim().TrimStart('@')} in the MariaDB procedure; ignored");
            sql = (pre.Count > 0 ? string.Join("; ", pre) + "; " : "") + $"CALL {name}({string.Join(", ", args)})";
            Execute(r, sql, mps, true, 0);
            // The return status is always 0, not the procedure's own return value as SQL Server
            // sends it.
            r.ReturnStatus(0);
            if (outs.Count > 0)
            {
                using var cmd = new MySqlCommand("SELECT " + string.Join(", ", outs.Select(o => o.Var)), _db);
                using var rd = cmd.ExecuteReader();
                rd.Read();
                for (int k = 0; k < outs.Count; k++)
                {
                    var v = rd.IsDBNull(k) ? null : rd.GetValue(k);
                    if (v is long l && l is >= int.MinValue and <= int.MaxValue) v = (int)l;
                    r.ReturnValue(outs[k].Ordinal, outs[k].P.Name, TypeMap.ColFor("", v ?? outs[k].P.Value), v);
                }
            }
            r.Done(rpc ? DoneStatus.Final : DoneStatus.More, 0, 0, token);
            return true;
        }
        catch (Exception e) when (e is not IOException)
        {
            Fail(r, e is MySqlException { Number: 1305 } ? new SqlError(2812, $"Could not find stored procedure '{name}'.") : e, sql ?? name, token);
            return false;
        }
    }

    static bool Matches(string given, string procParam)
    {
        string g = given.Trim().TrimStart('@');
        return g.Equals(procParam, StringComparison.OrdinalIgnoreCase)
            || (procParam.StartsWith("p_", StringComparison.OrdinalIgnoreCase) && g.Equals(procParam[2..], StringComparison.OrdinalIgnoreCase));
    }

    List<(string Name, string Mode)> ProcParams(string name)
    {
        string key = _curDb + "." + name;
        if (_procParams.TryGetValue(key, out var list)) return list;
        list = new List<(string, string)>();
        using var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE()" +
            " AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", _db);
        cmd.Parameters.AddWithValue("@n", name);
        using (var rd = cmd.ExecuteReader())
            while (rd.Read()) list.Add((rd.GetString(0), rd.GetString(1)));
        return _procParams[key] = list;
    }

    // ---- transaction-manager requests (SqlTransaction, EF) ----

    void TransactionManager(Reply r, byte[] d)
    {
        int p = BitConverter.ToInt32(d, 0);
        int type = d[p] | d[p + 1] << 8;
        p += 2;
        switch (type)
        {
            case 5: // begin
                string level = d[p] switch { 1 => "READ UNCOMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => "READ COMMITTED" };
                Run($"SET TRANSACTION ISOLATION LEVEL {level}; START TRANSACTION");
                _tx = ++_lastTx;
                r.EnvChangeBytes(8, BitConverter.GetBytes(_tx), Array.Empty<byte>());
                break;
            case 7: case 8: // commit, rollback
                string save = Encoding.Unicode.GetString(d, p + 1, d[p] * 2);
                if (type == 8 && save.Length > 0) { Run($"ROLLBACK TO SAVEPOINT `{save}`"); break; }
                Run(type == 7 ? "COMMIT" : "ROLLBACK");
                r.EnvChangeBytes(type == 7 ? 9 : 10, Array.Empty<byte>(), BitConverter.GetBytes(_tx));
                _tx = 0;
                break;
            case 9: // save
                Run($"SAVEPOINT `{Encoding.Unicode.GetString(d, p + 1, d[p] * 2)}`");
                break;
            default:
                // Distributed transaction requests are refused here, though SQL Server serves
                // them.
                r.Error(50000, "Distributed transactions are not served by this stand-in.");
                r.Done(DoneStatus.Error);
                return;
        }
        r.Done(DoneStatus.Final);
    }
}

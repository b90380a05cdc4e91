// A stand-in for Microsoft SQL Server, written for this program (OBVIVAN): turns the T-SQL that the
// program and Entity Framework 6 send into MariaDB's dialect (sql_mode=MSSQL), only as far as they need.
using System.Text;

namespace SqlServerStandIn;

enum Tk { Ws, Word, Quoted, Str, Num, Param, SysVar, Op, Group }

sealed class Node
{
    public Tk K;
    public string T;
    public List<Node> Sub; // Group: the nodes between ( and )
    public Node(Tk k, string t, List<Node> sub = null) { K = k; T = t; Sub = sub; }
    public bool Is(string word) => (K == Tk.Word || K == Tk.Quoted) && string.Equals(Ident, word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => K == Tk.Op && T == op;
    public string Ident => K == Tk.Quoted ? T[1..^1] : T;
    public override string ToString() => K == Tk.Group ? "(" + TSql.Text(Sub) + ")" : T;
}

static class TSql
{
    public static string Text(IEnumerable<Node> nodes) => string.Concat(nodes.Select(n => n.ToString()));

    public static List<Node> Parse(string s)
    {
        var stack = new Stack<List<Node>>();
        var cur = new List<Node>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i], nx = i + 1 < s.Length ? s[i + 1] : '\0';
            int st = i;
            Tk k;
            if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; k = Tk.Ws; }
            else if (c == '-' && nx == '-') { while (i < s.Length && s[i] != '\n') i++; k = Tk.Ws; }
            else if (c == '/' && nx == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? s.Length : e + 2; k = Tk.Ws; }
            else if (c == '\'' || ((c == 'N' || c == 'n') && nx == '\''))
            {
                i = s.IndexOf('\'', i) + 1;
                while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                k = Tk.Str;
            }
            else if (c == '[' || c == '"' || c == '`')
            {
                char close = c == '[' ? ']' : c;
                i++;
                while (i < s.Length) { if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) i += 2; else { i++; break; } } else i++; }
                k = Tk.Quoted;
            }
            else if (c == '@')
            {
                k = nx == '@' ? Tk.SysVar : Tk.Param;
                i += nx == '@' ? 2 : 1;
                while (i < s.Length && IsIdent(s[i])) i++;
            }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(nx)))
            {
                i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || ((s[i] == '+' || s[i] == '-') && (s[i - 1] | 0x20) == 'e' && s[st] != '0'))) i++;
                k = Tk.Num;
            }
            else if (IsIdent(c)) { while (i < s.Length && IsIdent(s[i])) i++; k = Tk.Word; }
            else
            {
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                i += two is "<>" or "!=" or "<=" or ">=" or "||" or ":=" ? 2 : 1;
                k = Tk.Op;
            }
            string t = s[st..i];
            if (t == "(") { stack.Push(cur); cur = new List<Node>(); }
            else if (t == ")" && stack.Count > 0) { var g = new Node(Tk.Group, "(", cur); cur = stack.Pop(); cur.Add(g); }
            else cur.Add(new Node(k, t));
        }
        while (stack.Count > 0) { var g = new Node(Tk.Group, "(", cur); cur = stack.Pop(); cur.Add(g); }
        return cur;
    }

    static bool IsIdent(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';

    public static int Next(List<Node> l, int i) { for (i++; i < l.Count; i++) if (l[i].K != Tk.Ws) return i; return -1; }
    public static int Prev(List<Node> l, int i) { for (i--; i >= 0; i--) if (l[i].K != Tk.Ws) return i; return -1; }
    public static List<Node> Sig(IEnumerable<Node> l) => l.Where(n => n.K != Tk.Ws).ToList();

    // Splits a batch into statements: at ';' and where a new statement keyword starts (EF sends
    // "INSERT ... VALUES (...) SELECT ..." without a semicolon). DDL and blocks stay whole.
    public static List<List<Node>> Split(List<Node> batch)
    {
        var result = new List<List<Node>>();
        var first = Sig(batch).FirstOrDefault();
        if (first != null && (first.Is("CREATE") || first.Is("ALTER") || first.Is("DECLARE") || first.Is("IF") || first.Is("WHILE")
            || (first.Is("BEGIN") && !Sig(batch).Skip(1).Take(1).Any(n => n.Is("TRAN") || n.Is("TRANSACTION")))))
        {
            result.Add(batch);
            return result;
        }
        var cur = new List<Node>();
        foreach (var n in batch)
        {
            var sig = Sig(cur);
            bool start = false;
            if (sig.Count > 0 && n.K == Tk.Word)
            {
                var prev = sig[^1];
                string head = sig[0].T.ToUpperInvariant();
                switch (n.T.ToUpperInvariant())
                {
                    case "SELECT":
                        start = !(prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))
                            && !(head == "INSERT" && !sig.Any(x => x.Is("VALUES")));
                        break;
                    case "INSERT": case "DELETE": case "EXEC": case "EXECUTE": case "DECLARE": case "USE":
                    case "BACKUP": case "RESTORE": case "TRUNCATE":
                        start = true; break;
                    case "UPDATE": start = !prev.Is("KEY") && !prev.Is("FOR"); break;
                    case "SET": start = head != "UPDATE"; break;
                }
            }
            if (start || n.IsOp(";"))
            {
                if (Sig(cur).Count > 0) result.Add(cur);
                cur = new List<Node>();
                if (n.IsOp(";")) continue;
            }
            cur.Add(n);
        }
        if (Sig(cur).Count > 0) result.Add(cur);
        return result;
    }

    sealed class Ctx { public HashSet<string> StringParams; public bool Dirty; }

    // Translates one statement. dirtyRead: it asked for WITH (NOLOCK).
    public static string Translate(List<Node> stmt, HashSet<string> stringParams, out bool dirtyRead)
    {
        var ctx = new Ctx { StringParams = stringParams };
        var sig = Sig(stmt);
        if (sig.Count > 0 && (sig[0].Is("CREATE") || sig[0].Is("ALTER") || sig[0].Is("DROP")))
            RemoveDbo(stmt); // DDL from the program's scripts is MariaDB's dialect already
        else
            Rewrite(stmt, ctx);
        dirtyRead = ctx.Dirty;
        return Text(stmt).Trim();
    }

    static void RemoveDbo(List<Node> l)
    {
        foreach (var n in l) if (n.K == Tk.Group) RemoveDbo(n.Sub);
        for (int i = 0; i < l.Count; i++)
        {
            int j = Next(l, i);
            if (l[i].Is("dbo") && j > 0 && l[j].IsOp(".") && !(Prev(l, i) is int p && p >= 0 && l[p].IsOp(".")))
            {
                l.RemoveRange(i, j - i + 1);
                i--;
            }
        }
    }

    static void Rewrite(List<Node> l, Ctx ctx)
    {
        foreach (var n in l) if (n.K == Tk.Group) Rewrite(n.Sub, ctx);
        RemoveDbo(l);
        for (int i = 0; i < l.Count; i++)
        {
            var n = l[i];
            int j = Next(l, i);
            var call = j > 0 && l[j].K == Tk.Group ? l[j] : null;
            if (n.K == Tk.Str && n.T.Contains('\\')) n.T = n.T.Replace("\\", "\\\\"); // a backslash is no escape in T-SQL
            if (n.K == Tk.SysVar)
            {
                string v = n.T.ToUpperInvariant() switch
                {
                    "@@ROWCOUNT" => "ROW_COUNT()", "@@IDENTITY" => "LAST_INSERT_ID()", "@@SPID" => "CONNECTION_ID()",
                    "@@VERSION" => "'Microsoft SQL Server 2012 - 11.0.7001.0 (stand-in on MariaDB)'",
                    _ => null,
                };
                // Other @@ names reach MariaDB unchanged, where @@ reads its own system variables,
                // so T-SQL ones such as @@TRANCOUNT do not behave as in SQL Server.
                if (v != null) l[i] = new Node(Tk.Word, v);
                continue;
            }
            // Table hints are simply removed, and only NOLOCK has any effect, making the whole
            // statement a dirty read; SQL Server honours UPDLOCK, HOLDLOCK and the rest per table.
            if (n.K == Tk.Group && IsHints(n) && Prev(l, i) is int pv && pv >= 0 && (l[pv].K is Tk.Word or Tk.Quoted))
            {
                ctx.Dirty |= n.Sub.Any(x => x.Is("NOLOCK"));
                l.RemoveAt(i--); // table (NOLOCK) without WITH
                continue;
            }
            if (n.K != Tk.Word) continue;
            switch (n.T.ToUpperInvariant())
            {
                case "GETDATE" when call != null: n.T = "NOW"; call.Sub = Parse("3"); break;
                case "GETUTCDATE" when call != null: n.T = "UTC_TIMESTAMP"; call.Sub = Parse("3"); break;
                case "SYSDATETIME" when call != null: n.T = "NOW"; call.Sub = Parse("6"); break;
                case "ISNULL" when call != null && Args(call.Sub).Count == 2: n.T = "IFNULL"; break;
                case "SCOPE_IDENTITY" when call != null: n.T = "LAST_INSERT_ID"; break;
                case "DB_NAME" when call != null && Sig(call.Sub).Count == 0: n.T = "DATABASE"; break;
                case "SERVERPROPERTY" when call != null:
                    l[i] = new Node(Tk.Word, ServerProperty(Sig(call.Sub).FirstOrDefault()?.T.Trim('N', '\'') ?? ""));
                    l.RemoveRange(i + 1, j - i);
                    break;
                case "CAST" when call != null: FixCast(call); break;
                case "WITH" when call != null && IsHints(call):
                    ctx.Dirty |= call.Sub.Any(x => x.Is("NOLOCK"));
                    l.RemoveRange(i, j - i + 1);
                    i--;
                    break;
                case "DELETE" when j > 0 && !l[j].Is("FROM"): l.Insert(i + 1, new Node(Tk.Word, " FROM")); break;
                case "SYSOBJECTS": case "SYSCOLUMNS":
                    if ((j > 0 && l[j].IsOp(".")) || (Prev(l, i) is int q && q >= 0 && l[q].IsOp("."))) break;
                    bool alias = j > 0 && (l[j].K == Tk.Quoted || (l[j].K == Tk.Word && !Keywords.Contains(l[j].T.ToUpperInvariant())) || l[j].Is("AS"));
                    string name = n.T.ToLowerInvariant();
                    // The id column holds the table or routine name, not SQL Server's integer
                    // object id, and only tables, views and routines of the current database
                    // appear.
                    n.T = (name == "sysobjects"
                        ? "(SELECT TABLE_NAME AS name, TABLE_NAME AS id, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS xtype," +
                          " CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS type FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()" +
                          " UNION ALL SELECT ROUTINE_NAME, ROUTINE_NAME, CASE ROUTINE_TYPE WHEN 'PROCEDURE' THEN 'P' ELSE 'FN' END," +
                          " CASE ROUTINE_TYPE WHEN 'PROCEDURE' THEN 'P' ELSE 'FN' END FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE())"
                        : "(SELECT COLUMN_NAME AS name, TABLE_NAME AS id FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE())")
                        + (alias ? "" : " AS " + name);
                    break;
            }
        }
        Top(l);
        Concat(l, ctx);
    }

    static readonly HashSet<string> Hints = new(StringComparer.OrdinalIgnoreCase) { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "PAGLOCK", "TABLOCK", "NOWAIT" };
    static bool IsHints(Node g) => Sig(g.Sub) is var s && s.Count > 0 && s.All(x => x.IsOp(",") || (x.K == Tk.Word && Hints.Contains(x.T)));

    static List<List<Node>> Args(List<Node> l)
    {
        var args = new List<List<Node>> { new() };
        foreach (var n in l) if (n.IsOp(",")) args.Add(new List<Node>()); else args[^1].Add(n);
        return Sig(l).Count == 0 ? new List<List<Node>>() : args;
    }

    static string ServerProperty(string p) => p.ToUpperInvariant() switch
    {
        "ENGINEEDITION" => "3", "PRODUCTVERSION" => "'11.0.7001.0'", "PRODUCTLEVEL" => "'SP4'", "EDITION" => "'Enterprise Edition'",
        "MACHINENAME" or "SERVERNAME" => "'" + Reply.ServerName + "'", "ISCLUSTERED" or "ISINTEGRATEDSECURITYONLY" => "0",
        "COLLATION" => "'SQL_Latin1_General_CP1_CI_AS'", _ => "NULL",
    };

    // CAST(x AS type): SQL Server type names MariaDB lacks. AS BIT becomes DECIMAL(1,0), which the
    // stand-in sends back as bit.
    static void FixCast(Node call)
    {
        var l = call.Sub;
        int a = l.FindLastIndex(n => n.Is("AS"));
        int t = a < 0 ? -1 : Next(l, a);
        if (t < 0 || l[t].K != Tk.Word) return;
        var size = Next(l, t) is int s && s > 0 && l[s].K == Tk.Group ? l[s] : null;
        bool max = size != null && Sig(size.Sub).Any(n => n.Is("MAX"));
        string type = l[t].T.ToUpperInvariant() switch
        {
            "BIT" => "DECIMAL(1,0)",
            "BIGINT" or "SMALLINT" or "TINYINT" => "SIGNED",
            "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" or "NTEXT" or "TEXT" => size == null || max ? "CHAR" : "CHAR" + size,
            "MONEY" or "SMALLMONEY" => "DECIMAL(19,4)",
            "FLOAT" or "REAL" => "DOUBLE",
            "DATETIME2" or "SMALLDATETIME" => "DATETIME(6)",
            "UNIQUEIDENTIFIER" => "CHAR(36)",
            _ => null,
        };
        if (type == null) return;
        var before = l.Take(a).ToList();
        l.Clear();
        if (type == "DECIMAL(1,0)") l.AddRange(Parse("(" + Text(before) + ") <> 0 AS DECIMAL(1,0)"));
        else { l.AddRange(before); l.AddRange(Parse(" AS " + type)); }
    }

    // SELECT [DISTINCT] TOP n / TOP (n) -> ... LIMIT n at the end of that query.
    static void Top(List<Node> l)
    {
        int s = l.FindIndex(n => n.Is("SELECT"));
        if (s < 0) return;
        int t = Next(l, s);
        if (t > 0 && (l[t].Is("DISTINCT") || l[t].Is("ALL"))) t = Next(l, t);
        if (t < 0 || !l[t].Is("TOP")) return;
        int c = Next(l, t);
        if (c < 0) return;
        string count = l[c].K == Tk.Group ? Text(l[c].Sub) : l[c].T;
        l.RemoveRange(t, c - t + 1);
        // LIMIT goes at the end of the node list, so a UNION at the same level is limited as a
        // whole, whereas SQL Server's TOP limits only its own SELECT.
        l.Add(new Node(Tk.Word, " LIMIT " + count.Trim()));
    }

    static readonly HashSet<string> Keywords = new()
    {
        "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS",
        "GROUP", "ORDER", "BY", "HAVING", "LIKE", "BETWEEN", "IN", "IS", "CASE", "WHEN", "THEN", "ELSE", "END", "SET", "VALUES",
        "INTO", "UPDATE", "INSERT", "DELETE", "UNION", "ALL", "DISTINCT", "TOP", "ASC", "DESC", "EXISTS", "LIMIT", "ESCAPE",
        "WITH", "OVER", "PARTITION", "RETURN", "CALL", "EXEC", "EXECUTE",
    };

    static bool IsDelimiter(List<Node> l, int i)
    {
        var n = l[i];
        if (n.K == Tk.Op) return n.T is "," or "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" or ";";
        if (n.K != Tk.Word || !Keywords.Contains(n.T.ToUpperInvariant())) return false;
        return !((n.Is("LEFT") || n.Is("RIGHT")) && Next(l, i) is int j && j > 0 && l[j].K == Tk.Group);
    }

    // a + b + c where one operand is a string literal or a string parameter -> CONCAT(a, b, c).
    static void Concat(List<Node> l, Ctx ctx)
    {
        var runs = new List<(int, int)>();
        int start = 0;
        for (int i = 0; i <= l.Count; i++)
            if (i == l.Count || IsDelimiter(l, i)) { runs.Add((start, i)); start = i + 1; }
        for (int r = runs.Count - 1; r >= 0; r--)
        {
            var (a, b) = runs[r];
            var operands = new List<List<Node>> { new() };
            for (int i = a; i < b; i++) if (l[i].IsOp("+")) operands.Add(new List<Node>()); else operands[^1].Add(l[i]);
            // A + whose operands include no string literal or known string parameter, such as two
            // text columns, stays +, which MariaDB treats as numeric addition while SQL Server
            // concatenates.
            if (operands.Count < 2 || operands.Any(o => Sig(o).Count == 0) || !operands.Any(o => Stringy(Sig(o), ctx))) continue;
            int first = a; while (l[first].K == Tk.Ws) first++;
            int last = b - 1; while (l[last].K == Tk.Ws) last--;
            var args = new List<Node>();
            foreach (var o in operands) { if (args.Count > 0) args.Add(new Node(Tk.Op, ", ")); args.AddRange(Sig(o).Count == o.Count ? o : TrimWs(o)); }
            l.RemoveRange(first, last - first + 1);
            l.InsertRange(first, new[] { new Node(Tk.Word, "CONCAT"), new Node(Tk.Group, "(", args) });
        }
    }

    static List<Node> TrimWs(List<Node> o)
    {
        int a = o.FindIndex(n => n.K != Tk.Ws), b = o.FindLastIndex(n => n.K != Tk.Ws);
        return o.GetRange(a, b - a + 1);
    }

    static bool Stringy(List<Node> o, Ctx ctx) =>
        (o.Count == 1 && (o[0].K == Tk.Str || (o[0].K == Tk.Param && ctx.StringParams.Contains(o[0].T))
                          || (o[0].K == Tk.Group && Stringy(Sig(o[0].Sub), ctx))))
        || (o.Count == 2 && o[0].Is("CONCAT") && o[1].K == Tk.Group);
}

// A stand-in for Microsoft SQL Server, written for this program (OBVIVAN): BACKUP DATABASE ... TO DISK
// and RESTORE DATABASE ... FROM DISK (plus FILELISTONLY / HEADERONLY), done with mariadb-dump and the
// mariadb client, so that the backup file is a MariaDB dump of the database.
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

sealed partial class Session
{
    const string Name = @"(\[[^\]]+\]|""[^""]+""|[^\s,]+)", Disk = @"\s+(?:TO|FROM)\s+DISK\s*=\s*N?'((?:[^']|'')*)'";
    static readonly Regex BackupRx = new(@"^BACKUP\s+DATABASE\s+" + Name + Disk, RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex RestoreRx = new(@"^RESTORE\s+(?:DATABASE\s+" + Name + @"|(FILELISTONLY|HEADERONLY|VERIFYONLY|LABELONLY))" + Disk,
        RegexOptions.IgnoreCase | RegexOptions.Singleline);

    void BackupOrRestore(Reply r, string sql)
    {
        var b = BackupRx.Match(sql);
        var m = RestoreRx.Match(sql);
        if (!b.Success && !m.Success) throw new Exception("Incorrect syntax: only BACKUP DATABASE ... TO DISK and RESTORE ... FROM DISK are served.");
        string path = LocalPath((b.Success ? b : m).Groups[b.Success ? 2 : 3].Value);
        var sw = Stopwatch.StartNew();
        if (b.Success)
        {
            string db = b.Groups[1].Value.Trim('[', ']', '"');
            // The dump file is overwritten on every backup, whatever WITH INIT says; SQL Server
            // without INIT appends a new backup set to the file.
            Tool("mariadb-dump", null, "--routines", "--triggers", "--single-transaction", "--default-character-set=utf8mb4", "--result-file=" + path, db);
            // This is the dump size in 8 KB units plus one, not pages read. For example, a
            // 20,000-byte dump gives 20000/8192 = 2, plus one, so 3.
            long pages = new FileInfo(path).Length / 8192 + 1;
            r.Info(4035, $"Processed {pages} pages for database '{db}', file '{db}' on file 1.");
            r.Info(3014, $"BACKUP DATABASE successfully processed {pages} pages in {sw.Elapsed.TotalSeconds:0.000} seconds.");
            r.Done(DoneStatus.More);
            return;
        }
        string dumped = DumpedDatabase(path);
        if (m.Groups[2].Success)
        {
            string kind = m.Groups[2].Value.ToUpperInvariant();
            var when = File.GetLastWriteTime(path);
            // FILELISTONLY and HEADERONLY return only these few columns with fixed values, and
            // LABELONLY gets the VERIFYONLY message; SQL Server returns many more columns and a
            // media label set.
            if (kind == "FILELISTONLY")
                r.ResultSet(new[] { new Col("LogicalName", Kind.NVarChar), new Col("PhysicalName", Kind.NVarChar), new Col("Type", Kind.NVarChar),
                        new Col("FileGroupName", Kind.NVarChar), new Col("Size", Kind.BigInt), new Col("MaxSize", Kind.BigInt), new Col("FileId", Kind.BigInt) },
                    new[] { new object[] { dumped, dumped + ".mdf", "D", "PRIMARY", new FileInfo(path).Length, 35184372080640L, 1L },
                            new object[] { dumped + "_log", dumped + "_log.ldf", "L", null, 0L, 2199023255552L, 2L } }, 0xFD);
            else if (kind == "HEADERONLY")
                r.ResultSet(new[] { new Col("BackupName", Kind.NVarChar), new Col("BackupType", Kind.Int), new Col("DatabaseName", Kind.NVarChar),
                        new Col("ServerName", Kind.NVarChar), new Col("Position", Kind.Int), new Col("BackupStartDate", Kind.DateTime),
                        new Col("BackupFinishDate", Kind.DateTime), new Col("SoftwareVersionMajor", Kind.Int) },
                    new[] { new object[] { dumped + "-Full Database Backup", 1, dumped, Reply.ServerName, 1, when, when, 11 } }, 0xFD);
            else { r.Info(3262, "The backup set on file 1 is valid."); r.Done(DoneStatus.More); }
            return;
        }
        string target = m.Groups[1].Value.Trim('[', ']', '"');
        // The target is dropped and created again whether or not WITH REPLACE was given; SQL
        // Server can refuse to overwrite an existing database without it.
        Run($"DROP DATABASE IF EXISTS `{target}`; CREATE DATABASE `{target}`");
        Tool("mariadb", path, "--default-character-set=utf8mb4", target);
        _procParams.Clear();
        if (string.Equals(_curDb, target, StringComparison.OrdinalIgnoreCase)) _db.ChangeDatabase(target);
        long n = new FileInfo(path).Length / 8192 + 1;
        r.Info(4035, $"Processed {n} pages for database '{target}', file '{dumped}' on file 1.");
        r.Info(3014, $"RESTORE DATABASE successfully processed {n} pages in {sw.Elapsed.TotalSeconds:0.000} seconds.");
        r.Done(DoneStatus.More);
    }

    // N'C:\x\y.bak' -> /x/y.bak, as Mono's MONO_IOMAP=all reads the program's own paths.
    static string LocalPath(string p)
    {
        p = Regex.Replace(p.Replace("''", "'").Replace('\\', '/'), "^[A-Za-z]:", "");
        return Path.GetFullPath(p);
    }

    // The database a dump was taken of (its header), or an error as SQL Server gives for a bad device.
    static string DumpedDatabase(string path)
    {
        if (!File.Exists(path))
            throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        using var f = new StreamReader(path);
        var head = new char[2048];
        string text = new(head, 0, f.Read(head, 0, head.Length));
        var m = Regex.Match(text, @"Database:\s*(\S+)");
        if (!text.Contains("dump", StringComparison.OrdinalIgnoreCase) || !m.Success)
            throw new SqlError(3241, $"The media family on device '{path}' is incorrectly formed. SQL Server cannot process this media family.");
        return m.Groups[1].Value;
    }

    void Tool(string exe, string stdin, params string[] args)
    {
        var psi = new ProcessStartInfo(exe) { RedirectStandardError = true, RedirectStandardInput = stdin != null, UseShellExecute = false };
        foreach (var a in new[] { "--host=" + MariaHost, "--port=" + MariaPort, "--user=" + _user }.Concat(args)) psi.ArgumentList.Add(a);
        psi.Environment["MYSQL_PWD"] = _password;
        Trace($"  $ {exe} {string.Join(" ", psi.ArgumentList)}");
        using var p = Process.Start(psi);
        var err = p.StandardError.ReadToEndAsync();
        if (stdin != null)
        {
            using (var f = File.OpenRead(stdin)) f.CopyTo(p.StandardInput.BaseStream);
            p.StandardInput.Close();
        }
        p.WaitForExit();
        if (p.ExitCode != 0) throw new Exception($"{exe} failed ({p.ExitCode}): {err.Result.Trim()}");
    }
}

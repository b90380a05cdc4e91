// A stand-in for Microsoft SQL Server, written for this program (OBVIVAN): TDS packets and the
// response tokens (ENVCHANGE, ERROR/INFO, LOGINACK, COLMETADATA, ROW, DONE...) that it sends.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Frames TDS messages over a socket and builds the reply token stream. Read joins packet bodies
/// until one carries the end-of-message bit, and Send cuts a payload into numbered packets of
/// PacketSize. Reply appends tokens, and Finish clears DONE_MORE on the last one.
/// </summary>
static class PacketType
{
    public const byte Batch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
}

static class DoneStatus
{
    public const ushort Final = 0, More = 1, Error = 2, InXact = 4, Count = 0x10, Attn = 0x20;
    public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
}

// Reads whole messages (packets up to EOM) and sends replies cut into packets.
sealed class TdsStream
{
    readonly NetworkStream _s;
    public int PacketSize = 4096;
    public TdsStream(NetworkStream s) { _s = s; }

    public (byte Type, byte Status, byte[] Data) Read()
    {
        var data = new MemoryStream();
        var head = new byte[8];
        byte type = 0, status = 0, first = 0;
        while (true)
        {
            if (!ReadFull(head, 8)) return (0, 0, null);
            type = head[0]; status = head[1];
            if (data.Length == 0) first = status;
            int len = (head[2] << 8) | head[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return (0, 0, null);
            data.Write(body);
            if ((status & 1) != 0) break;
        }
        return (type, first, data.ToArray());
    }

    bool ReadFull(byte[] b, int n)
    {
        for (int o = 0; o < n;)
        {
            int r = _s.Read(b, o, n - o);
            if (r <= 0) return false;
            o += r;
        }
        return true;
    }

    public void Send(byte type, byte[] payload)
    {
        int max = PacketSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, payload.Length - off);
            bool last = off + n >= payload.Length;
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(last ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[6] = id++;
            Buffer.BlockCopy(payload, off, p, 8, n);
            _s.Write(p);
            off += n;
        } while (off < payload.Length);
    }
}

// Little-endian writer for token streams.
class TdsBuf
{
    public readonly MemoryStream M = new();
    public void U8(int v) => M.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => M.Write(b);
    public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => M.ToArray();
}

// The reply tokens.
sealed class Reply : TdsBuf
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    public const string ServerName = "OBVIVAN-SQL";

    public void EnvChange(int type, string newValue, string oldValue)
    {
        var b = new TdsBuf();
        b.U8(type); b.BVarChar(newValue); b.BVarChar(oldValue);
        U8(0xE3); U16((int)b.M.Length); Bytes(b.ToArray());
    }

    public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
    {
        U8(0xE3); U16(3 + newValue.Length + oldValue.Length);
        U8(type); U8(newValue.Length); Bytes(newValue); U8(oldValue.Length); Bytes(oldValue);
    }

    public void Message(bool error, int number, int cls, string text, int state = 1, string proc = "")
    {
        var b = new TdsBuf();
        // The line number is always 1, where SQL Server gives the line of the batch or procedure
        // that raised the message.
        b.I32(number); b.U8(state); b.U8(cls); b.UsVarChar(text); b.BVarChar(ServerName); b.BVarChar(proc); b.I32(1);
        U8(error ? 0xAA : 0xAB); U16((int)b.M.Length); Bytes(b.ToArray());
    }

    public void Error(int number, string text, int cls = 16) => Message(true, number, cls, text);
    public void Info(int number, string text) => Message(false, number, 0, text);

    public void LoginAck()
    {
        var b = new TdsBuf();
        // Always announces TDS 7.4 and a fixed server version, whatever the client's LOGIN7 asked
        // for; SQL Server answers with its own version and the TDS version it agreed on with the
        // client.
        b.U8(1); b.Bytes(new byte[] { 0x74, 0, 0, 4 }); b.BVarChar("Microsoft SQL Server");
        b.Bytes(new byte[] { 11, 0, 0x1B, 0x59 }); // 11.0.7001 (SQL Server 2012)
        U8(0xAD); U16((int)b.M.Length); Bytes(b.ToArray());
    }

    int _lastDone = -1;

    public void Done(int status, int cmd = 0, long rows = 0, byte token = 0xFD)
    {
        _lastDone = (int)M.Length + 1;
        U8(token); U16(status); U16(cmd); I64(rows);
    }

    // The last DONE of a reply carries no DONE_MORE.
    public void Finish()
    {
        if (_lastDone >= 0) M.GetBuffer()[_lastDone] &= 0xFE;
    }

    public void ReturnStatus(int v) { U8(0x79); I32(v); }

    public void ColMetadata(IList<Col> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            I32(0); U16(1); // user type, flags: nullable
            TypeMap.WriteTypeInfo(this, c);
            BVarChar(c.Name.Length > 128 ? c.Name[..128] : c.Name);
        }
    }

    public void Row(IList<Col> cols, object[] values)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++) TypeMap.WriteValue(this, cols[i], values[i]);
    }

    public void ReturnValue(int ordinal, string name, Col c, object value)
    {
        U8(0xAC); U16(ordinal); BVarChar(name); U8(1); I32(0); U16(1);
        TypeMap.WriteTypeInfo(this, c);
        TypeMap.WriteValue(this, c, value);
    }

    // A whole result set: metadata, rows and its DONE (DONEINPROC inside procedures).
    public void ResultSet(IList<Col> cols, IEnumerable<object[]> rows, byte doneToken = 0xFF)
    {
        ColMetadata(cols);
        long n = 0;
        foreach (var r in rows) { Row(cols, r); n++; }
        Done(DoneStatus.More | DoneStatus.Count, DoneStatus.CmdSelect, n, doneToken);
    }
}

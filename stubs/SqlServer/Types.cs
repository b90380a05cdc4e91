// A stand-in for Microsoft SQL Server, written for this program (OBVIVAN): maps MariaDB result
// columns to the SQL Server types the program's casts expect, and reads TDS RPC parameter values.
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

/// <summary>
/// Converts between .NET values and TDS data. FromMySql picks a Kind for each MariaDB result
/// column, and WriteTypeInfo and WriteValue write that Kind's TYPE_INFO and value into a reply.
/// ReadValue decodes one RPC parameter and moves the position past it.
/// </summary>
enum Kind { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, DateTime, Date, NVarChar, NVarCharMax, VarBinaryMax, Guid }

sealed record Col(string Name, Kind Kind, byte Prec = 0, byte Scale = 0);

// One incoming RPC parameter.
sealed record Param(string Name, bool Output, byte TdsType, object Value)
{
    public bool IsString => TdsType is 0xA7 or 0xAF or 0xE7 or 0xEF or 0x23 or 0x63;
}

static class TypeMap
{
    static readonly DateTime Base1900 = new(1900, 1, 1);
    static readonly Encoding Ansi;
    static TypeMap() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); Ansi = Encoding.GetEncoding(1252); }

    // MariaDB column -> SQL Server type (database.md §0: BIGINT, DECIMAL(n,0) and literals arrive as int,
    // TINYINT(1) as bit, TINYINT UNSIGNED as tinyint; DECIMAL(1,0) is how CAST(x AS BIT) is spelled).
    public static Col FromMySql(MySqlDbColumn c)
    {
        string name = c.ColumnName ?? "";
        switch (c.ProviderType)
        {
            case MySqlDbType.Bool:
            case MySqlDbType.Bit: return new Col(name, Kind.Bit);
            case MySqlDbType.UByte: return new Col(name, Kind.TinyInt);
            case MySqlDbType.Byte:
            case MySqlDbType.Int16: return new Col(name, Kind.SmallInt);
            case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32:
            case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.UInt64: case MySqlDbType.Year:
            case MySqlDbType.Null: return new Col(name, Kind.Int);
            case MySqlDbType.Decimal:
            case MySqlDbType.NewDecimal:
                int scale = c.NumericScale ?? 0, prec = c.NumericPrecision ?? 18;
                if (scale == 0) return new Col(name, prec == 1 ? Kind.Bit : Kind.Int);
                return new Col(name, Kind.Decimal, (byte)Math.Clamp(prec, scale, 38), (byte)Math.Min(scale, 38));
            case MySqlDbType.Float: case MySqlDbType.Double: return new Col(name, Kind.Float);
            case MySqlDbType.DateTime: case MySqlDbType.Timestamp: return new Col(name, Kind.DateTime);
            case MySqlDbType.Date: case MySqlDbType.Newdate: return new Col(name, Kind.Date);
            case MySqlDbType.Guid: return new Col(name, Kind.Guid);
            case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob:
            case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: return new Col(name, Kind.VarBinaryMax);
            default:
                return new Col(name, c.ColumnSize is > 0 and <= 4000 ? Kind.NVarChar : Kind.NVarCharMax);
        }
    }

    public static void WriteTypeInfo(TdsBuf b, Col c)
    {
        switch (c.Kind)
        {
            case Kind.Int: b.U8(0x26); b.U8(4); break;
            case Kind.BigInt: b.U8(0x26); b.U8(8); break;
            case Kind.SmallInt: b.U8(0x26); b.U8(2); break;
            case Kind.TinyInt: b.U8(0x26); b.U8(1); break;
            case Kind.Bit: b.U8(0x68); b.U8(1); break;
            case Kind.Decimal: b.U8(0x6A); b.U8(17); b.U8(c.Prec); b.U8(c.Scale); break;
            case Kind.Float: b.U8(0x6D); b.U8(8); break;
            case Kind.DateTime: b.U8(0x6F); b.U8(8); break;
            case Kind.Date: b.U8(0x28); break;
            // Every nvarchar column declares a maximum of 8000 bytes whatever the MariaDB column
            // size, where SQL Server reports each column's declared length.
            case Kind.NVarChar: b.U8(0xE7); b.U16(8000); b.Bytes(Reply.Collation); break;
            case Kind.NVarCharMax: b.U8(0xE7); b.U16(0xFFFF); b.Bytes(Reply.Collation); break;
            case Kind.VarBinaryMax: b.U8(0xA5); b.U16(0xFFFF); break;
            case Kind.Guid: b.U8(0x24); b.U8(16); break;
        }
    }

    public static void WriteValue(TdsBuf b, Col c, object v)
    {
        if (v == null || v is DBNull)
        {
            if (c.Kind == Kind.NVarChar) b.U16(0xFFFF);
            else if (c.Kind is Kind.NVarCharMax or Kind.VarBinaryMax) b.I64(-1);
            else b.U8(0);
            return;
        }
        switch (c.Kind)
        {
            case Kind.Int: b.U8(4); b.I32(unchecked((int)ToLong(v))); break;
            case Kind.BigInt: b.U8(8); b.I64(ToLong(v)); break;
            case Kind.SmallInt: b.U8(2); b.U16((int)ToLong(v)); break;
            case Kind.TinyInt: b.U8(1); b.U8((int)ToLong(v)); break;
            case Kind.Bit: b.U8(1); b.U8(v is bool x ? (x ? 1 : 0) : ToLong(v) != 0 ? 1 : 0); break;
            case Kind.Decimal:
                var d = Math.Round(Convert.ToDecimal(v), c.Scale);
                int[] bits = decimal.GetBits(d);
                var m = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                m *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                var mb = m.ToByteArray(isUnsigned: true);
                b.U8(17); b.U8(d < 0 ? 0 : 1); b.Bytes(mb); b.Bytes(new byte[16 - mb.Length]);
                break;
            case Kind.Float: b.U8(8); b.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
            case Kind.DateTime:
                var dt = (DateTime)v;
                // Dates before 1753 are sent as 1753-01-01, the first day SQL Server's datetime
                // type can hold, so a real server never returns an earlier one.
                if (dt.Year < 1753) dt = new DateTime(1753, 1, 1);
                var days = (dt.Date - Base1900).Days;
                var ticks = (long)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { days++; ticks = 0; }
                b.U8(8); b.I32(days); b.I32((int)ticks);
                break;
            case Kind.Date:
                int dd = ((DateTime)v).Date.Subtract(DateTime.MinValue).Days;
                b.U8(3); b.U16(dd); b.U8(dd >> 16);
                break;
            case Kind.NVarChar:
                var s = Encoding.Unicode.GetBytes(ToText(v));
                b.U16(s.Length); b.Bytes(s);
                break;
            case Kind.NVarCharMax: Plp(b, Encoding.Unicode.GetBytes(ToText(v))); break;
            case Kind.VarBinaryMax: Plp(b, v as byte[] ?? (v is Guid g ? g.ToByteArray() : Encoding.UTF8.GetBytes(ToText(v)))); break;
            case Kind.Guid: b.U8(16); b.Bytes(v is Guid gg ? gg.ToByteArray() : Guid.Parse(ToText(v)).ToByteArray()); break;
        }
    }

    static long ToLong(object v) => v switch { ulong u => unchecked((long)u), bool x => x ? 1 : 0, _ => Convert.ToInt64(v) };
    static string ToText(object v) => v switch
    {
        string s => s, byte[] a => Encoding.UTF8.GetString(a), DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        _ => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)
    };

    static void Plp(TdsBuf b, byte[] data)
    {
        b.I64(data.Length);
        if (data.Length > 0) { b.I32(data.Length); b.Bytes(data); }
        b.I32(0);
    }

    // Reads one RPC parameter value (TYPE_INFO followed by the value) at pos.
    public static object ReadValue(byte[] d, ref int pos, out byte type)
    {
        var c = new Cursor { P = pos };
        var v = Read(d, c, out type);
        pos = c.P;
        return v;
    }

    sealed class Cursor { public int P; }

    static object Read(byte[] d, Cursor c, out byte type)
    {
        type = d[c.P++];
        int Len1() => d[c.P++];
        int Len2() { int v = d[c.P] | d[c.P + 1] << 8; c.P += 2; return v; }
        int Len4() { int v = BitConverter.ToInt32(d, c.P); c.P += 4; return v; }
        byte[] Take(int n) { var r = d.AsSpan(c.P, n).ToArray(); c.P += n; return r; }
        switch (type)
        {
            case 0x1F: return null;
            case 0x30: return (int)d[c.P++];
            case 0x32: return d[c.P++] != 0;
            case 0x34: c.P += 2; return (int)BitConverter.ToInt16(d, c.P - 2);
            case 0x38: c.P += 4; return BitConverter.ToInt32(d, c.P - 4);
            case 0x7F: c.P += 8; return BitConverter.ToInt64(d, c.P - 8);
            case 0x3E: c.P += 8; return BitConverter.ToDouble(d, c.P - 8);
            case 0x3D: return DateTimeValue(Take(8));
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                Len1(); int n = Len1();
                if (n == 0) return null;
                var v = Take(n);
                return type switch
                {
                    0x26 => n switch { 1 => (int)v[0], 2 => (int)BitConverter.ToInt16(v), 4 => BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) },
                    0x68 => v[0] != 0,
                    0x6D => n == 4 ? (double)BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
                    0x6E => n == 4 ? BitConverter.ToInt32(v) / 10000m : (((long)BitConverter.ToInt32(v) << 32) | BitConverter.ToUInt32(v, 4)) / 10000m,
                    0x6F => DateTimeValue(v),
                    _ => new Guid(v),
                };
            }
            case 0x6A: case 0x6C:
            {
                Len1(); Len1(); int scale = Len1(); int n = Len1();
                if (n == 0) return null;
                var v = Take(n);
                var m = new BigInteger(v.AsSpan(1), isUnsigned: true);
                var r = (decimal)m / (decimal)BigInteger.Pow(10, scale);
                return v[0] == 0 ? -r : r;
            }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
            {
                int scale = type == 0x28 ? 0 : Len1();
                int n = Len1();
                if (n == 0) return null;
                var v = Take(n);
                int tlen = type == 0x28 ? 0 : type == 0x2B ? n - 5 : type == 0x29 ? n : n - 3;
                long units = 0;
                for (int i = tlen - 1; i >= 0; i--) units = units << 8 | v[i];
                var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                if (type == 0x29) return time;
                var date = DateTime.MinValue.AddDays(v[tlen] | v[tlen + 1] << 8 | v[tlen + 2] << 16) + time;
                if (type == 0x2B) return new DateTimeOffset(date, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(BitConverter.ToInt16(v, n - 2))).DateTime;
                return date;
            }
            case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
            {
                int max = Len2();
                // The five collation bytes of a character parameter are skipped, and Bytes decodes
                // all non-Unicode text as code page 1252; SQL Server decodes it with the collation
                // the client sent.
                if (type is 0xA7 or 0xAF or 0xE7 or 0xEF) c.P += 5;
                byte[] v;
                if (max == 0xFFFF)
                {
                    long total = BitConverter.ToInt64(d, c.P); c.P += 8;
                    if (total == -1) return null;
                    var ms = new MemoryStream();
                    for (int n; (n = Len4()) != 0;) ms.Write(Take(n));
                    v = ms.ToArray();
                }
                else
                {
                    int n = Len2();
                    if (n == 0xFFFF) return null;
                    v = Take(n);
                }
                return Bytes(type, v);
            }
            case 0x22: case 0x23: case 0x63:
            {
                Len4();
                if (type != 0x22) c.P += 5;
                int n = Len4();
                if (n == -1) return null;
                return Bytes(type, Take(n));
            }
            // Types not listed here, such as xml, sql_variant and table-valued parameters, throw,
            // while SQL Server accepts them as RPC parameters.
            default: throw new NotSupportedException($"TDS parameter type 0x{type:X2}");
        }
    }

    static object Bytes(byte type, byte[] v) => type switch
    {
        0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(v),
        0xA7 or 0xAF or 0x23 => Ansi.GetString(v),
        _ => v,
    };

    static DateTime DateTimeValue(byte[] v) => v.Length == 4
        ? Base1900.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))
        : Base1900.AddDays(BitConverter.ToInt32(v)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));

    // A .NET value to a column of the matching SQL Server type (for output parameters and stand-in answers).
    public static Col ColFor(string name, object v) => v switch
    {
        int or short or byte => new Col(name, Kind.Int),
        long => new Col(name, Kind.BigInt),
        bool => new Col(name, Kind.Bit),
        decimal => new Col(name, Kind.Decimal, 38, 4),
        double or float => new Col(name, Kind.Float),
        DateTime => new Col(name, Kind.DateTime),
        byte[] => new Col(name, Kind.VarBinaryMax),
        Guid => new Col(name, Kind.Guid),
        _ => new Col(name, Kind.NVarCharMax),
    };
}

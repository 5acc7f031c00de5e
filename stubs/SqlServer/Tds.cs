// Stand-in for SQL Server: reading and writing the TDS tokens that SqlClient sends and reads.
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

internal sealed class TdsReader
{
    private readonly byte[] data;
    private int pos;

    public TdsReader(byte[] data)
    {
        this.data = data;
    }

    public int Remaining => data.Length - pos;

    public byte Peek() => data[pos];

    public byte Byte() => data[pos++];

    public int UInt16()
    {
        int v = data[pos] | (data[pos + 1] << 8);
        pos += 2;
        return v;
    }

    public int Int32()
    {
        int v = BitConverter.ToInt32(data, pos);
        pos += 4;
        return v;
    }

    public byte[] Bytes(int n)
    {
        var v = new byte[n];
        Array.Copy(data, pos, v, 0, n);
        pos += n;
        return v;
    }

    public string ReadChars(int n) => Encoding.Unicode.GetString(Bytes(n * 2));

    /// <summary>A LOGIN7 string: its offset and length stand at the given place of the fixed part.</summary>
    public string StringAt(int field)
    {
        int offset = BitConverter.ToUInt16(data, field), length = BitConverter.ToUInt16(data, field + 2);
        return Encoding.Unicode.GetString(data, offset, length * 2);
    }

    public void SkipAllHeaders()
    {
        if (Remaining >= 4 && BitConverter.ToInt32(data, pos) is int total && total >= 4 && total <= Remaining)
            pos += total;
    }

    /// <summary>Reads a TYPE_INFO and the value after it, as a parameter of an RPC request carries them.</summary>
    public (object value, NpgsqlDbType type) ReadTypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x30: return (Byte(), NpgsqlDbType.Integer);
            case 0x32: return (Byte() != 0, NpgsqlDbType.Boolean);
            case 0x34: return ((short)UInt16(), NpgsqlDbType.Integer);
            case 0x38: return (Int32(), NpgsqlDbType.Integer);
            case 0x7F: return (BitConverter.ToInt64(Bytes(8)), NpgsqlDbType.Bigint);
            case 0x3E: return (BitConverter.ToDouble(Bytes(8)), NpgsqlDbType.Double);
            case 0x3B: return ((double)BitConverter.ToSingle(Bytes(4)), NpgsqlDbType.Double);
            case 0x3D: return (DateTimeValue(8), NpgsqlDbType.Timestamp);
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    Byte(); // max length
                    int n = Byte();
                    if (n == 0) return (null, NullType(type));
                    switch (type)
                    {
                        case 0x26:
                            return n == 8 ? (BitConverter.ToInt64(Bytes(8)), NpgsqlDbType.Bigint)
                                : ((object)(n == 4 ? Int32() : n == 2 ? (short)UInt16() : Byte()), NpgsqlDbType.Integer);
                        case 0x68: return (Byte() != 0, NpgsqlDbType.Boolean);
                        case 0x6D: return (n == 8 ? BitConverter.ToDouble(Bytes(8)) : BitConverter.ToSingle(Bytes(4)), NpgsqlDbType.Double);
                        case 0x6F: return (DateTimeValue(n), NpgsqlDbType.Timestamp);
                        case 0x24: return (new Guid(Bytes(16)).ToString(), NpgsqlDbType.Text);
                        default:
                            long money = n == 8 ? ((long)(uint)Int32() << 32) | (uint)Int32() : Int32();
                            return (money / 10000m, NpgsqlDbType.Numeric);
                    }
                }
            case 0x6A: case 0x6C:
                {
                    Byte(); Byte();
                    int scale = Byte();
                    int n = Byte();
                    if (n == 0) return (null, NpgsqlDbType.Numeric);
                    bool positive = Byte() == 1;
                    var magnitude = new BigInteger(Bytes(n - 1), isUnsigned: true);
                    decimal v = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                    return (positive ? v : -v, NpgsqlDbType.Numeric);
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = UInt16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Bytes(5); // collation
                    byte[] raw = max == 0xFFFF ? Plp() : ShortLengthBytes();
                    NpgsqlDbType t = text ? NpgsqlDbType.Text : NpgsqlDbType.Bytea;
                    if (raw == null) return (null, t);
                    if (!text) return (raw, t);
                    return (type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw), t);
                }
            default:
                throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
        }
    }

    private static NpgsqlDbType NullType(byte type) => type switch
    {
        0x68 => NpgsqlDbType.Boolean,
        0x6D => NpgsqlDbType.Double,
        0x6F => NpgsqlDbType.Timestamp,
        0x6E => NpgsqlDbType.Numeric,
        0x24 => NpgsqlDbType.Text,
        _ => NpgsqlDbType.Integer,
    };

    private DateTime DateTimeValue(int n)
    {
        if (n == 4)
        {
            int days = UInt16(), minutes = UInt16();
            return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
        }
        int d = Int32();
        uint ticks = (uint)Int32();
        return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
    }

    private byte[] ShortLengthBytes()
    {
        int n = UInt16();
        return n == 0xFFFF ? null : Bytes(n);
    }

    private byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(Bytes(8));
        if (total == ulong.MaxValue) return null;
        var all = new MemoryStream();
        for (int n = Int32(); n != 0; n = Int32())
            all.Write(Bytes(n));
        return all.ToArray();
    }
}

internal sealed class TdsWriter
{
    private readonly MemoryStream buffer = new MemoryStream();

    public int Length => (int)buffer.Length;

    public byte[] ToArray() => buffer.ToArray();

    public void Truncate(int length) => buffer.SetLength(length);

    public void Byte(byte b) => buffer.WriteByte(b);

    public void Bytes(byte[] b) => buffer.Write(b, 0, b.Length);

    public void UInt16(int v) => Bytes(BitConverter.GetBytes((ushort)v));

    public void UInt16BE(int v)
    {
        Byte((byte)(v >> 8));
        Byte((byte)v);
    }

    public void Int32(int v) => Bytes(BitConverter.GetBytes(v));

    public void BVarChar(string s)
    {
        Byte((byte)s.Length);
        Bytes(Encoding.Unicode.GetBytes(s));
    }

    public void USVarChar(string s)
    {
        UInt16(s.Length);
        Bytes(Encoding.Unicode.GetBytes(s));
    }

    /// <summary>An ENVCHANGE token; text values give their length in characters, binary ones in bytes.</summary>
    public void EnvChange(byte type, byte[] newValue, byte[] oldValue, bool text)
    {
        Byte(0xE3);
        UInt16(3 + newValue.Length + oldValue.Length);
        Byte(type);
        Byte((byte)(text ? newValue.Length / 2 : newValue.Length));
        Bytes(newValue);
        Byte((byte)(text ? oldValue.Length / 2 : oldValue.Length));
        Bytes(oldValue);
    }

    /// <summary>A DONE token; SqlClient counts the rows of a statement only when its command is not a SELECT (0xC1).</summary>
    public void Done(byte token, int status, long rows, int command = 0xC1)
    {
        Byte(token);
        UInt16(status);
        UInt16(command);
        Bytes(BitConverter.GetBytes(rows));
    }

    public void ReturnStatus(int value)
    {
        Byte(0x79);
        Int32(value);
    }

    public void Error(int number, byte severity, string message)
    {
        const string server = "sto_move_sql", proc = "";
        Byte(0xAA);
        UInt16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4);
        Int32(number);
        Byte(1);
        Byte(severity);
        USVarChar(message);
        BVarChar(server);
        BVarChar(proc);
        Int32(1);
    }

    public void ColumnMetadata(List<Column> columns)
    {
        Byte(0x81);
        UInt16(columns.Count);
        foreach (var c in columns)
        {
            Int32(0); // user type
            UInt16(0x0001); // nullable
            c.WriteTypeInfo(this);
            BVarChar(c.Name);
        }
    }
}

/// <summary>A result column: its TDS type is chosen from the CLR type PostgreSQL's value comes as.</summary>
internal sealed class Column
{
    private enum Kind { Int, BigInt, Bit, Decimal, Float, DateTime, NVarChar, VarBinary }

    internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    private readonly Kind kind;
    private int scale;
    private bool plp;

    public Column(string name, Type type)
    {
        Name = name;
        kind = type == typeof(int) || type == typeof(short) || type == typeof(byte) ? Kind.Int
            : type == typeof(long) ? Kind.BigInt
            : type == typeof(bool) ? Kind.Bit
            : type == typeof(decimal) ? Kind.Decimal
            : type == typeof(double) || type == typeof(float) ? Kind.Float
            : type == typeof(DateTime) || type == typeof(DateOnly) || type == typeof(DateTimeOffset) ? Kind.DateTime
            : type == typeof(byte[]) ? Kind.VarBinary
            : Kind.NVarChar;
    }

    public string Name { get; }

    /// <summary>Fixes the decimal scale and the long-value form from the values the column holds.</summary>
    public void Fit(IEnumerable<object> values)
    {
        foreach (var v in values.Where(v => v != null))
        {
            if (kind == Kind.Decimal) scale = Math.Max(scale, (decimal.GetBits((decimal)v)[3] >> 16) & 0xFF);
            if (kind == Kind.NVarChar && Convert.ToString(v).Length > 4000) plp = true;
            if (kind == Kind.VarBinary && ((byte[])v).Length > 8000) plp = true;
        }
    }

    public void WriteTypeInfo(TdsWriter w)
    {
        switch (kind)
        {
            case Kind.Int: w.Byte(0x26); w.Byte(4); break;
            case Kind.BigInt: w.Byte(0x26); w.Byte(8); break;
            case Kind.Bit: w.Byte(0x68); w.Byte(1); break;
            case Kind.Float: w.Byte(0x6D); w.Byte(8); break;
            case Kind.DateTime: w.Byte(0x6F); w.Byte(8); break;
            case Kind.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(38); w.Byte((byte)scale); break;
            case Kind.NVarChar: w.Byte(0xE7); w.UInt16(plp ? 0xFFFF : 8000); w.Bytes(Collation); break;
            case Kind.VarBinary: w.Byte(0xA5); w.UInt16(plp ? 0xFFFF : 8000); break;
        }
    }

    /// <summary>A value of the row; a null of a fixed-length type is a zero length byte.</summary>
    public void Write(TdsWriter w, object v)
    {
        if (v == null && kind != Kind.NVarChar && kind != Kind.VarBinary)
        {
            w.Byte(0);
            return;
        }
        switch (kind)
        {
            case Kind.Int:
                w.Byte(4); w.Int32(Convert.ToInt32(v)); break;
            case Kind.BigInt:
                w.Byte(8); w.Bytes(BitConverter.GetBytes((long)v)); break;
            case Kind.Bit:
                w.Byte(1); w.Byte((bool)v ? (byte)1 : (byte)0); break;
            case Kind.Float:
                w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case Kind.DateTime:
                {
                    DateTime t = v is DateOnly d ? d.ToDateTime(TimeOnly.MinValue) : v is DateTimeOffset o ? o.DateTime : (DateTime)v;
                    var since = t - new DateTime(1900, 1, 1);
                    w.Byte(8);
                    w.Int32((int)Math.Floor(since.TotalDays));
                    w.Int32((int)Math.Round((t.TimeOfDay.Ticks) * 300.0 / TimeSpan.TicksPerSecond));
                    break;
                }
            case Kind.Decimal:
                {
                    decimal m = (decimal)v;
                    int[] bits = decimal.GetBits(m);
                    int own = (bits[3] >> 16) & 0xFF;
                    var magnitude = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | (uint)bits[0];
                    magnitude *= BigInteger.Pow(10, scale - own);
                    var bytes = new byte[16];
                    magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                    w.Byte(17);
                    w.Byte(m < 0 ? (byte)0 : (byte)1);
                    w.Bytes(bytes);
                    break;
                }
            case Kind.NVarChar:
                Long(w, v == null ? null : Encoding.Unicode.GetBytes(v is string s ? s : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
                break;
            case Kind.VarBinary:
                Long(w, (byte[])v);
                break;
        }
    }

    private void Long(TdsWriter w, byte[] bytes)
    {
        if (!plp)
        {
            w.UInt16(bytes == null ? 0xFFFF : bytes.Length);
            if (bytes != null) w.Bytes(bytes);
            return;
        }
        if (bytes == null) { w.Bytes(BitConverter.GetBytes(ulong.MaxValue)); return; }
        w.Bytes(BitConverter.GetBytes((ulong)bytes.Length));
        if (bytes.Length > 0) { w.Int32(bytes.Length); w.Bytes(bytes); }
        w.Int32(0);
    }
}

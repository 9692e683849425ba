// Stand-in for SQL Server in this project: a TDS server that translates T-SQL to PostgreSQL.
// Tds.cs: writing TDS tokens and values, reading RPC parameters.
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

static class T
{
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimN = 0x6F, DateN = 0x28,
        DateTime2N = 0x2A, DecimalN = 0x6A, NumericN = 0x6C, Guid = 0x24, NVarChar = 0xE7, NChar = 0xEF,
        VarChar = 0xA7, Char = 0xAF, VarBin = 0xA5, Binary = 0xAD, NText = 0x63, Text = 0x23, Image = 0x22;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public static readonly DateTime Base1900 = new(1900, 1, 1);
    public static readonly Encoding Cp1252;
    static T()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Cp1252 = Encoding.GetEncoding(1252);
    }
}

// A column or output parameter as the client will see it.
sealed class Col
{
    public string Name = "";
    public byte Type, Len, Prec, Scale;
    public Col(byte type, byte len = 0, byte prec = 0, byte scale = 0) { Type = type; Len = len; Prec = prec; Scale = scale; }
}

sealed class Param
{
    public string Name;
    public object Value;
    public NpgsqlDbType DbType;
    public string Pg;
    public bool Output;
    public int Ordinal;
    public Col Col;
}

sealed class TdsWriter
{
    readonly MemoryStream ms = new();
    readonly BinaryWriter w;
    long lenAt;
    public TdsWriter() { w = new BinaryWriter(ms); }
    public long Pos => ms.Position;
    public byte[] ToArray() => ms.ToArray();
    public void Truncate(long p) { ms.SetLength(p); ms.Position = p; }
    public void U8(int v) => w.Write((byte)v);
    public void U16(int v) => w.Write((ushort)v);
    public void I32(int v) => w.Write(v);
    public void U32(uint v) => w.Write(v);
    public void I64(long v) => w.Write(v);
    public void Raw(byte[] b) => w.Write(b);
    public void BVar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

    public void Begin(byte token) { U8(token); lenAt = Pos; U16(0); }
    public void End() { long p = Pos; ms.Position = lenAt; U16((int)(p - lenAt - 2)); ms.Position = p; }

    public void EnvChange(byte type, string nv, string ov) { Begin(0xE3); U8(type); BVar(nv); BVar(ov); End(); }
    public void EnvChange(byte type, byte[] nv, byte[] ov) { Begin(0xE3); U8(type); U8(nv.Length); Raw(nv); U8(ov.Length); Raw(ov); End(); }

    public void Message(byte token, int number, byte state, byte cls, string msg)
    {
        Begin(token); I32(number); U8(state); U8(cls); UsVar(msg); BVar("SqlServerStandIn"); BVar(""); I32(1); End();
    }

    public long Done(byte token, int status, int cmd, long count)
    {
        long p = Pos; U8(token); U16(status); U16(cmd); I64(count); return p;
    }

    public void ClearMore(long at)
    {
        var b = ms.GetBuffer(); b[at + 1] &= 0xFE;
    }

    public void ColMeta(List<Col> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols) { U32(0); U16(0x0009); TypeInfo(c); BVar(c.Name); }
    }

    public void TypeInfo(Col c)
    {
        U8(c.Type);
        switch (c.Type)
        {
            case T.DateN: break;
            case T.DecimalN: case T.NumericN: U8(17); U8(c.Prec); U8(c.Scale); break;
            // Every string column and output parameter is described as nvarchar(max) with one
            // fixed collation, whatever length or collation SQL Server would report for it.
            case T.NVarChar: U16(0xFFFF); Raw(T.Collation); break;
            case T.VarBin: U16(0xFFFF); break;
            default: U8(c.Len); break;
        }
    }

    public void Value(Col c, object v)
    {
        if (v == null || v is DBNull)
        {
            if (c.Type == T.NVarChar || c.Type == T.VarBin) I64(-1); else U8(0);
            return;
        }
        switch (c.Type)
        {
            case T.IntN:
                long x = Convert.ToInt64(v); U8(c.Len);
                if (c.Len == 1) U8((int)x); else if (c.Len == 2) w.Write((short)x); else if (c.Len == 4) I32((int)x); else I64(x);
                break;
            case T.BitN: U8(1); U8(Convert.ToBoolean(v) ? 1 : 0); break;
            case T.FltN:
                U8(c.Len);
                if (c.Len == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v));
                break;
            case T.MoneyN:
                long m = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                U8(8); I32((int)(m >> 32)); U32((uint)m);
                break;
            case T.DateTimN:
                var d = ToDateTime(v);
                int days = (d.Date - T.Base1900).Days;
                long t = (long)(d.TimeOfDay.TotalMilliseconds * 0.3 + 0.5);
                if (t >= 25920000) { days++; t = 0; }
                U8(8); I32(days); U32((uint)t);
                break;
            case T.DateN:
                int n = (int)(ToDateTime(v).Ticks / TimeSpan.TicksPerDay);
                U8(3); U8(n); U8(n >> 8); U8(n >> 16);
                break;
            case T.DecimalN: case T.NumericN:
                var bits = decimal.GetBits(Convert.ToDecimal(v));
                int sc = (bits[3] >> 16) & 0xFF;
                var mag = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                if (sc < c.Scale) mag *= BigInteger.Pow(10, c.Scale - sc);
                else if (sc > c.Scale) { var p = BigInteger.Pow(10, sc - c.Scale); mag = (mag + p / 2) / p; }
                var buf = new byte[16];
                var mb = mag.ToByteArray(true, false);
                Array.Copy(mb, buf, Math.Min(16, mb.Length));
                U8(17); U8(bits[3] < 0 && !mag.IsZero ? 0 : 1); Raw(buf);
                break;
            case T.Guid: U8(16); Raw(((Guid)v).ToByteArray()); break;
            case T.VarBin: Plp((byte[])v); break;
            default: Plp(Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))); break;
        }
    }

    void Plp(byte[] b)
    {
        I64(b.Length);
        if (b.Length > 0) { U32((uint)b.Length); Raw(b); }
        U32(0);
    }

    static DateTime ToDateTime(object v) => v switch
    {
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        DateTimeOffset o => o.DateTime,
        _ => (DateTime)v,
    };
}

sealed class TdsReader
{
    readonly byte[] b;
    public int P;
    public TdsReader(byte[] data, int pos) { b = data; P = pos; }
    public bool More => P < b.Length;
    public byte U8() => b[P++];
    public int U16() { int v = BitConverter.ToUInt16(b, P); P += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(b, P); P += 4; return v; }
    public uint U32() { uint v = BitConverter.ToUInt32(b, P); P += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(b, P); P += 8; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(P, n).ToArray(); P += n; return r; }
    public string BVar() { int n = U8(); return Encoding.Unicode.GetString(Bytes(n * 2)); }

    byte[] PlpBytes()
    {
        if ((ulong)I64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    public Param ReadParam(int ordinal)
    {
        var p = new Param { Ordinal = ordinal, Name = BVar() };
        p.Output = (U8() & 1) != 0;
        byte type = U8();
        int len, l;
        object v = null;
        switch (type)
        {
            case T.IntN:
                len = U8(); l = U8();
                long x = l == 1 ? U8() : l == 2 ? BitConverter.ToInt16(Bytes(2)) : l == 4 ? I32() : l == 8 ? I64() : 0;
                if (len == 8) Set(p, NpgsqlDbType.Bigint, "bigint", l > 0 ? x : null);
                else if (len == 4) Set(p, NpgsqlDbType.Integer, "integer", l > 0 ? (int)x : null);
                else Set(p, NpgsqlDbType.Smallint, "smallint", l > 0 ? (short)x : null);
                p.Col = new Col(T.IntN, (byte)len);
                break;
            case T.BitN:
                U8(); l = U8();
                Set(p, NpgsqlDbType.Boolean, "boolean", l > 0 ? U8() != 0 : null);
                p.Col = new Col(T.BitN, 1);
                break;
            case T.FltN:
                len = U8(); l = U8();
                if (l == 4) v = BitConverter.ToSingle(Bytes(4)); else if (l == 8) v = BitConverter.ToDouble(Bytes(8));
                if (len == 4) Set(p, NpgsqlDbType.Real, "real", v); else Set(p, NpgsqlDbType.Double, "double precision", v);
                p.Col = new Col(T.FltN, (byte)len);
                break;
            case T.MoneyN:
                len = U8(); l = U8();
                if (l == 8) { long hi = I32(); v = ((hi << 32) | U32()) / 10000m; } else if (l == 4) v = I32() / 10000m;
                Set(p, NpgsqlDbType.Numeric, "numeric", v);
                p.Col = new Col(T.MoneyN, 8);
                break;
            case T.DateTimN:
                len = U8(); l = U8();
                if (l == 8) { int days = I32(); uint t = U32(); v = T.Base1900.AddDays(days).AddMilliseconds((long)(t / 0.3 + 0.5)); }
                else if (l == 4) { int days = U16(); v = T.Base1900.AddDays(days).AddMinutes(U16()); }
                Set(p, NpgsqlDbType.Timestamp, "timestamp", v);
                p.Col = new Col(T.DateTimN, 8);
                break;
            case T.DateN:
                l = U8();
                if (l == 3) v = new DateTime(Days() * TimeSpan.TicksPerDay);
                Set(p, NpgsqlDbType.Date, "date", v);
                p.Col = new Col(T.DateN);
                break;
            case T.DateTime2N:
                int scale = U8(); l = U8();
                if (l > 0)
                {
                    long time = 0;
                    for (int i = 0; i < l - 3; i++) time |= (long)U8() << (8 * i);
                    for (int i = scale; i < 7; i++) time *= 10;
                    v = new DateTime(Days() * TimeSpan.TicksPerDay + time);
                }
                Set(p, NpgsqlDbType.Timestamp, "timestamp", v);
                // A datetime2 parameter is described back as datetime, so an output value returns
                // in datetime's coarser precision rather than as datetime2.
                p.Col = new Col(T.DateTimN, 8);
                break;
            case T.DecimalN: case T.NumericN:
                U8(); byte prec = U8(), sc = U8(); l = U8();
                if (l > 0)
                {
                    bool pos = U8() == 1;
                    var m = new byte[16];
                    Array.Copy(Bytes(l - 1), m, l - 1);
                    v = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !pos, sc);
                }
                Set(p, NpgsqlDbType.Numeric, "numeric", v);
                p.Col = new Col(T.DecimalN, 17, prec, sc);
                break;
            case T.Guid:
                U8(); l = U8();
                Set(p, NpgsqlDbType.Uuid, "uuid", l == 16 ? new Guid(Bytes(16)) : null);
                p.Col = new Col(T.Guid, 16);
                break;
            case T.NVarChar: case T.NChar: case T.VarChar: case T.Char:
            case T.NText: case T.Text:
                byte[] s;
                if (type == T.NText || type == T.Text) { I32(); Bytes(5); l = I32(); s = l < 0 ? null : Bytes(l); }
                else
                {
                    len = U16(); Bytes(5);
                    if (len == 0xFFFF) s = PlpBytes(); else { l = U16(); s = l == 0xFFFF ? null : Bytes(l); }
                }
                // The collation bytes sent with a string parameter are skipped, and non-Unicode
                // text is always decoded as code page 1252. SQL Server instead uses the code page
                // of the parameter's collation.
                bool wide = type == T.NVarChar || type == T.NChar || type == T.NText;
                Set(p, NpgsqlDbType.Text, "text", s == null ? null : (wide ? Encoding.Unicode : T.Cp1252).GetString(s));
                p.Col = new Col(T.NVarChar);
                break;
            case T.VarBin: case T.Binary: case T.Image:
                byte[] bin;
                if (type == T.Image) { I32(); l = I32(); bin = l < 0 ? null : Bytes(l); }
                else
                {
                    len = U16();
                    if (len == 0xFFFF) bin = PlpBytes(); else { l = U16(); bin = l == 0xFFFF ? null : Bytes(l); }
                }
                Set(p, NpgsqlDbType.Bytea, "bytea", bin);
                p.Col = new Col(T.VarBin);
                break;
            default:
                // Parameter types that SQL Server accepts but this switch lacks throw here. The
                // exception leaves Rpc, so Session.Run logs it and closes the connection instead
                // of returning an error to the client.
                throw new NotSupportedException($"TDS parameter type 0x{type:X2} is not supported by the stand-in");
        }
        return p;
    }

    int Days() => U8() | (U8() << 8) | (U8() << 16);

    static void Set(Param p, NpgsqlDbType t, string pg, object v) { p.DbType = t; p.Pg = pg; p.Value = v; }
}

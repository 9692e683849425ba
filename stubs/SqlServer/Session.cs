// Stand-in for SQL Server in this project: a TDS server that translates T-SQL to PostgreSQL.
// Session.cs: one TDS client connection, served by one PostgreSQL connection.
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

sealed class Session
{
    static readonly ConcurrentDictionary<string, bool> setProcs = new();
    readonly TcpClient client;
    readonly NetworkStream net;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    int packetSize = 4096;
    byte packetId;
    long txId;

    public Session(TcpClient c) { client = c; net = c.GetStream(); }

    public void Run()
    {
        try
        {
            while (Read() is var (type, status, data))
            {
                if ((status & 0x18) != 0)
                {
                    if (Program.Log) Console.Error.WriteLine("reset connection");
                    Reset();
                }
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: int h = BitConverter.ToInt32(data, 0); Execute(Encoding.Unicode.GetString(data, h, data.Length - h), new(), false); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: TransactionManager(data); break;
                    case 0x06: var w = new TdsWriter(); w.Done(0xFD, 0x20, 0, 0); Send(w); break;
                    default: throw new NotSupportedException($"TDS packet type 0x{type:X2}");
                }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            Reset();
            pg?.Dispose();
            client.Dispose();
        }
    }

    (byte, byte, byte[])? Read()
    {
        var hdr = new byte[8];
        var ms = new MemoryStream();
        byte type = 0, first = 0;
        for (int n = 0; ; n++)
        {
            if (net.ReadAtLeast(hdr, 8, false) < 8) return null;
            if (n == 0) { type = hdr[0]; first = hdr[1]; }
            var body = new byte[((hdr[2] << 8) | hdr[3]) - 8];
            net.ReadExactly(body);
            ms.Write(body);
            if ((hdr[1] & 1) != 0) return (type, first, ms.ToArray());
        }
    }

    void Send(TdsWriter w)
    {
        var d = w.ToArray();
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, d.Length - off);
            bool last = off + n >= d.Length;
            net.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, packetId++, 0 });
            net.Write(d, off, n);
            off += n;
        } while (off < d.Length);
        net.Flush();
    }

    void Reset()
    {
        try { tx?.Rollback(); } catch { }
        tx?.Dispose();
        tx = null;
    }

    void Prelogin()
    {
        var w = new TdsWriter();
        byte[][] opts = { new byte[] { 10, 0, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            w.U8(i); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(opts[i].Length);
            off += opts[i].Length;
        }
        w.U8(0xFF);
        foreach (var o in opts) w.Raw(o);
        Send(w);
    }

    void Login(byte[] data)
    {
        int size = BitConverter.ToInt32(data, 8);
        var w = new TdsWriter();
        // Unlike SQL Server, the user name, password and database in the login packet are never
        // read: login succeeds whenever a PostgreSQL connection opens, and the session always uses
        // the database of the configured connection string.
        try { pg = Program.Source.OpenConnection(); }
        catch (Exception e)
        {
            w.Message(0xAA, 18456, 1, 14, "Login failed: " + e.Message);
            w.Done(0xFD, 0x02, 0, 0);
            Send(w);
            return;
        }
        string db = pg.Database;
        w.EnvChange(1, db, "master");
        w.Message(0xAB, 5701, 2, 0, $"Changed database context to '{db}'.");
        w.EnvChange(7, T.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.Begin(0xAD); w.U8(1); w.Raw(new byte[] { 0x73, 0x0B, 0x00, 0x03 }); w.BVar("Microsoft SQL Server"); w.Raw(new byte[] { 10, 0, 0x06, 0x40 }); w.End();
        if (size >= 512 && size <= 32767) { w.EnvChange(4, size.ToString(), packetSize.ToString()); }
        w.Done(0xFD, 0, 0, 0);
        Send(w);
        if (size >= 512 && size <= 32767) packetSize = size;
    }

    void Rpc(byte[] data)
    {
        var r = new TdsReader(data, BitConverter.ToInt32(data, 0));
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? "#" + r.U16() : Encoding.Unicode.GetString(r.Bytes(nameLen * 2));
        r.U16();
        var ps = new List<Param>();
        while (r.More && data[r.P] != 0x80 && data[r.P] != 0xFF) ps.Add(r.ReadParam(ps.Count));
        // SQL Server runs any stored procedure called by RPC, but here every other procedure name
        // is answered with an error.
        if (proc != "#10" && !proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var w = new TdsWriter();
            w.Message(0xAA, 50000, 1, 16, "The SQL Server stand-in only runs sp_executesql, not " + proc);
            w.Done(0xFE, 0x02, 0, 0);
            Send(w);
            return;
        }
        Execute((string)ps[0].Value, ps.Skip(2).ToList(), true);
    }

    void TransactionManager(byte[] data)
    {
        int type = BitConverter.ToUInt16(data, BitConverter.ToInt32(data, 0));
        var w = new TdsWriter();
        var desc = BitConverter.GetBytes(txId);
        try
        {
            EnsureOpen();
            switch (type)
            {
                case 5:
                    // A begin request while a transaction is open reuses that transaction instead
                    // of nesting, so the next commit or rollback ends it. SQL Server instead
                    // counts nested begins and commits only at the outermost commit.
                    tx ??= pg.BeginTransaction();
                    w.EnvChange(8, BitConverter.GetBytes(++txId), Array.Empty<byte>());
                    break;
                case 7:
                    try { tx?.Commit(); } finally { tx?.Dispose(); tx = null; }
                    w.EnvChange(9, Array.Empty<byte>(), desc);
                    break;
                case 8:
                    try { tx?.Rollback(); } finally { tx?.Dispose(); tx = null; }
                    w.EnvChange(10, Array.Empty<byte>(), desc);
                    break;
                default: throw new NotSupportedException($"Transaction manager request {type}");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w = new TdsWriter();
            Error(w, e, 0xFD);
        }
        Send(w);
    }

    void EnsureOpen()
    {
        if (pg.FullState.HasFlag(System.Data.ConnectionState.Open)) return;
        pg.Dispose();
        tx = null;
        pg = Program.Source.OpenConnection();
    }

    static void Error(TdsWriter w, Exception e, byte done)
    {
        string msg = e is PostgresException pe ? pe.MessageText : e.Message;
        // Every error goes out with number 50000, state 1 and severity 16 and with PostgreSQL's
        // message text, not the number SQL Server would give for the same failure.
        w.Message(0xAA, 50000, 1, 16, msg);
        w.Done(done, 0x02, 0, 0);
        if (Program.Log) Console.Error.WriteLine("error: " + msg);
    }

    void Execute(string sql, List<Param> ps, bool rpc)
    {
        var w = new TdsWriter();
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        var byName = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in ps) byName[p.Name] = p;
        int ret = 0;
        long last = -1;
        if (Program.Log) Console.Error.WriteLine("tsql: " + sql);
        foreach (var st in Translator.Split(sql))
        {
            long mark = w.Pos;
            try
            {
                EnsureOpen();
                var q = Translator.Translate(st, byName);
                if (q == null) { last = w.Done(done, 0x01, 0xC1, 0); continue; }
                if (tx != null) tx.Save("s");
                try
                {
                    last = Run(q, w, done, ref ret) ?? last;
                    tx?.Release("s");
                }
                catch
                {
                    if (tx != null) try { tx.Rollback("s"); } catch { }
                    throw;
                }
            }
            catch (Exception e)
            {
                // Unlike SQL Server, which goes on to later statements after most statement
                // errors, the first failing statement ends the batch here. Output from earlier
                // statements is still sent ahead of the error.
                w.Truncate(mark);
                Error(w, e, rpc ? (byte)0xFE : (byte)0xFD);
                Send(w);
                return;
            }
        }
        if (!rpc)
        {
            if (last >= 0) w.ClearMore(last); else w.Done(0xFD, 0, 0, 0);
        }
        else
        {
            w.U8(0x79); w.I32(0);
            foreach (var p in ps.Where(p => p.Output))
            {
                w.U8(0xAC); w.U16(p.Ordinal); w.BVar(p.Name.StartsWith('@') ? p.Name : "@" + p.Name);
                w.U8(1); w.U32(0); w.U16(0); w.TypeInfo(p.Col);
                w.Value(p.Col, p.Name.Equals("@RETURN_VALUE", StringComparison.OrdinalIgnoreCase) ? ret : p.Value);
            }
            w.Done(0xFE, 0, 0xE0, 0);
        }
        Send(w);
    }

    long? Run(Query q, TdsWriter w, byte done, ref int ret)
    {
        string sql = q.Sql;
        if (q.Proc != null)
        {
            bool set = IsSetProc(q.Schema, q.Proc);
            sql = (set ? "SELECT * FROM " : "SELECT ") + q.Call;
            if (!set)
            {
                using var sc = Command(sql, q);
                object v = sc.ExecuteScalar();
                ret = v == null || v is DBNull ? 0 : Convert.ToInt32(v);
                return null;
            }
        }
        using var cmd = Command(sql, q);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0) return r.RecordsAffected < 0 ? w.Done(done, 0x01, q.Cmd, 0) : w.Done(done, 0x11, q.Cmd, r.RecordsAffected);
        var cols = new List<Col>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var c = ColFor(r.GetFieldType(i), r.GetDataTypeName(i));
            c.Name = r.GetName(i);
            cols.Add(c);
        }
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[cols.Count];
            for (int i = 0; i < cols.Count; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        for (int i = 0; i < cols.Count; i++)
            if (cols[i].Type == T.DecimalN && cols[i].Prec == 0)
            {
                cols[i].Prec = 38;
                cols[i].Scale = (byte)rows.Select(x => x[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
            }
        w.ColMeta(cols);
        foreach (var row in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < cols.Count; i++) w.Value(cols[i], row[i]);
        }
        return w.Done(done, 0x11, 0xC1, rows.Count);
    }

    NpgsqlCommand Command(string sql, Query q)
    {
        if (Program.Log) Console.Error.WriteLine("pg:   " + sql);
        var cmd = new NpgsqlCommand(sql, pg, tx);
        foreach (var a in q.Args) cmd.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = a.DbType, Value = a.Value ?? DBNull.Value });
        return cmd;
    }

    static Col ColFor(Type t, string dn)
    {
        if (t == typeof(int)) return new Col(T.IntN, 4);
        if (t == typeof(long)) return new Col(T.IntN, 8);
        if (t == typeof(short)) return new Col(T.IntN, 2);
        if (t == typeof(bool)) return new Col(T.BitN, 1);
        if (t == typeof(double)) return new Col(T.FltN, 8);
        if (t == typeof(float)) return new Col(T.FltN, 4);
        if (t == typeof(Guid)) return new Col(T.Guid, 16);
        if (t == typeof(byte[])) return new Col(T.VarBin);
        if (t == typeof(DateOnly) || dn == "date") return new Col(T.DateN);
        if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) return new Col(T.DateTimN, 8);
        if (t == typeof(decimal))
        {
            var m = Regex.Match(dn, @"\((\d+),\s*(\d+)\)");
            return m.Success ? new Col(T.DecimalN, 17, (byte)Math.Min(38, int.Parse(m.Groups[1].Value)), byte.Parse(m.Groups[2].Value)) : new Col(T.DecimalN, 17);
        }
        // Columns of any PostgreSQL type not matched above are sent as nvarchar(max) text, so
        // clients see strings where SQL Server would report the column's own type.
        return new Col(T.NVarChar);
    }

    bool IsSetProc(string schema, string name)
    {
        string key = schema + "." + name;
        if (setProcs.TryGetValue(key, out bool set)) return set;
        using var cmd = new NpgsqlCommand(
            "SELECT p.proretset OR t.typtype = 'c' OR t.typname = 'record' FROM pg_catalog.pg_proc p " +
            "JOIN pg_catalog.pg_namespace n ON n.oid = p.pronamespace JOIN pg_catalog.pg_type t ON t.oid = p.prorettype " +
            "WHERE n.nspname = $1 AND p.proname = $2 LIMIT 1", pg, tx);
        cmd.Parameters.Add(new NpgsqlParameter { Value = schema });
        cmd.Parameters.Add(new NpgsqlParameter { Value = name });
        if (cmd.ExecuteScalar() is bool b) { setProcs[key] = b; return b; }
        return false;
    }
}

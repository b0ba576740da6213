// A stand-in for Microsoft SQL Server, for the tests and examples only: not part of the product.
// One SqlClient connection: pre-login (no encryption), LOGIN7 (the user and password are PostgreSQL's own,
// so PostgreSQL checks them), SQL batches and sp_executesql calls. Each statement runs on PostgreSQL; its rows
// go back with SQL Server's column types.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

/// <summary>
/// Serves one SqlClient connection over TDS. Run reads whole messages with Receive, which joins
/// packets until one has the end-of-message bit, and answers each one by packet type through Send.
/// Send splits replies into packets of at most 4096 bytes with a rising packetId. Execute needs the
/// Npgsql connection pg that Login opens. The first successful login on any session also stores
/// tinyint's type OID in a static field, which Rows reads. Execute runs each statement
/// TSql.Translate yields, Rows writes its result sets as Tds tokens, and SqlError carries a SQL
/// Server error number into that answer.
/// </summary>
sealed class SqlError(int number, string message) : Exception(message) { public readonly int Number = number; }

sealed class Session(TcpClient client, int id)
{
    public static string PgConn;
    static uint tinyintOid;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly NetworkStream net = client.GetStream();
    NpgsqlConnection pg;
    byte packetId;

    public void Run()
    {
        try
        {
            for (;;)
            {
                var (type, data) = Receive();
                switch (type)
                {
                    case 0x12: Send(Prelogin()); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Send(Execute(Encoding.Unicode.GetString(data[BitConverter.ToInt32(data)..]), null)); break;
                    case 0x03: Send(Rpc(data)); break;
                    case 0x06: Send(new Tds().Done(0xFD, 0x20, 0).ToArray()); break; // attention
                    // Other packet types, such as transaction manager requests (0x0E), end the
                    // connection here, while SQL Server serves them.
                    default: Log($"packet type {type} is not served"); return;
                }
            }
        }
        catch (Exception e) when (e is EndOfStreamException or IOException) { }
        catch (Exception e) { Log(e.ToString()); }
        finally { pg?.Dispose(); client.Dispose(); }
    }

    void Log(string text) => Console.WriteLine($"[{id}] {text}");

    (int, byte[]) Receive()
    {
        var body = new MemoryStream();
        for (;;)
        {
            var h = new byte[8];
            net.ReadExactly(h);
            var part = new byte[(h[2] << 8 | h[3]) - 8];
            net.ReadExactly(part);
            body.Write(part);
            if ((h[1] & 1) != 0) return (h[0], body.ToArray());
        }
    }

    void Send(byte[] data)
    {
        for (int off = 0; ;)
        {
            int n = Math.Min(4088, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n == data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[5] = 51; p[6] = ++packetId;
            Array.Copy(data, off, p, 8, n);
            net.Write(p);
            if ((off += n) == data.Length) return;
        }
    }

    static byte[] Prelogin()
    {
        // VERSION 13.0.4001, ENCRYPTION 2 = not supported, INSTOPT, THREADID, MARS off.
        byte[][] opts = { new byte[] { 13, 0, 0x0F, 0xA1, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var t = new Tds();
        for (int i = 0, off = opts.Length * 5 + 1; i < opts.Length; off += opts[i++].Length) t.B(i).B(off >> 8).B(off).B(0).B(opts[i].Length);
        t.B(0xFF);
        foreach (var o in opts) t.Raw(o);
        return t.ToArray();
    }

    bool Login(byte[] d)
    {
        string Field(int at, bool password = false)
        {
            int off = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2) * 2;
            var b = d[off..(off + n)];
            if (password) for (int i = 0; i < n; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(x << 4 | x >> 4); }
            return Encoding.Unicode.GetString(b);
        }
        string user = Field(40), database = Field(68);
        var o = new Tds();
        try
        {
            // The database named in LOGIN7 is only echoed in the ENVCHANGE below. The connection
            // stays on the database in PgConn, unlike SQL Server, which opens the requested one.
            pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(PgConn) { Username = user, Password = Field(44, true) }.ConnectionString);
            pg.Open();
            if (tinyintOid == 0) tinyintOid = (uint)new NpgsqlCommand("SELECT 'tinyint'::regtype::oid", pg).ExecuteScalar();
        }
        catch (Exception e)
        {
            Log($"login of {user} failed: {e.Message}");
            Send(o.Error(18456, 14, $"Login failed for user '{user}'.").Done(0xFD, 2, 0).ToArray());
            return false;
        }
        Log($"login {user} to {database}");
        Send(o.EnvChange(1, database, "master")
            .Token(0xE3, t => t.B(7).B(5).Raw(Tds.Collation).B(0))
            .Token(0xAD, t => t.B(1).B(0x74).B(0).B(0).B(4).BVar("Microsoft SQL Server").B(13).B(0).B(0x0F).B(0xA1))
            .EnvChange(4, "4096", "4096")
            .Done(0xFD, 0, 0).ToArray());
        return true;
    }

    byte[] Rpc(byte[] d)
    {
        int p = BitConverter.ToInt32(d), nameLen = BitConverter.ToUInt16(d, p);
        string proc = nameLen != 0xFFFF ? Encoding.Unicode.GetString(d, p + 2, nameLen * 2)
            : BitConverter.ToUInt16(d, p + 2) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(d, p + 2);
        p += (nameLen == 0xFFFF ? 4 : 2 + nameLen * 2) + 2; // name or id, option flags
        var values = new List<(string Name, string Value)>();
        while (p < d.Length)
        {
            int n = d[p];
            string name = Encoding.Unicode.GetString(d, p + 1, n * 2);
            p += 2 + n * 2; // name, status flags
            values.Add((name.TrimStart('@'), Value(d, ref p)));
        }
        // Only sp_executesql is served. Any other procedure, even one that exists, gets error 2812
        // here, while SQL Server would run it.
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
            return new Tds().Error(2812, 16, $"Could not find stored procedure '{proc}'.").Done(0xFD, 2, 0).ToArray();
        // The parameter declarations in the second argument are skipped, and every value reaches
        // PostgreSQL as untyped text. SQL Server instead converts each value to its declared type.
        return Execute(values[0].Value, values.Skip(2).ToDictionary(v => v.Name, v => v.Value, StringComparer.OrdinalIgnoreCase));
    }

    /// <summary>Reads one RPC parameter value as text.</summary>
    static string Value(byte[] d, ref int p)
    {
        byte type = d[p++];
        byte[] raw;
        switch (type)
        {
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR: max length, collation
                bool plp = BitConverter.ToUInt16(d, p) == 0xFFFF;
                p += 7;
                if (plp) // total length, then chunks up to a zero-length one
                {
                    if (BitConverter.ToInt64(d, p) == -1) { p += 8; return null; }
                    var ms = new MemoryStream();
                    for (p += 8; BitConverter.ToInt32(d, p) is var n && n > 0; p += n) ms.Write(d, p += 4, n);
                    p += 4;
                    raw = ms.ToArray();
                }
                else
                {
                    int n = BitConverter.ToUInt16(d, p);
                    p += 2;
                    if (n == 0xFFFF) return null;
                    raw = d[p..(p += n)];
                }
                break;
            case 0x63: case 0x23: // NTEXT, TEXT: max length, collation, length
                int len = BitConverter.ToInt32(d, p + 9);
                p += 13;
                if (len < 0) return null;
                raw = d[p..(p += len)];
                break;
            case 0x26: case 0x68: // INTN, BITN
                int size = d[p + 1];
                p += 2;
                long v = size switch { 0 => 0, 1 => d[p], 2 => BitConverter.ToInt16(d, p), 4 => BitConverter.ToInt32(d, p), _ => BitConverter.ToInt64(d, p) };
                p += size;
                return size == 0 ? null : v.ToString(Inv);
            // Parameters of other types, such as datetime or decimal, throw here. Run's catch then
            // ends the connection, while SQL Server accepts them.
            default: throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
        return type is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
    }

    /// <summary>Runs a batch (prms null) or an sp_executesql statement and builds the whole answer.</summary>
    byte[] Execute(string sql, Dictionary<string, string> prms)
    {
        Log(prms == null || prms.Count == 0 ? sql : sql + "\n    -- " + string.Join(", ", prms.Select(p => $"@{p.Key}={p.Value}")));
        int done = prms == null ? 0xFD : 0xFF, final = 0; // DONE in a batch, DONEINPROC inside sp_executesql
        var o = new Tds();
        string pgSql = null;
        try
        {
            foreach (var st in TSql.Translate(sql))
            {
                pgSql = st.Sql;
                using var cmd = new NpgsqlCommand(st.Sql, pg) { AllResultTypesAreUnknown = true };
                foreach (var name in st.Params)
                {
                    if (prms == null || !prms.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"@{name}\".");
                    cmd.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = (object)v ?? DBNull.Value });
                }
                long count = -1;
                bool select = false;
                using (var r = cmd.ExecuteReader())
                {
                    do if (r.FieldCount > 0) { count = Rows(r, o, st.Names); select = true; } while (r.NextResult());
                    if (!select) count = r.RecordsAffected;
                }
                o.Done(done, count >= 0 ? 0x11 : 0x01, Math.Max(count, 0), select ? 0xC1 : 0);
            }
        }
        catch (Exception e)
        {
            static string Name(string m) => Regex.Match(m, @"(?:relation|column) ""?([^"" ]+)").Groups[1].Value;
            var (number, message) = e switch
            {
                SqlError s => (s.Number, s.Message),
                PostgresException { SqlState: "42P01" } x => (208, $"Invalid object name '{Name(x.MessageText)}'."),
                PostgresException { SqlState: "42703" } x => (207, $"Invalid column name '{Name(x.MessageText)}'."),
                PostgresException x => (50000, x.MessageText),
                _ => (50000, e.Message),
            };
            Log($"error {number}: {message}" + (pgSql == null ? "" : "\n    in: " + pgSql));
            o.Error(number, 16, message);
            final = 2;
        }
        if (prms == null) o.Done(0xFD, final, 0);
        else o.B(0x79).I32(0).Done(0xFE, final, 0); // RETURNSTATUS 0, DONEPROC
        return o.ToArray();
    }

    /// <summary>COLMETADATA and ROW tokens of one result set; returns the row count.</summary>
    static long Rows(NpgsqlDataReader r, Tds o, Dictionary<string, string> names)
    {
        int n = r.FieldCount;
        var rows = new List<string[]>();
        while (r.Read())
        {
            var row = new string[n];
            for (int i = 0; i < n; i++) row[i] = r.IsDBNull(i) ? null : r.GetString(i);
            rows.Add(row);
        }
        var cols = new (byte Type, int Size, byte Scale)[n];
        o.B(0x81).U16(n);
        for (int i = 0; i < n; i++)
        {
            uint oid = r.GetDataTypeOID(i);
            var (type, size) = oid switch
            {
                21 => (0x26, 2), 20 or 23 => (0x26, 4), 16 => (0x68, 1), 700 => (0x6D, 4), 701 => (0x6D, 8),
                1700 => (0x6A, 17), 1082 or 1114 or 1184 => (0x6F, 8), _ when oid == tinyintOid => (0x26, 1), _ => (0xE7, 0),
            };
            // numeric without a declared scale: decimal(38, s), s the largest scale in the rows
            byte scale = type != 0x6A ? (byte)0 : rows.Where(x => x[i] != null).Select(x => decimal.Parse(x[i], NumberStyles.Float, Inv).Scale).DefaultIfEmpty((byte)0).Max();
            cols[i] = ((byte)type, size, scale);
            o.I32(0).U16(1).B(type); // user type, flags (nullable), type
            if (type == 0x6A) o.B(17).B(38).B(scale);
            else if (type == 0xE7) o.U16(0xFFFF).Raw(Tds.Collation);
            else o.B(size);
            o.BVar(names.GetValueOrDefault(r.GetName(i), r.GetName(i)));
        }
        foreach (var row in rows)
        {
            o.B(0xD1);
            for (int i = 0; i < n; i++) Value(o, cols[i], row[i]);
        }
        return rows.Count;
    }

    static void Value(Tds o, (byte Type, int Size, byte Scale) c, string v)
    {
        if (v == null) { if (c.Type == 0xE7) o.I64(-1); else o.B(0); return; }
        switch (c.Type)
        {
            case 0x26:
                long x = long.Parse(v, Inv);
                o.B(c.Size);
                for (int k = 0; k < c.Size; k++) o.B((int)(x >> 8 * k));
                break;
            case 0x68: o.B(1).B(v == "t" ? 1 : 0); break;
            case 0x6D: o.B(c.Size).Raw(c.Size == 4 ? BitConverter.GetBytes(float.Parse(v, Inv)) : BitConverter.GetBytes(double.Parse(v, Inv))); break;
            case 0x6F: // days since 1900-01-01, then 1/300 seconds since midnight
                var t = DateTime.Parse(v, Inv);
                o.B(8).I32((t.Date - new DateTime(1900, 1, 1)).Days).I32((int)Math.Round(t.TimeOfDay.Ticks * 300 / 1e7));
                break;
            case 0x6A: // sign, then the value at the column's scale as a 128-bit integer
                var d = decimal.Parse(v, NumberStyles.Float, Inv) + new decimal(0, 0, 0, false, c.Scale);
                var bits = decimal.GetBits(d);
                o.B(17).B(d < 0 ? 0 : 1).I32(bits[0]).I32(bits[1]).I32(bits[2]).I32(0);
                break;
            default: // nvarchar(max) as PLP: total length, one chunk, terminator
                var b = Encoding.Unicode.GetBytes(v);
                o.I64(b.Length);
                if (b.Length > 0) o.I32(b.Length).Raw(b);
                o.I32(0);
                break;
        }
    }
}

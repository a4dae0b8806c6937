// Stand-in for SQL Server (not a real one): a small TDS 7.4 server on 127.0.0.1:1433 that hands every
// statement to PostgreSQL through Npgsql, so that the program's SqlClient and EF6 code runs unchanged.
// Usage: SqlServer [pg-host] (PostgreSQL on localhost:5432 unless given).
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

static class Program
{
    public static string PgHost = "localhost";

    static void Main(string[] args)
    {
        if (args.Length > 0) PgHost = args[0];
        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>Values read from one column of a result, with the TDS type they go out as.</summary>
record Column(string Name, Type Type);

sealed class Session
{
    const byte TokColMetaData = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
        TokError = 0xAA, TokEnvChange = 0xE3, TokLoginAck = 0xAD, TokReturnStatus = 0x79;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;

    readonly TcpClient client;
    readonly Stream net;
    int packetSize = 4096;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    Dictionary<string, string> names;
    MemoryStream outBuf = new();

    public Session(TcpClient client)
    {
        this.client = client;
        net = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, msg) = ReadMessage();
                if (msg == null) break;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(msg)) return; break;
                    case 0x01: Batch(msg); break;
                    case 0x03: Rpc(msg); break;
                    case 0x0E: TransactionManager(msg); break;
                    case 0x06: Done(TokDone, 0x20, 0, 0); Flush(); break;
                }
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
        {
        }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var msg = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return (0, null);
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var body = new byte[len - 8];
            if (!ReadExactly(body)) return (0, null);
            msg.Write(body);
            if ((header[1] & 0x01) != 0) return (header[0], msg.ToArray());
        }
    }

    bool ReadExactly(byte[] buf)
    {
        int read = 0;
        while (read < buf.Length)
        {
            int n = net.Read(buf, read, buf.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Flush()
    {
        var data = outBuf.ToArray();
        outBuf.SetLength(0);
        int max = packetSize - 8, id = 1, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var header = new byte[8];
            header[0] = 0x04;
            header[1] = (byte)(off + n >= data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(header.AsSpan(2), (ushort)(n + 8));
            header[6] = (byte)id++;
            net.Write(header);
            net.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        net.Flush();
    }

    // ---- writing tokens ----
    void B(byte b) => outBuf.WriteByte(b);
    void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); outBuf.Write(s); }
    void U32(uint v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(s, v); outBuf.Write(s); }
    void U64(ulong v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(s, v); outBuf.Write(s); }
    void Bytes(byte[] b) => outBuf.Write(b);
    void BVarchar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void UsVarchar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    void Done(byte token, ushort status, ushort curCmd, long count)
    {
        B(token); U16(status); U16(curCmd); U64((ulong)count);
    }

    /// <summary>A token whose body starts with its length.</summary>
    void Token(byte token, Action body)
    {
        var saved = outBuf;
        outBuf = new MemoryStream();
        body();
        var data = outBuf.ToArray();
        outBuf = saved;
        B(token); U16(data.Length); Bytes(data);
    }

    void Error(string message, int number = 50000, byte severity = 16) => Token(TokError, () =>
    {
        U32((uint)number); B(1); B(severity); UsVarchar(message); BVarchar("PG-STANDIN"); BVarchar(""); U32(1);
    });

    void EnvChange(byte type, byte[] newValue, byte[] oldValue, bool varchar) => Token(TokEnvChange, () =>
    {
        B(type);
        B((byte)(varchar ? newValue.Length / 2 : newValue.Length)); Bytes(newValue);
        B((byte)(varchar ? oldValue.Length / 2 : oldValue.Length)); Bytes(oldValue);
    });

    // ---- PRELOGIN and LOGIN7 ----
    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        byte[][] options = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        // The ENCRYPTION option says encryption is not supported, so this stub never sets up TLS,
        // unlike SQL Server, which can encrypt the connection. A client that requires encryption
        // cannot connect.
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            B((byte)i);
            B((byte)(offset >> 8)); B((byte)offset);
            B(0); B((byte)options[i].Length);
            offset += options[i].Length;
        }
        B(0xFF);
        foreach (var o in options) Bytes(o);
        Flush();
    }

    static string LoginField(byte[] m, int at, bool password = false)
    {
        int off = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at)), len = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at + 2));
        var b = m.AsSpan(off, len * 2).ToArray();
        if (password)
            for (int i = 0; i < b.Length; i++) { byte x = (byte)(b[i] ^ 0xA5); b[i] = (byte)((x << 4) | (x >> 4)); }
        return Encoding.Unicode.GetString(b);
    }

    bool Login(byte[] m)
    {
        packetSize = Math.Max(512, (int)BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(8)));
        if (packetSize > 32767) packetSize = 4096;
        string user = LoginField(m, 40), password = LoginField(m, 44, true), database = LoginField(m, 68);
        try
        {
            // This stub checks the user name and password by opening a PostgreSQL connection with
            // them, unlike SQL Server, which checks its own logins; a failure is still reported as
            // error 18456.
            pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
            {
                Host = Program.PgHost, Username = user, Password = password, Database = database, Pooling = false
            }.ConnectionString);
            pg.Open();
            LoadNames();
        }
        catch (Exception e)
        {
            Error("Login failed for user '" + user + "'. " + e.Message, 18456, 14);
            Done(TokDone, DoneError, 0, 0);
            Flush();
            return false;
        }
        EnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"), true);
        EnvChange(7, Collation, Array.Empty<byte>(), false);
        EnvChange(4, Encoding.Unicode.GetBytes(packetSize.ToString()), Encoding.Unicode.GetBytes("4096"), true);
        // LoginAck always reports the same TDS and server version, whatever the client asked for,
        // unlike SQL Server, which answers with the TDS version it agrees with the client.
        Token(TokLoginAck, () => { B(1); B(0x74); B(0); B(0); B(0x04); BVarchar("Microsoft SQL Server"); B(11); B(0); B(0x08); B(0x34); });
        Done(TokDone, 0, 0, 0);
        Flush();
        return true;
    }

    /// <summary>The catalog's table and column names, so that T-SQL names resolve whatever their case.</summary>
    void LoadNames()
    {
        names = new Dictionary<string, string>();
        using var cmd = new NpgsqlCommand(
            "SELECT table_name FROM information_schema.tables WHERE table_schema = 'public' " +
            "UNION SELECT column_name FROM information_schema.columns WHERE table_schema = 'public'", pg, tx);
        using var r = cmd.ExecuteReader();
        while (r.Read()) names.TryAdd(r.GetString(0).ToLowerInvariant(), r.GetString(0));
    }

    // ---- requests ----
    static int SkipAllHeaders(byte[] m) => (int)BinaryPrimitives.ReadUInt32LittleEndian(m);

    void Batch(byte[] m)
    {
        int at = SkipAllHeaders(m);
        Execute(Encoding.Unicode.GetString(m, at, m.Length - at), new List<NpgsqlParameter>(), false);
        Flush();
    }

    void TransactionManager(byte[] m)
    {
        int at = SkipAllHeaders(m);
        int request = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at));
        // Every transaction gets the descriptor 1 in this stub, unlike SQL Server, which gives
        // each transaction its own descriptor.
        var descriptor = BitConverter.GetBytes(1L);
        try
        {
            // Only begin, commit and rollback act here. Other requests, such as save points, just
            // get DONE, and the isolation level and name sent with a begin are ignored, unlike SQL
            // Server, which applies them.
            switch (request)
            {
                case 5:
                    tx = pg.BeginTransaction();
                    EnvChange(8, descriptor, Array.Empty<byte>(), false);
                    break;
                case 7:
                    tx?.Commit(); tx = null;
                    EnvChange(9, Array.Empty<byte>(), descriptor, false);
                    break;
                case 8:
                    tx?.Rollback(); tx = null;
                    EnvChange(10, Array.Empty<byte>(), descriptor, false);
                    break;
            }
            Done(TokDone, 0, 0, 0);
        }
        catch (Exception e)
        {
            Error(e.Message);
            Done(TokDone, DoneError, 0, 0);
        }
        Flush();
    }

    void Rpc(byte[] m)
    {
        int at = SkipAllHeaders(m);
        int nameLen = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at));
        at += 2;
        if (nameLen == 0xFFFF) at += 2; else at += nameLen * 2;
        at += 2; // option flags
        string sql = null;
        var parameters = new List<NpgsqlParameter>();
        int index = 0;
        while (at < m.Length && m[at] != 0xFF && m[at] != 0x80)
        {
            int nl = m[at++];
            string pname = Encoding.Unicode.GetString(m, at, nl * 2);
            at += nl * 2 + 1; // name, status flags
            var (value, dbType) = ReadValue(m, ref at);
            // The first parameter is taken as SQL text and the second is skipped, whatever
            // procedure the request names, so each RPC runs like sp_executesql; SQL Server would
            // run the named procedure.
            if (index == 0) sql = (string)value;
            else if (index > 1) parameters.Add(new NpgsqlParameter(pname.TrimStart('@'), dbType) { Value = value ?? DBNull.Value });
            index++;
        }
        Execute(sql ?? "", parameters, true);
        Flush();
    }

    static (object, NpgsqlDbType) ReadValue(byte[] m, ref int at)
    {
        byte type = m[at++];
        switch (type)
        {
            case 0x26: // INTN
            {
                at++;
                int len = m[at++];
                object v = len switch
                {
                    0 => null,
                    1 => (short)m[at],
                    2 => BinaryPrimitives.ReadInt16LittleEndian(m.AsSpan(at)),
                    4 => BinaryPrimitives.ReadInt32LittleEndian(m.AsSpan(at)),
                    _ => BinaryPrimitives.ReadInt64LittleEndian(m.AsSpan(at))
                };
                at += len;
                return (v, v is long ? NpgsqlDbType.Bigint : v is short ? NpgsqlDbType.Smallint : NpgsqlDbType.Integer);
            }
            case 0x68: // BITN
            {
                at++;
                int len = m[at++];
                object v = len == 0 ? null : m[at] != 0;
                at += len;
                return (v, NpgsqlDbType.Boolean);
            }
            case 0x6D: // FLTN
            {
                at++;
                int len = m[at++];
                object v = len switch { 0 => null, 4 => (object)BinaryPrimitives.ReadSingleLittleEndian(m.AsSpan(at)), _ => BinaryPrimitives.ReadDoubleLittleEndian(m.AsSpan(at)) };
                at += len;
                return (v, NpgsqlDbType.Double);
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                at += 2;
                byte scale = m[at++];
                int len = m[at++];
                object v = null;
                if (len > 0)
                {
                    var mag = new System.Numerics.BigInteger(m.AsSpan(at + 1, len - 1), isUnsigned: true);
                    decimal d = (decimal)mag / (decimal)Math.Pow(10, scale);
                    v = m[at] == 1 ? d : -d;
                }
                at += len;
                return (v, NpgsqlDbType.Numeric);
            }
            case 0x6F: // DATETIMN
            {
                at++;
                int len = m[at++];
                object v = null;
                if (len == 8)
                {
                    int days = BinaryPrimitives.ReadInt32LittleEndian(m.AsSpan(at));
                    uint ticks = BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(at + 4));
                    v = new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
                }
                else if (len == 4)
                    v = new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at))).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at + 2)));
                at += len;
                return (v, NpgsqlDbType.Timestamp);
            }
            case 0x2A: case 0x28: // DATETIME2N, DATEN
            {
                byte scale = type == 0x2A ? m[at++] : (byte)0;
                int len = m[at++];
                object v = null;
                if (len > 0)
                {
                    int timeLen = len - 3;
                    long time = 0;
                    for (int k = timeLen - 1; k >= 0; k--) time = (time << 8) | m[at + k];
                    int days = m[at + timeLen] | (m[at + timeLen + 1] << 8) | (m[at + timeLen + 2] << 16);
                    v = new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                }
                at += len;
                return (v, type == 0x2A ? NpgsqlDbType.Timestamp : NpgsqlDbType.Date);
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
            {
                int max = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at));
                at += 2;
                bool text = type != 0xA5 && type != 0xAD;
                if (text) at += 5;
                byte[] data;
                if (max == 0xFFFF)
                {
                    ulong total = BinaryPrimitives.ReadUInt64LittleEndian(m.AsSpan(at));
                    at += 8;
                    if (total == ulong.MaxValue) data = null;
                    else
                    {
                        var ms = new MemoryStream();
                        while (true)
                        {
                            int chunk = (int)BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(at));
                            at += 4;
                            if (chunk == 0) break;
                            ms.Write(m, at, chunk);
                            at += chunk;
                        }
                        data = ms.ToArray();
                    }
                }
                else
                {
                    int len = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at));
                    at += 2;
                    data = len == 0xFFFF ? null : m.AsSpan(at, len).ToArray();
                    if (data != null) at += len;
                }
                if (!text) return (data, NpgsqlDbType.Bytea);
                bool unicode = type == 0xE7 || type == 0xEF;
                return (data == null ? null : (unicode ? Encoding.Unicode : Encoding.Latin1).GetString(data), NpgsqlDbType.Citext);
            }
            default:
                throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
        }
    }

    void Execute(string batch, List<NpgsqlParameter> parameters, bool rpc)
    {
        byte doneToken = rpc ? TokDoneInProc : TokDone;
        List<string> statements;
        try
        {
            statements = Translator.Translate(batch, names);
        }
        catch (Exception e)
        {
            Error("Stand-in cannot translate: " + e.Message);
            Done(TokDone, DoneError, 0, 0);
            return;
        }
        bool failed = false;
        for (int s = 0; s < statements.Count && !failed; s++)
        {
            string sql = statements[s];
            bool more = s < statements.Count - 1 || rpc;
            try
            {
                using var cmd = new NpgsqlCommand(sql, pg, tx);
                foreach (var p in parameters)
                    if (System.Text.RegularExpressions.Regex.IsMatch(sql, "@" + p.ParameterName + @"\b"))
                        cmd.Parameters.Add(p.Clone());
                using var r = cmd.ExecuteReader();
                if (r.FieldCount > 0)
                {
                    var rows = new List<object[]>();
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row);
                    }
                    Result(r, rows);
                    Done(doneToken, (ushort)(DoneCount | (more ? DoneMore : 0)), 0xC1, rows.Count);
                }
                else
                {
                    r.Close();
                    int affected = r.RecordsAffected;
                    Done(doneToken, (ushort)((affected >= 0 ? DoneCount : 0) | (more ? DoneMore : 0)), 0xC3, Math.Max(affected, 0));
                }
                if (System.Text.RegularExpressions.Regex.IsMatch(sql, @"^\s*(CREATE|ALTER|DROP)\s", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    LoadNames();
            }
            catch (Exception e) when (e is NpgsqlException || e is InvalidOperationException || e is InvalidCastException || e is ArgumentException)
            {
                // Every PostgreSQL error goes out as number 50000 with severity 16, unlike SQL
                // Server, which sends each error's own number, so code testing SqlException.Number
                // for a given error never matches.
                Error(e is PostgresException pe ? pe.MessageText : e.Message);
                Done(doneToken, (ushort)(DoneError | (rpc ? DoneMore : 0)), 0, 0);
                // A failed statement skips the rest of the batch in this stub, whereas SQL Server
                // goes on after most statement-level errors unless XACT_ABORT is on.
                failed = true;
            }
        }
        if (statements.Count == 0) Done(doneToken, (ushort)(rpc ? DoneMore : 0), 0, 0);
        if (rpc)
        {
            // The return status is always 0 and no OUTPUT parameter values come back, unlike SQL
            // Server, which returns the procedure's status and output values.
            B(TokReturnStatus); U32(0);
            Done(TokDoneProc, 0, 0xE0, 0);
        }
    }

    /// <summary>
    /// Only int, long, bool and DateTime keep a typed column; every other type, decimal and short
    /// included, goes out as nvarchar(max) text. DateTime always goes out as datetime2, unlike SQL
    /// Server, which sends each column in its declared type.
    /// </summary>
    static Type OutType(Type t) =>
        t == typeof(int) || t == typeof(long) || t == typeof(bool) || t == typeof(DateTime) ? t : typeof(string);

    void Result(NpgsqlDataReader r, List<object[]> rows)
    {
        var columns = new List<Column>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            columns.Add(new Column(r.GetName(i), OutType(r.GetFieldType(i))));
        }
        B(TokColMetaData);
        U16(columns.Count);
        foreach (var c in columns)
        {
            U32(0); U16(0x0001 | 0x0008);
            var t = c.Type;
            if (t == typeof(int)) { B(0x26); B(4); }
            else if (t == typeof(long)) { B(0x26); B(8); }
            else if (t == typeof(bool)) { B(0x68); B(1); }
            else if (t == typeof(DateTime)) { B(0x2A); B(7); }
            else { B(0xE7); U16(0xFFFF); Bytes(Collation); }
            BVarchar(c.Name);
        }
        foreach (var row in rows)
        {
            B(TokRow);
            for (int i = 0; i < columns.Count; i++) WriteValue(columns[i], row[i]);
        }
    }

    void WriteValue(Column c, object v)
    {
        var t = c.Type;
        bool isNull = v == null || v is DBNull;
        if (t == typeof(string))
        {
            if (isNull) { U64(ulong.MaxValue); return; }
            byte[] data = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            U64((ulong)data.Length);
            if (data.Length > 0) { U32((uint)data.Length); Bytes(data); }
            U32(0);
            return;
        }
        if (isNull) { B(0); return; }
        if (t == typeof(int)) { B(4); U32((uint)(int)v); }
        else if (t == typeof(long)) { B(8); U64((ulong)(long)v); }
        else if (t == typeof(bool)) { B(1); B((byte)((bool)v ? 1 : 0)); }
        else if (t == typeof(DateTime))
        {
            var dt = (DateTime)v;
            long time = dt.TimeOfDay.Ticks;
            int days = (dt.Date - DateTime.MinValue).Days;
            B(8);
            for (int k = 0; k < 5; k++) B((byte)(time >> (8 * k)));
            B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
        }
    }
}

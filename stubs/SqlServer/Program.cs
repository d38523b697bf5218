// Stands in for Microsoft SQL Server: a TDS 7.4 listener on 127.0.0.1 that runs every request on PostgreSQL through Npgsql.
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
int port = int.Parse(Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "1433");
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
}

sealed class Session
{
    static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : def;
    static readonly string User = Env("SQLSTANDIN_USER", "sa"), Password = Env("SQLSTANDIN_PASSWORD", "Haslo123");
    static int spids = 50;

    readonly TcpClient client;
    readonly NetworkStream ns;
    readonly MemoryStream o = new();
    readonly BinaryWriter w;
    readonly int spid = Interlocked.Increment(ref spids);
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    string db, loginDb;
    int packetSize = 4096;
    long txId;

    public Session(TcpClient c) { client = c; ns = c.GetStream(); w = new BinaryWriter(o); }

    public void Run()
    {
        try
        {
            while (ReadMessage() is var (type, status, data))
            {
                var r = new BinaryReader(new MemoryStream(data));
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x06: Done(0xFD, 0x20); break;
                    case 0x01: case 0x03: case 0x0E:
                        int body = r.ReadInt32(); // skips ALL_HEADERS (transaction descriptor): not needed
                        if ((status & 0x08) != 0) try { Reset((status & 0x10) != 0); } catch (Exception e) { Console.WriteLine($"[{spid}] reset: {e.Message}"); }
                        if (type == 0x0E) Request(() => { r.BaseStream.Position = body; Transaction(r); }, 0xFD, false);
                        else if (type == 0x01) Request(() => RunSql(Encoding.Unicode.GetString(data, body, data.Length - body), null, false), 0xFD, true);
                        else Request(() => { r.BaseStream.Position = body; Rpc(r); }, 0xFE, true);
                        break;
                    default: throw new InvalidDataException($"TDS packet type 0x{type:X2} is not supported");
                }
                Send();
            }
        }
        catch (Exception e) { Console.WriteLine($"[{spid}] connection closed: {e.Message}"); }
        finally { tx?.Dispose(); pg?.Dispose(); client.Dispose(); }
    }

    // ---- packets ----

    (byte, byte, byte[])? ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, status = 0;
        for (bool eom = false; !eom;)
        {
            var h = ReadExact(8);
            if (h == null) return null;
            type = h[0]; status |= h[1]; eom = (h[1] & 1) != 0;
            ms.Write(ReadExact((h[2] << 8 | h[3]) - 8) ?? throw new IOException("connection closed inside a packet"));
        }
        return (type, status, ms.ToArray());
    }

    byte[] ReadExact(int n)
    {
        var b = new byte[n];
        for (int got = 0, k; got < n; got += k)
            if ((k = ns.Read(b, got, n - got)) == 0) return null;
        return b;
    }

    void Send()
    {
        var data = o.ToArray();
        o.SetLength(0);
        int pos = 0, max = packetSize - 8;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - pos);
            bool last = pos + n >= data.Length;
            ns.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, id++, 0 });
            ns.Write(data, pos, n);
            pos += n;
        } while (pos < data.Length);
    }

    // ---- tokens ----

    static byte[] Str(string s) => Encoding.Unicode.GetBytes(s);
    static void BVar(BinaryWriter b, string s) { b.Write((byte)s.Length); b.Write(Str(s)); }
    static string BVar(BinaryReader r) => Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));

    void Token(byte token, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream();
        body(new BinaryWriter(ms));
        w.Write(token); w.Write((ushort)ms.Length); w.Write(ms.ToArray());
    }

    void EnvChange(byte kind, byte[] now, byte[] old) => Token(0xE3, b => { b.Write(kind); b.Write((byte)now.Length); b.Write(now); b.Write((byte)old.Length); b.Write(old); });
    void EnvChange(byte kind, string now, string old) => Token(0xE3, b => { b.Write(kind); BVar(b, now); BVar(b, old); });

    void Message(int number, byte cls, string text, byte token = 0xAA) => Token(token, b =>
    {
        b.Write(number); b.Write((byte)1); b.Write(cls);
        b.Write((ushort)text.Length); b.Write(Str(text));
        BVar(b, "SQLSTANDIN"); BVar(b, ""); b.Write(1);
    });

    void Done(byte token, ushort status, ushort cmd = 0, long rows = 0) { w.Write(token); w.Write(status); w.Write(cmd); w.Write(rows); }

    // ---- login ----

    void PreLogin()
    {
        // options VERSION, ENCRYPTION (0x02: not supported, so nothing is encrypted), INSTOPT, MARS
        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
    }

    bool Login(byte[] d)
    {
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        var pw = new byte[BitConverter.ToUInt16(d, 46) * 2];
        for (int i = 0; i < pw.Length; i++) { int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5; pw[i] = (byte)(b >> 4 | b << 4); }
        string user = Field(40), database = Field(68);
        loginDb = database.Length > 0 ? database.ToLowerInvariant() : "master";
        if (user != User || Encoding.Unicode.GetString(pw) != Password)
        {
            Message(18456, 14, $"Login failed for user '{user}'.");
            Done(0xFD, 2);
            Send();
            return false;
        }
        try { pg = Open(loginDb); }
        catch (Exception e)
        {
            Console.WriteLine($"[{spid}] {e.Message}");
            Message(4060, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.");
            Done(0xFD, 2);
            Send();
            return false;
        }
        db = loginDb;
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        EnvChange(1, db, "master");
        Message(5701, 0, $"Changed database context to '{db}'.", 0xAB);
        EnvChange(7, TdsType.Collation, Array.Empty<byte>());
        EnvChange(4, packetSize.ToString(), "4096");
        Token(0xAD, b => { b.Write((byte)1); b.Write(new byte[] { 0x74, 0, 0, 4 }); BVar(b, "Microsoft SQL Server"); b.Write(new byte[] { 15, 0, 0x07, 0xD0 }); });
        Done(0xFD, 0);
        return true;
    }

    static NpgsqlConnection Open(string database)
    {
        var cs = new NpgsqlConnectionStringBuilder
        {
            Host = Env("PGHOST", "127.0.0.1"), Port = int.Parse(Env("PGPORT", "5432")),
            Username = Env("PGUSER", "standin"), Password = Env("PGPASSWORD", "standin"),
            Database = database, Pooling = false, CommandTimeout = 0,
        };
        var c = new NpgsqlConnection(cs.ConnectionString);
        c.Open();
        return c;
    }

    void UseDatabase(string name)
    {
        name = name.ToLowerInvariant();
        var c = Open(name);
        tx?.Dispose(); tx = null;
        pg.Dispose();
        pg = c;
        EnvChange(1, name, db);
        Message(5701, 0, $"Changed database context to '{name}'.", 0xAB);
        db = name;
    }

    // A pooled connection taken again: the client sets the reset flag on its next request.
    void Reset(bool keepTransaction)
    {
        if (!keepTransaction && tx != null) { try { tx.Rollback(); } catch { } tx = null; }
        if (db != loginDb || pg.FullState != ConnectionState.Open) UseDatabase(loginDb);
    }

    // ---- requests ----

    // Runs one request; a failure becomes SQL Server error 50000 with the PostgreSQL message. Inside a
    // transaction a savepoint keeps the transaction usable after an error, as it stays on SQL Server.
    void Request(Action act, byte doneToken, bool savepoint)
    {
        long start = o.Length;
        bool sp = savepoint && tx != null;
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                if (sp) tx.Save("tds_request");
                act();
                if (sp) tx?.Release("tds_request");
                return;
            }
            catch (Exception e)
            {
                o.SetLength(start);
                // the PostgreSQL connection was cut (e.g. the databases were recreated): reconnect once
                if (attempt == 0 && tx == null && pg.FullState != ConnectionState.Open)
                {
                    try { pg.Dispose(); pg = Open(db); continue; } catch { }
                }
                if (sp) try { tx?.Rollback("tds_request"); } catch { }
                string text = e is PostgresException pe ? pe.MessageText : e.Message;
                Console.WriteLine($"[{spid}] error: {(e is PostgresException or InvalidOperationException ? text : e.ToString())}");
                Message(50000, 16, text);
                Done(doneToken, 2);
                return;
            }
        }
    }

    static readonly Regex UseRx = new(@"^\s*use\s+\[?([^\]\s;]+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
    static readonly Regex IfRx = new(@"^\s*if\s+(not\s+)?exists\s*\(", RegexOptions.IgnoreCase);
    static readonly Regex SetRx = new(@"(^|;)\s*set\s+(nocount|fmtonly|no_browsetable|ansi_\w+|arithabort|concat_null_yields_null|quoted_identifier|xact_abort|implicit_transactions|textsize|language|dateformat|datefirst|lock_timeout|deadlock_priority|cursor_close_on_commit|numeric_roundabort|transaction\s+isolation\s+level)\b[^;\r\n]*", RegexOptions.IgnoreCase | RegexOptions.Multiline);
    static readonly Regex ConvertRx = new(@"\bconvert\s*\(\s*(\w+)\s*(\(\s*[\w,\s]+\))?\s*,", RegexOptions.IgnoreCase);

    // Rewrites the T-SQL forms the program uses into PostgreSQL.
    static string Map(string sql)
    {
        sql = SetRx.Replace(sql, "$1");
        sql = Regex.Replace(sql, @"(?<![\w\)\]'])::(?=\s*fn_)", "");
        for (Match m; (m = ConvertRx.Match(sql)).Success;)
        {
            int end = Close(sql, sql.IndexOf('(', m.Index));
            string type = m.Groups[1].Value.ToLowerInvariant() switch
            {
                "sysname" or "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" => "text",
                "int" => "integer", "bit" => "boolean", "datetime" or "smalldatetime" => "timestamp",
                "money" or "decimal" => "numeric", "float" => "double precision", var t => t,
            };
            sql = $"{sql[..m.Index]}cast({sql[m.Index..end][m.Length..]} as {type}){sql[(end + 1)..]}";
        }
        return sql;
    }

    // Index of the parenthesis closing the one at 'open' (string literals skipped).
    static int Close(string s, int open)
    {
        bool quoted = false;
        for (int i = open, depth = 0; i < s.Length; i++)
            if (s[i] == '\'') quoted = !quoted;
            else if (!quoted && s[i] == '(') depth++;
            else if (!quoted && s[i] == ')' && --depth == 0) return i;
        throw new InvalidOperationException("Incorrect syntax: unbalanced parentheses.");
    }

    // A batch (inProc false) or the statement of sp_executesql (inProc true).
    void RunSql(string sql, List<NpgsqlParameter> ps, bool inProc)
    {
        if (UseRx.Match(sql) is { Success: true } use) { UseDatabase(use.Groups[1].Value); if (!inProc) Done(0xFD, 0); return; }
        sql = Map(sql);
        if (IfRx.Match(sql) is { Success: true } cond)
        {
            int open = cond.Length - 1, end = Close(sql, open);
            bool holds = (bool)Command($"select exists{sql[open..(end + 1)]}", ps).ExecuteScalar();
            if (holds == !cond.Groups[1].Success) { RunSql(sql[(end + 1)..], ps, inProc); return; }
            sql = "";
        }
        long affected = -1;
        if (sql.Trim().Trim(';').Length > 0)
            using (var rd = Command(sql, ps).ExecuteReader())
            {
                do if (rd.FieldCount > 0) Rows(rd, inProc ? (byte)0xFF : (byte)0xFD); while (rd.NextResult());
                affected = rd.RecordsAffected;
            }
        if (!inProc) Done(0xFD, (ushort)(affected >= 0 ? 0x10 : 0), 0, Math.Max(affected, 0));
        else if (affected >= 0) Done(0xFF, 0x11, 0, affected);
    }

    NpgsqlCommand Command(string sql, List<NpgsqlParameter> ps)
    {
        var cmd = new NpgsqlCommand(sql, pg, tx);
        if (ps != null) foreach (var p in ps) cmd.Parameters.Add(p.Clone());
        return cmd;
    }

    // Sends one result set: COLMETADATA, ROWs, DONE(INPROC) with the row count.
    void Rows(NpgsqlDataReader rd, byte doneToken)
    {
        int n = rd.FieldCount;
        var rows = new List<object[]>();
        while (rd.Read()) { var v = new object[n]; rd.GetValues(v); rows.Add(v); }
        var types = Enumerable.Range(0, n).Select(i => TdsType.For(rd.GetFieldType(i), rd.GetDataTypeName(i), rows.Select(r => r[i]))).ToArray();
        w.Write((byte)0x81); w.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            w.Write(0); w.Write((ushort)0x09); // user type; flags: nullable, updatable unknown
            types[i].WriteInfo(w);
            BVar(w, rd.GetName(i) == "?column?" ? "" : rd.GetName(i));
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < n; i++) types[i].WriteValue(w, row[i]);
        }
        Done(doneToken, 0x11, 0xC1, rows.Count);
    }

    record Param(string Name, bool Out, TdsType Type, object Value)
    {
        public string Key => Name.TrimStart('@').ToLowerInvariant();
        public NpgsqlParameter Pg(string name = "") => new() { ParameterName = name, NpgsqlDbType = Type.PgType, Value = Value };
    }

    void Rpc(BinaryReader r)
    {
        var s = r.BaseStream;
        while (s.Position < s.Length)
        {
            int nameLen = r.ReadUInt16();
            string name = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "sp_unsupported") : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            r.ReadUInt16(); // option flags
            var ps = new List<Param>();
            while (s.Position < s.Length)
            {
                int next = r.ReadByte();
                if (next is 0xFF or 0x80 or 0xFE) break; // the next RPC of a batch follows
                s.Position--;
                string pname = BVar(r);
                bool byRef = (r.ReadByte() & 1) != 0;
                var type = TdsType.Read(r);
                ps.Add(new Param(pname, byRef, type, type.ReadValue(r)));
            }
            Call(name.Split('.')[^1].Trim('[', ']').ToLowerInvariant(), ps);
        }
    }

    const string ProcQuery = @"select n.nspname, p.proname, p.prokind::text, p.proretset, format_type(p.prorettype, null),
        coalesce(p.proargnames, '{}'), coalesce(p.proargmodes::text[], '{}'),
        array(select format_type(t, null) from unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) with ordinality u(t, i) order by i)
        from pg_proc p join pg_namespace n on n.oid = p.pronamespace
        where lower(p.proname) = $1 and n.nspname not in ('pg_catalog', 'information_schema') order by p.oid";

    static string Quote(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

    // A stored procedure call runs the PostgreSQL function of that name with the parameters by name.
    void Call(string name, List<Param> ps)
    {
        if (name == "sp_reset_connection") { Done(0xFE, 0); return; }
        if (name == "sp_executesql")
        {
            RunSql((string)ps[0].Value, ps.Skip(2).Select(p => p.Pg(p.Name.TrimStart('@'))).ToList(), true);
            ReturnValues(ps, new());
            return;
        }
        var cands = new List<(string nsp, string fn, string kind, bool set, string ret, string[] names, string[] modes, string[] types)>();
        using (var q = Command(ProcQuery, new() { new NpgsqlParameter { Value = name } }))
        using (var rd = q.ExecuteReader())
            while (rd.Read())
                cands.Add((rd.GetString(0), rd.GetString(1), rd.GetString(2), rd.GetBoolean(3), rd.GetString(4),
                    rd.GetFieldValue<string[]>(5), rd.GetFieldValue<string[]>(6), rd.GetFieldValue<string[]>(7)));
        if (cands.Count == 0) throw new InvalidOperationException($"Could not find stored procedure '{name}'.");
        string Mode(string[] modes, int i) => modes.Length > i ? modes[i] : "i";
        var f = cands.FirstOrDefault(c => ps.Where(p => !p.Out).All(p => Array.IndexOf(c.names, p.Key) >= 0), cands[0]);

        var args = new List<string>();
        var values = new List<NpgsqlParameter>();
        foreach (var p in ps)
        {
            int i = Array.IndexOf(f.names, p.Key);
            if (i < 0 ? p.Out : Mode(f.modes, i) is "o" or "t") continue;
            values.Add(p.Pg());
            args.Add($"{Quote(p.Key)} => ${values.Count}" + (i < 0 ? "" : "::" + f.types[i]));
        }
        bool hasOut = f.modes.Any(m => m is "o" or "b");
        if (f.kind == "p")
            args.AddRange(f.names.Where((n, i) => Mode(f.modes, i) == "o").Select(n => $"{Quote(n)} => null"));
        string call = $"{Quote(f.nsp)}.{Quote(f.fn)}({string.Join(", ", args)})";
        var outs = new Dictionary<string, object>();
        int? status = 0;
        if (f.kind == "p" || (hasOut && !f.set))
        {
            using var rd = Command((f.kind == "p" ? "call " : "select * from ") + call, values).ExecuteReader();
            if (rd.Read()) for (int i = 0; i < rd.FieldCount; i++) outs[rd.GetName(i).ToLowerInvariant()] = rd.GetValue(i);
        }
        else if (f.set || !(f.ret is "integer" or "smallint" or "bigint" or "boolean" or "void"))
            RunSql((f.set ? "select * from " : "select ") + call, values, true);
        else
        {
            var v = Command("select " + call, values).ExecuteScalar();
            status = v is null or DBNull ? (f.ret == "void" ? 0 : null) : Convert.ToInt32(v);
        }
        if (status != null) { w.Write((byte)0x79); w.Write(status.Value); }
        ReturnValues(ps, outs);
    }

    // RETURNVALUE tokens for the output parameters, then DONEPROC.
    void ReturnValues(List<Param> ps, Dictionary<string, object> outs)
    {
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i];
            if (!p.Out) continue;
            w.Write((byte)0xAC); w.Write((ushort)i); BVar(w, p.Name); w.Write((byte)1); w.Write(0); w.Write((ushort)0);
            p.Type.WriteInfo(w);
            p.Type.WriteValue(w, outs.TryGetValue(p.Key, out var v) ? v : p.Value);
        }
        Done(0xFE, 0);
    }

    // TM requests: BEGIN, COMMIT, ROLLBACK, SAVE transaction; the descriptor is sent in ENVCHANGE 8/9/10.
    void Transaction(BinaryReader r)
    {
        byte[] Descriptor() => BitConverter.GetBytes(txId);
        void Begin(byte iso)
        {
            tx = pg.BeginTransaction(iso switch { 1 => IsolationLevel.ReadUncommitted, 3 => IsolationLevel.RepeatableRead, 4 => IsolationLevel.Serializable, _ => IsolationLevel.ReadCommitted });
            txId++;
            EnvChange(8, Descriptor(), Array.Empty<byte>());
        }
        int kind = r.ReadUInt16();
        string name;
        switch (kind)
        {
            case 5: byte iso = r.ReadByte(); BVar(r); if (tx == null) Begin(iso); break;
            case 6: tx?.Save(BVar(r)); break;
            case 7: case 8:
                name = BVar(r);
                bool again = (r.ReadByte() & 1) != 0;
                if (kind == 8 && name.Length > 0) { tx?.Rollback(name); break; }
                if (tx != null)
                {
                    var t = tx; tx = null;
                    if (kind == 7) t.Commit(); else t.Rollback();
                    t.Dispose();
                }
                EnvChange((byte)(kind == 7 ? 9 : 10), Array.Empty<byte>(), Descriptor());
                if (again) Begin(r.ReadByte());
                break;
            default: throw new NotSupportedException($"Transaction request {kind} is not supported");
        }
        Done(0xFD, 0);
    }
}

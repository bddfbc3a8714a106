// Stand-in for Microsoft SQL Server: a TDS 7.4 server on 127.0.0.1 (PRELOGIN without encryption,
// LOGIN7, SQL batches, RPC for sp_executesql and stored procedures, attention) that hands every
// statement to MariaDB through MySqlConnector and answers with TDS tokens.
//   dotnet SqlServer.dll [port, default 1433] [MySqlConnector connection string of the MariaDB server]
// The login's user, password and database are MariaDB's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            string backend = args.Length > 1 ? args[1] : "Server=localhost";
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, backend).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>A parameter of an RPC request, with its TDS type as the client sent it.</summary>
    class Param
    {
        public string Name;
        public bool Output;
        public int Ordinal, MaxLen;
        public byte Type, Prec, Scale;
        public object Value;
    }

    /// <summary>A column (or output parameter) as written to the client.</summary>
    class Col
    {
        public string Name;
        public byte Type; // 0x26 INTN, 0x68 BITN, 0x6D FLTN, 0x6A DECIMALN, 0x6F DATETIMN, 0x24 GUID, 0xE7 NVARCHAR, 0xA5 VARBINARY
        public int Len;
        public byte Prec, Scale;
        public bool Plp, Fixed; // Fixed: a NOT NULL column of INTN/BITN/FLTN/DATETIMN goes as INT4, BIT, FLT8, DATETIME...
        public ushort Flags;
    }

    class Session
    {
        const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
            TokError = 0xAA, TokEnv = 0xE3, TokLoginAck = 0xAD, TokReturnStatus = 0x79, TokReturnValue = 0xAC;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static Encoding Ansi => Encoding.GetEncoding(1252);

        readonly TcpClient client;
        readonly Stream net;
        readonly string backend;
        readonly MemoryStream output = new MemoryStream();
        MySqlConnection db;
        int packetSize = 4096;
        byte msgType, packetNo;
        bool noCount, reset, errorFlag;
        // The last DONE token is held back until it is known whether more tokens follow it.
        bool pending;
        byte pendTok;
        ushort pendStatus, pendCmd;
        long pendCount;

        public Session(TcpClient client, string backend)
        {
            this.client = client;
            this.backend = backend;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte[] msg;
                while ((msg = ReadMessage()) != null)
                {
                    // Only NOCOUNT is reset when the client asks for a reset. The MariaDB session
                    // keeps its user variables, temporary tables and settings, all of which SQL
                    // Server would reset.
                    if (reset) { noCount = false; reset = false; } // the client took the connection again from its pool
                    errorFlag = false;
                    switch (msgType)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        // Messages are read only between requests, so a running statement is never
                        // stopped. Attention just gets a DONE with the attention bit, while SQL
                        // Server cancels the request that is running.
                        case 0x06: U8(TokDone); U16(DoneAttn); U16(0); U64(0); SendPackets(true); break;
                        // Message types that SQL Server accepts, such as bulk load and transaction
                        // manager requests, also end up here and get this error.
                        default: SendError(0, 16, "TDS message type " + msgType + " is not supported by the SQL Server stand-in."); Finish(TokDone); break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                db?.Dispose();
                client.Close();
            }
        }

        // ---------------------------------------------------------------- requests

        void PreLogin()
        {
            // VERSION 11.0.2100, ENCRYPTION 2 (not supported), INSTOPT 0, THREADID (empty), MARS 0.
            byte[] r = { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
                11, 0, 0x08, 0x34, 0, 0, 2, 0, 0 };
            output.Write(r, 0, r.Length);
            SendPackets(true);
        }

        bool Login(byte[] m)
        {
            uint version = BitConverter.ToUInt32(m, 4);
            int size = BitConverter.ToInt32(m, 8);
            string Field(int at, bool password = false)
            {
                int off = BitConverter.ToUInt16(m, at), n = BitConverter.ToUInt16(m, at + 2) * 2;
                byte[] b = new byte[n];
                Array.Copy(m, off, b, 0, n);
                if (password)
                    for (int i = 0; i < n; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x >> 4) | ((x & 0x0F) << 4)); }
                return Encoding.Unicode.GetString(b);
            }
            // Only the user name, password and database are read from LOGIN7. Its other fields,
            // and Windows (SSPI) authentication, are ignored, unlike SQL Server.
            string user = Field(40), password = Field(44, true), database = Field(68);
            if (size >= 512 && size <= 32767) packetSize = size;
            try
            {
                var b = new MySqlConnectionStringBuilder(backend)
                {
                    UserID = user, Password = password, AllowUserVariables = true, UseAffectedRows = false,
                    ConvertZeroDateTime = true, DefaultCommandTimeout = 0
                };
                if (database != "") b.Database = database;
                db = new MySqlConnection(b.ConnectionString);
                db.Open();
                using (var c = new MySqlCommand("SET SESSION sql_mode = 'MSSQL,STRICT_ALL_TABLES'", db)) c.ExecuteNonQuery();
            }
            catch (MySqlException e)
            {
                SendError(18456, 14, "Login failed for user '" + user + "'. " + e.Message);
                Finish(TokDone);
                return false;
            }
            Env(1, database == "" ? db.Database : database, "master");
            Token(TokEnv);
            Sized(() => { U8(7); U8(5); Raw(Collation); U8(0); });
            Env(2, "us_english", "");
            uint v = Math.Min(version, 0x74000004u);
            Token(TokLoginAck);
            Sized(() =>
            {
                U8(1);
                U8((int)(v >> 24)); U8((int)(v >> 16)); U8((int)(v >> 8)); U8((int)v);
                BVarChar("SQL Server stand-in (MariaDB " + db.ServerVersion + ")");
                U8(11); U8(0); U8(0x08); U8(0x34);
            });
            Env(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            Finish(TokDone);
            return true;
        }

        void Batch(byte[] m)
        {
            // The ALL_HEADERS block, with its transaction descriptor, is skipped unread.
            int at = (int)BitConverter.ToUInt32(m, 0); // ALL_HEADERS
            RunText(Encoding.Unicode.GetString(m, at, m.Length - at), new List<Param>(), TokDone);
            Finish(TokDone);
        }

        void Rpc(byte[] m)
        {
            var q = new Reader { B = m, P = (int)BitConverter.ToUInt32(m, 0) };
            while (!q.End)
            {
                int nameLen = q.U16();
                // Any built-in procedure id other than the one for sp_executesql, such as those
                // for sp_prepare or sp_execute, is looked up as a procedure named "procedure id
                // N", where SQL Server would run it.
                string proc = nameLen == 0xFFFF ? (q.U16() == 10 ? "sp_executesql" : "procedure id " + BitConverter.ToUInt16(m, q.P - 2))
                    : q.Unicode(nameLen);
                q.U16(); // option flags
                var ps = new List<Param>();
                while (!q.End && m[q.P] != 0x80 && m[q.P] != 0xFF)
                {
                    Param p = ReadParam(q);
                    p.Ordinal = ps.Count;
                    ps.Add(p);
                }
                if (!q.End) q.P++; // batch separator: another RPC follows
                List<(Param, object)> outs = string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase)
                    ? ExecuteSql(ps) : CallProcedure(proc, ps);
                if (outs != null)
                {
                    // The return status is always 0, whatever value the procedure returns. It is
                    // sent only when the call succeeded.
                    Token(TokReturnStatus);
                    U32(0);
                    foreach (var (p, value) in outs) ReturnValue(p, value);
                }
                Done(TokDoneProc, 0, -1);
            }
            Finish(TokDoneProc);
        }

        List<(Param, object)> ExecuteSql(List<Param> ps)
        {
            if (ps.Count == 0 || !(ps[0].Value is string sql)) { SendError(8144, 16, "sp_executesql needs a statement."); return null; }
            // The second argument, the parameter declaration list, is skipped. Its types and
            // OUTPUT marks are not checked against the values passed, as SQL Server checks them.
            List<Param> args = ps.Skip(2).ToList();
            List<Param> outs = args.Where(p => p.Output).ToList();
            // Output parameters live in user variables of the same name while the statement runs.
            if (outs.Count > 0 && !Execute("SET " + string.Join(", ", outs.Select((p, i) => p.Name + " = @__v" + i)),
                    outs.Select((p, i) => ("@__v" + i, p.Value)).ToList(), 0, 0, false, true))
                return null;
            var inputs = args.Where(p => !p.Output).Select(p => (p.Name, p.Value)).ToList();
            if (!RunText(sql, inputs, TokDoneInProc)) return null;
            return ReadVariables(outs, outs.Select(p => p.Name));
        }

        List<(Param, object)> CallProcedure(string proc, List<Param> ps)
        {
            // Only the last part of a dotted name counts, and the procedure is looked for only in
            // the current database, so a database or schema prefix that SQL Server would follow is
            // ignored.
            string name = proc.Split('.').Last().Trim('[', ']', '`', '"');
            var declared = new List<(string name, string mode)>();
            bool found = false;
            using (var c = new MySqlCommand("SELECT p.PARAMETER_NAME, p.PARAMETER_MODE FROM information_schema.ROUTINES r " +
                "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME " +
                "AND p.ROUTINE_TYPE = 'PROCEDURE' AND p.ORDINAL_POSITION > 0 WHERE r.ROUTINE_SCHEMA = DATABASE() " +
                "AND r.ROUTINE_TYPE = 'PROCEDURE' AND r.ROUTINE_NAME = @n ORDER BY p.ORDINAL_POSITION", db))
            {
                c.Parameters.AddWithValue("@n", name);
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        found = true;
                        if (!r.IsDBNull(0)) declared.Add((r.GetString(0), r.GetString(1)));
                    }
            }
            if (!found) { SendError(2812, 16, "Could not find stored procedure '" + name + "'."); return null; }
            // Every parameter must carry a name. SQL Server also binds unnamed RPC parameters by
            // position, but here a parameter with an empty name matches no declared one and gets
            // error 8145.
            foreach (Param p in ps)
                if (!declared.Any(d => Same(d.name, p.Name)))
                {
                    SendError(8145, 16, p.Name + " is not a parameter for procedure " + name + ".");
                    return null;
                }
            // Parameters go by name; OUT and INOUT ones through user variables, missing ones as NULL.
            var values = new List<(string, object)>();
            var args = new List<string>();
            var sets = new List<string>();
            var outs = new List<Param>();
            var outVars = new List<string>();
            // A declared parameter that the client left out goes as NULL, even where SQL Server
            // would use the parameter's default or report error 201.
            for (int i = 0; i < declared.Count; i++)
            {
                Param p = ps.FirstOrDefault(x => Same(declared[i].name, x.Name));
                values.Add(("@__v" + i, p?.Value));
                if (declared[i].mode == "IN")
                {
                    if (p != null && p.Output)
                    {
                        SendError(8162, 16, "The formal parameter \"@" + declared[i].name + "\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.");
                        return null;
                    }
                    args.Add("@__v" + i);
                    continue;
                }
                sets.Add("@__o" + i + " = @__v" + i);
                args.Add("@__o" + i);
                if (p != null && p.Output) { outs.Add(p); outVars.Add("@__o" + i); }
            }
            if (sets.Count > 0 && !Execute("SET " + string.Join(", ", sets), values, 0, 0, false, true)) return null;
            if (!Execute("CALL `" + name + "`(" + string.Join(", ", args) + ")", values, TokDoneInProc, 0, true, false)) return null;
            return ReadVariables(outs, outVars);
        }

        static bool Same(string declared, string given) =>
            string.Equals(declared.TrimStart('@'), given.TrimStart('@'), StringComparison.OrdinalIgnoreCase);

        List<(Param, object)> ReadVariables(List<Param> outs, IEnumerable<string> vars)
        {
            var result = new List<(Param, object)>();
            if (outs.Count == 0) return result;
            try
            {
                using (var c = new MySqlCommand("SELECT " + string.Join(", ", vars), db))
                using (var r = c.ExecuteReader())
                {
                    r.Read();
                    for (int i = 0; i < outs.Count; i++) result.Add((outs[i], r.GetValue(i)));
                }
                return result;
            }
            catch (MySqlException e) { SendError(e.Number, 16, e.Message); return null; }
        }

        /// <summary>Runs each statement of a batch; stops at the first error.</summary>
        bool RunText(string sql, List<(string, object)> parameters, byte doneTok)
        {
            // By default SQL Server goes on to the next statement after most errors, so a batch
            // that relies on that stops early here.
            foreach (Stmt st in TSql.Translate(sql))
            {
                if (st.Kind == StmtKind.NoCountOn) noCount = true;
                else if (st.Kind == StmtKind.NoCountOff) noCount = false;
                else if (!Execute(st.Text, parameters, doneTok, st.CurCmd, st.Kind == StmtKind.Call, false)) return false;
            }
            return true;
        }

        bool RunText(string sql, List<Param> parameters, byte doneTok) =>
            RunText(sql, parameters.Select(p => (p.Name, p.Value)).ToList(), doneTok);

        bool Execute(string sql, List<(string name, object value)> parameters, byte doneTok, ushort curCmd, bool call, bool silent)
        {
            try
            {
                using (var c = new MySqlCommand(sql, db))
                {
                    foreach (var (name, value) in parameters) c.Parameters.AddWithValue(name, value ?? DBNull.Value);
                    using (var r = c.ExecuteReader())
                    {
                        bool rows = false;
                        do
                        {
                            if (r.FieldCount == 0) continue;
                            rows = true;
                            SendRows(r, doneTok);
                        } while (r.NextResult());
                        if (!silent && (!rows || call)) Done(doneTok, curCmd, r.RecordsAffected);
                    }
                }
                return true;
            }
            catch (Exception e) when (!(e is IOException))
            {
                // The error number is MariaDB's own, or 50000 for other failures, not the number
                // SQL Server gives for the same fault, and the severity is always 16.
                SendError(e is MySqlException me ? me.Number : 50000, 16, e.Message);
                Done(doneTok, curCmd, -1);
                return false;
            }
        }

        // ---------------------------------------------------------------- result sets

        void SendRows(MySqlDataReader r, byte doneTok)
        {
            Col[] cols = r.GetColumnSchema().Select(d => Describe((MySqlDbColumn)d)).ToArray();
            Token(TokColMetadata);
            U16(cols.Length);
            foreach (Col c in cols)
            {
                U32(0);
                U16(c.Flags);
                TypeInfo(c);
                BVarChar(c.Name);
            }
            long n = 0;
            object[] values = new object[cols.Length];
            while (r.Read())
            {
                r.GetValues(values);
                long start = output.Length;
                try
                {
                    Token(TokRow);
                    for (int i = 0; i < cols.Length; i++) WriteValue(cols[i], values[i]);
                }
                catch { output.SetLength(start); throw; }
                n++;
                if (output.Length > 4 * packetSize) SendPackets(false);
            }
            Done(doneTok, 0xC1, n);
        }

        static Col Describe(MySqlDbColumn d)
        {
            var c = new Col { Name = d.ColumnName, Flags = (ushort)((d.AllowDBNull == false ? 0 : 1) | 0x08 | (d.IsAutoIncrement == true ? 0x10 : 0)) };
            int size = d.ColumnSize ?? -1;
            switch (d.ProviderType)
            {
                case MySqlDbType.Bool: c.Type = 0x68; c.Len = 1; break;
                case MySqlDbType.UByte: c.Type = 0x26; c.Len = 1; break;
                case MySqlDbType.Byte: case MySqlDbType.Int16: c.Type = 0x26; c.Len = 2; break;
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: case MySqlDbType.Null:
                    c.Type = 0x26; c.Len = 4; break;
                case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.UInt64: c.Type = 0x26; c.Len = 8; break;
                case MySqlDbType.Float: c.Type = 0x6D; c.Len = 4; break;
                case MySqlDbType.Double: c.Type = 0x6D; c.Len = 8; break;
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                    c.Type = 0x6A; c.Len = 17;
                    c.Prec = (byte)Math.Clamp(d.NumericPrecision ?? 38, 1, 38);
                    c.Scale = (byte)Math.Clamp(d.NumericScale ?? 0, 0, c.Prec);
                    break;
                case MySqlDbType.DateTime: case MySqlDbType.Date: case MySqlDbType.Timestamp: case MySqlDbType.Newdate:
                    c.Type = 0x6F; c.Len = 8; break;
                case MySqlDbType.Guid: c.Type = 0x24; c.Len = 16; break;
                case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob:
                case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: case MySqlDbType.Geometry:
                    c.Type = 0xA5; c.Plp = size <= 0 || size > 8000; c.Len = size; break;
                default: // strings, and anything else as its text
                    c.Type = 0xE7; c.Plp = size <= 0 || size > 4000; c.Len = Math.Max(2, size * 2); break;
            }
            // The client reads a column it is told is NOT NULL in the fixed-length form of its type.
            c.Fixed = d.AllowDBNull == false && (c.Type == 0x26 || c.Type == 0x68 || c.Type == 0x6D || c.Type == 0x6F);
            return c;
        }

        static Col ParamCol(Param p)
        {
            switch (p.Type)
            {
                case 0x30: return new Col { Type = 0x26, Len = 1 };
                case 0x34: return new Col { Type = 0x26, Len = 2 };
                case 0x38: return new Col { Type = 0x26, Len = 4 };
                case 0x7F: return new Col { Type = 0x26, Len = 8 };
                case 0x26: return new Col { Type = 0x26, Len = p.MaxLen };
                case 0x32: case 0x68: return new Col { Type = 0x68, Len = 1 };
                case 0x3B: return new Col { Type = 0x6D, Len = 4 };
                case 0x3E: return new Col { Type = 0x6D, Len = 8 };
                case 0x6D: return new Col { Type = 0x6D, Len = p.MaxLen };
                case 0x6A: case 0x6C: return new Col { Type = 0x6A, Len = 17, Prec = p.Prec, Scale = p.Scale };
                case 0x3C: case 0x7A: case 0x6E: return new Col { Type = 0x6A, Len = 17, Prec = 19, Scale = 4 };
                case 0x3D: case 0x3A: case 0x6F: case 0x28: case 0x2A: return new Col { Type = 0x6F, Len = 8 };
                case 0x24: return new Col { Type = 0x24, Len = 16 };
                case 0xA5: case 0xAD: case 0x22: return new Col { Type = 0xA5, Plp = true };
                default: return new Col { Type = 0xE7, Plp = true };
            }
        }

        void ReturnValue(Param p, object value)
        {
            Col c = ParamCol(p);
            Token(TokReturnValue);
            U16(p.Ordinal);
            BVarChar(p.Name);
            U8(1);
            U32(0);
            U16(1);
            TypeInfo(c);
            WriteValue(c, value);
        }

        void TypeInfo(Col c)
        {
            if (c.Fixed)
            {
                U8(c.Type == 0x68 ? 0x32 : c.Type == 0x6F ? 0x3D : c.Type == 0x6D ? (c.Len == 4 ? 0x3B : 0x3E)
                    : c.Len == 1 ? 0x30 : c.Len == 2 ? 0x34 : c.Len == 4 ? 0x38 : 0x7F);
                return;
            }
            U8(c.Type);
            if (c.Type == 0x6A) { U8(17); U8(c.Prec); U8(c.Scale); }
            else if (c.Type == 0xE7 || c.Type == 0xA5)
            {
                U16(c.Plp ? 0xFFFF : c.Len);
                if (c.Type == 0xE7) Raw(Collation);
            }
            else U8(c.Len);
        }

        void WriteValue(Col c, object v)
        {
            bool nul = v == null || v is DBNull;
            switch (c.Type)
            {
                case 0xE7: case 0xA5:
                    byte[] b = nul ? null : c.Type == 0xE7 ? Encoding.Unicode.GetBytes(Str(v)) : v as byte[] ?? Encoding.UTF8.GetBytes(Str(v));
                    if (!c.Plp) { U16(b == null ? 0xFFFF : b.Length); if (b != null) Raw(b); return; }
                    if (b == null) { U64(-1); return; }
                    U64(b.Length);
                    if (b.Length > 0) { U32(b.Length); Raw(b); }
                    U32(0);
                    return;
            }
            if (nul) { U8(0); return; }
            if (!c.Fixed && c.Type != 0x6A) U8(c.Len);
            switch (c.Type)
            {
                case 0x26:
                    long x = v is bool bo ? (bo ? 1 : 0) : Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    for (int i = 0; i < c.Len; i++) U8((int)(x >> (8 * i)));
                    break;
                case 0x68: U8(Bool(v) ? 1 : 0); break;
                case 0x6D:
                    double dv = Convert.ToDouble(v is string s ? double.Parse(s, CultureInfo.InvariantCulture) : v, CultureInfo.InvariantCulture);
                    Raw(c.Len == 4 ? BitConverter.GetBytes((float)dv) : BitConverter.GetBytes(dv));
                    break;
                case 0x6A: WriteDecimal(Convert.ToDecimal(v, CultureInfo.InvariantCulture), c.Scale); break;
                case 0x6F:
                    DateTime t = Date(v);
                    long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    U32(days); U32(ticks);
                    break;
                case 0x24:
                    Raw((v is Guid g ? g : v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(Str(v))).ToByteArray());
                    break;
            }
        }

        void WriteDecimal(decimal d, byte scale)
        {
            d = Math.Round(d, Math.Min((int)scale, 28), MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(d);
            int e = (bits[3] >> 16) & 0xFF;
            BigInteger m = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
            m *= BigInteger.Pow(10, scale - e);
            byte[] mb = m.ToByteArray();
            U8(17);
            U8(d < 0 ? 0 : 1);
            for (int i = 0; i < 16; i++) U8(i < mb.Length ? mb[i] : 0);
        }

        static bool Bool(object v) => v is bool b ? b : v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)
            : v is byte[] a ? a.Length > 0 && a[0] != 0 && a[0] != (byte)'0' : Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;

        static DateTime Date(object v) => v is DateTime d ? d : v is MySqlDateTime md ? md.GetDateTime()
            : v is DateTimeOffset o ? o.DateTime : DateTime.Parse(Str(v), CultureInfo.InvariantCulture);

        static string Str(object v) => v is string s ? s : v is byte[] b ? Encoding.UTF8.GetString(b)
            : v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)
            : v is bool bo ? (bo ? "1" : "0") : Convert.ToString(v, CultureInfo.InvariantCulture);

        // ---------------------------------------------------------------- RPC parameters

        Param ReadParam(Reader q)
        {
            var p = new Param { Name = q.Unicode(q.U8()) };
            p.Output = (q.U8() & 1) != 0;
            p.Type = (byte)q.U8();
            byte[] data;
            switch (p.Type)
            {
                case 0x1F: data = null; break;
                case 0x30: case 0x32: data = q.Bytes(1); break;
                case 0x34: data = q.Bytes(2); break;
                case 0x38: case 0x3B: case 0x3A: case 0x7A: data = q.Bytes(4); break;
                case 0x7F: case 0x3E: case 0x3D: case 0x3C: data = q.Bytes(8); break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    p.MaxLen = q.U8(); data = q.Bytes(q.U8()); break;
                case 0x6A: case 0x6C:
                    p.MaxLen = q.U8(); p.Prec = (byte)q.U8(); p.Scale = (byte)q.U8(); data = q.Bytes(q.U8()); break;
                case 0x28: data = q.Bytes(q.U8()); break;
                case 0x29: case 0x2A: case 0x2B: p.Scale = (byte)q.U8(); data = q.Bytes(q.U8()); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    p.MaxLen = q.U16();
                    // The five collation bytes are skipped, so non-Unicode text is always read as
                    // code page 1252, whatever collation the client sent with it.
                    if (p.Type != 0xA5 && p.Type != 0xAD) q.Bytes(5);
                    if (p.MaxLen == 0xFFFF) { data = q.Plp(); break; }
                    int n = q.U16();
                    data = n == 0xFFFF ? null : q.Bytes(n);
                    break;
                case 0x23: case 0x63: case 0x22:
                    p.MaxLen = (int)q.U32();
                    if (p.Type != 0x22) q.Bytes(5);
                    uint len = q.U32();
                    data = len == 0xFFFFFFFF ? null : q.Bytes((int)len);
                    break;
                case 0xF1:
                    if (q.U8() != 0) { q.Unicode(q.U8()); q.Unicode(q.U8()); q.Unicode(q.U16()); }
                    data = q.Plp();
                    break;
                // Parameter types not listed, such as table-valued and sql_variant parameters that
                // SQL Server accepts, throw here. The exception leaves Run, which logs it and
                // closes the connection.
                default: throw new NotSupportedException("TDS parameter type 0x" + p.Type.ToString("X2"));
            }
            // A zero length is NULL for the types whose length is one byte (INTN, GUID, DATEN, ...).
            bool byteLen = Array.IndexOf(new byte[] { 0x24, 0x26, 0x28, 0x29, 0x2A, 0x2B, 0x68, 0x6A, 0x6C, 0x6D, 0x6E, 0x6F }, p.Type) >= 0;
            p.Value = data == null || data.Length == 0 && byteLen ? DBNull.Value : Decode(p, data);
            return p;
        }

        static object Decode(Param p, byte[] b)
        {
            switch (p.Type)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x26:
                    switch (b.Length)
                    {
                        case 1: return b[0];
                        case 2: return BitConverter.ToInt16(b, 0);
                        case 4: return BitConverter.ToInt32(b, 0);
                        default: return BitConverter.ToInt64(b, 0);
                    }
                case 0x68: return b[0] != 0;
                case 0x3B: case 0x3E: case 0x6D: return b.Length == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    long money = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                    return money / 10000m;
                case 0x3D: case 0x3A: case 0x6F:
                    if (b.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    // 1/300 s ticks, to the millisecond that DATETIME(3) keeps.
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0))
                        .AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                case 0x24: return new Guid(b);
                case 0x6A: case 0x6C:
                    var m = new BigInteger(b.Skip(1).Append((byte)0).ToArray());
                    decimal d = (decimal)m;
                    for (int i = 0; i < p.Scale; i++) d /= 10;
                    return b[0] == 0 ? -d : d;
                case 0x28: return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16);
                case 0x29: case 0x2A: case 0x2B:
                    int tl = b.Length - (p.Type == 0x29 ? 0 : 3) - (p.Type == 0x2B ? 2 : 0);
                    long units = 0;
                    for (int i = tl - 1; i >= 0; i--) units = units << 8 | b[i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - p.Scale));
                    if (p.Type == 0x29) return time;
                    return new DateTime(1, 1, 1).AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16) + time;
                case 0xE7: case 0xEF: case 0x63: case 0xF1: return Encoding.Unicode.GetString(b);
                case 0xA7: case 0xAF: case 0x23: return Ansi.GetString(b);
                default: return b;
            }
        }

        class Reader
        {
            public byte[] B;
            public int P;
            public bool End => P >= B.Length;
            public int U8() => B[P++];
            public int U16() { P += 2; return BitConverter.ToUInt16(B, P - 2); }
            public uint U32() { P += 4; return BitConverter.ToUInt32(B, P - 4); }
            public byte[] Bytes(int n) { byte[] r = new byte[n]; Array.Copy(B, P, r, 0, n); P += n; return r; }
            public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
            public byte[] Plp()
            {
                ulong total = BitConverter.ToUInt64(B, P);
                P += 8;
                if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n), 0, (int)n);
                return ms.ToArray();
            }
        }

        // ---------------------------------------------------------------- tokens and packets

        void Token(byte t)
        {
            FlushPending(true);
            U8(t);
        }

        void Done(byte tok, ushort curCmd, long count)
        {
            FlushPending(true);
            pending = true;
            pendTok = tok;
            pendStatus = (ushort)((count >= 0 && !noCount ? DoneCount : 0) | (errorFlag ? DoneError : 0));
            errorFlag = false;
            pendCmd = curCmd;
            pendCount = Math.Max(0, count);
        }

        void FlushPending(bool more)
        {
            if (!pending) return;
            pending = false;
            U8(pendTok);
            U16(pendStatus | (more ? DoneMore : 0));
            U16(pendCmd);
            U64(pendCount);
        }

        void Finish(byte tok)
        {
            if (!pending) Done(tok, 0, -1);
            FlushPending(false);
            SendPackets(true);
        }

        void SendError(int number, byte severity, string message)
        {
            Token(TokError);
            Sized(() =>
            {
                U32(number); U8(1); U8(severity);
                U16(message.Length); Raw(Encoding.Unicode.GetBytes(message));
                // The server name is fixed and the line number is always 1, where SQL Server
                // reports the line of the failing statement.
                BVarChar("talleNia"); BVarChar(""); U32(1);
            });
            errorFlag = true;
        }

        void Env(int type, string newValue, string oldValue)
        {
            Token(TokEnv);
            Sized(() => { U8(type); BVarChar(newValue); BVarChar(oldValue); });
        }

        void Sized(Action body)
        {
            long at = output.Position;
            U16(0);
            body();
            long end = output.Position;
            output.Position = at;
            U16((int)(end - at - 2));
            output.Position = end;
        }

        void U8(int v) => output.WriteByte((byte)v);
        void U16(int v) { U8(v); U8(v >> 8); }
        void U32(long v) { U16((int)v); U16((int)(v >> 16)); }
        void U64(long v) { U32(v); U32(v >> 32); }
        void Raw(byte[] b) => output.Write(b, 0, b.Length);
        void BVarChar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Sends the buffered tokens in packets; the last one (end of message) only when last.</summary>
        void SendPackets(bool last)
        {
            byte[] d = output.ToArray();
            int off = 0, max = packetSize - 8;
            while (d.Length - off > max || last && off < d.Length)
            {
                int n = Math.Min(max, d.Length - off);
                bool eom = last && off + n == d.Length;
                byte[] p = new byte[n + 8];
                p[0] = 4;
                p[1] = (byte)(eom ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)(n + 8);
                // Bytes 4 and 5, the SPID, stay 0, while SQL Server puts the session's id there.
                p[6] = ++packetNo;
                Array.Copy(d, off, p, 8, n);
                net.Write(p, 0, p.Length);
                off += n;
            }
            output.SetLength(0);
            output.Write(d, off, d.Length - off);
        }

        byte[] ReadMessage()
        {
            var ms = new MemoryStream();
            byte[] h = new byte[8];
            while (true)
            {
                if (!ReadFull(h)) return null;
                if (ms.Length == 0)
                {
                    msgType = h[0];
                    if ((h[1] & 0x18) != 0) reset = true;
                }
                byte[] body = new byte[(h[2] << 8 | h[3]) - 8];
                if (!ReadFull(body)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        bool ReadFull(byte[] b)
        {
            for (int off = 0, n; off < b.Length; off += n)
                if ((n = net.Read(b, off, b.Length - off)) <= 0) return false;
            return true;
        }
    }
}

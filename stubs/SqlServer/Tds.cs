// Stand-in for Microsoft SQL Server (see Program.cs): the TDS 7.4 protocol as System.Data.SqlClient
// speaks it - PRELOGIN (no encryption), LOGIN7, SQL batch, RPC, transaction manager requests, attention.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    // TYPE_INFO of a column or parameter
    sealed class TI
    {
        public byte Type; public int Len; public byte Prec, Scale; public byte[] Coll; public bool Plp;
        public static readonly byte[] Latin1Ci = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public bool Char => Type is 0xE7 or 0xEF or 0xA7 or 0xAF or 0x23 or 0x63;
        public bool Unicode => Type is 0xE7 or 0xEF or 0x63;
        public bool Bin => Type is 0xA5 or 0xAD or 0x22;
        public bool Long => Type is 0x23 or 0x63 or 0x22;
        public static int Fixed(byte t) => t switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3A or 0x3B or 0x7A => 4, 0x3C or 0x3D or 0x3E or 0x7F => 8, 0x1F => 0, _ => -1 };
    }

    sealed class W
    {
        public readonly MemoryStream M = new MemoryStream();
        public W B(int b) { M.WriteByte((byte)b); return this; }
        public W U16(int v) { B(v); return B(v >> 8); }
        public W I32(long v) { U16((int)v); return U16((int)(v >> 16)); }
        public W I64(long v) { I32(v); return I32(v >> 32); }
        public W Bytes(byte[] b) { M.Write(b, 0, b.Length); return this; }
        public W BStr(string s) { B(s.Length); return Bytes(Encoding.Unicode.GetBytes(s)); }
        public W UsStr(string s) { U16(s.Length); return Bytes(Encoding.Unicode.GetBytes(s)); }
        public byte[] Get() => M.ToArray();
    }

    sealed class Rd
    {
        readonly byte[] b; public int P;
        public Rd(byte[] b, int p = 0) { this.b = b; P = p; }
        public bool More => P < b.Length;
        public int B() => b[P++];
        public int U16() { int v = b[P] | b[P + 1] << 8; P += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, P); P += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, P); P += 8; return v; }
        public byte[] Take(int n) { var r = new byte[n]; Array.Copy(b, P, r, 0, n); P += n; return r; }
        public string Str(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    }

    sealed partial class Session
    {
        NetworkStream net; int packetSize = 4096; long tranId;
        static readonly Encoding Latin1 = Encoding.Latin1;

        public void Serve(TcpClient client)
        {
            net = client.GetStream(); client.NoDelay = true;
            lock (Db.Lock) Db.Sessions.Add(this);
            try
            {
                while (true)
                {
                    var (type, status, data) = ReadMessage();
                    if (data == null) break;
                    byte[] resp;
                    // Each request runs under one global lock. A session's request waits up to 10
                    // s while another session holds an open transaction, then goes on. SQL Server
                    // instead runs sessions side by side and blocks only on conflicting locks.
                    lock (Db.Lock)
                    {
                        // one open transaction at a time: others wait for its end (at most 10 s)
                        for (var end = DateTime.Now.AddSeconds(10); Db.Owner != null && Db.Owner != this && DateTime.Now < end;) Monitor.Wait(Db.Lock, 500);
                        if (Program.Log && (status & 0x18) != 0) Program.Write("reset " + status);
                        if ((status & 0x08) != 0) Reset();
                        // Attention gets a DONE with the attention-acknowledge bit and cancels
                        // nothing, since each request has finished before the next message is
                        // read. Message types other than these five get error 50000.
                        resp = type switch
                        {
                            0x12 => PreLogin(),
                            0x10 => Login(data),
                            0x01 => Batch(data),
                            0x03 => Rpc(data),
                            0x0E => Tm(data),
                            0x06 => new W().B(0xFD).U16(0x20).U16(0).I64(0).Get(),
                            _ => Error(new SqlErr(50000, "Unsupported TDS message " + type), 0xFD).Get()
                        };
                        Own();
                    }
                    Send(resp, 0x04);
                }
            }
            catch (Exception e) when (e is IOException or SocketException || !Program.Log || Log(e)) { }
            finally
            {
                lock (Db.Lock) { Db.Sessions.Remove(this); if (TranCount > 0) try { Exec("ROLLBACK"); } catch { } Close(); Own(); }
                client.Close();
            }
        }

        static bool Log(Exception e) { Program.Write("connection ends: " + e); return true; }

        void Own()
        {
            if (TranCount > 0) Db.Owner = this;
            else if (Db.Owner == this) { Db.Owner = null; Monitor.PulseAll(Db.Lock); }
        }

        /// <summary>
        /// The reset-connection flag only rolls back an open transaction and clears NOCOUNT here.
        /// SQL Server's reset also clears the rest of the session state, such as temporary tables
        /// and SET options.
        /// </summary>
        void Reset() { if (TranCount > 0) { TranCount = 0; try { Exec("ROLLBACK"); } catch { } } NoCount = false; }

        (byte, byte, byte[]) ReadMessage()
        {
            var ms = new MemoryStream(); byte type = 0, status = 0; bool first = true;
            while (true)
            {
                var h = ReadExact(8); if (h == null) return (0, 0, null);
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = h[2] << 8 | h[3];
                var body = ReadExact(len - 8); if (body == null) return (0, 0, null);
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
            }
        }

        byte[] ReadExact(int n)
        {
            var b = new byte[n]; int o = 0;
            while (o < n) { int k = net.Read(b, o, n - o); if (k <= 0) return null; o += k; }
            return b;
        }

        void Send(byte[] payload, byte type)
        {
            int max = packetSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, payload.Length - off); bool last = off + n >= payload.Length;
                var h = new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, id++, 0 };
                net.Write(h, 0, 8); net.Write(payload, off, n); off += n;
            } while (off < payload.Length);
            net.Flush();
        }

        static byte[] PreLogin()
        {
            // Encryption is reported as not supported, so the login and all later traffic go
            // unencrypted. SQL Server can offer or require encryption here.
            var opts = new (int tok, byte[] data)[] { (0, new byte[] { 10, 50, 6, 64, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            var w = new W(); int off = opts.Length * 5 + 1;
            foreach (var (tok, data) in opts) { w.B(tok).B(off >> 8).B(off).B(data.Length >> 8).B(data.Length); off += data.Length; }
            w.B(0xFF); foreach (var o in opts) w.Bytes(o.data);
            return w.Get();
        }

        byte[] Login(byte[] d)
        {
            // Only the packet size and the database name are read from LOGIN7. User name and
            // password are never checked, and any database name is taken as given, where SQL
            // Server authenticates the login and refuses a database it lacks.
            var r = new Rd(d); r.P = 8; int ps = r.I32();
            if (ps >= 512 && ps <= 32767) packetSize = ps;
            r.P = 68; int ib = r.U16(), cch = r.U16();
            string db = cch > 0 ? Encoding.Unicode.GetString(d, ib, cch * 2) : "master"; Db.Name = db;
            var w = new W();
            EnvChange(w, 1, db, "master");
            var env = new W().B(7).B(5).Bytes(TI.Latin1Ci).B(0).Get(); w.B(0xE3).U16(env.Length).Bytes(env);
            EnvChange(w, 2, "us_english", "");
            var ack = new W().B(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).BStr("Microsoft SQL Server").Bytes(new byte[] { 10, 50, 1600 >> 8, 1600 & 0xFF }).Get();
            w.B(0xAD).U16(ack.Length).Bytes(ack);
            EnvChange(w, 4, packetSize.ToString(), packetSize.ToString());
            return Done(w, 0xFD, 0, 0, 0).Get();
        }

        static void EnvChange(W w, int type, string nv, string ov)
        {
            var e = new W().B(type).BStr(nv).BStr(ov).Get(); w.B(0xE3).U16(e.Length).Bytes(e);
        }

        static W Done(W w, int token, int status, int cmd, long count) => w.B(token).U16(status).U16(cmd).I64(count);

        static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

        byte[] Batch(byte[] d)
        {
            int h = SkipHeaders(d); string text = Encoding.Unicode.GetString(d, h, d.Length - h);
            if (Program.Log) Program.Write("batch: " + text);
            var w = new W(); Out = new List<object>();
            try { RunBatch(text, new Dictionary<string, Var>()); Flush(w, 0xFD); return Done(w, 0xFD, 0, 0, 0).Get(); }
            catch (Exception x) { var e = Err(x); if (Program.Log) Program.Write("error: " + e.Message); Flush(w, 0xFD); return Error(e, 0xFD, w).Get(); }
        }

        W Error(SqlErr e, int doneTok, W w = null)
        {
            w ??= new W();
            var b = new W().I32(e.Number).B(1).B(e.Class).UsStr(e.Message).BStr("127.0.0.1").BStr("").I32(1).Get();
            w.B(0xAA).U16(b.Length).Bytes(b);
            return Done(w, doneTok, 0x02, 0, 0);
        }

        void Flush(W w, int tok)
        {
            foreach (var o in Out)
            {
                if (o is Cnt c) { Done(w, tok == 0xFD ? 0xFD : 0xFF, 0x11, c.Cmd, c.N); continue; }
                var rs = (RS)o; var ti = Meta(rs);
                w.B(0x81).U16(rs.Names.Length);
                for (int i = 0; i < ti.Length; i++) { w.I32(0).U16(1); WriteTI(w, ti[i]); w.BStr(rs.Names[i] ?? ""); }
                foreach (var row in rs.Rows) { w.B(0xD1); for (int i = 0; i < ti.Length; i++) WriteVal(w, ti[i], ToNet(row[i], ti[i])); }
                Done(w, tok == 0xFD ? 0xFD : 0xFF, 0x11, 0xC1, rs.Rows.Count);
            }
            Out.Clear();
        }

        // ---------- result column types ----------
        static TI[] Meta(RS rs)
        {
            var r = new TI[rs.Names.Length];
            for (int i = 0; i < r.Length; i++)
            {
                // For undeclared or "integer" columns the type comes from the row values
                // themselves, not from the query's expression types as in SQL Server. An empty
                // column of this kind becomes nvarchar.
                string b = Db.Base(rs.Types[i]);
                var vals = rs.Rows.Select(x => x[i]).Where(x => x != null).ToList();
                // an expression column of an empty result is text, which a client may fill with anything (as its own "All" row)
                if (b == null || b == "integer")
                    b = vals.Count == 0 ? "nvarchar" : vals.All(x => x is string d && Dates.IsIso(d)) ? "datetime" : vals.Any(x => x is string) ? "nvarchar" : vals.Any(x => x is byte[]) ? "varbinary" : vals.Any(x => x is double) ? "float"
                        : vals.All(x => (long)x >= int.MinValue && (long)x <= int.MaxValue) ? "int" : "bigint";
                r[i] = b switch
                {
                    "int" => new TI { Type = 0x26, Len = 4 }, "bigint" => new TI { Type = 0x26, Len = 8 }, "smallint" => new TI { Type = 0x26, Len = 2 },
                    "tinyint" => new TI { Type = 0x26, Len = 1 }, "bit" => new TI { Type = 0x68, Len = 1 },
                    "decimal" or "numeric" or "money" or "smallmoney" => new TI { Type = 0x6A, Len = 17, Prec = 38, Scale = Math.Max(Scale(vals), (byte)(b.EndsWith("money") ? 4 : Math.Min(10, Db.Arg(rs.Types[i], 1, 0)))) },
                    "float" => new TI { Type = 0x6D, Len = 8 }, "real" => new TI { Type = 0x6D, Len = 4 },
                    "uniqueidentifier" => new TI { Type = 0x24, Len = 16 },
                    _ when Db.IsDate(b) && b != "time" => new TI { Type = 0x6F, Len = 8 },
                    "binary" or "varbinary" or "image" or "timestamp" or "rowversion" => new TI { Type = 0xA5, Len = 8000, Plp = vals.Any(x => x is byte[] a && a.Length > 8000) },
                    _ => new TI { Type = 0xE7, Len = 8000, Coll = TI.Latin1Ci, Plp = vals.Any(x => Db.Text(x).Length > 4000) },
                };
            }
            return r;
        }

        static byte Scale(List<object> vals)
        {
            int s = 0;
            foreach (var v in vals) if (v is double d) s = Math.Max(s, (decimal.GetBits((decimal)d)[3] >> 16) & 0xFF);
                else if (v is string t && decimal.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out var m)) s = Math.Max(s, (decimal.GetBits(m)[3] >> 16) & 0xFF);
            return (byte)Math.Min(s, 10);
        }

        // engine value (long, double, string, byte[]) as the .NET value the TYPE_INFO carries
        static object ToNet(object v, TI t)
        {
            if (v == null) return null;
            try
            {
                switch (t.Type)
                {
                    case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F: case 0x68: case 0x32:
                        if (v is string bs && bs.Length > 3 && bool.TryParse(bs, out var bb)) return bb ? 1L : 0L;
                        return Db.Num(v) is double n ? (long)n : null;
                    case 0x6D: case 0x3B: case 0x3E: return Db.Num(v);
                    case 0x6A: case 0x6C: case 0x6E: case 0x3C: case 0x7A:
                        return v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : v is double d ? (decimal)d : (decimal)(long)v;
                    case 0x6F: case 0x3D: case 0x3A: case 0x28: case 0x2A: case 0x2B:
                        return v is string ds && Dates.TryParse(ds, 0, out var dt) ? dt : Db.Num(v) is double dn ? new DateTime(1900, 1, 1).AddDays(dn) : null;
                    case 0x24: return v is byte[] g && g.Length == 16 ? new Guid(g) : Guid.Parse(Db.Text(v));
                }
                if (t.Bin) return v is byte[] ? v : Encoding.UTF8.GetBytes(Db.Text(v));
                return Db.Text(v);
            }
            catch (FormatException) { return null; }
            catch (OverflowException) { return null; }
        }

        static void WriteTI(W w, TI t)
        {
            w.B(t.Type);
            switch (t.Type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.B(t.Len); break;
                case 0x6A: case 0x6C: w.B(t.Len).B(t.Prec).B(t.Scale); break;
                case 0x29: case 0x2A: case 0x2B: w.B(t.Scale); break;
                case 0x28: break;
                default:
                    if (TI.Fixed(t.Type) >= 0) break;
                    if (t.Long) { w.I32(t.Len); if (t.Char) w.Bytes(t.Coll ?? TI.Latin1Ci); break; }
                    w.U16(t.Plp ? 0xFFFF : t.Len); if (t.Char) w.Bytes(t.Coll ?? TI.Latin1Ci); break;
            }
        }

        static void WriteVal(W w, TI t, object v)
        {
            int fx = TI.Fixed(t.Type);
            if (fx >= 0) { if (v == null) v = 0L; }
            else if (t.Char || t.Bin)
            {
                byte[] b = v == null ? null : t.Bin ? (byte[])v : (t.Unicode ? Encoding.Unicode : Latin1).GetBytes((string)v);
                if (t.Plp)
                {
                    if (b == null) { w.I64(-1); return; }
                    w.I64(b.Length); if (b.Length > 0) w.I32(b.Length).Bytes(b); w.I32(0); return;
                }
                if (t.Long) { if (b == null) { w.B(0); return; } w.B(16).Bytes(new byte[16]).Bytes(new byte[8]).I32(b.Length).Bytes(b); return; }
                if (b == null) { w.U16(0xFFFF); return; }
                if (b.Length > t.Len && t.Len > 0) b = b.Take(t.Len).ToArray();
                w.U16(b.Length).Bytes(b); return;
            }
            else if (v == null) { w.B(0); return; }
            int len = fx >= 0 ? fx : t.Len;
            switch (t.Type)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                    if (fx < 0) w.B(len);
                    long l = Convert.ToInt64(v); for (int i = 0; i < len; i++) w.B((int)(l >> (8 * i))); break;
                case 0x68: case 0x32: if (fx < 0) w.B(1); w.B(Convert.ToInt64(v) != 0 ? 1 : 0); break;
                case 0x6D: case 0x3B: case 0x3E:
                    if (fx < 0) w.B(len);
                    if (len == 4) w.Bytes(BitConverter.GetBytes((float)Convert.ToDouble(v))); else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                case 0x6E: case 0x3C: case 0x7A:
                    {
                        if (fx < 0) w.B(len);
                        long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                        if (len == 4) w.I32(m); else w.I32(m >> 32).I32(m & 0xFFFFFFFF); break;
                    }
                case 0x6A: case 0x6C:
                    {
                        var d = Math.Round(Convert.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                        var bi = BigInteger.Abs(new BigInteger(d * (decimal)Math.Pow(10, t.Scale)));
                        var mag = bi.ToByteArray(); var buf = new byte[16]; Array.Copy(mag, buf, Math.Min(16, mag.Length));
                        w.B(17).B(d < 0 ? 0 : 1).Bytes(buf); break;
                    }
                case 0x6F: case 0x3D: case 0x3A:
                    {
                        var dt = (DateTime)v; var b1900 = new DateTime(1900, 1, 1);
                        if (fx < 0) w.B(len);
                        if (len == 4) { w.U16((int)(dt - b1900).TotalDays).U16((int)dt.TimeOfDay.TotalMinutes); break; }
                        w.I32((int)Math.Floor((dt - b1900).TotalDays)).I32((long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3)); break;
                    }
                case 0x28: { int days = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays; w.B(3).B(days).B(days >> 8).B(days >> 16); break; }
                case 0x2A:
                    {
                        var dt = (DateTime)v; int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                        long units = (long)(dt.TimeOfDay.Ticks / Math.Pow(10, 7 - t.Scale)); int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                        w.B(tl + 3); for (int i = 0; i < tl; i++) w.B((int)(units >> (8 * i))); w.B(days).B(days >> 8).B(days >> 16); break;
                    }
                case 0x24: w.B(16).Bytes(((Guid)v).ToByteArray()); break;
                default: w.B(0); break;
            }
        }

        // ---------- parameters ----------
        static TI ReadTI(Rd r)
        {
            var t = new TI { Type = (byte)r.B() };
            switch (t.Type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.B(); break;
                case 0x6A: case 0x6C: t.Len = r.B(); t.Prec = (byte)r.B(); t.Scale = (byte)r.B(); break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = (byte)r.B(); break;
                case 0x28: break;
                default:
                    if (TI.Fixed(t.Type) >= 0) break;
                    if (t.Long) { t.Len = r.I32(); if (t.Char) t.Coll = r.Take(5); break; }
                    t.Len = r.U16(); t.Plp = t.Len == 0xFFFF; if (t.Char) t.Coll = r.Take(5); break;
            }
            return t;
        }

        static object ReadVal(Rd r, TI t)
        {
            int fx = TI.Fixed(t.Type);
            if (t.Char || t.Bin)
            {
                byte[] b;
                if (t.Plp)
                {
                    long total = r.I64(); if (total == -1) return null;
                    var ms = new MemoryStream(); int n;
                    while ((n = r.I32()) != 0) ms.Write(r.Take(n), 0, n);
                    b = ms.ToArray();
                }
                else if (t.Long) { int n = r.I32(); if (n == -1) return null; b = r.Take(n); }
                else { int n = r.U16(); if (n == 0xFFFF) return null; b = r.Take(n); }
                return t.Bin ? b : (t.Unicode ? Encoding.Unicode : Latin1).GetString(b);
            }
            int len = fx >= 0 ? fx : r.B();
            if (len == 0) return null;
            var v = r.Take(len);
            switch (t.Type)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F: { long l = 0; for (int i = len - 1; i >= 0; i--) l = l << 8 | v[i]; return len == 8 ? l : len == 4 ? (int)l : len == 2 ? (short)l : l; }
                case 0x68: case 0x32: return v[0] != 0;
                case 0x6D: case 0x3B: case 0x3E: return len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                case 0x6E: case 0x3C: case 0x7A:
                    return len == 4 ? BitConverter.ToInt32(v, 0) / 10000m : ((long)BitConverter.ToInt32(v, 0) << 32 | BitConverter.ToUInt32(v, 4)) / 10000m;
                case 0x6A: case 0x6C:
                    {
                        var bi = new BigInteger(v.Skip(1).Concat(new byte[] { 0 }).ToArray());
                        var d = (decimal)bi / (decimal)Math.Pow(10, t.Scale); return v[0] == 0 ? -d : d;
                    }
                case 0x6F: case 0x3D: case 0x3A:
                    return len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
                case 0x28: return DateTime.MinValue.AddDays(v[0] | v[1] << 8 | v[2] << 16);
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5; long units = 0;
                        for (int i = tl - 1; i >= 0; i--) units = units << 8 | v[i];
                        var time = TimeSpan.FromTicks((long)(units * Math.Pow(10, 7 - t.Scale)));
                        if (t.Type == 0x29) return time;
                        var date = DateTime.MinValue.AddDays(v[tl] | v[tl + 1] << 8 | v[tl + 2] << 16) + time;
                        return t.Type == 0x2B ? date.AddMinutes(BitConverter.ToInt16(v, tl + 3)) : date;
                    }
                case 0x24: return new Guid(v);
            }
            return null;
        }

        sealed class Param { public string Name; public bool Out; public TI T; public object V; }

        byte[] Rpc(byte[] d)
        {
            var r = new Rd(d, SkipHeaders(d)); var w = new W();
            while (r.More)
            {
                // Of the well-known procedure ids only 10 (sp_executesql) is recognized. Any other
                // id becomes the name "?" and fails as an unknown procedure, whereas SQL Server
                // also serves ids such as sp_prepare and sp_execute.
                int nl = r.U16(); string name = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nl);
                r.U16();
                var ps = new List<Param>();
                while (r.More && d[r.P] != 0xFF && d[r.P] != 0x80)
                {
                    var p = new Param { Name = r.Str(r.B()) }; p.Out = (r.B() & 1) != 0; p.T = ReadTI(r); p.V = ReadVal(r, p.T); ps.Add(p);
                }
                bool more = r.More; if (more) r.P++;
                if (Program.Log) Program.Write("rpc " + name + ": " + string.Join(", ", ps.Select(p => p.Name + "=" + p.V)));
                Out = new List<object>();
                try
                {
                    // Database and schema prefixes are dropped, so a procedure is found by its
                    // bare name whatever schema the call names. SQL Server's lookup uses the
                    // schema.
                    name = name.Split('.').Last().Trim('[', ']');
                    Dictionary<string, Var> sc; int rc = 0;
                    if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        sc = new Dictionary<string, Var>();
                        foreach (var p in ps.Skip(2)) sc[Sql.VarName(p.Name)] = new Var { Value = Db.Bindable(p.V) };
                        if (ps.Count > 1 && ps[1].V is string decl && decl.Trim().Length > 0)
                            foreach (var it in Sql.Commas(Sql.Parse(decl)))
                                if (it.Count > 1 && sc.TryGetValue(Sql.VarName(it[0].S), out var v)) v.Type = Sql.TypeText(it.Skip(1).TakeWhile(x => !x.IsAny("OUTPUT", "OUT")).ToList());
                        RunBatch(Db.Text(ps[0].V), sc);
                    }
                    else
                    {
                        if (!Db.Procs.TryGetValue(name, out var proc) || proc.Kind != "P") throw new SqlErr(2812, $"Could not find stored procedure '{name}'.");
                        rc = CallProc(proc, ps.Select(p => (p.Name.Length > 0 ? p.Name : null, Db.Bindable(p.V), false)).ToList(), out sc);
                    }
                    Flush(w, 0xFF);
                    w.B(0x79).I32(rc);
                    for (int i = 0; i < ps.Count; i++)
                    {
                        var p = ps[i]; if (!p.Out) continue;
                        var v = sc.TryGetValue(Sql.VarName(p.Name), out var x) ? x.Value : null;
                        w.B(0xAC).U16(i).BStr(p.Name).B(1).I32(0).U16(1); WriteTI(w, p.T); WriteVal(w, p.T, ToNet(v, p.T));
                    }
                    Done(w, 0xFE, more ? 1 : 0, 0, 0);
                }
                catch (Exception x) { var e = Err(x); if (Program.Log) Program.Write("error: " + e.Message); Flush(w, 0xFF); Error(e, 0xFE, w); }
            }
            return w.Get();
        }

        byte[] Tm(byte[] d)
        {
            var r = new Rd(d, SkipHeaders(d)); var w = new W(); int req = r.U16();
            try
            {
                if (req == 5)
                {
                    if (TranCount++ == 0) Exec("BEGIN");
                    var e = new W().B(8).B(8).I64(++tranId).B(0).Get(); w.B(0xE3).U16(e.Length).Bytes(e);
                }
                else if (req == 7 || req == 8)
                {
                    if (TranCount > 0) { TranCount = 0; End(req == 7 ? "COMMIT" : "ROLLBACK"); }
                    var e = new W().B(req == 7 ? 9 : 10).B(0).B(8).I64(tranId).Get(); w.B(0xE3).U16(e.Length).Bytes(e);
                }
                return Done(w, 0xFD, 0, 0, 0).Get();
            }
            catch (Exception e) { return Error(Err(e), 0xFD, w).Get(); }
        }

        static SqlErr Err(Exception e) => e as SqlErr ?? (e is Microsoft.Data.Sqlite.SqliteException s ? Db.Map(s, "") : new SqlErr(50000, e.Message));
    }
}

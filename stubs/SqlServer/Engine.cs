// Stand-in for Microsoft SQL Server (see Program.cs): runs T-SQL batches, stored procedures and
// functions on SQLite; keeps the catalog of declared column types and the T-SQL objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class RS { public string[] Names; public string[] Types; public List<object[]> Rows = new List<object[]>(); }
    sealed class Cnt { public long N; public ushort Cmd; }
    sealed class Var { public string Type; public object Value; }
    enum Sig { None, Break, Continue, Return }

    sealed class Stmt { public string Kind; public List<Tok> T; public Stmt A, B; public List<Stmt> Body; }

    sealed class Proc
    {
        public string Name, Kind, Text, Returns; // Kind: P procedure, FN scalar function, IF inline table function
        public List<(string name, string type, List<Tok> def, bool output)> Pars = new();
        public List<Stmt> Body; public List<Tok> Select;
    }

    static class Db
    {
        public static string File, Schema, Name = "master"; // Name: the database the clients log in to
        public static readonly object Lock = new object();
        public static Session Owner;
        public static readonly Dictionary<string, Dictionary<string, string>> Cols = new(StringComparer.OrdinalIgnoreCase);
        public static readonly Dictionary<string, Proc> Procs = new(StringComparer.OrdinalIgnoreCase);
        public static readonly List<Session> Sessions = new();
        static readonly Dictionary<string, List<Stmt>> Batches = new();
        static readonly Dictionary<List<Tok>, (string sql, string[] vars, Dictionary<string, string> types)> Done = new(ReferenceEqualityComparer.Instance);

        public static void Start(string file, string schema)
        {
            File = Path.GetFullPath(file); Schema = schema;
            bool fresh = !System.IO.File.Exists(File);
            Sql.TableCols = t => Cols.TryGetValue(t, out var c) ? c : null;
            Sql.Tvf = n => Procs.TryGetValue(n, out var p) && p.Kind == "IF" ? (p.Select, p.Pars.Select(x => x.name).ToArray()) : default;
            var s = new Session();
            s.Fast = true; // the new database's scripts: no waits for the disk; client connections write with the default
            s.Exec("CREATE TABLE IF NOT EXISTS __cols(t TEXT, c TEXT, ty TEXT); CREATE TABLE IF NOT EXISTS __objs(n TEXT PRIMARY KEY COLLATE NOCASE, k TEXT, d TEXT)");
            Load(s);
            if (fresh && Directory.Exists(schema ?? ""))
                foreach (var f in Directory.GetFiles(schema, "*.sql").OrderBy(x => Path.GetFileName(x), StringComparer.Ordinal))
                    foreach (var b in Script(System.IO.File.ReadAllText(f)))
                        try { s.RunBatch(b, new Dictionary<string, Var>()); }
                        catch (Exception e) { Console.Error.WriteLine($"{Path.GetFileName(f)}: {e.Message}\n  in: {b.Trim().Split('\n')[0]}"); }
            s.Close();
        }

        public static IEnumerable<string> Script(string text)
        {
            var sb = new StringBuilder();
            foreach (var line in text.Split('\n'))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { if (sb.ToString().Trim().Length > 0) yield return sb.ToString(); sb.Clear(); }
                else sb.Append(line).Append('\n');
            }
            if (sb.ToString().Trim().Length > 0) yield return sb.ToString();
        }

        public static void Load(Session s)
        {
            Cols.Clear(); Procs.Clear(); Batches.Clear(); Done.Clear();
            foreach (var r in s.Query("SELECT t, c, ty FROM __cols").Rows) SetCol((string)r[0], (string)r[1], (string)r[2]);
            foreach (var r in s.Query("SELECT d FROM __objs WHERE k <> 'V'").Rows) s.Define((string)r[0], false);
        }

        public static void SetCol(string t, string c, string ty)
        {
            if (!Cols.TryGetValue(t, out var d)) Cols[t] = d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            d[c] = ty;
        }

        public static List<Stmt> Parsed(string text)
        {
            if (Batches.TryGetValue(text, out var r)) return r;
            r = Parse(Split(Sql.Parse(text), text));
            if (Batches.Count > 2000) Forget();
            return Batches[text] = r;
        }

        public static (string sql, string[] vars, Dictionary<string, string> types) Translated(List<Tok> l)
        {
            if (Done.TryGetValue(l, out var r)) return r;
            var t = Sql.Tr(l); var v = new HashSet<string>(); Sql.Vars(t, v);
            return Done[l] = (Sql.Render(t), v.ToArray(), Sql.ColTypes(t));
        }

        public static void Forget() { Done.Clear(); Batches.Clear(); lock (Session.Derived) Session.Derived.Clear(); }

        // ---------- statements ----------
        static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
            "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","WHILE","BEGIN","END","RETURN","EXEC","EXECUTE","CREATE","ALTER","DROP",
            "PRINT","RAISERROR","BREAK","CONTINUE","COMMIT","ROLLBACK","SAVE","TRUNCATE","WITH","BACKUP","RESTORE","USE","THROW","MERGE","GRANT","DENY","REVOKE" };

        public static List<List<Tok>> Split(List<Tok> toks, string text)
        {
            var r = new List<List<Tok>>(); List<Tok> cur = null; int caseDepth = 0; bool updSet = false, insSel = false;
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i]; var prev = i > 0 ? toks[i - 1] : null;
                if (t.Op(";")) { cur = null; continue; }
                if (t.Is("CASE")) caseDepth++;
                bool start = caseDepth == 0 && t.K == T.Id && !t.Q && t.P.Length == 1 && Starts.Contains(t.S);
                if (t.Is("END") && caseDepth > 0) { caseDepth--; start = false; }
                if (start && cur != null)
                {
                    var f = cur[0];
                    if (prev != null && (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT", "FOR", "WITH") || (f.Is("ALTER") && cur.Count > 1 && cur[1].Is("DATABASE")) || (prev.Is("ON") && t.IsAny("DELETE", "UPDATE")) || (prev.IsAny("DELETE", "UPDATE") && i > 1 && toks[i - 2].Is("ON")))) start = false;
                    else if (t.Is("IF") && prev.IsAny("TABLE", "VIEW", "PROC", "PROCEDURE", "FUNCTION", "INDEX", "TRIGGER")) start = false;
                    else if (t.IsAny("ALTER", "DROP") && i + 1 < toks.Count && toks[i + 1].IsAny("COLUMN", "CONSTRAINT")) start = false;
                    else if (f.IsAny("GRANT", "DENY", "REVOKE") && !t.IsAny("GRANT", "DENY", "REVOKE")) start = false;
                    else if (t.Is("SELECT") && f.Is("INSERT") && !insSel && !cur.Any(x => x.Is("VALUES"))) { start = false; insSel = true; }
                    else if (t.Is("SET") && f.Is("UPDATE") && !updSet) { start = false; updSet = true; }
                    else if (f.Is("WITH") && t.IsAny("SELECT", "INSERT", "UPDATE", "DELETE") && !cur.Skip(1).Any(x => x.IsAny("SELECT", "INSERT", "UPDATE", "DELETE"))) start = false;
                    else if (t.Is("WITH") && (i + 1 >= toks.Count || toks[i + 1].K != T.Id || toks[i + 1].IsAny("CHECK", "NOCHECK", "TIES", "ROLLUP", "CUBE", "NOWAIT", "LOG", "SETERROR"))) start = false;
                    else if (t.Is("WITH") && f.IsAny("CREATE", "ALTER", "BACKUP", "RESTORE")) start = false;
                }
                if (start || cur == null)
                {
                    cur = new List<Tok>(); r.Add(cur); updSet = insSel = false;
                    if (t.IsAny("CREATE", "ALTER") && i + 1 < toks.Count && toks[i + 1].IsAny("PROC", "PROCEDURE", "FUNCTION", "VIEW", "TRIGGER", "OR"))
                    { cur.Add(new Tok { K = T.Raw, S = text.Substring(t.Pos) }); cur.AddRange(toks.Skip(i)); break; }
                }
                cur.Add(t);
            }
            return r;
        }

        public static List<Stmt> ParseBody(List<Tok> toks, string text) => Parse(Split(toks, text));

        static List<Stmt> Parse(List<List<Tok>> st) { var r = new List<Stmt>(); int i = 0; while (i < st.Count) r.Add(One(st, ref i)); return r; }

        static Stmt One(List<List<Tok>> st, ref int i)
        {
            var t = st[i++]; var f = t[0];
            if (f.IsAny("IF", "WHILE"))
            {
                var s = new Stmt { Kind = f.U, T = t.Skip(1).ToList() };
                if (i >= st.Count) throw new SqlErr(102, "Incorrect syntax near '" + f.S + "'.");
                s.A = One(st, ref i);
                if (f.Is("IF") && i < st.Count && st[i][0].Is("ELSE")) { i++; if (i >= st.Count) throw new SqlErr(102, "Incorrect syntax near 'ELSE'."); s.B = One(st, ref i); }
                return s;
            }
            if (f.Is("BEGIN") && (t.Count == 1 || t[1].IsAny("TRY", "CATCH")))
            {
                string end = t.Count == 1 ? null : t[1].U;
                var body = new List<Stmt>();
                while (true)
                {
                    if (i >= st.Count) throw new SqlErr(102, "Incorrect syntax near 'END'.");
                    var x = st[i];
                    if (x[0].Is("END")) { i++; break; }
                    body.Add(One(st, ref i));
                }
                var b = new Stmt { Kind = "BLOCK", Body = body };
                if (end == "TRY" && i < st.Count && st[i][0].Is("BEGIN") && st[i].Count > 1 && st[i][1].Is("CATCH"))
                    return new Stmt { Kind = "TRY", A = b, B = One(st, ref i) };
                return b;
            }
            return new Stmt { Kind = "S", T = t };
        }

        // ---------- SQLite errors as SQL Server errors ----------
        public static SqlErr Map(SqliteException e, string verb)
        {
            string m = e.Message; int k = m.IndexOf("Error 1: ", StringComparison.Ordinal); if (k >= 0) m = m.Substring(k + 9);
            m = m.Replace("SQLite Error 19: ", "").Replace("SQLite Error 1: ", "").Trim('\'', ' ', '.');
            if (m.Contains("UNIQUE constraint failed") || m.Contains("PRIMARY KEY must be unique"))
            {
                var tbl = m.Substring(m.IndexOf(':') + 1).Trim().Split('.')[0];
                return new SqlErr(2627, $"Violation of PRIMARY KEY constraint 'PK_{tbl}'. Cannot insert duplicate key in object 'dbo.{tbl}'.", 14);
            }
            if (m.Contains("FOREIGN KEY constraint failed"))
                return verb == "INSERT"
                    ? new SqlErr(547, $"The INSERT statement conflicted with the FOREIGN KEY constraint. The conflict occurred in database \"{Name}\".")
                    : new SqlErr(547, $"The {verb} statement conflicted with the REFERENCE constraint. The conflict occurred in database \"{Name}\".");
            if (m.Contains("CHECK constraint failed"))
                return new SqlErr(547, $"The {verb} statement conflicted with the CHECK constraint. The conflict occurred in database \"{Name}\", column '{m.Substring(m.IndexOf(':') + 1).Trim()}'.");
            if (m.Contains("NOT NULL constraint failed"))
            {
                var tc = m.Substring(m.IndexOf(':') + 1).Trim().Split('.');
                return new SqlErr(515, $"Cannot insert the value NULL into column '{tc.Last()}', table '{Name}.dbo.{tc[0]}'; column does not allow nulls. {verb} fails.");
            }
            if (m.StartsWith("no such table")) return new SqlErr(208, $"Invalid object name '{m.Substring(m.IndexOf(':') + 1).Trim().Replace("main.", "")}'.");
            if (m.StartsWith("no such column")) return new SqlErr(207, $"Invalid column name '{m.Substring(m.IndexOf(':') + 1).Trim()}'.");
            if (m.StartsWith("no such function")) return new SqlErr(195, $"'{m.Substring(m.IndexOf(':') + 1).Trim()}' is not a recognized built-in function name.");
            if (m.Contains("syntax error") || m.StartsWith("near")) return new SqlErr(102, "Incorrect syntax: " + m + ".", 15);
            return new SqlErr(50000, m);
        }

        // ---------- values ----------
        public static string Base(string ty) { if (ty == null) return null; int i = ty.IndexOf('('); return (i < 0 ? ty : ty.Substring(0, i)).Trim().ToLowerInvariant(); }

        public static int Arg(string ty, int n, int def)
        {
            int i = ty.IndexOf('('); if (i < 0) return def;
            var a = ty.Substring(i + 1).TrimEnd(')').Split(',');
            return n < a.Length && int.TryParse(a[n], out var v) ? v : def;
        }

        public static bool IsText(string b) => b is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "sysname" or "xml" or "uniqueidentifier";
        public static bool IsDate(string b) => b is "datetime" or "date" or "smalldatetime" or "datetime2" or "datetimeoffset" or "time";

        public static string Text(object v) => v switch
        {
            null => null, string s => s, long l => l.ToString(CultureInfo.InvariantCulture),
            double d => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? d.ToString("0", CultureInfo.InvariantCulture) : d.ToString("0.############", CultureInfo.InvariantCulture),
            byte[] b => Encoding.UTF8.GetString(b), _ => Convert.ToString(v, CultureInfo.InvariantCulture)
        };

        public static double? Num(object v) => v switch
        {
            long l => l, double d => d,
            string s => double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : s.Trim() == "" ? 0 : null,
            _ => null
        };

        public static object Coerce(object v, string ty, int style = 0)
        {
            if (v == null || v is DBNull || ty == null) return v is DBNull ? null : v;
            string b = Base(ty);
            switch (b)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    {
                        if (v is long) return v;
                        var d = Num(v) ?? throw new SqlErr(245, $"Conversion failed when converting the varchar value '{v}' to data type {b}.");
                        return (long)Math.Truncate(d);
                    }
                case "bit":
                    if (v is string bs && (bs.Equals("true", StringComparison.OrdinalIgnoreCase) || bs.Equals("false", StringComparison.OrdinalIgnoreCase))) return bs.Length == 4 ? 1L : 0L;
                    return (Num(v) ?? throw new SqlErr(245, $"Conversion failed when converting the varchar value '{v}' to data type bit.")) != 0 ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        var d = Num(v) ?? throw new SqlErr(8114, $"Error converting data type varchar to {b}.");
                        int sc = b.StartsWith("dec") || b == "numeric" ? Arg(ty, 1, 0) : 4;
                        d = Math.Round(d, sc, MidpointRounding.AwayFromZero);
                        return d == Math.Floor(d) && Math.Abs(d) < 9e15 ? (object)(long)d : d;
                    }
                case "float": case "real":
                    return Num(v) ?? throw new SqlErr(8114, $"Error converting data type varchar to {b}.");
                case "datetime": case "date": case "smalldatetime": case "datetime2": case "datetimeoffset":
                    {
                        DateTime dt;
                        if (v is string s) { if (!Dates.TryParse(s, style, out dt)) throw new SqlErr(241, "Conversion failed when converting date and/or time from character string."); }
                        else if (v is long or double) dt = new DateTime(1900, 1, 1).AddDays(Num(v).Value);
                        else return v;
                        if (b == "date") dt = dt.Date; else if (b == "datetime") dt = Dates.Tick(dt);
                        return dt.ToString(Dates.Iso, CultureInfo.InvariantCulture);
                    }
                case "time":
                    return v is string ts && Dates.TryParse(ts, 0, out var tt) ? tt.ToString("HH:mm:ss", CultureInfo.InvariantCulture) : v;
                case "binary": case "varbinary": case "image":
                    return v is string bs2 ? Encoding.UTF8.GetBytes(bs2) : v;
                case "uniqueidentifier":
                    return v is byte[] g && g.Length == 16 ? new Guid(g).ToString().ToUpperInvariant() : Text(v);
            }
            if (IsText(b))
            {
                string s;
                if (v is string str && Dates.IsIso(str)) s = Dates.Format(DateTime.Parse(str, CultureInfo.InvariantCulture), style);
                else if (v is double dd && style == 0) s = Text(Math.Round(dd, 6));
                else s = Text(v);
                int n = ty.Contains("(max", StringComparison.OrdinalIgnoreCase) || b is "text" or "ntext" or "xml" ? int.MaxValue : Arg(ty, 0, 30);
                return s.Length > n ? s.Substring(0, n) : s;
            }
            return v;
        }

        public static object Bindable(object v) => v switch
        {
            null => DBNull.Value, bool b => b ? 1L : 0L, int i => (long)i, short sh => (long)sh, byte by => (long)by, decimal d => d == Math.Floor(d) && Math.Abs(d) < 9e15m ? (object)(long)d : (double)d,
            float f => (double)f, DateTime dt => dt.ToString(Dates.Iso, CultureInfo.InvariantCulture), Guid g => g.ToString().ToUpperInvariant(),
            DateTimeOffset o => o.DateTime.ToString(Dates.Iso, CultureInfo.InvariantCulture), TimeSpan ts => ts.ToString(), char c => c.ToString(), _ => v
        };

        // ---------- backup and restore: copies of the data file ----------
        public static void Backup(Session s, string path)
        {
            if (s.TranCount > 0) throw new SqlErr(3021, "Cannot perform a backup or restore operation within a transaction.");
            if (System.IO.File.Exists(path)) System.IO.File.Delete(path);
            s.Exec("VACUUM INTO " + "'" + path.Replace("'", "''") + "'");
        }

        public static void Restore(Session s, string path)
        {
            if (!System.IO.File.Exists(path)) throw new SqlErr(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
            foreach (var x in Sessions.ToArray()) x.Close();
            Owner = null;
            SqliteConnection.ClearAllPools();
            System.IO.File.Copy(path, File, true);
            foreach (var ext in new[] { "-journal", "-wal", "-shm" }) if (System.IO.File.Exists(File + ext)) System.IO.File.Delete(File + ext);
            Load(s);
        }
    }
}

// Stand-in for Microsoft SQL Server (see Program.cs): one client connection's state and the
// interpreter of T-SQL batches, procedures and functions over its SQLite connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed partial class Session
    {
        SqliteConnection conn;
        public int TranCount; public bool NoCount, Fast; public long RowCount;
        public List<object> Out = new List<object>();
        SqlErr lastErr;
        [ThreadStatic] static SqlErr pending;
        public static readonly Dictionary<object, object> Derived = new(ReferenceEqualityComparer.Instance);

        SqliteConnection C { get { if (conn == null) Open(); return conn; } }

        void Open()
        {
            conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Db.File, Pooling = false }.ToString());
            conn.Open();
            Functions.Register(conn, this);
            foreach (var p in Db.Procs.Values.Where(x => x.Kind == "FN")) Register(p);
            Exec("PRAGMA foreign_keys=ON; PRAGMA busy_timeout=3000" + (Fast ? "; PRAGMA synchronous=OFF" : ""));
        }

        public void Register(Proc p) => conn?.CreateFunction(p.Name.ToLowerInvariant(), (object[] a) => Wrap(() => CallFunc(p, a)), false);

        public static object Wrap(Func<object> f)
        {
            try { return f(); } catch (SqlErr e) { pending = e; throw; }
        }

        // COMMIT/ROLLBACK; SQLite may have ended the transaction itself after an error
        public void End(string verb) { try { Exec(verb); } catch (SqliteException e) when (e.Message.Contains("no transaction")) { } }

        public void Close() { try { conn?.Dispose(); } catch { } conn = null; TranCount = 0; }

        public void Exec(string sql, params (string, object)[] ps)
        {
            using var cmd = C.CreateCommand(); cmd.CommandText = sql;
            foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, Db.Bindable(v));
            cmd.ExecuteNonQuery();
        }

        public RS Query(string sql, params (string, object)[] ps)
        {
            using var cmd = C.CreateCommand(); cmd.CommandText = sql;
            foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, Db.Bindable(v));
            using var r = cmd.ExecuteReader(); return Read(r, null);
        }

        static RS Read(SqliteDataReader r, Dictionary<string, string> hints)
        {
            var rs = new RS { Names = new string[r.FieldCount], Types = new string[r.FieldCount] };
            for (int i = 0; i < r.FieldCount; i++) rs.Names[i] = hints != null && hints.ContainsKey("~" + i) ? "" : r.GetName(i);
            bool first = true;
            while (r.Read())
            {
                if (first) Types(r, rs, hints); first = false;
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++) { var v = r.GetValue(i); row[i] = v is DBNull ? null : v; }
                rs.Rows.Add(row);
            }
            if (first) Types(r, rs, hints);
            return rs;
        }

        static void Types(SqliteDataReader r, RS rs, Dictionary<string, string> hints)
        {
            for (int i = 0; i < rs.Names.Length; i++)
            {
                if (hints != null && (hints.TryGetValue("#" + i, out var h) || hints.TryGetValue(rs.Names[i], out h))) { rs.Types[i] = h; continue; }
                string d = null; try { d = r.GetDataTypeName(i); } catch { }
                rs.Types[i] = d is null or "INTEGER" or "REAL" or "TEXT" or "BLOB" ? null : d.ToLowerInvariant();
            }
        }

        // ---------- batches ----------
        public void RunBatch(string text, Dictionary<string, Var> sc)
        {
            var l = Db.Parsed(text);
            for (int i = 0; i < l.Count; i++)
            {
                var s = l[i];
                if (i == 0 && s.Kind == "S" && s.T[0].K == T.Id && !Sql.IsKw(s.T[0]) && !s.T[0].IsAny(
                    "DECLARE", "SET", "PRINT", "RAISERROR", "BREAK", "CONTINUE", "COMMIT", "ROLLBACK", "SAVE", "TRUNCATE", "BACKUP", "RESTORE", "USE", "THROW", "MERGE", "GRANT", "DENY", "REVOKE"))
                { ExecProc(s.T, 0, sc); continue; }
                if (Exec(s, sc) == Sig.Return) break;
            }
        }

        Sig Exec(Stmt s, Dictionary<string, Var> sc)
        {
            switch (s.Kind)
            {
                case "BLOCK":
                    foreach (var x in s.Body) { var r = Exec(x, sc); if (r != Sig.None) return r; }
                    return Sig.None;
                case "IF":
                    return Truth(s.T, sc) ? Exec(s.A, sc) : s.B != null ? Exec(s.B, sc) : Sig.None;
                case "WHILE":
                    while (Truth(s.T, sc)) { var r = Exec(s.A, sc); if (r == Sig.Break) break; if (r == Sig.Return) return r; }
                    return Sig.None;
                case "TRY":
                    try { return Exec(s.A, sc); }
                    catch (SqlErr e)
                    {
                        lastErr = e;
                        sc["@__error_message"] = new Var { Value = e.Message }; sc["@__error_number"] = new Var { Value = (long)e.Number };
                        // In this stub ERROR_STATE() is always 1, while SQL Server reports the
                        // state the error was raised with. These values also stay in the variable
                        // scope after the CATCH block ends, where SQL Server's ERROR_ functions
                        // return NULL.
                        sc["@__error_severity"] = new Var { Value = (long)e.Class }; sc["@__error_state"] = new Var { Value = 1L };
                        return Exec(s.B, sc);
                    }
                default:
                    return Simple(s.T, sc);
            }
        }

        static List<Tok> Cached(List<Tok> key, Func<List<Tok>> make)
        {
            lock (Derived) { if (Derived.TryGetValue(key, out var v)) return (List<Tok>)v; var r = make(); Derived[key] = r; return r; }
        }

        bool Truth(List<Tok> cond, Dictionary<string, Var> sc)
        {
            var l = Cached(cond, () => { var r = new List<Tok> { Tok.Id("SELECT"), Tok.Id("CASE"), Tok.Id("WHEN") }; r.AddRange(cond); r.AddRange(new[] { Tok.Id("THEN"), Tok.Raw("1"), Tok.Id("ELSE"), Tok.Raw("0"), Tok.Id("END") }); return r; });
            return Equals(Run(l, sc, out _).Rows[0][0], 1L);
        }

        object Eval(List<Tok> expr, Dictionary<string, Var> sc)
        {
            if (expr.Count == 1 && expr[0].K == T.Var) return Lookup(Sql.VarName(expr[0].S), sc);
            if (expr.Count == 1 && expr[0].K == T.Str) return expr[0].S;
            if (expr.Count == 1 && expr[0].K == T.Num) return long.TryParse(expr[0].S, out var n) ? (object)n : Db.Num(expr[0].S);
            if (expr.Count == 1 && expr[0].Is("NULL")) return null;
            var l = Cached(expr, () => { var r = new List<Tok> { Tok.Id("SELECT") }; r.AddRange(expr); return r; });
            return Run(l, sc, out _).Rows[0][0];
        }

        object Lookup(string v, Dictionary<string, Var> sc)
        {
            switch (v)
            {
                case "@__rowcount": return RowCount;
                case "@__trancount": return (long)TranCount;
                // Here @@ERROR always gives 0, unlike SQL Server, which gives the number of any
                // error raised by the previous statement.
                case "@__error": return 0L;
                case "@__version": return "Microsoft SQL Server stand-in (SQLite " + C.ServerVersion + ")";
                // In this stub @@SPID is 51 for every connection, while SQL Server gives each
                // session its own id.
                case "@__spid": return 51L;
                // Here @@SERVERNAME gives the loopback address, not the server name SQL Server
                // returns.
                case "@__servername": return "127.0.0.1";
            }
            if (sc.TryGetValue(v, out var x)) return x.Value;
            if (v.StartsWith("@__error_")) return null;
            throw new SqlErr(137, $"Must declare the scalar variable \"{v}\".", 15);
        }

        void Assign(string name, object v, Dictionary<string, Var> sc)
        {
            name = Sql.VarName(name);
            if (!sc.TryGetValue(name, out var x)) throw new SqlErr(137, $"Must declare the scalar variable \"{name}\".", 15);
            x.Value = Db.Coerce(v, x.Type);
        }

        RS Run(List<Tok> l, Dictionary<string, Var> sc, out long affected)
        {
            var (sql, vars, types) = Db.Translated(l);
            using var cmd = C.CreateCommand(); cmd.CommandText = sql;
            if (Program.Log) Program.Write("  sqlite: " + sql);
            foreach (var v in vars) cmd.Parameters.AddWithValue(v, Db.Bindable(Lookup(v, sc)));
            pending = null;
            try
            {
                using var r = cmd.ExecuteReader();
                var rs = r.FieldCount > 0 ? Read(r, types) : null;
                affected = r.RecordsAffected; return rs;
            }
            catch (SqliteException e) { if (pending != null) throw pending; throw Db.Map(e, l[0].U); }
        }

        // ---------- single statements ----------
        Sig Simple(List<Tok> t, Dictionary<string, Var> sc)
        {
            var f = t[0];
            if (f.K == T.Raw) { Define(f.S, true); return Sig.None; }
            switch (f.K == T.Id ? f.U : "")
            {
                case "SELECT": case "WITH": Select(t, sc); break;
                case "INSERT": case "UPDATE": case "DELETE": case "MERGE":
                    {
                        var l = Cached(t, () =>
                        {
                            var r = new List<Tok>(t);
                            if (r[0].Is("INSERT") && !r[1].Is("INTO")) r.Insert(1, Tok.Id("INTO"));
                            if (r[0].Is("DELETE") && !r[1].Is("FROM") && !r.Skip(2).Any(x => x.Is("FROM"))) r.Insert(1, Tok.Id("FROM"));
                            return r[0].IsAny("UPDATE", "DELETE") ? JoinedWrite(r) : r;
                        });
                        Run(l, sc, out var n); RowCount = n;
                        if (!NoCount) Out.Add(new Cnt { N = n, Cmd = (ushort)(f.Is("INSERT") ? 0xC3 : f.Is("DELETE") ? 0xC4 : 0xC5) });
                        break;
                    }
                case "DECLARE":
                    foreach (var it in Sql.Commas(t.Skip(1).ToList()))
                    {
                        if (it.Count < 2 || it[0].K != T.Var) throw new SqlErr(102, "Incorrect syntax near 'DECLARE'.", 15);
                        int k = it[1].Is("AS") ? 2 : 1, eq = it.FindIndex(x => x.Op("="));
                        var ty = it.GetRange(k, (eq < 0 ? it.Count : eq) - k);
                        if (ty.Count > 1 && ty[0].Is("TABLE"))
                        {
                            string tv = Sql.VarName(it[0].S);
                            Exec("DROP TABLE IF EXISTS temp." + Sql.Q(tv));
                            Create(new List<Tok> { Tok.Id("CREATE"), Tok.Id("TABLE"), new Tok { K = T.Id, S = tv, P = new[] { tv }, Q = true }, ty[1] });
                            continue;
                        }
                        // Here a cursor declaration fails with error 50000, while SQL Server
                        // supports DECLARE CURSOR.
                        if (ty.Count > 0 && ty[0].Is("CURSOR")) throw new SqlErr(50000, "Cursors are not supported by this stand-in.");
                        var v = new Var { Type = Sql.TypeText(ty) };
                        sc[Sql.VarName(it[0].S)] = v;
                        if (eq > 0) v.Value = Db.Coerce(Eval(Cached(it, () => it.Skip(eq + 1).ToList()), sc), v.Type);
                    }
                    break;
                case "SET":
                    if (t.Count > 1 && t[1].Is("NOCOUNT")) NoCount = t.Count > 2 && t[2].Is("ON");
                    else if (t.Count > 2 && t[1].K == T.Var)
                    {
                        var e = Cached(t, () =>
                        {
                            var r = t.Skip(3).ToList(); string op = t[2].S;
                            if (op.Length == 2) { r.Insert(0, t[1]); r.Insert(1, Tok.Raw(op.Substring(0, 1))); r = new List<Tok> { new Tok { K = T.Grp, L = r } }; }
                            return r;
                        });
                        if (!t[2].S.EndsWith("=")) throw new SqlErr(102, "Incorrect syntax near '" + t[2].S + "'.", 15);
                        Assign(t[1].S, Eval(e, sc), sc);
                    }
                    break;
                case "RETURN":
                    sc["@__return"] = new Var { Type = "int", Value = t.Count > 1 ? Eval(Cached(t, () => t.Skip(1).ToList()), sc) : 0L };
                    return Sig.Return;
                case "EXEC": case "EXECUTE": ExecProc(t, 1, sc); break;
                case "BEGIN":
                    if (TranCount++ == 0) Exec("BEGIN");
                    break;
                case "COMMIT":
                    if (TranCount == 0) throw new SqlErr(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    if (--TranCount == 0) End("COMMIT");
                    break;
                case "ROLLBACK":
                    if (TranCount == 0) throw new SqlErr(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    // Here ROLLBACK always ends the whole transaction, even when it names a
                    // savepoint. SQL Server rolls back only to that savepoint and leaves
                    // @@TRANCOUNT unchanged.
                    TranCount = 0; End("ROLLBACK");
                    break;
                case "BREAK": return Sig.Break;
                case "CONTINUE": return Sig.Continue;
                // These statements do nothing in this stub. SQL Server sends PRINT text to the
                // client as a message, switches database on USE, sets a savepoint on SAVE and
                // changes permissions on GRANT, DENY and REVOKE.
                case "PRINT": case "USE": case "SAVE": case "GRANT": case "DENY": case "REVOKE": break;
                case "RAISERROR":
                    {
                        var a = Sql.Commas(t.Count > 1 && t[1].K == T.Grp ? t[1].L : t.Skip(1).ToList());
                        string msg = Db.Text(Eval(a[0], sc)) ?? "";
                        // Each % placeholder, up to its type letter, is replaced by the argument's
                        // plain text, so width and precision are ignored, while SQL Server formats
                        // by them. The state argument is never read here.
                        for (int k = 3; k < a.Count; k++) { int p = msg.IndexOf('%'); if (p < 0) break; int e = p + 1; while (e < msg.Length && !char.IsLetter(msg[e])) e++; msg = msg.Substring(0, p) + Db.Text(Eval(a[k], sc)) + msg.Substring(Math.Min(msg.Length, e + 1)); }
                        long sev = a.Count > 1 ? Convert.ToInt64(Eval(a[1], sc)) : 16;
                        // Here severity 10 or lower produces nothing, while SQL Server returns
                        // such a RAISERROR to the client as an informational message.
                        if (sev > 10) throw new SqlErr(50000, msg, (byte)Math.Min(sev, 25));
                        break;
                    }
                case "THROW":
                    {
                        // Here THROW without arguments rethrows the last error this session
                        // caught, even outside a CATCH block, where SQL Server raises error 10704.
                        if (t.Count == 1) throw lastErr ?? new SqlErr(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                        var a = Sql.Commas(t.Skip(1).ToList());
                        // This stub never reads THROW's third argument, the state.
                        throw new SqlErr((int)Convert.ToInt64(Eval(a[0], sc)), Db.Text(Eval(a[1], sc)));
                    }
                case "CREATE": Create(t); break;
                case "ALTER": Alter(t); break;
                case "DROP": Drop(t); break;
                case "TRUNCATE":
                    Exec("DELETE FROM " + Sql.Q(t[^1].S)); Exec("DELETE FROM sqlite_sequence WHERE name = @n", ("@n", t[^1].S));
                    break;
                case "BACKUP": case "RESTORE":
                    {
                        int d = t.FindIndex(x => x.Is("DISK"));
                        var p = d > 0 && d + 2 < t.Count && t[d + 2].K is T.Str or T.Var ? t[d + 2] : throw new SqlErr(102, "Incorrect syntax near '" + f.S + "'.", 15);
                        string path = Db.Text(p.K == T.Str ? p.S : Lookup(Sql.VarName(p.S), sc));
                        if (f.Is("BACKUP")) Db.Backup(this, path); else Db.Restore(this, path);
                        break;
                    }
                default:
                    throw new SqlErr(102, $"Incorrect syntax near '{f}'.", 15);
            }
            return Sig.None;
        }

        // UPDATE x SET .. FROM a JOIN b ON .. / DELETE x FROM a JOIN b ON ..: SQLite's UPDATE .. FROM, DELETE .. WHERE rowid IN
        static List<Tok> JoinedWrite(List<Tok> r)
        {
            bool upd = r[0].Is("UPDATE");
            int set = upd ? r.FindIndex(x => x.Is("SET")) : 1, from = r.FindIndex(Math.Max(set, 2), x => x.Is("FROM"));
            if (upd) for (int i = set + 1; i < (from < 0 ? r.Count : from); i++)
                    if ((i == set + 1 || r[i - 1].Op(",")) && r[i].K == T.Id && r[i].P.Length > 1) r[i] = new Tok { K = T.Id, S = r[i].S, P = new[] { r[i].S }, Q = true };
            if (from < 0 || set < 0) return r;
            int where = r.FindIndex(from, x => x.Is("WHERE")); if (where < 0) where = r.Count;
            var f = new List<Tok>(); var conds = new List<Tok>(); bool on = false;
            foreach (var t in r.GetRange(from + 1, where - from - 1))
            {
                if (t.IsAny("LEFT", "RIGHT", "FULL", "OUTER", "APPLY")) return r;
                if (t.IsAny("INNER", "CROSS")) continue;
                if (t.Is("JOIN") || t.Op(",")) { on = false; f.Add(new Tok { K = T.Op, S = "," }); continue; }
                if (t.Is("ON")) { on = true; if (conds.Count > 0) conds.Add(Tok.Id("AND")); continue; }
                if (on) conds.Add(t); else f.Add(t);
            }
            string target = r[1].S, table = null, alias = null; var rest = new List<List<Tok>>();
            foreach (var src in Sql.Commas(f))
            {
                string al = src.Count > 1 ? src[^1].S : null;
                if (table == null && src[0].K == T.Id && (src[0].S.Equals(target, StringComparison.OrdinalIgnoreCase) || string.Equals(al, target, StringComparison.OrdinalIgnoreCase))) { table = src[0].S; alias = al; }
                else rest.Add(src);
            }
            if (table == null) return r;
            var w = new List<Tok>(conds);
            if (where < r.Count) { if (w.Count > 0) w.Add(Tok.Id("AND")); w.Add(new Tok { K = T.Grp, L = r.Skip(where + 1).ToList() }); }
            var n = new List<Tok>();
            var tbl = new Tok { K = T.Id, S = table, P = new[] { table }, Q = true };
            if (upd)
            {
                n.Add(r[0]); n.Add(tbl); if (alias != null) n.AddRange(new[] { Tok.Raw("AS"), Tok.Id(alias) });
                n.AddRange(r.GetRange(set, from - set));
                for (int i = 0; i < rest.Count; i++) { n.Add(Tok.Raw(i == 0 ? "FROM" : ",")); n.AddRange(rest[i]); }
                if (w.Count > 0) { n.Add(Tok.Id("WHERE")); n.AddRange(w); }
                return n;
            }
            n.AddRange(new[] { Tok.Id("DELETE"), Tok.Id("FROM"), tbl, Tok.Id("WHERE"), Tok.Raw("rowid IN (SELECT " + Sql.Q(alias ?? table) + ".rowid FROM") });
            var inner = Sql.Commas(f).SelectMany((x, i) => i == 0 ? x : new[] { Tok.Raw(",") }.Concat(x)).ToList();
            n.AddRange(inner); if (w.Count > 0) { n.Add(Tok.Id("WHERE")); n.AddRange(w); } n.Add(Tok.Raw(")"));
            return n;
        }

        void Select(List<Tok> t, Dictionary<string, Var> sc)
        {
            int i = 1;
            while (i < t.Count && t[i].IsAny("DISTINCT", "ALL")) i++;
            if (i + 1 < t.Count && t[i].Is("TOP")) i += 2;
            if (t[0].Is("SELECT") && i + 1 < t.Count && t[i].K == T.Var && t[i + 1].Op("="))
            {
                int from = t.FindIndex(i, x => x.IsAny("FROM", "WHERE", "ORDER", "GROUP")); if (from < 0) from = t.Count;
                var items = Sql.Commas(t.GetRange(i, from - i));
                var l = Cached(t, () =>
                {
                    var r = t.GetRange(0, i);
                    for (int k = 0; k < items.Count; k++) { if (k > 0) r.Add(Tok.Raw(",")); r.AddRange(items[k].Skip(2)); }
                    r.AddRange(t.Skip(from)); return r;
                });
                var rs = Run(l, sc, out _);
                RowCount = rs.Rows.Count;
                if (rs.Rows.Count > 0) for (int k = 0; k < items.Count; k++) Assign(items[k][0].S, rs.Rows[^1][k], sc);
                return;
            }
            var res = Run(t, sc, out _);
            RowCount = res?.Rows.Count ?? 0;
            if (res != null) Out.Add(res);
        }

        // ---------- procedures and functions ----------
        void ExecProc(List<Tok> t, int i, Dictionary<string, Var> sc)
        {
            string ret = null;
            if (i + 1 < t.Count && t[i].K == T.Var && t[i + 1].Op("=")) { ret = t[i].S; i += 2; }
            if (i >= t.Count) throw new SqlErr(102, "Incorrect syntax near 'EXEC'.", 15);
            if (t[i].K == T.Grp) { RunBatch(Db.Text(Eval(t[i].L, sc)), new Dictionary<string, Var>()); return; }
            var name = t[i].S;
            // Here sp_addextendedproperty and any other procedure whose name ends in
            // extendedproperty is accepted and ignored, while SQL Server stores, changes or drops
            // the property.
            if (name.EndsWith("extendedproperty", StringComparison.OrdinalIgnoreCase)) return;
            bool dyn = name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase);
            Proc p = null;
            if (!dyn && (!Db.Procs.TryGetValue(name, out p) || p.Kind != "P")) throw new SqlErr(2812, $"Could not find stored procedure '{name}'.");
            var args = new List<(string name, object val, bool def, string outVar)>();
            if (i + 1 < t.Count)
                foreach (var a in Sql.Commas(t.Skip(i + 1).ToList()))
                {
                    string pn = null; var v = a;
                    if (v.Count > 2 && v[0].K == T.Var && v[1].Op("=")) { pn = v[0].S; v = v.Skip(2).ToList(); }
                    bool output = v.Count > 1 && v[^1].IsAny("OUTPUT", "OUT"); if (output) v = v.Take(v.Count - 1).ToList();
                    bool def = v.Count == 1 && v[0].Is("DEFAULT");
                    args.Add((pn, def ? null : Eval(v, sc), def, output && v.Count == 1 && v[0].K == T.Var ? v[0].S : null));
                }
            if (dyn)
            {
                // EXEC sp_executesql @sql, N'@a int, @b int OUTPUT', @a = 1, @b = @x OUTPUT
                p = new Proc { Name = name, Kind = "P", Body = Db.Parsed(Db.Text(args[0].val)) };
                if (args.Count > 1 && Db.Text(args[1].val) is string decl && decl.Trim() != "")
                    foreach (var d in Sql.Commas(Sql.Parse(decl)))
                        p.Pars.Add((Sql.VarName(d[0].S), Sql.TypeText(d.Skip(1).TakeWhile(x => !x.IsAny("OUTPUT", "OUT", "=")).ToList()), null, false));
                args.RemoveRange(0, Math.Min(2, args.Count));
            }
            int rc = CallProc(p, args.Select(x => (x.name, x.val, x.def)).ToList(), out var psc);
            foreach (var a in args.Where(x => x.outVar != null))
            {
                int k = args.IndexOf(a);
                var pn = a.name != null ? Sql.VarName(a.name) : k < p.Pars.Count ? p.Pars[k].name : null;
                if (pn != null && psc.TryGetValue(pn, out var pv)) Assign(a.outVar, pv.Value, sc);
            }
            if (ret != null) Assign(ret, (long)rc, sc);
        }

        public int CallProc(Proc p, List<(string name, object val, bool def)> args, out Dictionary<string, Var> sc)
        {
            sc = new Dictionary<string, Var>();
            var used = new bool[args.Count];
            for (int k = 0; k < p.Pars.Count; k++)
            {
                var (pn, ty, def, _) = p.Pars[k];
                int a = args.FindIndex(x => x.name != null && Sql.VarName(x.name) == pn);
                if (a < 0 && k < args.Count && args[k].name == null) a = k;
                object v;
                if (a >= 0 && !args[a].def) v = args[a].val;
                else if (def != null) v = Eval(def, new Dictionary<string, Var>());
                else throw new SqlErr(201, $"Procedure or function '{p.Name}' expects parameter '{pn}', which was not supplied.");
                if (a >= 0) used[a] = true;
                sc[pn] = new Var { Type = ty, Value = Db.Coerce(v, ty) };
            }
            int extra = Array.IndexOf(used, false);
            if (extra >= 0) throw args[extra].name != null
                ? new SqlErr(8145, $"{args[extra].name} is not a parameter for procedure {p.Name}.")
                : new SqlErr(8144, $"Procedure or function {p.Name} has too many arguments specified.");
            bool nc = NoCount; int tc = TranCount;
            try { foreach (var s in p.Body) if (Exec(s, sc) == Sig.Return) break; }
            catch when (TranCount > tc) { TranCount = 0; try { Exec("ROLLBACK"); } catch (SqliteException) { } throw; }
            finally { NoCount = nc; }
            return p.Kind == "P" && sc.TryGetValue("@__return", out var r) && r.Value != null ? (int)Convert.ToInt64(Db.Coerce(r.Value, "int")) : 0;
        }

        object CallFunc(Proc p, object[] a)
        {
            var args = p.Pars.Select((x, k) => ((string)null, k < a.Length ? (a[k] is DBNull ? null : a[k]) : null, k >= a.Length)).ToList();
            var o = Out; Out = new List<object>();
            try { CallProc(p, args, out var sc); return Db.Bindable(Db.Coerce(sc.TryGetValue("@__return", out var r) ? r.Value : null, p.Returns)); }
            finally { Out = o; }
        }

        public void Define(string text, bool persist)
        {
            var t = Sql.Parse(text);
            int i = 1; if (t[1].Is("OR")) i = 3;
            string kind = t[i].U; var nameTok = t[i + 1]; string name = nameTok.S;
            if (kind == "VIEW")
            {
                int a = t.FindIndex(i + 2, x => x.Is("AS"));
                var sel = t.Skip(a + 1).ToList();
                // WITH CHECK OPTION is dropped, so writes through the view are not checked against
                // its filter, as SQL Server checks them.
                if (sel.Count > 2 && sel[^2].Is("CHECK") && sel[^3].Is("WITH")) sel.RemoveRange(sel.Count - 3, 3);
                var tr = Sql.Tr(sel);
                Exec("DROP VIEW IF EXISTS " + Sql.Q(name));
                string cols = t[i + 2].K == T.Grp ? Sql.Render(new List<Tok> { t[i + 2] }) : "";
                try { Exec($"CREATE VIEW {Sql.Q(name)} {cols} AS {Sql.Render(tr)}"); }
                catch (SqliteException e) { throw Db.Map(e, "CREATE"); }
                Exec("DELETE FROM __cols WHERE t = @t", ("@t", name)); Db.Cols.Remove(name);
                foreach (var kv in Sql.ColTypes(tr)) { Db.SetCol(name, kv.Key, kv.Value); Exec("INSERT INTO __cols VALUES(@t, @c, @y)", ("@t", name), ("@c", kv.Key), ("@y", kv.Value)); }
                Exec("INSERT OR REPLACE INTO __objs VALUES(@n, 'V', @d)", ("@n", name), ("@d", text));
                Db.Forget(); return;
            }
            // Here CREATE TRIGGER is skipped without an error, so triggers never fire, unlike in
            // SQL Server.
            if (kind == "TRIGGER") return;
            var p = new Proc { Name = name, Text = text, Kind = kind.StartsWith("PROC") ? "P" : "FN" };
            int j = i + 2; List<Tok> ps;
            if (j < t.Count && t[j].K == T.Grp) { ps = t[j].L; j++; }
            else { int e = t.FindIndex(j, x => x.IsAny("AS", "WITH", "RETURNS")); if (e < 0) e = t.Count; ps = t.GetRange(j, e - j); j = e; }
            if (ps.Count > 0)
                foreach (var d in Sql.Commas(ps))
                {
                    int k = d.Count > 1 && d[1].Is("AS") ? 2 : 1, eq = d.FindIndex(x => x.Op("="));
                    int te = d.FindIndex(k, x => x.Op("=") || x.IsAny("OUTPUT", "OUT", "READONLY", "VARYING")); if (te < 0) te = d.Count;
                    List<Tok> def = null;
                    if (eq > 0) { int de = d.FindIndex(eq, x => x.IsAny("OUTPUT", "OUT", "READONLY")); def = d.GetRange(eq + 1, (de < 0 ? d.Count : de) - eq - 1); }
                    p.Pars.Add((Sql.VarName(d[0].S), Sql.TypeText(d.GetRange(k, te - k)), def, d.Any(x => x.IsAny("OUTPUT", "OUT"))));
                }
            if (p.Kind == "FN")
            {
                int r = t.FindIndex(j, x => x.Is("RETURNS"));
                if (r + 1 < t.Count && t[r + 1].Is("TABLE"))
                {
                    p.Kind = "IF"; int ret = t.FindIndex(r, x => x.Is("RETURN"));
                    var sel = t.Skip(ret + 1).ToList();
                    p.Select = Sql.Tr(sel.Count == 1 && sel[0].K == T.Grp ? sel[0].L : sel);
                }
                else if (r + 1 < t.Count && t[r + 1].K == T.Var) throw new SqlErr(50000, "Multi-statement table-valued functions are not supported by this stand-in.");
                else
                {
                    int a = t.FindIndex(r, x => x.Is("AS") || x.Is("BEGIN"));
                    p.Returns = Sql.TypeText(t.GetRange(r + 1, a - r - 1).TakeWhile(x => !x.Is("WITH")).ToList());
                    j = a;
                }
            }
            if (p.Kind != "IF")
            {
                int a = t.FindIndex(j, x => x.Is("AS") || x.Is("BEGIN"));
                if (t[a].Is("AS")) a++;
                var body = t.Skip(a).ToList();
                p.Body = Db.ParseBody(body, text);
            }
            if (persist) Exec("INSERT OR REPLACE INTO __objs VALUES(@n, @k, @d)", ("@n", name), ("@k", p.Kind), ("@d", text));
            Db.Procs[name] = p; Db.Forget();
            if (p.Kind == "FN") { Register(p); foreach (var s in Db.Sessions) if (s != this) s.Register(p); }
        }
    }
}

// Stand-in for Microsoft SQL Server (see Program.cs): CREATE/ALTER/DROP of tables and indexes,
// written for SQLite; the declared T-SQL column types go to the catalog (__cols).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed partial class Session
    {
        static readonly string[] Drop1 = { "CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE", "FILESTREAM" };

        static List<Tok> Clean(List<Tok> d)
        {
            var r = new List<Tok>();
            for (int i = 0; i < d.Count; i++)
            {
                var t = d[i];
                if (t.IsAny(Drop1)) continue;
                if (t.Is("IDENTITY")) { if (i + 1 < d.Count && d[i + 1].K == T.Grp) i++; continue; }
                if (t.Is("NOT") && i + 2 < d.Count && d[i + 1].Is("FOR") && d[i + 2].Is("REPLICATION")) { i += 2; continue; }
                if (t.Is("COLLATE") || (t.Is("ON") && i + 1 < d.Count && !d[i + 1].IsAny("DELETE", "UPDATE"))) { i++; continue; }
                if (t.IsAny("WITH", "TEXTIMAGE_ON") && i + 1 < d.Count) { i++; continue; }
                r.Add(t);
            }
            return r;
        }

        (string line, string type, bool ident, long seed) Column(List<Tok> d, string pkOfTable)
        {
            string name = d[0].S; int k = 1;
            var ty = new List<Tok>();
            if (k < d.Count && d[k].K == T.Id && !Sql.IsKw(d[k])) { ty.Add(d[k++]); if (k < d.Count && d[k].K == T.Grp) ty.Add(d[k++]); }
            if (k < d.Count && d[k].Is("AS")) return (Sql.Q(name) + " GENERATED ALWAYS AS " + Sql.Render(Sql.Tr(d.Skip(k + 1).ToList())) + " VIRTUAL", null, false, 1);
            string type = Sql.TypeText(ty); string b = Db.Base(type);
            var rest = d.Skip(k).ToList();
            int id = rest.FindIndex(x => x.Is("IDENTITY")); long seed = 1;
            if (id >= 0 && id + 1 < rest.Count && rest[id + 1].K == T.Grp && rest[id + 1].L.Count > 0) long.TryParse(rest[id + 1].L[0].S, out seed);
            var cl = Clean(rest);
            bool inlinePk = cl.Any(x => x.Is("PRIMARY"));
            // Only an IDENTITY column that is also the primary key gets generated values here; SQL
            // Server numbers any IDENTITY column, and the increment, unlike the seed, is ignored
            // here.
            bool auto = id >= 0 && (inlinePk || string.Equals(pkOfTable, name, StringComparison.OrdinalIgnoreCase));
            string decl = auto ? "integer PRIMARY KEY AUTOINCREMENT" : type.Replace("(max)", "") + (Db.IsText(b) ? " COLLATE NOCASE" : "");
            if (auto) for (int i = 0; i < cl.Count; i++) if (cl[i].Is("PRIMARY")) { cl.RemoveRange(i, i + 1 < cl.Count && cl[i + 1].Is("KEY") ? 2 : 1); if (i < cl.Count && cl[i].IsAny("ASC", "DESC")) cl.RemoveAt(i); break; }
            return (Sql.Q(name) + " " + decl + (cl.Count > 0 ? " " + Sql.Render(Sql.Tr(cl)) : ""), type, auto, seed);
        }

        static bool IsConstraint(List<Tok> d) => d.Count > 0 && d[0].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX");

        void Create(List<Tok> t)
        {
            int i = 1; bool unique = false;
            while (i < t.Count && t[i].IsAny("UNIQUE", "CLUSTERED", "NONCLUSTERED")) unique |= t[i++].Is("UNIQUE");
            if (t[i].Is("INDEX"))
            {
                string idx = t[i + 1].S, tbl = t[i + 3].S;
                // Only the parenthesised column list is kept, so INCLUDE, WHERE and WITH clauses
                // that SQL Server honours are dropped; the index is stored under the name
                // table_index.
                Exec($"CREATE {(unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Sql.Q(tbl + "_" + idx)} ON {Sql.Q(tbl)} {Sql.Render(new List<Tok> { t[i + 4] })}");
                return;
            }
            // These CREATE kinds succeed here without creating anything.
            if (t[i].Is("DATABASE") || t[i].Is("SCHEMA") || t[i].Is("STATISTICS") || t[i].Is("LOGIN") || t[i].Is("USER")) return;
            if (!t[i].Is("TABLE") || i + 2 >= t.Count || t[i + 2].K != T.Grp) throw new SqlErr(102, "Incorrect syntax near 'CREATE'.", 15);
            string tn = t[i + 1].S; bool temp = tn.StartsWith("#") || tn.StartsWith("@");
            var defs = Sql.Commas(t[i + 2].L).Where(x => x.Count > 0).ToList();
            var pkc = defs.Where(IsConstraint).Select(Clean).FirstOrDefault(x => x.Any(y => y.Is("PRIMARY")));
            var pkg = pkc?.FirstOrDefault(x => x.K == T.Grp);
            string pk = pkg != null && Sql.Commas(pkg.L).Count == 1 ? pkg.L[0].S : null;
            var lines = new List<string>(); var cols = new List<(string, string)>(); string ident = null; long seed = 1;
            foreach (var d in defs.Where(x => !IsConstraint(x)))
            {
                var c = Column(d, pk);
                lines.Add(c.line); if (c.type != null) cols.Add((d[0].S, c.type));
                if (c.ident) { ident = d[0].S; seed = c.seed; }
            }
            foreach (var d in defs.Where(IsConstraint))
            {
                var cl = Clean(d);
                if (ident != null && cl.Any(x => x.Is("PRIMARY")) && pk != null && pk.Equals(ident, StringComparison.OrdinalIgnoreCase)) continue;
                // Inline INDEX definitions build no index here, unlike SQL Server.
                if (cl[0].Is("INDEX")) continue;
                lines.Add(Sql.Render(Sql.Tr(cl)));
            }
            try { Exec($"CREATE {(temp ? "TEMP " : "")}TABLE {Sql.Q(tn)} (\n  {string.Join(",\n  ", lines)}\n)"); }
            catch (SqliteException e) { throw Db.Map(e, "CREATE"); }
            Db.Cols.Remove(tn);
            if (!temp) Exec("DELETE FROM __cols WHERE t = @t", ("@t", tn));
            foreach (var (c, ty) in cols) { Db.SetCol(tn, c, ty); if (!temp) Exec("INSERT INTO __cols VALUES(@t, @c, @y)", ("@t", tn), ("@c", c), ("@y", ty)); }
            if (ident != null && seed != 1) Exec("INSERT INTO sqlite_sequence(name, seq) VALUES(@n, @s)", ("@n", tn), ("@s", seed - 1));
            Db.Forget();
        }

        void Patch(string tn, Func<string, string> f)
        {
            var sql = Query("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@n", tn)).Rows.FirstOrDefault()?[0] as string
                ?? throw new SqlErr(4902, $"Cannot find the object \"{tn}\" because it does not exist or you do not have permissions.");
            long v = (long)Query("PRAGMA schema_version").Rows[0][0];
            Exec("PRAGMA writable_schema=ON");
            try
            {
                Exec("UPDATE sqlite_master SET sql = @s WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@s", f(sql)), ("@n", tn));
                Exec($"PRAGMA schema_version={v + 1}");
            }
            finally { Exec("PRAGMA writable_schema=OFF"); }
            Close(); foreach (var s in Db.Sessions) if (s != this) s.Close();
        }

        void Alter(List<Tok> t)
        {
            if (!t[1].Is("TABLE")) { if (t[1].IsAny("DATABASE", "INDEX", "AUTHORIZATION")) return; throw new SqlErr(102, "Incorrect syntax near 'ALTER'.", 15); }
            string tn = t[2].S; int i = 3;
            if (t[i].Is("WITH")) i += 2;
            // Enabling or disabling constraint checks or triggers is accepted here and ignored.
            if (t[i].IsAny("CHECK", "NOCHECK", "ENABLE", "DISABLE")) return;
            // ALTER COLUMN only records the new type in the catalog. Stored values and nullability
            // stay unchanged, whereas SQL Server converts the data and applies NULL or NOT NULL.
            if (t[i].Is("ALTER") && t[i + 1].Is("COLUMN")) { string c = t[i + 2].S, ty = Sql.TypeText(t.Skip(i + 3).TakeWhile(x => x.K == T.Grp || (x.K == T.Id && !Sql.IsKw(x) && !x.Is("NULL"))).Take(2).ToList()); Db.SetCol(tn, c, ty); Exec("UPDATE __cols SET ty = @y WHERE t = @t AND c = @c", ("@y", ty), ("@t", tn), ("@c", c)); Db.Forget(); return; }
            if (t[i].Is("DROP"))
            {
                if (t[i + 1].Is("COLUMN")) foreach (var c in Sql.Commas(t.Skip(i + 2).ToList())) { Exec($"ALTER TABLE {Sql.Q(tn)} DROP COLUMN {Sql.Q(c[^1].S)}"); Db.Cols.GetValueOrDefault(tn)?.Remove(c[^1].S); }
                Db.Forget(); return;
            }
            if (!t[i].Is("ADD")) throw new SqlErr(102, "Incorrect syntax near '" + t[i].S + "'.", 15);
            foreach (var d0 in Sql.Commas(t.Skip(i + 1).ToList()))
            {
                var d = Clean(d0);
                if (!IsConstraint(d) && !d[0].Is("DEFAULT"))
                {
                    var c = Column(d0, null);
                    try { Exec($"ALTER TABLE {Sql.Q(tn)} ADD COLUMN {c.line}"); } catch (SqliteException e) { throw Db.Map(e, "ALTER TABLE"); }
                    if (c.type != null) { Db.SetCol(tn, d0[0].S, c.type); Exec("INSERT INTO __cols VALUES(@t, @c, @y)", ("@t", tn), ("@c", d0[0].S), ("@y", c.type)); }
                    continue;
                }
                var body = d[0].Is("CONSTRAINT") ? d.Skip(2).ToList() : d;
                if (body[0].Is("DEFAULT"))
                {
                    int f = body.FindIndex(x => x.Is("FOR"));
                    string col = body[f + 1].S, expr = Sql.Render(Sql.Tr(body.GetRange(1, f - 1)));
                    Patch(tn, sql =>
                    {
                        var lines = sql.Split('\n');
                        for (int k = 0; k < lines.Length; k++)
                            if (lines[k].TrimStart().StartsWith(Sql.Q(col) + " ", StringComparison.OrdinalIgnoreCase))
                            { bool comma = lines[k].EndsWith(","); lines[k] = lines[k].TrimEnd(',') + " DEFAULT (" + expr + ")" + (comma ? "," : ""); }
                        return string.Join("\n", lines);
                    });
                }
                else if (body[0].IsAny("UNIQUE", "PRIMARY"))
                {
                    var g = body.First(x => x.K == T.Grp);
                    // A primary key added by ALTER becomes only a unique index here, without the
                    // NOT NULL that SQL Server requires of key columns.
                    Exec($"CREATE UNIQUE INDEX IF NOT EXISTS {Sql.Q(tn + "_" + (d[0].Is("CONSTRAINT") ? d[1].S : "uq" + Environment.TickCount))} ON {Sql.Q(tn)} {Sql.Render(new List<Tok> { g })}");
                }
                else
                {
                    string c = Sql.Render(Sql.Tr(d));
                    Patch(tn, sql => { int e = sql.LastIndexOf(')'); return sql.Substring(0, e).TrimEnd() + ",\n  " + c + "\n)"; });
                }
            }
            Db.Forget();
        }

        void Drop(List<Tok> t)
        {
            string kind = t[1].U; int i = 2; bool ifExists = false;
            if (t[i].Is("IF") && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
            foreach (var n in Sql.Commas(t.Skip(i).ToList()))
            {
                string name = n[0].S;
                switch (kind)
                {
                    case "TABLE": case "VIEW":
                        try { Exec($"DROP {kind} {(ifExists ? "IF EXISTS " : "")}{Sql.Q(name)}"); }
                        catch (SqliteException) { throw new SqlErr(3701, $"Cannot drop the {kind.ToLowerInvariant()} '{name}', because it does not exist or you do not have permission.", 11); }
                        Db.Cols.Remove(name); Exec("DELETE FROM __cols WHERE t = @t", ("@t", name)); Exec("DELETE FROM __objs WHERE n = @t", ("@t", name));
                        break;
                    case "PROC": case "PROCEDURE": case "FUNCTION":
                        if (!Db.Procs.Remove(name) && !ifExists) throw new SqlErr(3701, $"Cannot drop the {kind.ToLowerInvariant()} '{name}', because it does not exist or you do not have permission.", 11);
                        Exec("DELETE FROM __objs WHERE n = @t", ("@t", name));
                        break;
                    case "INDEX":
                        var tbl = n.Count > 2 && n[1].Is("ON") ? n[2].S : n[0].P.Length > 1 ? n[0].P[^2] : "";
                        // IF EXISTS is always added, so dropping a missing index gives no error
                        // here, unlike SQL Server when IF EXISTS is not written.
                        Exec($"DROP INDEX IF EXISTS {Sql.Q(tbl + "_" + name)}");
                        break;
                }
            }
            Db.Forget();
        }
    }
}

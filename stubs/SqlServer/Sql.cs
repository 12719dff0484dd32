// Stand-in for Microsoft SQL Server (see Program.cs): reads T-SQL text into tokens and
// rewrites it into the SQL that SQLite runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Turns T-SQL text into a token tree and rewrites that tree into SQL for SQLite. Scan splits
    /// the text into flat tokens, and Nest folds parenthesised runs into group tokens. Tr then
    /// rewrites a token list: it folds CASE blocks, turns known functions into tsql_* or SQLite
    /// calls, turns TOP into LIMIT, drops table hints and rewrites string + chains as tsql_add.
    /// Render writes the tokens back out as text. ColTypes guesses result column types through the
    /// TableCols delegate, and Tr expands table-valued functions through the Tvf delegate; both
    /// delegates return nothing by default. Dates detects date literals, parses dates and formats
    /// CONVERT styles.
    /// </summary>
    enum T { Id, Var, Str, Num, Op, Grp, Call, Case, Raw }

    sealed class Tok
    {
        public T K; public string S; public string[] P; public bool Q; public List<Tok> L; public int Pos;
        public string U => S.ToUpperInvariant();
        public bool Is(string kw) => K == T.Id && P.Length == 1 && !Q && string.Equals(S, kw, StringComparison.OrdinalIgnoreCase);
        public bool IsAny(params string[] kws) => kws.Any(Is);
        public bool Op(string o) => K == T.Op && S == o;
        public Tok With(List<Tok> l) => new Tok { K = K, S = S, P = P, Q = Q, L = l, Pos = Pos };
        public static Tok Raw(string s) => new Tok { K = T.Raw, S = s };
        public static Tok Str(string s) => new Tok { K = T.Str, S = s };
        public static Tok Id(string s) => new Tok { K = T.Id, S = s, P = new[] { s } };
        public static Tok Call(string n, List<Tok> a) => new Tok { K = T.Call, S = n, L = a };
        public override string ToString() => Sql.Render(new List<Tok> { this });
    }

    class SqlErr : Exception
    {
        public int Number; public byte Class;
        public SqlErr(int n, string m, byte c = 16) : base(m) { Number = n; Class = c; }
    }

    static class Sql
    {
        // ---------- lexer ----------
        public static List<Tok> Parse(string s, int from = 0)
        {
            var f = Scan(s, from); int i = 0; var r = Nest(f, ref i, 0);
            return r;
        }

        static List<Tok> Nest(List<Tok> f, ref int i, int depth)
        {
            var r = new List<Tok>();
            while (i < f.Count)
            {
                var t = f[i++];
                if (t.Op("(")) r.Add(new Tok { K = T.Grp, L = Nest(f, ref i, depth + 1), Pos = t.Pos });
                else if (t.Op(")")) { if (depth == 0) throw new SqlErr(102, "Incorrect syntax near ')'."); return r; }
                else r.Add(t);
            }
            if (depth > 0) throw new SqlErr(102, "Incorrect syntax near '('.");
            return r;
        }

        static bool W(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

        static List<Tok> Scan(string s, int i)
        {
            var r = new List<Tok>(); int n = s.Length;
            while (i < n)
            {
                char c = s[i]; int p = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int d = 0;
                    // An unclosed block comment silently swallows the rest of the text here,
                    // whereas SQL Server rejects the batch with a missing end comment mark error.
                    do
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { d++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { d--; i += 2; }
                        else i++;
                    } while (d > 0 && i < n);
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    i += c == '\'' ? 1 : 2; var sb = new StringBuilder(); bool closed = false;
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; } else { i++; closed = true; break; } }
                        else sb.Append(s[i++]);
                    }
                    if (!closed) throw new SqlErr(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    var v = sb.ToString();
                    // Any literal that parses as one of the Lit formats is stored already
                    // rewritten as yyyy-MM-dd HH:mm:ss.fff. So SELECT '2020/01/02' yields
                    // '2020-01-02 00:00:00.000' here, while SQL Server returns the text exactly as
                    // written.
                    r.Add(new Tok { K = T.Str, S = Dates.Literal(v) ?? v, Pos = p }); continue;
                }
                if (c == '@')
                {
                    int j = i + 1; while (j < n && (W(s[j]) || s[j] == '@')) j++;
                    r.Add(new Tok { K = T.Var, S = s.Substring(i, j - i), Pos = p }); i = j; continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int j = i;
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        j = i + 2; while (j < n && Uri.IsHexDigit(s[j])) j++;
                        r.Add(new Tok { K = T.Raw, S = "X'" + s.Substring(i + 2, j - i - 2) + (((j - i) % 2 == 1) ? "0" : "") + "'", Pos = p }); i = j; continue;
                    }
                    while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '+' || s[j + 1] == '-') && j + 2 < n && char.IsDigit(s[j + 2]))))
                    { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                    r.Add(new Tok { K = T.Num, S = s.Substring(i, j - i), Pos = p }); i = j; continue;
                }
                if (W(c) || c == '[' || c == '"')
                {
                    var parts = new List<string>(); bool q = false;
                    while (true)
                    {
                        if (i < n && s[i] == '[')
                        {
                            var sb = new StringBuilder(); i++;
                            // An unclosed bracketed name, like an unclosed double-quoted name
                            // below, runs to the end of the text. SQL Server instead raises an
                            // unclosed quotation error.
                            while (i < n) { if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { sb.Append(']'); i += 2; } else { i++; break; } } else sb.Append(s[i++]); }
                            parts.Add(sb.ToString()); q = true;
                        }
                        else if (i < n && s[i] == '"')
                        {
                            int j = s.IndexOf('"', i + 1); if (j < 0) j = n;
                            parts.Add(s.Substring(i + 1, j - i - 1)); i = Math.Min(n, j + 1); q = true;
                        }
                        else if (i < n && s[i] == '*' && parts.Count > 0) { parts.Add("*"); i++; }
                        else if (i < n && W(s[i])) { int j = i; while (j < n && W(s[j])) j++; parts.Add(s.Substring(i, j - i)); i = j; }
                        else parts.Add("");
                        if (i < n && s[i] == '.' && !(i + 1 < n && char.IsDigit(s[i + 1]) && parts.All(x => x.All(char.IsDigit)))) { i++; continue; }
                        break;
                    }
                    // Every part up to the last dbo or sys part is dropped, so Db.dbo.T and sys.T
                    // both name plain T. SQL Server keeps databases and schemas apart.
                    int dbo = parts.FindLastIndex(x => x.Equals("dbo", StringComparison.OrdinalIgnoreCase) || x.Equals("sys", StringComparison.OrdinalIgnoreCase));
                    if (dbo >= 0 && dbo < parts.Count - 1) parts.RemoveRange(0, dbo + 1);
                    if (parts.Count == 2 && parts[0] == "") parts.RemoveAt(0);
                    r.Add(new Tok { K = T.Id, S = parts[^1], P = parts.ToArray(), Q = q || parts.Count > 1, Pos = p }); continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "||")
                { r.Add(new Tok { K = T.Op, S = two == "!<" ? ">=" : two == "!>" ? "<=" : two, Pos = p }); i += 2; continue; }
                r.Add(new Tok { K = T.Op, S = c.ToString(), Pos = p }); i++;
            }
            return r;
        }

        // ---------- rendering ----------
        public static string Q(string s) => "\"" + s.Replace("\"", "\"\"") + "\"";

        public static string Render(List<Tok> l)
        {
            var sb = new StringBuilder();
            foreach (var t in l) { if (sb.Length > 0) sb.Append(' '); Put(sb, t); }
            return sb.ToString();
        }

        static void Put(StringBuilder sb, Tok t)
        {
            switch (t.K)
            {
                case T.Id:
                    if (t.P.Length == 1 && !t.Q && t.S.All(c => char.IsLetterOrDigit(c) || c == '_')) sb.Append(t.S);
                    else sb.Append(string.Join(".", t.P.Select(x => x == "*" ? x : Q(x))));
                    break;
                case T.Str: sb.Append('\'').Append(t.S.Replace("'", "''")).Append('\''); break;
                case T.Var: sb.Append(VarName(t.S)); break;
                case T.Grp: sb.Append('(').Append(Render(t.L)).Append(')'); break;
                case T.Call: sb.Append(t.S).Append('(').Append(Render(t.L)).Append(')'); break;
                case T.Case: sb.Append("CASE ").Append(Render(t.L)).Append(" END"); break;
                default: sb.Append(t.S); break;
            }
        }

        public static string VarName(string v) => (v.StartsWith("@@") ? "@__" + v.Substring(2) : v).ToLowerInvariant();

        public static void Vars(List<Tok> l, HashSet<string> into)
        {
            foreach (var t in l) { if (t.K == T.Var) into.Add(VarName(t.S)); if (t.L != null) Vars(t.L, into); }
        }

        public static List<List<Tok>> Commas(List<Tok> l)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in l) if (t.Op(",")) r.Add(new List<Tok>()); else r[^1].Add(t);
            return r;
        }

        public static string TypeText(List<Tok> l) =>
            string.Concat(l.Select(t => (t.K is T.Id or T.Call ? t.S.ToLowerInvariant() : t.K == T.Grp ? "" : t.S) +
                (t.K is T.Grp or T.Call ? "(" + string.Join(",", Commas(t.L).Select(x => Render(x).ToLowerInvariant())) + ")" : "")));

        // ---------- translation ----------
        static readonly HashSet<string> Kw = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","ON","AS","WHEN","THEN","ELSE","END","IS","LIKE","IN","BETWEEN","EXISTS","ORDER","BY",
            "GROUP","HAVING","JOIN","INNER","LEFT","RIGHT","FULL","OUTER","CROSS","UNION","ALL","DISTINCT","TOP","SET","VALUES","INTO","INSERT",
            "UPDATE","DELETE","CASE","ESCAPE","ASC","DESC","LIMIT","OVER","PARTITION","COLLATE","WITH","RETURN","IF","WHILE","BEGIN","DECLARE",
            "EXEC","EXECUTE","PRINT","OUTPUT","OUT","UNIQUE","PRIMARY","KEY","REFERENCES","DEFAULT","TABLE","CREATE","DROP","ALTER","INDEX",
            "VIEW","PROCEDURE","PROC","FUNCTION","RETURNS","EXCEPT","INTERSECT","APPLY","CHECK","CONSTRAINT","FOREIGN","PERCENT","TIES" };

        public static bool IsKw(Tok t) => t.K == T.Id && t.P.Length == 1 && !t.Q && Kw.Contains(t.S);

        static bool Atom(Tok t) => t.K is T.Str or T.Num or T.Var or T.Grp or T.Call or T.Case or T.Raw || (t.K == T.Id && !IsKw(t));

        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "NOLOCK","READUNCOMMITTED","ROWLOCK","UPDLOCK","HOLDLOCK","NOWAIT","READPAST","TABLOCK","TABLOCKX","PAGLOCK","XLOCK","INDEX","SERIALIZABLE","REPEATABLEREAD","READCOMMITTED" };

        static readonly Dictionary<string, string> Rename = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            ["ISNULL"] = "ifnull", ["LEN"] = "tsql_len", ["DATALENGTH"] = "tsql_datalength", ["SUBSTRING"] = "substr", ["CHARINDEX"] = "tsql_charindex",
            ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right", ["GETDATE"] = "tsql_now", ["SYSDATETIME"] = "tsql_now", ["GETUTCDATE"] = "tsql_utcnow",
            ["SYSUTCDATETIME"] = "tsql_utcnow", ["NEWID"] = "tsql_newid", ["COUNT_BIG"] = "count", ["CEILING"] = "tsql_ceiling", ["FLOOR"] = "tsql_floor",
            ["POWER"] = "tsql_power", ["SPACE"] = "tsql_space", ["REPLICATE"] = "tsql_replicate", ["ISNUMERIC"] = "tsql_isnumeric", ["ISDATE"] = "tsql_isdate",
            ["OBJECT_ID"] = "tsql_object_id", ["REVERSE"] = "tsql_reverse", ["STUFF"] = "tsql_stuff", ["CONCAT"] = "tsql_concat", ["SQUARE"] = "tsql_square",
            ["SQRT"] = "tsql_sqrt", ["SIGN"] = "tsql_sign", ["ROUND"] = "tsql_round", ["ABS"] = "abs", ["UPPER"] = "upper", ["LOWER"] = "lower",
            ["STRING_AGG"] = "group_concat" };

        public static Func<string, (List<Tok> body, string[] pars)> Tvf = _ => default;

        public static List<Tok> Tr(List<Tok> src)
        {
            var l = new List<Tok>();
            int x = src.Count > 0 && src[0].Is("SELECT") ? src.FindIndex(t => t.Is("FOR")) : -1;
            // Only the string-joining use of FOR XML is imitated, and the values are joined as
            // they are. SQL Server's FOR XML PATH output escapes characters such as & and <. The
            // PATH argument and any other FOR XML options are ignored here.
            if (x > 0 && x + 1 < src.Count && src[x + 1].Is("XML"))
            {
                // (SELECT ',' + a FROM ... FOR XML PATH('')): the rows' values joined
                var body = src.Take(x).ToList(); int f = body.FindIndex(t => t.Is("FROM")); if (f < 0) f = body.Count;
                var item = body.GetRange(1, f - 1);
                if (item.Count > 2 && item[^2].Is("AS")) item.RemoveRange(item.Count - 2, 2);
                var inner = new List<Tok> { body[0] }; inner.AddRange(item); inner.Add(Tok.Raw("AS v")); inner.AddRange(body.Skip(f));
                src = new List<Tok> { Tok.Raw("SELECT group_concat(v, '') FROM"), new Tok { K = T.Grp, L = inner } };
            }
            // CASE ... END into one token
            for (int i = 0; i < src.Count; i++)
            {
                if (src[i].Is("CASE"))
                {
                    int d = 0, j = i;
                    for (; j < src.Count; j++) { if (src[j].Is("CASE")) d++; else if (src[j].Is("END") && --d == 0) break; }
                    if (j >= src.Count) throw new SqlErr(102, "Incorrect syntax near 'CASE'.");
                    l.Add(new Tok { K = T.Case, L = Tr(src.GetRange(i + 1, j - i - 1)) }); i = j;
                }
                else if (src[i].K == T.Grp) l.Add(src[i].With(Tr(src[i].L)));
                else l.Add(src[i]);
            }
            // function calls
            bool inFrom = false;
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                if (t.IsAny("FROM", "JOIN", "APPLY", "INTO", "UPDATE")) inFrom = true;
                else if (t.IsAny("WHERE", "ON", "SELECT", "GROUP", "ORDER", "HAVING", "SET", "VALUES", "UNION")) inFrom = false;
                if (t.K == T.Var && i > 0 && l[i - 1].IsAny("FROM", "JOIN", "INTO", "UPDATE")) { l[i] = new Tok { K = T.Id, S = VarName(t.S), P = new[] { VarName(t.S) }, Q = true }; continue; }
                if (t.Is("CURRENT_TIMESTAMP")) { l[i] = Tok.Call("tsql_now", new List<Tok>()); continue; }
                // @@IDENTITY, and further down SCOPE_IDENTITY and IDENT_CURRENT, all become
                // SQLite's last_insert_rowid(). The table named to IDENT_CURRENT is ignored,
                // unlike SQL Server, which reports that table's last identity value.
                if (t.K == T.Var && t.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) { l[i] = Tok.Call("last_insert_rowid", new List<Tok>()); continue; }
                if (t.K != T.Id || i + 1 >= l.Count || l[i + 1].K != T.Grp) continue;
                bool known = t.P.Length == 1 && (Rename.ContainsKey(t.S) || t.IsAny("LEFT", "RIGHT"));
                if (IsKw(t) && !known) continue;
                var a = l[i + 1].L; string n = t.P.Length == 1 && !t.Q ? t.S : Q(t.S); string u = t.S.ToUpperInvariant();
                if (i > 0 && (l[i - 1].IsAny("JOIN", "FROM", "INTO", "TABLE", "UPDATE", "REFERENCES", "APPLY") || (inFrom && l[i - 1].Op(","))) && !known)
                {
                    var tv = Tvf(t.S);
                    if (tv.body != null)
                    {
                        var args = Commas(a); var map = new Dictionary<string, Tok>();
                        for (int k = 0; k < tv.pars.Length; k++) map[tv.pars[k]] = new Tok { K = T.Grp, L = k < args.Count ? args[k] : new List<Tok> { Tok.Raw("NULL") } };
                        l[i] = new Tok { K = T.Grp, L = Subst(tv.body, map) }; l.RemoveAt(i + 1); continue;
                    }
                    // A hint given as a call-like group after a table name is dropped, and so are
                    // WITH (hint) groups further down. None of the locking or isolation such hints
                    // request from SQL Server takes place.
                    if (a.Count == 1 && a[0].K == T.Id && Hints.Contains(a[0].S)) { l.RemoveAt(i + 1); continue; }
                    if (!l[i - 1].Is("INTO") && !l[i - 1].Is("TABLE") && !l[i - 1].Is("REFERENCES")) { l[i] = Tok.Call(n, a); l.RemoveAt(i + 1); }
                    continue;
                }
                if (u is "CONVERT" or "TRY_CONVERT")
                {
                    var args = Commas(a);
                    var na = new List<Tok> { Tok.Str(TypeText(args[0])), Tok.Raw(",") }; na.AddRange(args.Count > 1 ? args[1] : new List<Tok>());
                    if (args.Count > 2) { na.Add(Tok.Raw(",")); na.AddRange(args[2]); }
                    l[i] = Tok.Call("tsql_convert", na);
                }
                else if (u is "CAST" or "TRY_CAST")
                {
                    int k = a.FindLastIndex(x => x.Is("AS"));
                    if (k < 0) throw new SqlErr(102, "Incorrect syntax near 'CAST'.");
                    var na = new List<Tok> { Tok.Str(TypeText(a.GetRange(k + 1, a.Count - k - 1))), Tok.Raw(",") }; na.AddRange(a.GetRange(0, k));
                    l[i] = Tok.Call("tsql_convert", na);
                }
                else if (u is "DATEADD" or "DATEDIFF" or "DATEPART" or "DATENAME")
                {
                    var na = new List<Tok>(a); if (na.Count > 0 && na[0].K == T.Id) na[0] = Tok.Str(na[0].S.ToLowerInvariant());
                    l[i] = Tok.Call(u.ToLowerInvariant(), na);
                }
                else if (u is "YEAR" or "MONTH" or "DAY")
                {
                    var na = new List<Tok> { Tok.Str(u.ToLowerInvariant()), Tok.Raw(",") }; na.AddRange(a);
                    l[i] = Tok.Call("datepart", na);
                }
                else if (u is "SCOPE_IDENTITY" or "IDENT_CURRENT") l[i] = Tok.Call("last_insert_rowid", new List<Tok>());
                else if (u is "ERROR_MESSAGE" or "ERROR_NUMBER" or "ERROR_SEVERITY" or "ERROR_STATE" or "ERROR_LINE" or "ERROR_PROCEDURE")
                    l[i] = new Tok { K = T.Var, S = "@__" + u.ToLowerInvariant() };
                else if (known) l[i] = Tok.Call(Rename.TryGetValue(u, out var rn) ? rn : u, a);
                else l[i] = Tok.Call(n, a);
                l.RemoveAt(i + 1);
            }
            // TOP n -> LIMIT n
            for (int i = 1; i < l.Count; i++)
            {
                if (!l[i].Is("TOP") || !(l[i - 1].IsAny("SELECT", "DISTINCT", "ALL")) || i + 1 >= l.Count) continue;
                var n = l[i + 1]; int cnt = 2;
                // TOP n PERCENT is removed with no limit at all, so every row comes back. WITH
                // TIES is removed and plain LIMIT n is kept. SQL Server would return a share of
                // the rows, or include rows tied with the last one.
                if (i + 2 < l.Count && l[i + 2].Is("PERCENT")) { l.RemoveRange(i, 3); i--; continue; }
                if (i + 3 < l.Count && l[i + 2].Is("WITH") && l[i + 3].Is("TIES")) cnt = 4;
                l.RemoveRange(i, cnt); l.Add(Tok.Raw("LIMIT")); l.Add(n); break;
            }
            // table hints WITH (NOLOCK)
            for (int i = 0; i + 1 < l.Count; i++)
                if (l[i].Is("WITH") && l[i + 1].K == T.Grp && l[i + 1].L.Count > 0 && l[i + 1].L[0].K == T.Id && Hints.Contains(l[i + 1].L[0].S)) l.RemoveRange(i--, 2);
            if (l.Count > 0 && l[0].Is("SELECT")) SelectList(l);
            // string + string: decided per value by tsql_add
            for (int i = 1; i < l.Count - 1; i++)
            {
                if (!l[i].Op("+") || !Atom(l[i - 1])) continue;
                int s = i - 1;
                while (true)
                {
                    if (s >= 2 && l[s - 1].K == T.Op && l[s - 1].S is "*" or "/" or "%" or "-" && Atom(l[s - 2])) s -= 2;
                    else { if (s >= 1 && l[s - 1].Op("-") && (s < 2 || !Atom(l[s - 2]))) s--; break; }
                }
                int e = i + 1; if (l[e].Op("-") && e + 1 < l.Count) e++;
                if (!Atom(l[e])) continue;
                while (e + 2 < l.Count && l[e + 1].K == T.Op && l[e + 1].S is "*" or "/" or "%" && Atom(l[e + 2])) e += 2;
                var args = l.GetRange(s, i - s); args.Add(Tok.Raw(",")); args.AddRange(l.GetRange(i + 1, e - i));
                l.RemoveRange(s, e - s + 1); l.Insert(s, Tok.Call("tsql_add", args)); i = s;
            }
            return l;
        }

        static List<Tok> Subst(List<Tok> l, Dictionary<string, Tok> map) =>
            l.Select(t => t.K == T.Var && map.TryGetValue(t.S.ToLowerInvariant(), out var r) ? r : t.L != null ? t.With(Subst(t.L, map)) : t).ToList();

        // "alias = expr" items, SELECT ... INTO t
        static void SelectList(List<Tok> l)
        {
            int i = 1;
            while (i < l.Count && l[i].IsAny("DISTINCT", "ALL")) i++;
            int start = i;
            for (int j = i; j <= l.Count; j++)
            {
                bool end = j == l.Count || l[j].IsAny("FROM", "INTO", "WHERE", "UNION", "ORDER", "GROUP", "LIMIT", "EXCEPT", "INTERSECT", "HAVING");
                if (!end && !l[j].Op(",")) continue;
                if (j - start >= 3 && l[start].K == T.Id && !IsKw(l[start]) && l[start + 1].Op("="))
                {
                    var alias = l[start]; l.RemoveRange(start, 2); j -= 2; l.Insert(j, Tok.Raw("AS")); l.Insert(j + 1, alias); j += 2;
                }
                if (end)
                {
                    if (j < l.Count && l[j].Is("INTO") && j + 1 < l.Count)
                    {
                        var tgt = l[j + 1]; l.RemoveRange(j, 2);
                        l.Insert(0, Tok.Raw(tgt.S.StartsWith("#") ? "CREATE TEMP TABLE" : "CREATE TABLE")); l.Insert(1, tgt); l.Insert(2, Tok.Raw("AS"));
                    }
                    break;
                }
                start = j + 1;
            }
        }

        // ---------- result column types named by the query text ----------
        public static Func<string, Dictionary<string, string>> TableCols = _ => null;

        public static Dictionary<string, string> ColTypes(List<Tok> l)
        {
            var r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int i = l.FindIndex(x => x.Is("SELECT")); if (i < 0) return r;
            int from = -1; for (int j = i + 1; j < l.Count; j++) if (l[j].Is("FROM")) { from = j; break; } else if (l[j].IsAny("UNION", "EXCEPT", "INTERSECT")) break;
            var src = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase); var order = new List<Dictionary<string, string>>();
            if (from > 0)
                for (int j = from + 1; j < l.Count; j++)
                {
                    var t = l[j];
                    if (t.IsAny("WHERE", "GROUP", "ORDER", "HAVING", "UNION", "LIMIT", "EXCEPT", "INTERSECT")) break;
                    var prev = l[j - 1];
                    if (!(prev.IsAny("FROM", "JOIN", "APPLY") || prev.Op(","))) continue;
                    Dictionary<string, string> cols = t.K == T.Id ? TableCols(t.S) : t.K == T.Grp ? ColTypes(t.L) : null;
                    if (cols == null) continue;
                    string alias = t.K == T.Id ? t.S : "";
                    int k = j + 1; if (k < l.Count && l[k].Is("AS")) k++;
                    if (k < l.Count && l[k].K == T.Id && !IsKw(l[k])) alias = l[k].S;
                    src[alias] = cols; order.Add(cols);
                }
            string Look(Tok t)
            {
                if (t.P.Length >= 2 && src.TryGetValue(t.P[^2], out var c)) return c.TryGetValue(t.S, out var ty) ? ty : null;
                foreach (var c2 in order) if (c2.TryGetValue(t.S, out var ty)) return ty;
                return null;
            }
            string TypeOf(List<Tok> it)
            {
                if (it.Count != 1) return null;
                var t = it[0];
                if (t.K == T.Id) return Look(t);
                if (t.K == T.Grp) return TypeOf(t.L);
                if (t.K != T.Call) return null;
                string n = t.S.ToLowerInvariant();
                if (n == "tsql_convert") return t.L[0].S;
                // count also covers COUNT_BIG, which Tr renames to count, so it too is typed int
                // here, whereas SQL Server types COUNT_BIG as bigint.
                if (n == "count") return "int";
                if (n == "last_insert_rowid") return "decimal(38,0)";
                if (n is "dateadd" or "tsql_now" or "tsql_utcnow") return "datetime";
                if (n is "sum" or "min" or "max" or "avg" or "ifnull" or "coalesce" or "tsql_round" or "abs") { var a = Commas(t.L); return TypeOf(a[0]) ?? (a.Count > 1 && n != "ifnull" ? null : a.Count > 1 ? TypeOf(a[1]) : null); }
                return null;
            }
            int end = from > 0 ? from : l.Count;
            var body = l.GetRange(i + 1, end - i - 1).Where(x => !x.IsAny("DISTINCT", "ALL")).ToList();
            int pos = 0;
            foreach (var it in Commas(body))
            {
                if (it.Count == 0) continue;
                if (pos >= 0) pos++;
                if (it.Count == 1 && (it[0].K == T.Id && it[0].S == "*" || it[0].Op("*")))
                {
                    var srcs = it[0].K == T.Id && it[0].P.Length >= 2 && src.TryGetValue(it[0].P[^2], out var one) ? new List<Dictionary<string, string>> { one } : order;
                    foreach (var c in srcs) foreach (var kv in c) r.TryAdd(kv.Key, kv.Value);
                    pos = -1; continue;
                }
                string name = null; var e = it;
                if (it.Count >= 2 && (it[^1].K == T.Id && !IsKw(it[^1]) || it[^1].K == T.Str) && (it[^2].Is("AS") || it[^2].K != T.Op))
                { name = it[^1].S; e = it.GetRange(0, it.Count - (it[^2].Is("AS") ? 2 : 1)); }
                else if (it.Count == 1 && it[0].K == T.Id) name = it[0].S;
                var ty = TypeOf(e);
                if (name != null && ty != null) r.TryAdd(name, ty);
                if (pos > 0 && ty != null) r["#" + (pos - 1)] = ty;
                if (pos > 0 && name == null) r["~" + (pos - 1)] = "";
            }
            return r;
        }
    }

    static class Dates
    {
        public const string Iso = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] Lit = {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
            "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "M-d-yyyy h:mm:ss tt", "M-d-yyyy h:mm tt", "M-d-yyyy H:mm:ss", "M-d-yyyy H:mm", "M-d-yyyy",
            "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm", "M/d/yyyy", "d MMM yyyy", "d MMM yyyy HH:mm:ss",
            "MMM d yyyy h:mmtt", "MMM d yyyy", "MMM d, yyyy", "M-d-yyyy h:mm:ss.fff tt" };
        static readonly string[] Dmy = { "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy h:mm:ss tt", "d.M.yyyy", "d-M-yyyy", "d-M-yyyy H:mm:ss", "d/M/yy" };
        static readonly string[] More = { "yyyyMMdd", "yyyyMMdd HH:mm:ss", "M/d/yy", "H:mm:ss", "h:mm:ss tt", "H:mm" };

        public static string Literal(string s) =>
            s.Length >= 8 && s.Length <= 32 && char.IsLetterOrDigit(s[0]) && DateTime.TryParseExact(s.Trim(), Lit, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d) ? d.ToString(Iso, CultureInfo.InvariantCulture) : null;

        public static bool TryParse(string s, int style, out DateTime d)
        {
            s = s.Trim(); var ci = CultureInfo.InvariantCulture; var st = DateTimeStyles.AllowWhiteSpaces;
            // Parsing uses fixed invariant formats, with day-first formats only for the listed
            // styles. It does not follow SET DATEFORMAT or the session language, as SQL Server
            // does for conversions without a style.
            if (style is 103 or 104 or 105 or 3 or 4 or 5 && DateTime.TryParseExact(s, Dmy, ci, st, out d)) return true;
            return DateTime.TryParseExact(s, Lit, ci, st, out d) || DateTime.TryParseExact(s, More, ci, st, out d) || DateTime.TryParse(s, ci, st, out d);
        }

        // datetime keeps time in 1/300 s: a value stored with other milliseconds would not come back equal
        public static DateTime Tick(DateTime d) => d.Date.AddMilliseconds(Math.Round(Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3) / 0.3));

        public static bool IsIso(string s) => s.Length == 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[19] == '.';

        public static string Format(DateTime d, int style)
        {
            var c = CultureInfo.InvariantCulture; string mon = d.ToString("MMM", c);
            // Styles 0 and 100 reach the last arm, but so does any style not listed. SQL Server
            // raises an error for a style number it does not support.
            return style switch
            {
                1 => d.ToString("MM/dd/yy", c), 101 => d.ToString("MM/dd/yyyy", c), 2 => d.ToString("yy.MM.dd", c), 102 => d.ToString("yyyy.MM.dd", c),
                3 => d.ToString("dd/MM/yy", c), 103 => d.ToString("dd/MM/yyyy", c), 4 => d.ToString("dd.MM.yy", c), 104 => d.ToString("dd.MM.yyyy", c),
                5 => d.ToString("dd-MM-yy", c), 105 => d.ToString("dd-MM-yyyy", c), 6 => d.ToString("dd ", c) + mon + d.ToString(" yy", c),
                106 => d.ToString("dd ", c) + mon + d.ToString(" yyyy", c), 7 => mon + d.ToString(" dd, yy", c), 107 => mon + d.ToString(" dd, yyyy", c),
                8 or 108 => d.ToString("HH:mm:ss", c), 10 => d.ToString("MM-dd-yy", c), 110 => d.ToString("MM-dd-yyyy", c),
                11 => d.ToString("yy/MM/dd", c), 111 => d.ToString("yyyy/MM/dd", c), 12 => d.ToString("yyMMdd", c), 112 => d.ToString("yyyyMMdd", c),
                20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", c), 21 or 121 or 25 => d.ToString(Iso, c), 23 => d.ToString("yyyy-MM-dd", c),
                126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", c),
                9 or 109 => mon + " " + d.Day.ToString(c).PadLeft(2) + d.ToString(" yyyy ", c) + d.ToString("%h", c).PadLeft(2) + d.ToString(":mm:ss:ffftt", c),
                _ => mon + " " + d.Day.ToString(c).PadLeft(2) + d.ToString(" yyyy ", c) + d.ToString("%h", c).PadLeft(2) + d.ToString(":mmtt", c),
            };
        }
    }
}

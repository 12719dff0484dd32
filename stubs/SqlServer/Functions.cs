// Stand-in for Microsoft SQL Server (see Program.cs): T-SQL built-in functions as SQLite functions.
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Registers T-SQL built-ins as SQLite functions on one connection, each run through
    /// Session.Wrap, with DBNull read as null and dates passed as ISO text.
    /// </summary>
    static class Functions
    {
        static readonly CultureInfo C = CultureInfo.InvariantCulture;

        static object N(object v) => v is DBNull ? null : v;

        static DateTime? D(object v)
        {
            v = N(v);
            if (v is string s) return Dates.TryParse(s, 0, out var d) ? d : throw new SqlErr(241, "Conversion failed when converting date and/or time from character string.");
            if (v is long or double) return new DateTime(1900, 1, 1).AddDays(Db.Num(v).Value);
            return null;
        }

        static string Iso(DateTime d) => d.ToString(Dates.Iso, C);

        public static void Register(SqliteConnection c, Session s)
        {
            c.CreateCollation("NOCASE", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
            void F(string name, Func<object[], object> f, bool det = true) => c.CreateFunction(name, (object[] a) => Session.Wrap(() => f(a)), det);
            F("tsql_add", a => Add(N(a[0]), N(a[1])));
            F("tsql_convert", a => Db.Coerce(N(a[1]), (string)a[0], a.Length > 2 && a[2] is long st ? (int)st : 0));
            F("tsql_now", a => Iso(Dates.Tick(DateTime.Now)), false);
            F("tsql_utcnow", a => Iso(Dates.Tick(DateTime.UtcNow)), false);
            F("tsql_newid", a => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            // An unknown date part counts as day here and in datediff and datepart, where SQL
            // Server rejects it.
            F("dateadd", a =>
            {
                var d = D(a[2]); if (d == null || N(a[1]) == null) return null;
                double n = Db.Num(a[1]).Value; int i = (int)n;
                return Iso(Part((string)a[0]) switch
                {
                    "year" => d.Value.AddYears(i), "quarter" => d.Value.AddMonths(3 * i), "month" => d.Value.AddMonths(i), "week" => d.Value.AddDays(7 * i),
                    "hour" => d.Value.AddHours(i), "minute" => d.Value.AddMinutes(i), "second" => d.Value.AddSeconds(i), "millisecond" => d.Value.AddMilliseconds(i),
                    _ => d.Value.AddDays(i)
                });
            });
            F("datediff", a =>
            {
                var x = D(a[1]); var y = D(a[2]); if (x == null || y == null) return null;
                DateTime p = x.Value, q = y.Value;
                return Part((string)a[0]) switch
                {
                    "year" => (long)(q.Year - p.Year), "quarter" => (long)((q.Year - p.Year) * 4 + (q.Month - 1) / 3 - (p.Month - 1) / 3),
                    "month" => (long)((q.Year - p.Year) * 12 + q.Month - p.Month),
                    "week" => (long)((q.Date.AddDays(-(int)q.DayOfWeek) - p.Date.AddDays(-(int)p.DayOfWeek)).Days / 7),
                    "hour" => (long)(Trunc(q, TimeSpan.TicksPerHour) - Trunc(p, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
                    "minute" => (long)(Trunc(q, TimeSpan.TicksPerMinute) - Trunc(p, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
                    "second" => (long)(Trunc(q, TimeSpan.TicksPerSecond) - Trunc(p, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
                    "millisecond" => (long)(q - p).TotalMilliseconds,
                    _ => (long)(q.Date - p.Date).Days
                };
            });
            F("datepart", a => D(a[1]) is DateTime d ? DatePart((string)a[0], d) : null);
            F("datename", a => D(a[1]) is DateTime d ? Part((string)a[0]) switch
            {
                "month" => d.ToString("MMMM", C), "weekday" => d.DayOfWeek.ToString(), _ => Db.Text(DatePart((string)a[0], d))
            } : null);
            F("tsql_len", a => N(a[0]) == null ? null : (object)(long)Db.Text(a[0]).TrimEnd(' ').Length);
            // Text counts two bytes per character even for varchar, where SQL Server counts one,
            // and any other value counts eight, even an int.
            F("tsql_datalength", a => N(a[0]) switch { null => null, byte[] b => (long)b.Length, string t => (long)t.Length * 2, _ => 8L });
            F("tsql_charindex", a =>
            {
                if (N(a[0]) == null || N(a[1]) == null) return null;
                string f = Db.Text(a[0]), s2 = Db.Text(a[1]); int st = a.Length > 2 && N(a[2]) != null ? Math.Max(1, (int)Db.Num(a[2]).Value) : 1;
                return st > s2.Length ? 0L : (long)(s2.IndexOf(f, st - 1, StringComparison.OrdinalIgnoreCase) + 1);
            });
            // A negative length gives an empty string here and in tsql_right, where SQL Server
            // raises an error.
            F("tsql_left", a => N(a[0]) == null || N(a[1]) == null ? null : Db.Text(a[0]) is var t ? t.Substring(0, Math.Max(0, Math.Min(t.Length, (int)Db.Num(a[1]).Value))) : null);
            F("tsql_right", a => { if (N(a[0]) == null || N(a[1]) == null) return null; var t = Db.Text(a[0]); int n = Math.Max(0, Math.Min(t.Length, (int)Db.Num(a[1]).Value)); return t.Substring(t.Length - n); });
            F("tsql_reverse", a => N(a[0]) == null ? null : new string(Db.Text(a[0]).Reverse().ToArray()));
            // A negative count gives an empty string here and in tsql_replicate, where SQL Server
            // returns NULL.
            F("tsql_space", a => N(a[0]) == null ? null : new string(' ', Math.Max(0, (int)Db.Num(a[0]).Value)));
            F("tsql_replicate", a => N(a[0]) == null || N(a[1]) == null ? null : string.Concat(Enumerable.Repeat(Db.Text(a[0]), Math.Max(0, (int)Db.Num(a[1]).Value))));
            F("tsql_stuff", a =>
            {
                if (N(a[0]) == null) return null;
                var t = Db.Text(a[0]); int st = (int)Db.Num(a[1]).Value - 1, n = (int)Db.Num(a[2]).Value;
                // A start one past the end appends here, where SQL Server returns NULL.
                if (st < 0 || st > t.Length) return null;
                return t.Substring(0, st) + Db.Text(N(a[3])) + t.Substring(Math.Min(t.Length, st + n));
            });
            F("tsql_concat", a => string.Concat(a.Select(x => Db.Text(N(x)))));
            F("tsql_isnumeric", a => Db.Num(N(a[0])) != null && N(a[0]) != null && Db.Text(a[0]).Trim() != "" ? 1L : 0L);
            F("tsql_isdate", a => N(a[0]) is string t && Dates.TryParse(t, 0, out _) ? 1L : 0L);
            F("tsql_ceiling", a => N(a[0]) == null ? null : Int(Math.Ceiling(Db.Num(a[0]).Value), a[0]));
            F("tsql_floor", a => N(a[0]) == null ? null : Int(Math.Floor(Db.Num(a[0]).Value), a[0]));
            F("tsql_power", a => N(a[0]) == null || N(a[1]) == null ? null : Int(Math.Pow(Db.Num(a[0]).Value, Db.Num(a[1]).Value), a[0]));
            F("tsql_square", a => N(a[0]) == null ? null : Math.Pow(Db.Num(a[0]).Value, 2));
            F("tsql_sqrt", a => N(a[0]) == null ? null : Math.Sqrt(Db.Num(a[0]).Value));
            F("tsql_sign", a => N(a[0]) == null ? null : Int(Math.Sign(Db.Num(a[0]).Value), a[0]));
            F("tsql_round", a =>
            {
                if (N(a[0]) == null || N(a[1]) == null) return null;
                double v = Db.Num(a[0]).Value; int d = (int)Db.Num(a[1]).Value;
                double r = d >= 0 ? Math.Round(v, Math.Min(d, 15), MidpointRounding.AwayFromZero) : Math.Round(v / Math.Pow(10, -d), MidpointRounding.AwayFromZero) * Math.Pow(10, -d);
                if (a.Length > 2 && N(a[2]) is long t && t != 0) r = d >= 0 ? Math.Truncate(v * Math.Pow(10, d)) / Math.Pow(10, d) : r;
                return Int(r, a[0]);
            });
            F("tsql_object_id", a =>
            {
                var n = Db.Text(N(a[0])); if (n == null) return null;
                n = Sql.Parse("SELECT " + (n.Contains('[') ? n : Sql.Q(n)))[1].S;
                // Procedures and functions get an id from the name's string hash, which .NET
                // randomizes per process, so unlike SQL Server it can change between runs.
                if (Db.Procs.ContainsKey(n)) return (long)Math.Abs(n.ToLowerInvariant().GetHashCode() % 1000000000);
                var rs = s.Query("SELECT rowid FROM sqlite_master WHERE name = @n COLLATE NOCASE AND type IN ('table','view')", ("@n", n));
                return rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
            }, false);
        }

        static object Int(double r, object like) => like is long && r == Math.Floor(r) ? (object)(long)r : r;

        static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;

        static string Part(string p) => p.ToLowerInvariant() switch
        {
            "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
            "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week", "dw" or "w" or "weekday" => "weekday",
            "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond",
            var x => x
        };

        static object DatePart(string p, DateTime d) => Part(p) switch
        {
            "year" => (long)d.Year, "quarter" => (long)((d.Month - 1) / 3 + 1), "month" => (long)d.Month, "dayofyear" => (long)d.DayOfYear,
            "week" => (long)((d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1), "weekday" => (long)d.DayOfWeek + 1,
            "hour" => (long)d.Hour, "minute" => (long)d.Minute, "second" => (long)d.Second, "millisecond" => (long)d.Millisecond,
            _ => (long)d.Day
        };

        // T-SQL "+": numbers add, strings join, a date plus a number adds days.
        static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            if (a is string || b is string)
            {
                var s = (a as string) ?? (string)b; var o = a is string ? b : a;
                if (Dates.IsIso(s) && o is long or double) return Iso(DateTime.Parse(s, C).AddDays(Db.Num(o).Value));
                var d = Db.Num(s);
                if (d == null || s.Trim() == "") return Db.Text(a) + Db.Text(b);
                if (o is long lo && d == Math.Floor(d.Value) && !s.Contains('.')) return (long)d.Value + lo;
                return d.Value + Db.Num(o).Value;
            }
            if (a is long x && b is long y) return x + y;
            return Db.Num(a).Value + Db.Num(b).Value;
        }
    }
}

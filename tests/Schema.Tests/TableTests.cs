/*
 * Builds a database from the schema scripts, writes one row into every table mapped by three LINQ
 * to SQL contexts, then checks that each table gives that row back column by column.
 * FilledDatabase walks the mapped row types and, for each, first fills the parent tables its
 * required foreign keys point at, so the child row can carry the parent's key values. Rows keeps
 * every written row by its CLR type and is the only state shared with TableTests. One fact checks
 * the fixture's log for script errors, and a theory queries every table of each context and
 * compares the found row with the written one.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using GARLELIA.Brarorex.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Schema.Tests
{
    /// <summary>
    /// A fresh database built from 001_GARLELIABrarorex/Database, with one row written through LINQ to SQL into every
    /// mapped table (parents first, foreign keys pointing at the parent rows).
    /// </summary>
    public sealed class FilledDatabase : SchemaDatabase
    {
        /// <summary>
        /// Each row type maps to the object inserted for it; a null value marks a type whose fill
        /// has started but not finished, and views never get an entry.
        /// </summary>
        public readonly Dictionary<Type, object> Rows = new Dictionary<Type, object>();

        public FilledDatabase()
        {
            MetaModel model = new AttributeMappingSource().GetModel(typeof(GARLELIADataContext));
            // Row types from all three contexts are merged and deduplicated, but each is looked up
            // in the one model built from GARLELIADataContext.
            var types = new[] { typeof(GARLELIADataContext), typeof(SolraBex.GARLELIA_StudentAttendanceDataContext), typeof(InstituteExamination.GARLELIA_ExaminationDataContext) }
                .SelectMany(c => new AttributeMappingSource().GetModel(c).GetTables()).Select(t => t.RowType.Type).Distinct().ToList();
            // The list order does not matter, because Fill inserts a type's required parents
            // before the type itself.
            foreach (Type type in types) Fill(model, model.GetMetaType(type));
        }

        private void Fill(MetaModel model, MetaType type)
        {
            // The early return stops a type from being inserted twice and ends recursion through
            // cyclic associations; tables named dbo.vw_ are views and take no insert.
            if (Rows.ContainsKey(type.Type) || type.Table.TableName.StartsWith("dbo.vw_")) return;
            // Marking the type before recursing into its parents means a path that leads back to
            // this type returns at the check above.
            Rows[type.Type] = null;
            var parents = new Dictionary<MetaDataMember, object>();
            // A parent row is made only for a foreign key to a different type with at least one
            // non-nullable key column; self-references and fully nullable keys are settled per
            // column further down.
            foreach (MetaAssociation a in type.Associations.Where(a => a.IsForeignKey && a.OtherType != type && a.ThisKey.Any(k => !k.CanBeNull)))
            {
                Fill(model, a.OtherType);
                // ThisKey and OtherKey are paired by index, so each key column takes the matching
                // value of the parent row, including an identity the server generated for the
                // parent.
                for (int i = 0; i < a.ThisKey.Count; i++)
                    parents[a.ThisKey[i]] = a.OtherKey[i].MemberAccessor.GetBoxedValue(Rows[a.OtherType.Type]);
            }
            object row = Activator.CreateInstance(type.Type);
            // Associations are navigation members, not columns, and database-generated columns are
            // left for the server to fill.
            foreach (MetaDataMember m in type.PersistentDataMembers.Where(m => !m.IsAssociation && !m.IsDbGenerated))
            {
                object value;
                if (!parents.TryGetValue(m, out value))
                    value = m.CanBeNull && type.Associations.Any(a => a.IsForeignKey && a.ThisKey.Contains(m)) ? null : Sample(m);
                m.MemberAccessor.SetBoxedValue(ref row, value);
            }
            // Each row is submitted in its own context, so a table that refuses the insert throws
            // here, and generated columns are read back into row before it is recorded.
            using (var db = new GARLELIADataContext(ConnectionString))
            {
                db.GetTable(type.Type).InsertOnSubmit(row);
                db.SubmitChanges();
            }
            Rows[type.Type] = row;
        }

        // A value of the member's type that fits its column; keys that are not generated get values the seed rows do not use.
        private static object Sample(MetaDataMember m)
        {
            Type t = Nullable.GetUnderlyingType(m.Type) ?? m.Type;
            if (t == typeof(string)) return m.IsPrimaryKey ? "Z" : "7";
            if (t == typeof(char)) return m.IsPrimaryKey ? 'Z' : '7';
            if (t == typeof(bool)) return true;
            // A Date column drops the time of day, so it gets midnight; otherwise the read-back
            // comparison in the theory would fail on the time part.
            if (t == typeof(DateTime)) return m.DbType.StartsWith("Date ") || m.DbType == "Date" ? new DateTime(2024, 3, 5) : new DateTime(2024, 3, 5, 10, 20, 30);
            if (t == typeof(Binary)) return new Binary(new byte[] { 1, 2, 3 });
            if (t == typeof(byte[])) return new byte[] { 1, 2, 3 };
            if (t == typeof(double)) return 7.5;
            if (t == typeof(Guid)) return Guid.NewGuid();
            // Other numeric types are converted from an int: a decimal key becomes 907m, a short
            // non-key column becomes 7.
            return Convert.ChangeType(m.IsPrimaryKey ? 907 : 7, t);
        }
    }

    public class TableTests : IClassFixture<FilledDatabase>
    {
        // Char(n) columns come back padded with spaces.
        private static object Trim(object value) { return value is string ? ((string)value).TrimEnd() : value; }

        private readonly FilledDatabase db;
        public TableTests(FilledDatabase db) { this.db = db; }

        [Fact]
        public void SchemaScriptsRunWithoutErrors()
        {
            Assert.DoesNotContain(".sql:", db.Log);
        }

        /// <summary>
        /// Every Table&lt;T&gt; of the context answers a query of all its mapped columns, read back with the types and
        /// values written (a missing table or column, a wrong type or a narrower column fails here).
        /// </summary>
        [Theory]
        [InlineData(typeof(GARLELIADataContext))]
        [InlineData(typeof(SolraBex.GARLELIA_StudentAttendanceDataContext))]
        [InlineData(typeof(InstituteExamination.GARLELIA_ExaminationDataContext))]
        public void EveryTableAnswersWithItsColumns(Type context)
        {
            using (var dc = (DataContext)Activator.CreateInstance(context, db.ConnectionString))
            {
                foreach (MetaTable table in dc.Mapping.GetTables())
                {
                    object written;
                    // All rows are queried before the view check, so a view missing from the
                    // schema still fails the theory even though nothing was written to it.
                    var all = dc.GetTable(table.RowType.Type).Cast<object>().ToList();
                    if (!db.Rows.TryGetValue(table.RowType.Type, out written)) continue;   // a view: it answers
                    var members = table.RowType.PersistentDataMembers.Where(m => !m.IsAssociation).ToList();
                    var keys = members.Where(m => m.IsPrimaryKey).ToList();
                    // The written row is found by comparing every primary key member with Equals
                    // on boxed values; SingleOrDefault throws if two rows match.
                    object read = all.SingleOrDefault(r => keys.All(k => Equals(k.MemberAccessor.GetBoxedValue(r), k.MemberAccessor.GetBoxedValue(written))));
                    Assert.True(read != null, table.TableName + ": row not found");
                    // Every mapped column, not only the keys, must read back equal, with trailing
                    // spaces trimmed on both sides.
                    foreach (MetaDataMember m in members)
                        Assert.True(Equals(Trim(m.MemberAccessor.GetBoxedValue(written)), Trim(m.MemberAccessor.GetBoxedValue(read))), table.TableName + "." + m.MappedName);
                }
            }
        }
    }
}

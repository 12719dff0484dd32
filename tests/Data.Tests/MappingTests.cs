/*
 * Builds the LINQ to SQL attribute mapping of each DataContext listed below and fails on the first
 * flaw it finds. It starts from the row types of the mapped tables and walks breadth-first through
 * their associations. For each entity it checks the association keys and the reverse links, and it
 * passes every column DbType to the framework's own parser. Last, it parses the DbType of every
 * parameter and result column of the mapped functions.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Data.Tests
{
    public class MappingTests
    {
        // LINQ to SQL's own DbType parser (internal), so a DbType it cannot read fails here.
        static readonly object TypeSystem = typeof(DataContext).Assembly.GetType("System.Data.Linq.SqlClient.SqlTypeSystem")
            .GetMethod("Create2008Provider", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        static readonly MethodInfo Parse = TypeSystem.GetType().GetMethod("Parse", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);

        /// <summary>
        /// A null DbType means the member gives none, so there is nothing to parse. Reflection
        /// wraps the parser's exception in a TargetInvocationException, so it is thrown again with
        /// the member's path and the real cause as the inner exception.
        /// </summary>
        static void ParseDbType(string dbType, string where)
        {
            if (dbType == null) return;
            try { Parse.Invoke(TypeSystem, new object[] { dbType }); }
            catch (TargetInvocationException e) { throw new Exception(where + ": bad DbType " + dbType, e.InnerException); }
        }

        /// <summary>
        /// Builds the whole attribute mapping of a DataContext: every table, every entity its
        /// associations reach, every column and association key, and every mapped function.
        /// </summary>
        [Theory]
        [InlineData(typeof(GARLELIA.Brarorex.Data.GARLELIADataContext))]
        [InlineData(typeof(SolraBex.GARLELIA_StudentAttendanceDataContext))]
        [InlineData(typeof(InstituteExamination.GARLELIA_ExaminationDataContext))]
        public void WholeMappingBuilds(Type context)
        {
            MetaModel model = new AttributeMappingSource().GetModel(context);
            var todo = new Queue<Type>(model.GetTables().Select(t => t.RowType.Type));
            var done = new HashSet<Type>();
            while (todo.Count > 0)
            {
                Type type = todo.Dequeue();
                // Associations usually come in pairs (A to B and B to A), so the set of done types
                // is what lets the walk end.
                if (!done.Add(type)) continue;
                MetaTable table = model.GetTable(type);
                // A type that is reached only through an association must still carry its own
                // [Table].
                Assert.True(table != null, type.Name + " has no [Table]");
                foreach (MetaDataMember member in table.RowType.DataMembers)
                {
                    ParseDbType(member.DbType, type.Name + "." + member.Name);
                    if (!member.IsAssociation) continue;
                    MetaAssociation a = member.Association;
                    string name = type.Name + "." + member.Name;
                    Assert.True(a.ThisKey.Count > 0 && a.ThisKey.Count == a.OtherKey.Count, name + ": keys");
                    Assert.True(a.OtherMember != null, name + ": no reverse association on " + a.OtherType.Name);
                    // The reverse of the reverse association must be this member again, so each
                    // pair of associations points at each other.
                    Assert.Equal(member.Name, a.OtherMember.Association.OtherMember.Name);
                    // Key types are compared without Nullable, so int? against int passes and int
                    // against long fails.
                    for (int i = 0; i < a.ThisKey.Count; i++)
                        Assert.True((Nullable.GetUnderlyingType(a.ThisKey[i].Type) ?? a.ThisKey[i].Type)
                            == (Nullable.GetUnderlyingType(a.OtherKey[i].Type) ?? a.OtherKey[i].Type), name + ": key types differ");
                    todo.Enqueue(a.OtherType.Type);
                }
            }
            foreach (MetaFunction f in model.GetFunctions())
            {
                foreach (MetaParameter p in f.Parameters) ParseDbType(p.DbType, f.Name + "@" + p.Name);
                foreach (MetaType row in f.ResultRowTypes)
                    foreach (MetaDataMember member in row.DataMembers) ParseDbType(member.DbType, f.Name + "." + member.Name);
            }
        }
    }
}

using System;
using System.Data.SqlClient;

namespace GARLELIA.Tests
{
    /// <summary>Plain SQL against the stand-in, for the rows a test inserts and checks.</summary>
    public static class Sql
    {
        /// <summary>Runs sql with the values as @p0, @p1 ... and returns the first column of the first row.</summary>
        public static object Exec(this SqlServerFixture db, string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(db.ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>Runs an INSERT and returns the identity it made.</summary>
        public static decimal Insert(this SqlServerFixture db, string sql, params object[] values)
        {
            return Convert.ToDecimal(db.Exec(sql + "; SELECT SCOPE_IDENTITY()", values));
        }
    }
}

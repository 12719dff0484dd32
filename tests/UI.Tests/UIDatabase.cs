using System.Data.SqlClient;
using GARLELIA.Tests;

namespace UI.Tests
{
    /// <summary>
    /// The SQL Server stand-in with the schema, and the program's connection string
    /// (Program.constring, internal to the program) pointed at it.
    /// </summary>
    public sealed class UIDatabase : SqlServerFixture
    {
        public UIDatabase()
        {
            typeof(GARLELIA.Brarorex.Utility).Assembly.GetType("GARLELIA.Brarorex.Program").GetField("constring").SetValue(null, ConnectionString);
        }

        /// <summary>Runs one statement and returns the first value it selects.</summary>
        public object Run(string sql)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }
    }
}

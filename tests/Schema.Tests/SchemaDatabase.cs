using System;
using System.Data;
using System.Data.SqlClient;
using GARLELIA.Tests;

namespace Schema.Tests
{
    /// <summary>
    /// A fresh database on the SQL Server stand-in, built from the scripts of 001_GARLELIABrarorex/Database,
    /// with the SqlClient calls the programs make (text with @p0.. parameters, stored procedures).
    /// </summary>
    public class SchemaDatabase : SqlServerFixture
    {
        /// <summary>Calls a stored procedure as Utility.RunStoredProcParamsDS does: name/value pairs, every result set.</summary>
        public DataSet Proc(string name, params object[] pairs)
        {
            var ds = new DataSet();
            using (var connection = new SqlConnection(ConnectionString))
            {
                var command = new SqlCommand(name, connection) { CommandType = CommandType.StoredProcedure };
                for (int i = 0; i < pairs.Length; i += 2) command.Parameters.AddWithValue((string)pairs[i], pairs[i + 1]);
                new SqlDataAdapter(command).Fill(ds);
            }
            return ds;
        }

        /// <summary>Calls a stored procedure as Utility.RunStoredProcParams does and returns its @return output.</summary>
        public string ProcReturn(string name, SqlCommand command)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                command.Connection = connection;
                command.CommandText = name;
                command.CommandType = CommandType.StoredProcedure;
                command.ExecuteReader().Close();
                return command.Parameters["@return"].Value.ToString();
            }
        }
    }
}

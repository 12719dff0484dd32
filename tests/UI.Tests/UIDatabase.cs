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
    }
}

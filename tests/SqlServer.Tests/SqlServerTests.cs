/*
 * Checks that the database behind the fixture answers the client features the programs depend on:
 * LINQ to SQL inserts, queries, updates, deletes and stale-update detection, stored procedures
 * with output and return values, hand-written T-SQL with date strings and date functions, datetime
 * precision, and error numbers on refused statements. Widget and Shop form a small LINQ to SQL
 * mapping and context over a table the first test creates, and SplitPacked maps a procedure the
 * second test creates. EmptyDatabase starts with no schema, so each test creates tables with names
 * no other test uses, and the one shared instance serves the tests one at a time.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GARLELIA.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SqlServer.Tests
{
    [Table(Name = "dbo.Widget")]
    public class Widget
    {
        /// <summary>
        /// The key is an identity, and AutoSync.OnInsert makes SubmitChanges copy the generated
        /// value back into Widget_Id.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Decimal(18,0) NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public decimal Widget_Id { get; set; }
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }
        [Column(DbType = "Float")]
        public double? Price { get; set; }
        [Column(DbType = "Bit NOT NULL")]
        public bool Active { get; set; }
        [Column(DbType = "DateTime")]
        public DateTime? Made { get; set; }
    }

    public class Shop : DataContext
    {
        public Shop(string connection) : base(connection) { }
        public Table<Widget> Widgets { get { return GetTable<Widget>(); } }

        /// <summary>
        /// ExecuteMethodCall reads this method's mapping attributes; the ref parameter becomes an
        /// output parameter of the procedure.
        /// </summary>
        [Function(Name = "dbo.SplitPacked")]
        public int SplitPacked([Parameter(DbType = "VarChar(MAX)")] string packed, [Parameter(DbType = "Int")] ref int? fields)
        {
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), packed, fields);
            // The output is read by parameter position, and fields is the method's second
            // parameter, index 1.
            fields = (int?)result.GetParameterValue(1);
            // ReturnValue carries the procedure's RETURN value.
            return (int)result.ReturnValue;
        }
    }

    /// <summary>The stand-in with no schema: each test makes its own tables.</summary>
    public class EmptyDatabase : SqlServerFixture
    {
        public EmptyDatabase() : base(null) { }
    }

    public class SqlServerTests : IClassFixture<EmptyDatabase>
    {
        private readonly SqlServerFixture db;
        public SqlServerTests(EmptyDatabase db) { this.db = db; }

        private DataTable Table(string sql) { return db.Query(sql); }
        private object Scalar(string sql) { return db.Scalar(sql); }
        private void Run(string sql) { db.Execute(sql); }

        [Fact]
        public void LinqToSqlInsertsQueriesUpdatesDeletesAndDetectsStaleUpdates()
        {
            // The columns and types match the attributes on Widget.
            Run("CREATE TABLE [dbo].[Widget]([Widget_Id] [decimal](18, 0) IDENTITY(1,1) NOT NULL, [Name] [varchar](50) NOT NULL, [Price] [float] NULL, " +
                "[Active] [bit] NOT NULL, [Made] [datetime] NULL, CONSTRAINT [PK_Widget] PRIMARY KEY CLUSTERED ([Widget_Id] ASC)) ON [PRIMARY]");
            var made = new DateTime(2026, 12, 13, 10, 30, 0);
            var w = new Widget { Name = "Bolt", Price = 2.5, Active = true, Made = made };
            // Both widgets go in one submit; Nut leaves Price and Made null and Active false.
            using (var dc = new Shop(db.ConnectionString)) { dc.Widgets.InsertOnSubmit(w); dc.Widgets.InsertOnSubmit(new Widget { Name = "Nut" }); dc.SubmitChanges(); }
            Assert.True(w.Widget_Id > 0);

            using (var dc = new Shop(db.ConnectionString))
            {
                string name = "bolt";
                // 'bolt' finds 'Bolt', so the comparison follows a case-insensitive collation, and
                // Made is compared against midnight of the same day.
                Widget found = dc.Widgets.Where(c => c.Name == name && c.Made >= made.Date).SingleOrDefault();
                Assert.Equal(w.Widget_Id, found.Widget_Id);
                Assert.Equal(made, found.Made);
                Assert.True(found.Active);
                Assert.Equal(2, dc.Widgets.Count());
                // Identities rise by one in insert order, so Nut's key is Bolt's key plus one.
                Assert.Equal(w.Widget_Id + 1, dc.Widgets.Max(c => c.Widget_Id));
                found.Price = 3.75;
                dc.SubmitChanges();
            }

            using (var first = new Shop(db.ConnectionString))
            using (var second = new Shop(db.ConnectionString))
            {
                // Both contexts load the same row and keep its original values for their update
                // checks.
                Widget a = first.Widgets.Single(c => c.Widget_Id == w.Widget_Id), b = second.Widgets.Single(c => c.Widget_Id == w.Widget_Id);
                Assert.Equal(3.75, a.Price);
                b.Name = "Bolt M8";
                second.SubmitChanges();
                a.Name = "Bolt M6";
                // The first context's UPDATE still expects the old Name, which the second context
                // has already changed, so no row matches and LINQ to SQL reports a conflict.
                Assert.Throws<ChangeConflictException>(() => first.SubmitChanges());
            }

            using (var dc = new Shop(db.ConnectionString))
            {
                // Finding the row as 'Bolt M8' confirms the second context's change was kept and
                // the refused one was not.
                dc.Widgets.DeleteOnSubmit(dc.Widgets.Single(c => c.Name == "Bolt M8"));
                dc.SubmitChanges();
                Assert.Equal(new[] { "Nut" }, dc.Widgets.Select(c => c.Name).ToArray());
            }
        }

        [Fact]
        public void StoredProcedureSplitsAPackedStringAndGivesOutputAndReturnValue()
        {
            Run("CREATE TABLE Part(Part_Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(10), Name varchar(50), Qty int)");
            // Splits the packed string on '|' into records and each record on commas into Code,
            // Name and Qty, inserting one Part per record; @Fields grows by 3 per record and
            // RETURN gives the record count.
            Run(@"CREATE PROCEDURE [dbo].[SplitPacked]
    @Packed varchar(max),
    @Fields int OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Record varchar(200), @Pos int, @C1 int, @C2 int, @Count int = 0
    SET @Fields = 0
    WHILE LEN(@Packed) > 0
    BEGIN
        SET @Pos = CHARINDEX('|', @Packed)
        IF @Pos = 0
            SET @Pos = LEN(@Packed) + 1
        SET @Record = SUBSTRING(@Packed, 1, @Pos - 1)
        SET @Packed = SUBSTRING(@Packed, @Pos + 1, LEN(@Packed))
        SELECT @C1 = CHARINDEX(',', @Record), @C2 = CHARINDEX(',', @Record, CHARINDEX(',', @Record) + 1)
        INSERT INTO Part(Code, Name, Qty)
        VALUES (SUBSTRING(@Record, 1, @C1 - 1), SUBSTRING(@Record, @C1 + 1, @C2 - @C1 - 1), CONVERT(int, SUBSTRING(@Record, @C2 + 1, 10)))
        SET @Fields = @Fields + 3
        SET @Count = @Count + 1
    END
    RETURN @Count
END");
            using (var c = new SqlConnection(db.ConnectionString))
            {
                c.Open();
                var cmd = new SqlCommand("SplitPacked", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@Packed", "a,Bolt,3|b,Nut,4");
                cmd.Parameters.Add("@Fields", SqlDbType.Int).Direction = ParameterDirection.Output;
                // A parameter with ReturnValue direction receives the procedure's RETURN value
                // under the name given here.
                cmd.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                cmd.ExecuteNonQuery();
                // Two records of three fields each give 6 fields and a return value of 2.
                Assert.Equal(6, cmd.Parameters["@Fields"].Value);
                Assert.Equal(2, cmd.Parameters["@return"].Value);
            }
            int? fields = null;
            // A single record returns 1 and sets fields to 3, overwriting the null passed in.
            using (var dc = new Shop(db.ConnectionString)) Assert.Equal(1, dc.SplitPacked("c,Washer,10", ref fields));
            Assert.Equal(3, fields);
            // Ordering by the identity lists the parts in the order both calls inserted them.
            Assert.Equal("Bolt,Nut,Washer", string.Join(",", Table("SELECT Name FROM Part ORDER BY Part_Id").Rows.Cast<DataRow>().Select(r => r[0])));
            // The quantities 3, 4 and 10 add up to 17.
            Assert.Equal(17, Scalar("SELECT SUM(Qty) FROM Part"));
        }

        [Fact]
        public void HandWrittenDialectGivesSqlServerResults()
        {
            // the programs write dates with DateTime.ToString() in en-US with the short date "MM-dd-yyyy" (MDIParent)
            var ci = (CultureInfo)CultureInfo.GetCultureInfo("en-US").Clone();
            ci.DateTimeFormat.ShortDatePattern = "MM-dd-yyyy";
            // Formatting with this culture joins the short date pattern with the long time
            // pattern, as the next assert shows; day and next bound one whole day for the range
            // filter below.
            string day = new DateTime(2026, 12, 13).ToString(ci), next = new DateTime(2026, 12, 14).ToString(ci);
            Assert.Equal("12-13-2026 12:00:00 AM", day);
            Run("CREATE TABLE [dbo].[Ev]([Ev_Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Title] [varchar](50) NULL, [Starts] [datetime] NULL, [Fee] [money] NULL)");
            // Two INSERT statements run as one batch; the second uses a literal in the same
            // month-day-year format with a 12-hour time.
            Run("INSERT INTO [dbo].[Ev](Title, Starts, Fee) VALUES ('Intro', '" + new DateTime(2026, 12, 13, 10, 0, 0).ToString(ci) + "', 100) " +
                "INSERT INTO Ev(Title, Starts, Fee) VALUES (N'Advanced', '03-05-2027 2:30:00 PM', NULL)");

            // 'INTRO' matches 'Intro', so string equality ignores case here too.
            Assert.Equal("Intro", Scalar("SELECT TOP (1) [Title] FROM [dbo].[Ev] WHERE Title = 'INTRO'"));
            // The Advanced event starts later, so descending order puts it first.
            Assert.Equal("Advanced", Scalar("SELECT TOP 1 dbo.Ev.Title FROM dbo.Ev ORDER BY Starts DESC"));
            // The Advanced fee is NULL and ISNULL turns it into a money zero, read as decimal;
            // LIKE 'adv%' ignores case as well.
            Assert.Equal(0m, Scalar("SELECT ISNULL(Fee, 0) FROM Ev WHERE Title LIKE 'adv%'"));
            // Style 106 gives day, short month and year with spaces, style 100 month, day, year
            // and a 12-hour time, style 103 day/month/year; the WHERE range keeps only the Intro
            // row.
            DataRow r = Table("SELECT CONVERT(VARCHAR(106), Starts, 106) AS [D106], CONVERT(VARCHAR(106), [Starts], 100) AS [D100], convert(varchar, Starts, 103) D103, " +
                "Title + '-' + CONVERT(VARCHAR(50), [Ev_Id]) AS Name, DATEADD(day, 1, Starts) AS Tomorrow, DATEPART(month, Starts) AS M, " +
                "DATEDIFF(day, Starts, '03-05-2027 2:30:00 PM') AS Days, Fee, Ev_Id FROM Ev WHERE Starts >= '" + day + "' and Starts <'" + next + "'").Rows[0];
            Assert.Equal("13 Dec 2026", r["D106"]);
            Assert.Equal("Dec 13 2026 10:00AM", r["D100"]);
            Assert.Equal("13/12/2026", r["D103"]);
            Assert.Equal("Intro-1", r["Name"]);
            Assert.Equal(new DateTime(2026, 12, 14, 10, 0, 0), r["Tomorrow"]);
            Assert.Equal(12, r["M"]);
            // DATEDIFF with day counts midnights crossed between the two start times, which here
            // is 82.
            Assert.Equal(82, r["Days"]);
            Assert.Equal(100m, r["Fee"]);
            Assert.Equal(1, r["Ev_Id"]);
            // An empty result's expression column is text, so a client may add its own "All" row to it.
            Assert.Equal(typeof(string), Table("SELECT Ev_Id, Title + '-' + CONVERT(VARCHAR(50), [Ev_Id]) AS Name FROM Ev WHERE 1 = 0").Columns["Name"].DataType);
            // CAST to DATE drops the time of day so an ISO date literal matches the row.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Ev WHERE CAST(Starts AS DATE) = '2026-12-13'"));
            // One hour added to GETDATE is 60 minutes later.
            Assert.Equal(60, Scalar("SELECT DATEDIFF(minute, GETDATE(), DATEADD(hour, 1, GETDATE()))"));
        }

        [Fact]
        public void DatetimeKeepsThreeHundredthsOfASecondSoAReadValueFindsItsRow()
        {
            // datetime keeps time in steps of a three-hundredth of a second, so a value ending
            // .454 is stored and printed, with style 121, as .453.
            Assert.Equal("2026-12-13 11:28:40.453", Scalar("SELECT CONVERT(varchar(30), CAST('2026-12-13 11:28:40.454' AS datetime), 121)"));
            Run("CREATE TABLE Stamp(Stamp_Id int IDENTITY(1,1) PRIMARY KEY, At datetime NOT NULL) INSERT INTO Stamp(At) VALUES (GETDATE())");
            // The value read back already carries the stored rounding, so sending it as a datetime
            // parameter matches the stored value exactly.
            object at = Scalar("SELECT At FROM Stamp");
            using (var c = new SqlConnection(db.ConnectionString))
            {
                c.Open();
                var cmd = new SqlCommand("SELECT COUNT(*) FROM Stamp WHERE At = @At", c);
                cmd.Parameters.Add("@At", SqlDbType.DateTime).Value = at;
                Assert.Equal(1, cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void RefusalsArriveAsSqlExceptions()
        {
            // Owner 1 has one pet, which the delete and the inserts below run into.
            Run("CREATE TABLE Owner(Owner_Id int NOT NULL PRIMARY KEY, Name varchar(20)) " +
                "CREATE TABLE Pet(Pet_Id int IDENTITY(1,1) PRIMARY KEY, Owner_Id int NOT NULL, CONSTRAINT FK_Pet_Owner FOREIGN KEY (Owner_Id) REFERENCES Owner(Owner_Id)) " +
                "INSERT INTO Owner VALUES (1, 'Ann') INSERT INTO Pet(Owner_Id) VALUES (1)");
            // Deleting a referenced owner and inserting a pet for a missing owner both break
            // FK_Pet_Owner and carry the same error number.
            Assert.Equal(547, Assert.Throws<SqlException>(() => Run("DELETE FROM Owner WHERE Owner_Id = 1")).Number);
            Assert.Equal(547, Assert.Throws<SqlException>(() => Run("INSERT INTO Pet(Owner_Id) VALUES (2)")).Number);
            // Inserting a second owner with key 1 breaks the primary key.
            Assert.Equal(2627, Assert.Throws<SqlException>(() => Run("INSERT INTO Owner VALUES (1, 'Bob')")).Number);
            // A malformed SELECT is refused with its own number rather than running.
            Assert.Equal(102, Assert.Throws<SqlException>(() => Run("SELECT * FROM WHERE")).Number);
            // None of the refused statements changed the data: the one owner is still there.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Owner"));
        }
    }
}

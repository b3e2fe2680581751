using System;
using System.IO;
using Mono.Data.Sqlite;
using SoldeVex;
using Xunit;
using DS = DSStructon.clsMain;

namespace SoldeVex.Tests
{
    public class DatabaseLookupTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own database file
        /// under a unique name and deletes it in Dispose.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "soldevex-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly clsMain main = new clsMain();

        public DatabaseLookupTests()
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                // The class tree under 2 is 3 (father 2) and then 5 (father 3), giving "ClassID IN
                // (2,3,5)". Products in those classes are 10 and 12, and 12 appears only once
                // although it is in two classes. Classes 3 and 4 have IsShow 0.
                new SqliteCommand(
                    "CREATE TABLE ClassInf (ClassID INTEGER, FatherID INTEGER, IsShow INTEGER);" +
                    "INSERT INTO ClassInf VALUES (1, 0, 1), (2, 1, 1), (3, 2, 0), (4, 0, 0), (5, 3, 1);" +
                    "CREATE TABLE ExtendProduct (ProductID INTEGER, ClassID INTEGER);" +
                    "INSERT INTO ExtendProduct VALUES (10, 2), (11, 4), (12, 5), (12, 3);" +
                    "CREATE TABLE Template (TemplateID INTEGER, strTPNumber TEXT);" +
                    "INSERT INTO Template VALUES (1, 'TP1'), (2, 'TP2');", connection).ExecuteNonQuery();
            }
            main.Connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the file open, so they are released before the
            // file is deleted.
            SqliteConnection.ClearAllPools();
            File.Delete(file);
        }

        [Fact]
        public void ClassLookupsWalkTheClassTreeAndItsExtendedProducts()
        {
            string children = main.getClassAllChildID(2);
            Assert.Equal("ClassID IN (2,3,5)", children);
            Assert.Equal("ProductID IN (10,12)", main.GetExtendProductID(children));
            Assert.Equal("", main.GetExtendProductID("ClassID IN (1)"));
            Assert.Equal("ClassID NOT IN (3,4)", main.getHiddenClassID());
        }

        [Fact]
        public void TemplateLookupBindsItsKeyAndGivesAnEmptyRecordWhenMissing()
        {
            Assert.Equal("TP2", main.getTemplateInf(new DS.stInParamter { strPar1 = "2" }).strTPNumber);
            Assert.Null(main.getTemplateInf(new DS.stInParamter { strPar1 = "7" }).strTPNumber);
        }

        [Fact]
        public void DeleteCountVisitorRemovesTheDaysBeforeTheDate()
        {
            // The first call runs before Count_Visitor exists and is expected to give 1. After a
            // successful delete it gives 0, so the result is a status, not a row count.
            Assert.Equal(1, main.DeleteCount_Visitor(new DateTime(2026, 3, 2)));
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                new SqliteCommand("CREATE TABLE Count_Visitor (VisitDate DATETIME)", connection).ExecuteNonQuery();
                foreach (int day in new[] { 1, 2, 3 })
                {
                    SqliteCommand insert = new SqliteCommand("INSERT INTO Count_Visitor VALUES (?)", connection);
                    insert.Parameters.Add(new SqliteParameter { Value = new DateTime(2026, 3, day) });
                    insert.ExecuteNonQuery();
                }
                Assert.Equal(0, main.DeleteCount_Visitor(new DateTime(2026, 3, 2)));
                Assert.Equal(2L, new SqliteCommand("SELECT COUNT(*) FROM Count_Visitor", connection).ExecuteScalar());
                // Only 1 March falls before 2 March, so two of the three rows remain.
                Assert.Equal(0L, new SqliteCommand("SELECT COUNT(*) FROM Count_Visitor WHERE VisitDate < '2026-03-02'", connection).ExecuteScalar());
            }
        }

        [Fact]
        public void LookupsGiveTheirEmptyValueWhenTheDatabaseCannotBeRead()
        {
            main.Connection = "Provider=Microsoft.Jet.OLEDB.4.0";
            Assert.Equal("", main.getClassAllChildID(2));
            Assert.Equal("", main.getHiddenClassID());
            Assert.Empty(main.getCurrencyInf(new DS.stInParamter()));
        }
    }
}

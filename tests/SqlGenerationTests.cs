using System;
using System.Collections.Generic;
using System.Data;
using lanneno;
using lanneno.Data.Attributes;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Lanneno.Tests
{
    [Collection("SqlAccessor")]
    public class SqlGenerationTests
    {
        public SqlGenerationTests()
        {
            // Set before any test method touches SqlAccessor, whose static logger reads it.
            ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        [TableName("tblKunde")]
        public class Kunde
        {
            [PrimaryKeyAutoIncrement]
            public long ID { get; set; }

            public string Name { get; set; }
        }

        private static DataRow Row(long id, string name)
        {
            var table = new DataTable("tblKunde");
            table.Columns.Add("ID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.PrimaryKey = new[] { table.Columns["ID"] };
            table.Rows.Add(id, name);
            return table.Rows[0];
        }

        [Fact]
        public void InsertQuotesTextAndLeavesOutExcludedColumns()
        {
            var sql = clsSQLGen.GenerateInsertQuery(Row(7, "O'Neil"), "MELNORIO", "tblKunde", new List<string> { "ID" });
            Assert.Equal("use [MELNORIO]\ninsert into tblKunde(Name) values('O''Neil')" + Environment.NewLine, sql);
        }

        [Fact]
        public void UpdateSetsColumnsAndKeysOnPrimaryKey()
        {
            var sql = clsSQLGen.GenerateUpdateQuery(Row(7, "Meier"), null, "tblKunde", "ID", new List<string> { "ID" });
            Assert.Equal("update tblKunde set Name='Meier' where ID=7", sql);
        }

        [Fact]
        public void InsertWritesABinaryValueAsAHexLiteral()
        {
            var table = new DataTable("tblDokument");
            table.Columns.Add("Inhalt", typeof(byte[]));
            table.Rows.Add(new object[] { new byte[] { 37, 80 } });

            var sql = clsSQLGen.GenerateInsertQuery(table.Rows[0], null, "tblDokument", new List<string>());
            Assert.Equal("insert into tblDokument(Inhalt) values(0x2550)" + Environment.NewLine, sql);
        }

        [Fact]
        public void InsertAndUpdateQueryObjectsFromDataRow()
        {
            var row = Row(7, "Meier");
            var insert = new SqlGenInsertQuery(new SqlGenColumnValueList(row, true), "tblKunde", "MELNORIO").ToString();
            var update = new SqlGenUpdateQuery(new SqlGenColumnValueList(row, false), "tblKunde", "MELNORIO").ToString();

            Assert.Contains("INSERT INTO [MELNORIO].[tblKunde]", insert);
            Assert.Contains(" ([tblKunde].[Name]) ", insert);
            Assert.Contains(" VALUES('Meier')", insert);
            Assert.DoesNotContain("[ID]", insert);
            Assert.Contains("[tblKunde].[Name] = 'Meier'", update);
            Assert.Contains(" WHERE [tblKunde].[ID] = 7", update);
        }

        [Fact]
        public void NegatedInListKeepsEveryChunkExcluded()
        {
            Assert.Equal(" and (ID not  in (1,2)  and ID not  in (3) ) ", clsSQLGen.CreateSplittedInList(new[] { 1, 2, 3 }, "ID", 2, false, true));
        }

        [Fact]
        public void InListOfSeveralChunksStaysWithinTheConditionsBeforeIt()
        {
            var where = "WHERE Aktiv = 1" + clsSQLGen.CreateSplittedInList(new[] { 1, 2, 3 }, "ID", 2);

            Assert.Equal("WHERE Aktiv = 1 and (ID in (1,2)  or ID in (3) ) ", where);
        }

        [Fact]
        public void DeleteOfEntityUsesTableAndKeyFromAttributes()
        {
            var executed = new List<string>();
            SqlAccessor.ExecuteSQL = sql => executed.Add(sql);

            SqlAccessor.Delete(new Kunde { ID = 42, Name = "x" });

            Assert.Equal(new[] { "DELETE FROM [MELNORIO]..[tblKunde] WHERE [ID] = 42" }, executed);
        }
    }
}

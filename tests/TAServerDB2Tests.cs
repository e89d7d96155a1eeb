/*
 * xUnit tests fixing the DB2 server's script output: a header that is one block comment naming the
 * target database on the data source plus the source database, schema selection with identifier
 * quoting and a z/OS-only SQLID line, null quoting, statement strings, server type, database
 * object and exception classification.
 */
using System;
using IBM.Data.DB2;
using Quest.DataCompare.PL.DataCompareOptions;
using Quest.DataCompare.PL.Enumerators;
using Xunit;

namespace Quest.DataCompare.PLDB2.Tests
{
    public class TAServerDB2Tests
    {
        /// <summary>
        /// xUnit creates a new class instance per test, so settings such as the z/OS flag do not
        /// carry into other tests.
        /// </summary>
        private TAServerDB2 server = new TAServerDB2();

        [Fact]
        public void HeaderIsOneBlockComment()
        {
            server.Connection.Parameters.DataSource = "dbhost";
            string header = server.ScriptHeader("prodhost", new SynchOptions(), "SALES", "SALES_OLD", false);
            Assert.StartsWith("/*", header);
            Assert.Equal(header.Length - 2 - 2 * Environment.NewLine.Length, header.IndexOf("*/"));
            // The target database is paired with the connection's data source, not with the source
            // server name.
            Assert.Contains("SALES on dbhost", header);
            Assert.Contains("SALES_OLD", header);
        }

        [Fact]
        public void UseDatabaseSetsSqlidOnZosOnly()
        {
            server.Connection.Parameters.CurrentDB = "A\"B'C";
            // Identifier quoting doubles the embedded double quote and keeps the single quote:
            // A"B'C becomes "A""B'C".
            Assert.Equal("SET SCHEMA \"A\"\"B'C\";", server.ScriptUseDatabase());
            ((CNSDB2Connection)server.Connection).ServerOSType = ServerOS.zOS;
            // On z/OS a second line gives the name as a string literal, where the single quote is
            // doubled and the double quote kept.
            Assert.Equal("SET SCHEMA \"A\"\"B'C\";" + Environment.NewLine + "SET CURRENT SQLID = 'A\"B''C';", server.ScriptUseDatabase());
        }

        [Fact]
        public void QuoteOfNullIsEmpty()
        {
            // A null name yields an empty string rather than throwing.
            Assert.Equal("", server.Quote(null));
        }

        [Fact]
        public void StatementsTypeAndDatabase()
        {
            // The begin statement is empty, so only the commit adds script text.
            Assert.Equal("", server.BeginTranStatement);
            Assert.Equal("COMMIT;", server.CommitStatement);
            Assert.Equal(ServerType.DB2, server.ServerType);
            Assert.IsType<CNSDB2Database>(server.NewDatabase());
        }

        [Fact]
        public void OnlyDB2ExceptionIsSpecific()
        {
            // A DB2Exception counts as specific, while another exception type such as
            // InvalidOperationException does not.
            Assert.True(server.IsSpecificSqlException(new DB2Exception("SQL0204N")));
            Assert.False(server.IsSpecificSqlException(new InvalidOperationException()));
        }
    }
}

/*
 * Adapts the generic compare server to DB2: the constructor installs a DB2 connection, and the
 * overrides supply DB2 script fragments (schema switch, identifier quoting, header, commit), the
 * database object factory and DB2 exception detection. ScriptUseDatabase relies on Quote and on
 * the connection's reported server OS.
 */
using Quest.DataCompare.PL;
using Quest.DataCompare.PL.DataCompareOptions;
using System;
using System.Text;
using Quest.DataCompare.PL.Enumerators;

namespace Quest.DataCompare.PLDB2
{
    public class TAServerDB2 : TAServer
    {
        public TAServerDB2()
        {            
            this.m_ioConnection = new CNSDB2Connection();
        }
        public override string ScriptUseDatabase()
        {
            StringBuilder result = new StringBuilder();
            result.Append("SET SCHEMA " + Quote(this.Connection.Parameters.CurrentDB) + ";");
            // The `as` cast gives null for any other connection type, so the z/OS branch is
            // skipped rather than throwing.
            if ((this.m_ioConnection as CNSDB2Connection)?.ServerOSType == ServerOS.zOS)
            {
                result.Append(Environment.NewLine);
                // Here the name is a string literal, not an identifier, so single quotes are
                // doubled instead: O'Brien becomes 'O''Brien'.
                result.Append("SET CURRENT SQLID = '" + this.Connection.Parameters.CurrentDB?.Replace("'", "''") + "';");
            }
            return result.ToString();
        }
        public override string Quote(string name)
        {
            // A null name yields an empty string, so the SET SCHEMA line becomes "SET SCHEMA ;".
            if (name == null)
                return string.Empty;
            else
                return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
        public override string ScriptHeader(string SourceServerName, SynchOptions SyncOptions, string TargetDB, string SourceDB, bool isUsedByGenerateDataScript)
        {
            string sScriptCaption1 = String.Format(PL_TAPLRoot_ScriptCaption_1, DateTime.Now.ToString());
            string sScriptCaption2 = String.Format(PL_TAPLRoot_ScriptCaption_2, TargetDB + " " + PL_on + " " + this.Connection.Parameters.DataSource);
            string sScriptCaption3 = String.Format(PL_TAPLRoot_ScriptCaption_3_DB2, TargetDB, SourceDB, SourceServerName);
            StringBuilder sbReturn = new StringBuilder("/*" + Environment.NewLine + sScriptCaption1);
            sbReturn.Append(Environment.NewLine + sScriptCaption2);
            sbReturn.Append(Environment.NewLine + sScriptCaption3);
            sbReturn.Append(Environment.NewLine + "*/");
            sbReturn.Append(Environment.NewLine);
            sbReturn.Append(Environment.NewLine);
            return sbReturn.ToString();
        }
        public override string BeginTranStatement
        {
            get
            {
                // No begin statement is emitted; scripts only end with COMMIT.
                return "";
            }
        }
        public override string CommitStatement
        {
            get
            {
                return "COMMIT;";
            }
        }
        protected override TADatabase newDbObject()
        {
            return new CNSDB2Database();
        }
        public override ServerType ServerType
        {
            get
            {
                return ServerType.DB2;
            }
        }
        public override bool IsSpecificSqlException(Exception e)
        {
            // Uses `is`, so subclasses of DB2Exception also count.
            return e is IBM.Data.DB2.DB2Exception;
        }
    }
}

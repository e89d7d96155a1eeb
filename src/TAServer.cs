/*
 * Abstract base for a database server that turns connection settings into SQL script text.
 * Subclasses supply identifier quoting, the script header, schema selection, transaction
 * statements, the server type, exception classification and the concrete database object. The base
 * never assigns m_ioConnection, so Connection returns null until a subclass sets it.
 */
using System;
using Quest.DataCompare.PL.DataCompareOptions;
using Quest.DataCompare.PL.Enumerators;

namespace Quest.DataCompare.PL
{
    public abstract class TAServer
    {
        /// <summary>
        /// Format templates for header lines; the DB2 caption takes three arguments in the order of
        /// its placeholders.
        /// </summary>
        protected const string PL_TAPLRoot_ScriptCaption_1 = "Generated {0}";
        protected const string PL_TAPLRoot_ScriptCaption_2 = "Target: {0}";
        protected const string PL_TAPLRoot_ScriptCaption_3_DB2 = "Synchronizes {0} with {1} on {2}";
        protected const string PL_on = "on";
        protected TAConnection m_ioConnection;
        public TAConnection Connection
        {
            get
            {
                return this.m_ioConnection;
            }
        }
        public abstract string ScriptUseDatabase();
        public abstract string Quote(string name);
        public abstract string ScriptHeader(string SourceServerName, SynchOptions SyncOptions, string TargetDB, string SourceDB, bool isUsedByGenerateDataScript);
        public abstract string BeginTranStatement { get; }
        public abstract string CommitStatement { get; }
        protected abstract TADatabase newDbObject();
        public abstract ServerType ServerType { get; }
        public abstract bool IsSpecificSqlException(Exception e);
        /// <summary>
        /// Public entry to newDbObject, so callers get whatever database subclass the server
        /// creates.
        /// </summary>
        public TADatabase NewDatabase()
        {
            return newDbObject();
        }
    }
}

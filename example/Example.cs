/*
 * Builds a DB2 server from command-line arguments (target database, data source, source database,
 * source server name, optional OS) and prints its header, schema selection, begin and commit
 * script text.
 */
#:project ../src/PLDB2.csproj
using System;
using Quest.DataCompare.PL;
using Quest.DataCompare.PL.DataCompareOptions;
using Quest.DataCompare.PL.Enumerators;
using Quest.DataCompare.PLDB2;

TAServer server = new TAServerDB2();
server.Connection.Parameters.CurrentDB = args[0];
server.Connection.Parameters.DataSource = args[1];
// The length check lets the fifth argument be omitted; any value other than zOS leaves the OS type
// as it was.
if (args.Length > 4 && args[4] == "zOS")
    ((CNSDB2Connection)server.Connection).ServerOSType = ServerOS.zOS;
// Argument order matters here: args[3] is the source server name, args[0] the target database and
// args[2] the source database.
Console.Write(server.ScriptHeader(args[3], new SynchOptions(), args[0], args[2], false));
Console.WriteLine(server.ScriptUseDatabase());
Console.WriteLine(server.BeginTranStatement);
Console.WriteLine(server.CommitStatement);

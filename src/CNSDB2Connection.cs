/*
 * DB2 connection that also records whether the server runs on LUW or z/OS.
 */
using Quest.DataCompare.PL;
using Quest.DataCompare.PL.Enumerators;

namespace Quest.DataCompare.PLDB2
{
    public class CNSDB2Connection : TAConnection
    {
        public ServerOS ServerOSType { get; set; }
    }
}

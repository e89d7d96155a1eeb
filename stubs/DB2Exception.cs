// Stand-in for the IBM DB2 .NET provider's exception type, which no package served here holds.
using System;

namespace IBM.Data.DB2
{
    public class DB2Exception : Exception
    {
        public DB2Exception(string message) : base(message)
        {
        }
    }
}

/*
 * DB2 database object, made by the server's NewDatabase; it adds no members to TADatabase.
 */
using Quest.DataCompare.PL;

namespace Quest.DataCompare.PLDB2
{
    public class CNSDB2Database : TADatabase
    {
    }
}

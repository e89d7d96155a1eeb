/*
 * Server kinds; DB2 is the only member and is what the DB2 server reports.
 */
namespace Quest.DataCompare.PL.Enumerators
{
    public enum ServerType
    {
        DB2
    }
}

/*
 * Operating systems a DB2 server can run on; an unset value equals LUW.
 */
namespace Quest.DataCompare.PL.Enumerators
{
    public enum ServerOS
    {
        LUW,
        zOS
    }
}

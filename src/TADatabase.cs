/*
 * Base database object with no members, handed out by TAServer.NewDatabase.
 */
namespace Quest.DataCompare.PL
{
    public class TADatabase
    {
    }
}

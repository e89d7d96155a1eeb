/*
 * Synchronization options passed to ScriptHeader; the class declares no members.
 */
namespace Quest.DataCompare.PL.DataCompareOptions
{
    public class SynchOptions
    {
    }
}

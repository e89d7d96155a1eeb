/*
 * Base connection owning one parameters object, created with it and never replaced.
 */
namespace Quest.DataCompare.PL
{
    public class TAConnection
    {
        public TAConnectionParameters Parameters { get; } = new TAConnectionParameters();
    }
}

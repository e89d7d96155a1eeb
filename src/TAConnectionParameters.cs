/*
 * Connection settings for the data source and current database name, both null until set.
 */
namespace Quest.DataCompare.PL
{
    public class TAConnectionParameters
    {
        public string DataSource { get; set; }
        public string CurrentDB { get; set; }
    }
}

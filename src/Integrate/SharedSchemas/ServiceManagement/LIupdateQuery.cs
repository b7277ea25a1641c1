/*
 * Update query that pairs a Location string with a Local flag.
 */
namespace Integrate.SharedSchemas.ServiceManagement
{
    public class LIupdateQuery
    {
        public bool Local { get; set; }
        public string Location { get; set; }
    }
}

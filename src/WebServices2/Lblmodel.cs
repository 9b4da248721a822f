/*
 * Holds a DE string and an EN string, both settable and null by default.
 */
namespace WebServices2
{
    public class Lblmodel
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

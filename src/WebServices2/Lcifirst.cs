/*
 * Holds two settable strings, DE and EN, which start null and accept any value.
 */
namespace WebServices2
{
    public class Lcifirst
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

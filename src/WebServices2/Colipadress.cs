/*
 * Pairs two settable strings, DE and EN, with no checks; both start out null.
 */
namespace WebServices2
{
    public class Colipadress
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

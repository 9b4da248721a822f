/*
 * Stores two settable strings, DE and EN, with no validation; each defaults to null.
 */
namespace WebServices2
{
    public class Coluse
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

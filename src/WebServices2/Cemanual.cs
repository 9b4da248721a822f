/*
 * Carries a pair of settable strings, DE and EN, both null until assigned.
 */
namespace WebServices2
{
    public class Cemanual
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

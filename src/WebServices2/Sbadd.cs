/*
 * Holds two independent settable strings, DE and EN, both null until assigned.
 */
namespace WebServices2
{
    public class Sbadd
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

/*
 * Carries two settable strings, DE and EN, each null until a value is assigned.
 */
namespace WebServices2
{
    public class Cemetallic
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

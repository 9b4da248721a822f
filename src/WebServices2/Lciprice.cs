/*
 * Stores two independent strings, DE and EN, each null until a value is given.
 */
namespace WebServices2
{
    public class Lciprice
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

/*
 * Holds two independent strings, DE and EN, each null until set.
 */
namespace WebServices2
{
    public class Colname
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

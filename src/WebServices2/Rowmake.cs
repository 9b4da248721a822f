/*
 * Pairs two settable strings, DE and EN, which begin null and take any value.
 */
namespace WebServices2
{
    public class Rowmake
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

/*
 * Holds two settable strings, DE and EN, each starting out null.
 */
namespace WebServices2
{
    public class Rowperformance
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

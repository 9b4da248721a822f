/*
 * Stores two settable strings, DE and EN, that are null until a caller assigns them.
 */
namespace WebServices2
{
    public class Rowstatus
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

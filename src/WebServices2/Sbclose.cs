/*
 * Pairs two settable strings, DE and EN; neither is validated and both start null.
 */
namespace WebServices2
{
    public class Sbclose
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

/*
 * Holds two settable strings, DE and EN, that are never checked and default to null.
 */
namespace WebServices2
{
    public class Lcimealage
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

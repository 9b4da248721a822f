/*
 * Carries two strings, DE and EN, each settable, unchecked and null by default.
 */
namespace WebServices2
{
    public class Rowtransmissiontype
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

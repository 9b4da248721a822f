/*
 * Carries two settable strings, DE and EN, both null by default with no validation.
 */
namespace WebServices2
{
    public class Nbgetdevice
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

/*
 * Pairs two settable strings, DE and EN; either may stay null if never assigned.
 */
namespace WebServices2
{
    public class Lcgcaroption
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

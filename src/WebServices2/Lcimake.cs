/*
 * Pairs a DE string with an EN string, both null until assigned.
 */
namespace WebServices2
{
    public class Lcimake
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

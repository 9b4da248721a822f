/*
 * Holds a DE string and an EN string, each null until assigned by a caller.
 */
namespace WebServices2
{
    public class Nbpark
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

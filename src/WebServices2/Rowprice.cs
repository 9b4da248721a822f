/*
 * Pairs a DE string and an EN string, both unvalidated and null by default.
 */
namespace WebServices2
{
    public class Rowprice
    {

        public string DE { get; set; }
        public string EN { get; set; }
    }
}

/*
 * Stores a DE string and an EN string, both null until set and unvalidated.
 */
namespace WebServices2
{
    public class Lcifiltername
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

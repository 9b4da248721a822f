/*
 * Carries two strings, DE and EN, with plain getters and setters and null defaults.
 */
namespace WebServices2
{
    public class Lcifuel
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

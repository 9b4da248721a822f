/*
 * Carries two strings, DE and EN, that are null until assigned and never checked.
 */
namespace WebServices2
{
    public class Createfilterform
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

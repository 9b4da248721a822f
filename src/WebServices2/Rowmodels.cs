/*
 * Carries two independent strings, DE and EN, both null until set, with no checks.
 */
namespace WebServices2
{
    public class Rowmodels
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

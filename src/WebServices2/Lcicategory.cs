/*
 * Carries two independent strings, DE and EN, each null until a caller sets it.
 */
namespace WebServices2
{
    public class Lcicategory
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

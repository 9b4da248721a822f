/*
 * Stores two strings, DE and EN, with plain accessors; either stays null if unset.
 */
namespace WebServices2
{
    public class Rowmealage
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}

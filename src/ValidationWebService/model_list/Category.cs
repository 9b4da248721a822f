/*
 * Holds two string arrays, DE and EN, null until set; nothing ties their lengths together.
 */
namespace ValidationWebService.model_list
{
    public class Category
    {
        public string[] DE { get; set; }
        public string[] EN { get; set; }
    }
}

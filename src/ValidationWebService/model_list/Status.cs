/*
 * Holds two string arrays, DE and EN, null until set; their lengths need not match.
 */
namespace ValidationWebService.model_list
{
    public class Status
    {
        public string[] DE { get; set; }
        public string[] EN { get; set; }
    }
}

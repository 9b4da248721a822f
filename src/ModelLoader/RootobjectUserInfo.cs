/*
 * Holds one user's contact and login fields in RootobjectUserInfo, and a list of untyped values
 * under an id in Clientlicenses. Both are plain settable properties with no logic.
 */
namespace ModelLoader
{
    public class RootobjectUserInfo
    {
        public string id { get; set; }
        public int UniqueID { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Notes is an object, so its runtime type is whatever was assigned, and readers must check
        /// it before use.
        /// </summary>
        public object Notes { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string CodePostal { get; set; }
        public string Country { get; set; }
    }

    public class Clientlicenses
    {
        public string id { get; set; }
        public object[] values { get; set; }
    }
}

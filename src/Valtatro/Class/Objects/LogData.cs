/*
 * Carries a user name and password as two plain settable strings.
 */
namespace Valtatro.Class.Objects
{
    public class LogData
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

}

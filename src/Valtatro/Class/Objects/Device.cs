/*
 * Holds a device's numeric ID, name, IP address text and Active and Use flags.
 */
namespace Valtatro.Class.Objects
{
    public class Device
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string IPAdress { get; set; }
        public bool Active { get; set; }
        public bool Use { get; set; }
    }
}

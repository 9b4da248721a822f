/*
 * Pairs a device IP address string with a State string.
 */
namespace Valtatro.Class.Objects
{
    public class UdpDevice
    {
        public string IP { get; set; }
        public string State { get; set; }
    }
}

/*
 * Wraps a single equipment name in a settable string property.
 */
namespace Valtatro.Class.Objects
{
    public class EquipmentClass
    {
        public string name { get; set; }
    }
}

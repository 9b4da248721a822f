/*
 * Describes a model entry by ID, ParentID, name, make and parent name text.
 */
namespace Valtatro.Class.Objects
{
    public class Model
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string Name { get; set; }
        public string Make { get; set; }
        public string Parent { get; set; }
    }

}

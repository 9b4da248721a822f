/*
 * Holds an array of Datum, each pairing an int postalcode with two float values and a string ort.
 */
namespace ModelLoader
{
    public class koordRootobject
    {
        public Datum[] data { get; set; }
    }

    public class Datum
    {
        /// <summary>
        /// As an int, postalcode drops leading zeros, so 01067 is stored as 1067.
        /// </summary>
        public int postalcode { get; set; }
        public float koord_width { get; set; }
        public float koord_lenght { get; set; }
        public string ort { get; set; }
    }
}

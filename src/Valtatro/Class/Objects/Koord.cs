/*
 * Holds a zip code's two degree coordinates and place name; KoordForDeserialize wraps string rows
 * under data.
 */
using System;
using System.Collections.Generic;

namespace Valtatro.Class.Objects
{
    public class Koord
    { 
        public string ZipCode { get; set; }
        public double Width { get; set; }
        public double Lenght { get; set; }
        public string Location { get; set; }        
    }
    public class KoordForDeserialize
    {
        public List<String[]> data { get; set; }
    }
}

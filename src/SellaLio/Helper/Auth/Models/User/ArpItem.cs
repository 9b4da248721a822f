/*
 * Plain data holder with three string properties, Ip, MacAddress and Type, all null until
 * assigned.
 */
using System;

namespace SellaLio.Helper.Auth.Models.User
{
    public class ArpItem
    {
        public String Ip { get; set; }
        public String MacAddress { get; set; }
        public String Type { get; set; }
    }
}

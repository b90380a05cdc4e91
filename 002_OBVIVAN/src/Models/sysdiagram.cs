/*
 * Stores a named diagram as a byte array, with principal_id and diagram_id ints and an optional
 * version.
 */
using System;

namespace OBVIVAN.Models
{
    public class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}

/*
 * Holds one group row with an int ID and the same four fields as the save shape. Here those four
 * are nullable, so each can be null.
 */
using System;

namespace SharedLibrary.UserGroups
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public Nullable<int> Operation { get; set; }
        public Nullable<int> BaseDefinition { get; set; }
        public Nullable<int> Report { get; set; }
        public Nullable<int> EditSystem { get; set; }
    }
}

/*
 * Holds an optional state ID, so an instance can carry no ID at all.
 */
using System;

namespace SharedLibrary.State
{
    public class QueryModel
    {
        public Nullable<int> ID { get; set; }
    }
}

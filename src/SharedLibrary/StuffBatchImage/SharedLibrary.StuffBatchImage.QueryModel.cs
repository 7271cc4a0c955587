/*
 * A required StuffBatchID with an optional Guid ID that may stay null.
 */
using System;

namespace SharedLibrary.StuffBatchImage
{
    public class QueryModel
    {
        public int StuffBatchID { get; set; }
        public Guid? ID { get; set; }
    }
}

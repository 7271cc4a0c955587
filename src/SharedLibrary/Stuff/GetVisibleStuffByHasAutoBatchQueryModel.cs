/*
 * Filter input made of a HasAutoBatch int, a text Filter, and PageNumber and RowsInPage ints
 * alongside an IsActivePaging flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SharedLibrary.Stuff
{
    public class GetVisibleStuffByHasAutoBatchQueryModel
    {
        public int HasAutoBatch { get; set; }
        public bool IsActivePaging { get; set; }
        public int PageNumber { get; set; }
        public int RowsInPage { get; set; }
        public string Filter { get; set; }
    }
}

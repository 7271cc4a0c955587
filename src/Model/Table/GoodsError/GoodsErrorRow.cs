/*
 * Describes one goods error by code and names in two languages, with an IsSelected flag kept
 * alongside the data.
 */
namespace Model.Table.GoodsError
{
    public  class GoodsErrorRow
    {
        public int IDGoodsError { get; set; }
       
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public bool IsSelected { get; set; }
    }
}

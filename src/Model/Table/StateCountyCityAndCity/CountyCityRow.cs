/*
 * A county with Persian and English names; StateID is nullable, so a county can be stored without
 * a state.
 */
using System.ComponentModel;

namespace Model.Table.StateCountyCityAndCity
{
   public class CountyCityRow
    {
        public int ID { get; set; }
        public int? StateID { get; set; }
        [DisplayName("شهراستان")]
        public string CountCity { get; set; }
        public string CountyCityEng { get; set; }
    }
}

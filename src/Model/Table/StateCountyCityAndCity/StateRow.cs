/*
 * A state with Persian and English names; only the Persian name has a display caption.
 */
using System.ComponentModel;

namespace Model.Table.StateCountyCityAndCity
{
    public class StateRow
    {
        public int ID { get; set; }
        [DisplayName("استان")]
        public string State { get; set; }
        public string StateEng { get; set; }
    }
}

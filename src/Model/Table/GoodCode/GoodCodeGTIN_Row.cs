/*
 * Links one GTIN string to a good code through GoodCodeID, under its own row ID.
 */
namespace Model.Table.GoodCode
{
    public class GoodCodeGTIN_Row
    {
        public int ID { get; set; }
        public int GoodCodeID { get; set; }
        public string GTIN { get; set; }
    }
}

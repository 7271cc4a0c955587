/*
 * A good code picked on a form, with its codes and name plus IsStuffSelected and IsWeste flags.
 */
namespace Model.View
{
    public class GoodCodeFormSelectedModel
    {
        public bool IsStuffSelected { get; set; }
        public int ID { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string SecGoodCode { get; set; }
        public bool IsWeste { get; set; }
    }
}

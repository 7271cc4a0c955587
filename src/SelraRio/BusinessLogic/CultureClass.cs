/*
 * Holds one culture row in the form GetCulturesList maps it.
 */
namespace SelraRio.BusinessLogic
{
    public class CultureClass
    {
        public int ID { get; set; }
        public string culture { get; set; }
        public string LanguageName { get; set; }
        public bool IsDefault { get; set; }
    }
}

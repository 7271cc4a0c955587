/*
 * Carries a single GoodCodeOrName string as the whole query input.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.GoodCode
{
    public class PDAGetGoodCodeByGoodCodeOrNameQueryModel
    {
        public string GoodCodeOrName { get; set; } 
    }
}

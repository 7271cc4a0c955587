/*
 * JSON setting carrying a single flag, PdaWinActiveType1.
 */
namespace Model.View.JsonConfiguration
{
    public class PDASettingConfig
    {
        public bool PdaWinActiveType1 { get; set; }
    }
}

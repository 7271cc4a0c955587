namespace SelraRio
{
    /// <summary>The handheld settings as BaseDefinition's Android PDA button opens them: the PDASetting screen over the same PdaManager settings.</summary>
    public class BaseDefinitionPDAConfig : PDASetting
    {
        public BaseDefinitionPDAConfig()
        {
            Text = "تنظیمات PDA اندروید";
        }
    }
}

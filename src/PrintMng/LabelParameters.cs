namespace PrintMng
{
    /// <summary>
    /// ساختمان پارامترهای مورد استفاده در لیبل
    /// </summary>
    public struct LabelParameters
    {
        /// <summary>
        /// نام پارامتر
        /// </summary>
        public string ParamName;
        /// <summary>
        /// مقدار پارامتر
        /// </summary>
        public string ParamValue;

        /// <summary>
        /// سازنده پارامتر
        /// </summary>
        /// <param name="param_name">نام پارامتر</param>
        /// <param name="param_value">مقدار پارامتر</param>
        public LabelParameters(string param_name,string param_value)
        {
            // A default-constructed value leaves ParamName null, which the driver treats as the
            // end of the parameter list.
            ParamName = param_name;
            ParamValue = param_value;
        }
    }
}

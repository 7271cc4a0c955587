namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Settings for multi-level approval of store exit permits. The first two switches are strings,
    /// not bool, so they are read as text values.
    /// </summary>
    public class DistributionConfig
    {
        /// <summary>
        /// فعالسازی پر کردن پایین دست بعد از تایید پایین دست
        /// </summary>
        public string IsActiveAutoFillLowerLevelForPermissionExit { get; set; }

        /// <summary>
        /// پر کردن سطح پولیستی کاربر موقع ویرایش حوالهخروج
        /// </summary>
        public string IsFillUserXPermissionWhenOpenByUser { get; set; }

        /// <summary>
        /// The approval level is stored as text rather than a number.
        /// </summary>
        public string StoreExitPermissionLevel { get; set; }

        /// <summary>
        /// فعالسازی ایجاد سند جانبی بعد از تایید اخرین مرحله حواله خروج
        /// </summary>
        public bool IsActiveAutoDocForOtherAPIWhenMidLevelIsComplete { get; set; }

        /// <summary>
        /// اگر بیش از 2 سطح داشته باشیم استفاده شود
        /// </summary>
        public bool IsActivePermissionMidLevel { get; set; }
    }
}

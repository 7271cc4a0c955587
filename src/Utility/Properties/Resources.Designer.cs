namespace Utility.Properties {
    /// <summary>
    ///   GetResourceString کلاس قوی-تایپ شده برای جست و جوی منابع محلی شده و غیره.
    /// </summary>
    // این کلاس به صورت خودکار با استفاده از یک ابزار نظیر ResGen یا Visual Studio تولید شده است.
    // برای اضافه و یا حذف یک عضو، فایل .ResX را ویرایش و سپس دوباره ResGen را با گزینه /str اجرا کنید
    // یا یک پروژه VS را باز سازی کنید.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   بازگرداندن نمونه کش شده ResourceManager مورد استفاده توسط این کلاس.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Utility.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   بازگرداندن یا تنظیم فرهنگ رابط کاربری، قوی-تایپ شده این کلاس برای استفاده تمام منابع جست و جو
        ///   با استفاده از برای کلیه جست و جو منابع با استفاده از این کلاس قوی تایپ شده .
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   جستجوی یک منبع محلی شده از نوع System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap error2 {
            get {
                object obj = ResourceManager.GetObject("error2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   جستجوی یک منبع محلی شده از نوع System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap error6 {
            get {
                object obj = ResourceManager.GetObject("error6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   جستجوی یک منبع محلی شده از نوع System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Gray {
            get {
                object obj = ResourceManager.GetObject("Gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   جستجوی یک منبع محلی شده از نوع System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon icon {
            get {
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}

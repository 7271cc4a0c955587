using SharedLibrary.Prop;
using System.Collections.Generic;
using System.Web;

namespace SharedLibrary.Types
{
    /// <summary>
    /// Take and Skip are ints; Count is a flag, not a number.
    /// </summary>
    public class GetParentChildPropQueryModel
    {
        public List<GoodPropertyModel> ChildDT { get; set; }
        /// <summary>
        /// فعال سازی صفحه بندی
        /// </summary>
        public bool IsActivePaging { set; get; }

        public bool Count { set; get; }
        /// <summary>
        /// تعداد سطر در هر صفحه
        /// </summary>
        public int Take { set; get; }

        /// <summary>
        /// شماره صفحه
        /// </summary>
        public int Skip { set; get; }
        public string txtSearch { set; get; }


        public bool IsEnglishField { set; get; }
        

        public bool IsWithImage { set; get; }

    }
}

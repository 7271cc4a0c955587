/*
 * Groups a good-code filter request: the product, an optional permission ID, a nested FilterModel
 * and a sub-product model. FilterModel pairs the search Text with a GoodCodeFilterType and an
 * IsLike flag, so the matching rule travels with the text.
 */
using SharedLibrary.Enum;
using SharedLibrary.SubProduct.Query;
using System;

namespace SharedLibrary.GoodCode
{
    public class GoodCodesByFilterQueryModel
    {
        public int ProductID { get; set; }

        public int? PermissionID { get; set; }

        public FilterModel Filter { get; set; }

        public SubProductModel SubProduct { get; set; }
    }

    public class FilterModel
    {
        public GoodCodeFilterType Type { get; set; }

        public bool IsLike { get; set; }

        public string Text { get; set; }
    }
}

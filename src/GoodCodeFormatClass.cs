/*
 * Property-only record holding a product ID, an order number, an optional PropID and CharNo, and
 * two strings.
 */
using System;

public class GoodCodeFormatClass
{
    public int ProductID { get; set; }
    public int OrderNo { get; set; }
    public Nullable<int> PropID { get; set; }
    public string NameEng { get; set; }
    public Nullable<int> CharNo { get; set; }
    public string ConstChar { get; set; }
}

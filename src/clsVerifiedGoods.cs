/*
 * Row for a serialized good with a selection flag, codes, verification state and its text,
 * creation date and time in several forms, user, comment and serial format.
 */
using System;
using SharedLibrary;

using API;


public class clsVerifiedGoods
{
    #region Public Properties
    public bool IsSelected { get; set; }
    public int ID { get; set; }
    public string Serial { get; set; }
    public int GoodsID { get; set; }
    public string GoodCode { get; set; }
    public string SecGoodCode { get; set; }
    public string GoodCodeName { get; set; }
    /// <summary>
    /// Nullable, so a row can have no verification state; IsVerifiedValue is a separate string the
    /// class does not derive from it.
    /// </summary>
    public Nullable<int> IsVerified { get; set; }
    public string IsVerifiedValue { get; set; }
    public string CreateDateSH { get; set; }
    public int ProductLifeCycle { get; set; }
    public string CreateTime { get; set; }
    public Nullable<int> UserID { get; set; }
    public string UserName { get; set; }
    public Nullable<DateTime> CreateDateTime { get; set; }
    public string Comment { get; set; }
    /// <summary>
    /// Typed as System.Array, so any array kind fits and readers must cast its elements.
    /// </summary>
    public Array SerialFormat { get; set; }

    /// <summary>
    /// Non-nullable, unlike CreateDateTime, so it holds DateTime.MinValue when never set.
    /// </summary>
    public DateTime CreateDateTimeGood { get; set; }
    #endregion
}

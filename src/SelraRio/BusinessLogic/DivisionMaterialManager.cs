/*
 * Maintains division materials, which are header rows tied to a good code, together with their
 * lines of component good codes carrying quantity, waste percent, Telorance and order. Reads and
 * saves go through the shared Api client, either with typed models or with string parameter
 * dictionaries whose replies are taken as DataTables. Single-column edits, deletes and existence
 * checks instead build SQL text and run it through TransactionManager. The parameters field is
 * replaced at the start of each method that uses it, so nothing carries over from one call to the
 * next.
 */
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace SelraRio.BusinessLogic
{
    public class DivisionMaterialManager
    {
        /// <summary>
        /// Scratch dictionary for the Api calls that post string parameters. Each method that uses
        /// it assigns a fresh instance before filling it.
        /// </summary>
        Dictionary<string, Object> parameters;
        public int? InsertUpdateDivisionMaterials(int ID, string Name, int GoodCodeID, bool IsDefault,bool? IsCheckQty, bool IsActive)
        {
            try
            {
                var response = Api.POST<SharedLibrary.Common.SaveEntityResultModel>($"DivisionMaterial/InsertUpdateDivisionMaterials",
                    new SharedLibrary.DivisionMaterial.DvisionMaterialSaveModel
                    {
                        ID = ID,
                        Name = Name,
                        GoodCodeID = GoodCodeID,
                        IsDefault = IsDefault,
                        IsCheckQty = IsCheckQty,
                        IsActive = IsActive
                    });
                // Returns the saved row's ID on success and null otherwise, so a rejected save
                // shows up as null rather than as an exception.
                return response.IsSuccess ? (int?)response.Data.ID : null;
            }
            catch (Exception ex) { throw ex; }
        }

        public void InsertUpdateDivisionMaterialLine(int LineID, int DivisionID, int GoodCodeID, decimal? Qty, decimal? WastePercent
            ,decimal? Telorance,int? OrderNo)
        {
            try
            {
                // Every value is sent as text. A null decimal or int becomes an empty string
                // through Nullable.ToString, and decimals use the current culture's format, so 2.5
                // may go out as "2,5".
                parameters = new Dictionary<string, object>();
                parameters.Add("LineID", LineID.ToString());
                parameters.Add("DivisionID", DivisionID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("Qty", Qty.ToString());
                parameters.Add("WastePercent", WastePercent.ToString());
                parameters.Add("Telorance", Telorance.ToString());
                parameters.Add("OrderNo", OrderNo.ToString());

                // The reply is not inspected, so only an exception reports a failed save.
                var response = Api.POST( $"DivisionMaterial/InsertUpdateDivisionMaterialLine", parameters, "root");
            }
            catch (Exception ex) { throw ex; }
        }

        public List<Model.View.Division.DivisionViewModel> GetDivisionHeaders()
        {
            try
            {
                List<Model.View.Division.DivisionViewModel> divs = new List<Model.View.Division.DivisionViewModel>();

                // The reply is assigned directly to a DataTable, and each row is then mapped
                // column by column into a view model.
                var response = Api.GET($"DivisionMaterial/GetDivisionMaterials", "root");
               DataTable dt = response;
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Model.View.Division.DivisionViewModel div = new Model.View.Division.DivisionViewModel();
                        // IsCheckQty is the one nullable flag and is read with ToBooleanNull,
                        // matching the bool? accepted by InsertUpdateDivisionMaterials.
                        div.ID = dr["ID"].ToInt32();
                        div.Name = dr["Name"].ToString();
                        div.GoodCodeID = dr["GoodCodeID"].ToInt32();
                        div.IsDefault = dr["IsDefault"].ToBoolean();
                        div.IsActive = dr["IsActive"].ToBoolean();
                        div.IsCheckQty = dr["IsCheckQty"].ToBooleanNull();
                        div.GoodCode = dr["GoodCode"].ToString();
                        div.GoodCodeName = dr["GoodCodeName"].ToString();
                        divs.Add(div);
                    }
                    return divs;
                }
                return divs;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Model.View.Division.DivisionLineViewModel> GetDivisionLineByDivisionID(int DivisionID)
        {
            try
            {
                List<Model.View.Division.DivisionLineViewModel> divlines = new List<Model.View.Division.DivisionLineViewModel>();

                parameters = new Dictionary<string, object>();
                parameters.Add("DivisionID", DivisionID.ToString());


                // The division ID goes as a string in the parameter dictionary, the same way the
                // line save sends its values.
                var response = Api.POST($"DivisionMaterial/GetDivisionMaterialsLineByDivisionID", parameters, "root");
                DataTable dt = response;

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Model.View.Division.DivisionLineViewModel divline = new Model.View.Division.DivisionLineViewModel();
                        divline.LineID = dr["LineID"].ToInt32();
                        divline.GoodCodeID = dr["GoodCodeID"].ToInt32();
                        // Qty, WastePercent, Telorance and OrderNo are read through the Null
                        // conversions into nullable properties, matching the nullable arguments of
                        // InsertUpdateDivisionMaterialLine.
                        divline.Qty = dr["Qty"].ToDecimalNull();
                        divline.WastePercent = dr["WastePercent"].ToDecimalNull();
                        divline.GoodCode = dr["GoodCode"].ToString();
                        divline.GoodCodeName = dr["GoodCodeName"].ToString();
                        divline.Telorance = dr["Telorance"].ToDecimalNull();
                        divline.OrderNo = dr["OrderNo"].ToIntNull();
                        divlines.Add(divline);
                    }
                    return divlines;
                }
                return divlines;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes one column of one header row by building an UPDATE statement as text. The column
        /// name is bracket-quoted by QuoteColumnName. Name is always written as an N-quoted string,
        /// so a name made only of digits stays text.
        /// </summary>
        public void UpdateDivisionHeaderByColAndValue(string Colname, string Value, int DivisioinID, int GoodCodeID)
        {
            try
            {
                StringBuilder strInsert = new StringBuilder();
                strInsert.Append("UPDATE dbo.Divisionmaterial set " + QuoteColumnName(Colname) + " = ");
                if (Colname == "Name")
                {
                    // Doubling single quotes keeps the value inside the literal, so it's becomes
                    // N'it''s'. A null Value gives N'', an empty string, not NULL.
                    strInsert.Append(" N'" + Value?.Replace("'", "''") + "' ");
                }
                else
                {
                    // Other columns go through ToSqlLiteral, so "1" is written as the bare number
                    // 1 and "abc" as N'abc'.
                    strInsert.Append(" " + ToSqlLiteral(Value) + " ");
                }
                strInsert.Append(" where ID =" + DivisioinID.ToString() + " ");
                TransactionManager.ExecuteQueryVoid(strInsert.ToString());

                // Accepts "1" or "true" in any case after trimming. GoodCodeID comes from the
                // caller, not from the row, so it must be this header's own good code for the
                // correct siblings to be cleared and this header left as their only default.
                if (Colname == "IsDefault" && Value != null && (Value.Trim() == "1" || string.Equals(Value.Trim(), "true", StringComparison.OrdinalIgnoreCase)))
                {
                    // This runs only when the new value sets the flag, so clearing it leaves the
                    // other divisions as they are.
                    string strquery = "UPDATE dbo.DivisionMaterial set IsDefault = 0 where GoodCodeID = " + GoodCodeID.ToString() + " AND ID <> " + DivisioinID.ToString();
                    TransactionManager.ExecuteQueryVoid(strquery);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Follows the same pattern for a line row, except that an empty Value writes NULL instead
        /// of an empty string.
        /// </summary>
        public void UpdateDivisionLineByColAndValue(string Colname, string Value, int DivisioinLineID)
        {
            try
            {
                StringBuilder strInsert = new StringBuilder();
                strInsert.Append("UPDATE dbo.DivisionMaterialLine set " + QuoteColumnName(Colname) + " = ");
                if (Value.IsNullOrEmpty())
                {
                    strInsert.Append(" NULL ");
                }
                else
                {
                    strInsert.Append(" " + ToSqlLiteral(Value) + " ");
                }
                strInsert.Append(" where LineID =" + DivisioinLineID.ToString() + " ");
                TransactionManager.ExecuteQueryVoid(strInsert.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Wraps the name in square brackets and doubles any closing bracket inside it, so Qty
        /// becomes [Qty] and a]b becomes [a]]b]. A null name gives [].
        /// </summary>
        private static string QuoteColumnName(string colName)
        {
            return "[" + (colName ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Null, or the word NULL in any case with surrounding spaces trimmed, gives NULL. Text
        /// that decimal.TryParse accepts with the invariant culture is emitted trimmed and
        /// unquoted, so " 12.5 " becomes 12.5 and "1e3" stays 1e3. Anything else, such as "1,5",
        /// which Float style rejects, becomes an N-quoted string with its quotes doubled.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            if (value == null || string.Equals(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase))
                return "NULL";
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                return value.Trim();
            return "N'" + value.Replace("'", "''") + "'";
        }

        public void CheckAndDeleteDivisionMaterialHeader(int DivisionID)
        {
            try
            {
                // A header that any DivisionGood row still references is refused with a
                // user-facing exception, and nothing is deleted.
                string strting = "select ID from DivisionGood where DivisionID = " + DivisionID.ToString();
                DataTable dt = new DataTable();
               dt = TransactionManager.ExecuteQuery( strting,true);
                if (dt.Rows.Count > 0)
                {
                    throw new Exception("این آیتم در تفکیک استفاده شده است");
                }

                StringBuilder strDelete = new StringBuilder();
                // Both DELETEs are sent as one batch in a single ExecuteQueryVoid call. The lines
                // are removed first so that none is left referring to a removed header.
                strDelete.Append("  DELETE FROM dbo.DivisionMaterialLine Where DivisionID = " + DivisionID.ToString());
                strDelete.Append("  DELETE FROM dbo.DivisionMaterial Where ID = " + DivisionID.ToString());
                TransactionManager.ExecuteQueryVoid(strDelete.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void DeleteDivisionMaterialLineByID(int DivisionLineID)
        {
            try
            {
                StringBuilder strDelete = new StringBuilder();
                strDelete.Append("  DELETE FROM dbo.DivisionMaterialLine Where LineID = " + DivisionLineID.ToString());
                TransactionManager.ExecuteQueryVoid(strDelete.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool ExistDivisionGoodByGoodID(int GoodID)
        {
            try
            {
                // Returns true when any DivisionGood row has this good as its ParentGoodID.
                string strquery = "SELECT ID FROM dbo.DivisionGood where ParentGoodID = " + GoodID.ToString();
                DataTable dt = TransactionManager.ExecuteQuery(strquery, true);
                return dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool ExistDivisionGoodByWareHouseInOutLineId(int WareHouseInOutLineId,int ParentWarehouseInOutID)
        {
            try
            {
                // The OR means a match on either the warehouse line ID or the parent warehouse
                // document ID is enough to return true.
                string strquery = $"SELECT 1 AS C FROM DivisionGoodXWareHouseLineXStuffWareHouseLine AS DGxW WHERE DGxW.WareHouseInOutLineID = {WareHouseInOutLineId} OR DGxW.ParentWareHouseInOutID = {ParentWarehouseInOutID}";
                DataTable dt = TransactionManager.ExecuteQuery(strquery, true);
                return dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public List<SharedLibrary.DivisionMaterial.AllGoodCodeDivisionMaterialModel> GetAllVisibleGoodCodeAndDivisionStatus()
        {
            try
            {
                var response = Api.GET<List<SharedLibrary.DivisionMaterial.AllGoodCodeDivisionMaterialModel>>($"DivisionMaterial/GetAllVisibleGoodCodeAndDivisionStatus");
                // A failed reply yields an empty list rather than null, so callers can bind the
                // result directly.
                if (!response.IsSuccess)
                    return new List<SharedLibrary.DivisionMaterial.AllGoodCodeDivisionMaterialModel>();
                return response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<Model.View.Division.DivisionViewModel> GetDivisionMaterialsByGoodCodeID(int GoodCodeID,bool? IsActive = null)
        {
            try
            {
                IList<Model.View.Division.DivisionViewModel> divisionList = new System.ComponentModel.BindingList<Model.View.Division.DivisionViewModel>();

                // A null IsActive is sent as an empty string by Nullable.ToString, while true and
                // false go out as "True" and "False".
                parameters = new Dictionary<string, object> { { "GoodCodeID", GoodCodeID.ToString() }, { "IsActive", IsActive.ToString() } };

                var response = Api.POST($"DivisionMaterial/GetDivisionMaterialsByGoodCodeID", parameters, "root");
                DataTable dt = response;
               
                // Rows from this endpoint carry DivisionID and DivisionName, which are mapped onto
                // ID and Name. With no rows, the empty BindingList is returned.
                foreach (DataRow dr in dt.Rows)
                {
                    Model.View.Division.DivisionViewModel div = new Model.View.Division.DivisionViewModel
                    {
                        ID = dr["DivisionID"].ToInt32(),
                        Name = dr["DivisionName"].ToString(),
                        GoodCodeID = dr["GoodCodeID"].ToInt32(),
                        IsDefault = dr["IsDefault"].ToBoolean(),
                        IsActive = dr["IsActive"].ToBoolean(),
                        IsCheckQty = dr["IsCheckQty"].ToBooleanNull(),
                        GoodCode = dr["GoodCode"].ToString(),
                        GoodCodeName = dr["GoodCodeName"].ToString()
                    };
                    divisionList.Add(div);
                }
                return divisionList;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

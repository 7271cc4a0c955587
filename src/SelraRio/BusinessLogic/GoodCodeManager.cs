/*
 * Wraps the calls that read and change goods codes, their units and unit formulas, GTINs, tracking
 * flags and stuff batches. Most methods fill a parameter dictionary or a typed query model and
 * send it through the Api GET/POST helpers. They either return the resulting DataTable, map its
 * rows into typed lists, or unpack a paged result into a table and a total count. A few methods
 * instead build SQL text locally and run it through TransactionManager, shaping values with
 * ToSqlText, ToSqlNumber and ToSqlIdList before concatenation. Per-instance state is the
 * parameters dictionary, which each method that uses it replaces before filling, while a static
 * list of visible goods codes is loaded lazily on first read and kept until reassigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using API;
using SharedLibrary;
using Model;
using Model.Table.GoodCode;
using Model.View;
using Utility;
using SharedLibrary.Common;
using SharedLibrary.GoodCode;
using SharedLibrary.GoodCodeUnit;
using SharedLibrary.Prop;
using SharedLibrary.Stuff;

namespace SelraRio.BusinessLogic
{
	public class GoodCodeManager
	{
		/// <summary>
		/// Shared by every request-building method; each one assigns a new dictionary before adding
		/// keys, so entries from an earlier call are never carried over.
		/// </summary>
		private Dictionary<string, object> parameters;

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b; null comes back as null, which string concatenation then turns into
		/// nothing.
		/// </summary>
		private static string ToSqlText(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Only a plain signed decimal with an optional point parses, using the invariant culture:
		/// "-12.5" yields -12.5, while "1,000" or "abc" fail and yield the literal NULL, so the
		/// column is set to SQL NULL.
		/// </summary>
		private static string ToSqlNumber(string value)
		{
			decimal number;
			return decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number)
				? number.ToString(CultureInfo.InvariantCulture)
				: "NULL";
		}

		/// <summary>
		/// Keeps only the comma-separated pieces that parse as int after trimming, for example " 3,
		/// x,5" becomes "3,5"; null or empty input is returned unchanged.
		/// </summary>
		private static string ToSqlIdList(string ids)
		{
			if (string.IsNullOrEmpty(ids))
				return ids;
			return string.Join(",", ids.Split(',').Select(s => s.Trim()).Where(s => int.TryParse(s, out _)));
		}

		#region Get

		public DataTable GetGoodCode()
		{
			try
			{
				return Api.GET("GoodCode/GetGoodCode", "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The boolean is sent as its ToString text, "True" or "False", as are the other bool
		/// parameters in this class.
		/// </summary>
		public DataTable GetGoodCodeByGoodCode(string GoodCode,bool IsStuff = false)
        {
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCode", GoodCode);
				parameters.Add("IsStuff", IsStuff.ToString());
				return Api.POST("GoodCode/GetGoodCodeByGoodCode", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public DataTable GetGoodCodeByGoodCodeOrSecGoodCode(string GoodCode)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCode", GoodCode);
				return Api.POST("GoodCode/GetGoodCodeByGoodCodeOrSecGoodCode", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Reads MaxSecGoodCode from the first returned row, so an empty result throws when
		/// indexing Rows[0], and a DBNull value makes Convert.ToInt64 throw; either exception is
		/// rethrown to the caller.
		/// </summary>
		public long GetMaxSecGoodCode(bool IsStuff)
        {
			try
			{
				DataTable result;
				parameters = new Dictionary<string, object>();
				parameters.Add("IsStuff", IsStuff.ToString());				
				result = Api.POST("GoodCode/GetMaxSecGoodCode", parameters, "root");               
				return Convert.ToInt64(result.Rows[0]["MaxSecGoodCode"]);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// FieldsValue defaults to null and is still added to the dictionary, so the key is always
		/// present in the request.
		/// </summary>
		public DataTable InsertGoodCode(string GoodCode, int DefaultGoodCodeUnitID, string FieldsName, string FieldsValue = null)
        {
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCode", GoodCode);
				parameters.Add("DefaultGoodCodeUnitID", DefaultGoodCodeUnitID.ToString());
				parameters.Add("FieldsName", FieldsName);
				parameters.Add("FieldsValue", FieldsValue);
				return Api.POST("GoodCode/InsertGoodCode", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

      

        public DataTable UpdateGoodCode(int ID, string FieldsName_value)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID.ToString());
				parameters.Add("FieldsName_value", FieldsName_value);
				return Api.POST("GoodCode/UpdateGoodCode", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Builds and runs the UPDATE text locally rather than through the Api; each ID in IDs is
		/// joined with commas, so IDs {4,7} with Tax "9" and Complications "x" produce Tax = 9,
		/// Complications = NULL WHERE ID IN (4,7).
		/// </summary>
		public void UpdateGoodCodeTaxComplications(int[] IDs , string Tax, string Complications)
		{
			try
			{
				string query = @"UPDATE dbo.GoodCode SET
				 Tax = " + ToSqlNumber(Tax) + ", Complications = " + ToSqlNumber(Complications) + @"  
        WHERE   ID IN (" + string.Join(",", IDs) + ")";
				TransactionManager.ExecuteQueryVoid(query);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Sends the whole model as a typed POST; the string response is not read, so success is
		/// only signalled by the absence of an exception.
		/// </summary>
		public void UpdateGoodCode(UpdateGoodCodeModel updateModel)
		{
			try
			{
				Api.POST<string>("GoodCode/UpdateGoodCodeDetail", updateModel);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		

        /// <summary>
        /// The table is serialised to JSON with ToJsonFromObject and sent as one string parameter.
        /// </summary>
        public void InsertGoodCodeXUnit(DataTable TGoodCodeXUnit)
        {
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("TGoodCodeXUnit", TGoodCodeXUnit.ToJsonFromObject());				
				Api.POST("GoodCode/InsertGoodCodeXUnit", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	
		/// <summary>
		/// Skip is derived from a one-based page number: page 3 with 20 rows gives Skip (3-1)*20 =
		/// 40, and the defaults 0 and 0 give (0-1)*0 = 0. Count mirrors IsActivePaging, so a total
		/// is only asked for when paging; when the response carries no Data, an empty table and 0
		/// are returned.
		/// </summary>
		public (DataTable dt, int totalRow) GetGoodCodesByFilter(string txtFilter, string WhereClause, bool IsActivePaging = false, int PageNumber = 0, int RowsInPage = 0)
		{
			try
			{
				var queryModel = new GetGoodCodesByFilterQueryModel
				{
					ProductID = General.ProductID,
					IsActiveMultiGTIN = General.IsActiveMultiGTIN,
					Filter = txtFilter,
					WhereClause = WhereClause,
					IsActivePaging = IsActivePaging,
					Take = RowsInPage,
                    Skip = (PageNumber - 1) * RowsInPage,
                    Count = IsActivePaging
                };

                var res = Api.POST<PagedResultDto>("GoodCode/GetGoodCodesByFilter", queryModel);

                if (res.Data.IsNull()) return (new DataTable(), 0);

                else return (res.Data.Items, res.Data.TotalCount);
            }
            catch (Exception ex)
			{
				throw ex;
			}
		}
   
		/// <summary>
		/// Unlike GetGoodCodesByFilter, this passes PageNumber and RowsInPage through unchanged
		/// instead of computing Skip locally, and returns an empty table and 0 when Data is null.
		/// </summary>
		public (DataTable dt, int totalRow) GetVisibleStuffByHasAutoBatch(int HasAutoBatch, bool IsActivePaging, int PageNumber,int RowsInPage,
            string filter)
        {
			try
			{
                var queryModel = new GetVisibleStuffByHasAutoBatchQueryModel
                {
					HasAutoBatch = HasAutoBatch,
					IsActivePaging = IsActivePaging,
					PageNumber = PageNumber,
					RowsInPage = RowsInPage,
					Filter = filter
                };

                var res = Api.POST<PagedResultDto>("Stuff/GetVisibleStuffByHasAutoBatch", queryModel);

				if (res.Data.IsNull()) return (new DataTable(), 0);

				else return (res.Data.Items, res.Data.TotalCount);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The column map asks ToFormatedDataTable to type GoodCodeUnitID as int;
		/// GetListGoodCodeUnit relies on this table for its rows.
		/// </summary>
		public DataTable GetGoodCodeUnit()
		{
			try
			{
				var columns = new Dictionary<string, Type>() {
					{ "GoodCodeUnitID", typeof(int) }
				};

				return Api.GET("GoodCode/GetGoodCodeUnit", "root").ToFormatedDataTable(columns);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public DataTable GetGoodCodeUnitByID(string GoodCodeID, string UnitID, bool ForMainUnit)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCodeID", GoodCodeID);
				parameters.Add("UnitID", UnitID);
				parameters.Add("ForMainUnit", ForMainUnit.ToString());
				return Api.POST("GoodCode/GetGoodCodeUnitByID", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public void InsertUpdateGoodCodeUnitFormula(string ID, string GoodCodeID, string UnitID, string Formula, bool ForSecUnit)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID);
				parameters.Add("GoodCodeID", GoodCodeID);
				parameters.Add("UnitID", UnitID);
				parameters.Add("Formula", Formula);
				parameters.Add("ForSecUnit", ForSecUnit.ToString());
				Api.POST("GoodCode/InsertUpdateGoodCodeUnitFormula", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public void DeleteGoodCodeUnitFormula(string ID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID);
				Api.POST("GoodCode/DeleteGoodCodeUnitFormula", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Maps each unit row into a GoodCodeUnitRow: a null GoodColName stays null, a null
		/// Tolerances becomes a null double, and a null DataType falls back to "int"; UnitName and
		/// IsAutoFillFromBalance are read without a DBNull check.
		/// </summary>
		public List<GoodCodeUnitRow> GetListGoodCodeUnit()
		{
			try
			{
				List<GoodCodeUnitRow> lstGoodCodeUnit = new List<GoodCodeUnitRow>();

				foreach (DataRow dr in GetGoodCodeUnit().Rows)
				{
					lstGoodCodeUnit.Add(new GoodCodeUnitRow()
					{
						GoodCodeUnitID = Convert.ToInt32(dr["GoodCodeUnitID"]),
						UnitName = dr["UnitName"].ToString(),
						GoodColName = dr["GoodColName"] == DBNull.Value ? null : dr["GoodColName"].ToString(),
						Tolerances = dr["Tolerances"] == DBNull.Value ? (double?)null : Convert.ToDouble(dr["Tolerances"]),
						DataType = dr["DataType"] == DBNull.Value ? "int" : (dr["DataType"].ToString()),
                        IsAutoFillFromBalance=  dr["IsAutoFillFromBalance"].ToBoolean()

                    });
				}
				return lstGoodCodeUnit;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetAllGoodCodeUnitX()
		{
			try
			{
				return Api.GET("GoodCode/GetAllGoodCodeUnitX", "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The result is reformatted with the column-type map from
		/// GetColumeFromGoodCodeForFormatting, which queries the property list on every call; the
		/// multi-GTIN flag from General is sent so the server can choose how GTINs are joined.
		/// </summary>
		public DataTable GetGoodCodeByID(int ID)
		{
			try
			{

				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID.ToString());
				parameters.Add("IsActiveMultiGTIN", General.IsActiveMultiGTIN.ToString());
				return Api.POST("GoodCode/GetGoodCodeByID", parameters, "root").
					ToFormatedDataTable(GetColumeFromGoodCodeForFormatting());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public DataTable GetGoodCodeBySecGoodCode(string SecGoodCode)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("SecGoodCode", SecGoodCode);
				return Api.POST("GoodCode/GetGoodCodeBySecGoodCode", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public void DeleteGoodCodeByID(int ID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID.ToString());
				Api.POST("GoodCode/DeleteGoodCodeByID", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Calls the same endpoint as GetAllGoodCodeUnitX but converts each row into a
		/// ListGoodCodeXUnit, so ID, GoodCodeID and UnitID must be non-null or Convert.ToInt32
		/// throws.
		/// </summary>
		public List<ListGoodCodeXUnit> GetListGoodCodeXUnit()
		{
			try
			{
				DataTable GoodCodeXUnitList = new DataTable();

				List<ListGoodCodeXUnit> GCXUnit = new List<ListGoodCodeXUnit>();

				GoodCodeXUnitList = Api.GET("GoodCode/GetAllGoodCodeUnitX", "root");

				foreach (DataRow dr in GoodCodeXUnitList.Rows)
				{
					GCXUnit.Add(new ListGoodCodeXUnit()
					{
						ID = Convert.ToInt32(dr["ID"]),
						GoodCodeID = Convert.ToInt32(dr["GoodCodeID"]),
						UnitID = Convert.ToInt32(dr["UnitID"]),
						UnitName = dr["UnitName"].ToString()
					});
				}

				return GCXUnit;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// One goods code to unit link as returned by GetListGoodCodeXUnit, with the unit name
		/// carried along for display.
		/// </summary>
		public class ListGoodCodeXUnit
		{
			public int ID { get; set; }
			public int GoodCodeID { get; set; }
			public int UnitID { get; set; }
			public string UnitName { get; set; }
		}
		
		/// <summary>
		/// GoodCodeXUnitID and GoodCodeID become null when DBNull, so a unit with no link to a
		/// goods code still appears, with IsSelected read as given by the server.
		/// </summary>
		public List<ListGoodCodeXUnit_CustomCol> GetAllGoodCodeXUnit_CustomCol()
		{
			try
			{
				DataTable dt = new DataTable();

				List<ListGoodCodeXUnit_CustomCol> GCXUnit = new List<ListGoodCodeXUnit_CustomCol>();

				dt = Api.GET("GoodCode/GetAllGoodCodeXUnitCustomCol", "root");

				foreach (DataRow dr in dt.Rows)
				{
					GCXUnit.Add(new ListGoodCodeXUnit_CustomCol()
					{
						GoodCodeUnitID = Convert.ToInt32(dr["GoodCodeUnitID"]),
						UnitName = dr["UnitName"].ToString(),
						GoodCodeXUnitID = (dr["GoodCodeXUnitID"] == DBNull.Value ? null : (int?)Convert.ToInt32(dr["GoodCodeXUnitID"])),
						GoodCodeID = (dr["GoodCodeID"] == DBNull.Value ? null : (int?)Convert.ToInt32(dr["GoodCodeID"])),
						IsSelected = Convert.ToBoolean(dr["IsSelected"]),

					});
				}

				return GCXUnit;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Row shape for GetAllGoodCodeXUnit_CustomCol; the two nullable IDs are null for units not
		/// linked to any goods code.
		/// </summary>
		public class ListGoodCodeXUnit_CustomCol
		{
			public int GoodCodeUnitID { get; set; }
			public string UnitName { get; set; }
			public int? GoodCodeXUnitID { get; set; }
			public int? GoodCodeID { get; set; }
			public bool IsSelected { get; set; }
		}
		
		public DataTable GetAllGoodCodeTypes()
		{
			try
			{
				return Api.GET("GoodCode/GetAllGoodCodeTypes", "root");
			}
			catch (Exception ex)
			{

				// The rethrown exception is a plain Exception carrying the original message and
				// inner exception, so callers catch type Exception rather than the original type;
				// the same pattern is used in the methods below that wrap.
				throw new Exception(ex.Message, ex.InnerException);
			}
		}
		
		public DataTable GetAllGoodCodeAndGoodCodesWithoutSubSerial()
		{
			try
			{
				return Api.GET("GoodCode/GetAllGoodCodeAndGoodCodesWithoutSubSerial", "root");
			}
			catch (Exception ex)
			{

				throw new Exception(ex.Message, ex.InnerException);
			}
		}
		
		/// <summary>
		/// Returns the first cell of the first returned row as an int; an empty result throws at
		/// Rows[0] and surfaces through the wrapping catch.
		/// </summary>
		public int InsertDeleteGoodCodesWithoutSubSerial(string ID, string GoodCodeID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID);
				parameters.Add("GoodCodeID", GoodCodeID);
				DataTable dt = Api.POST("GoodCode/InsertDeleteGoodCodesWithoutSubSerial", parameters, "root");
				return Convert.ToInt32(dt.Rows[0][0]);
			}
			catch (Exception ex)
			{

				throw new Exception(ex.Message, ex.InnerException);
			}
		}
		
		/// <summary>
		/// True when the server returns at least one row for the goods code, false for an empty
		/// result.
		/// </summary>
		public bool CheckIsGoodCodesWithoutSubSerialByGoodCodeID(string GoodCodeID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCodeID", GoodCodeID);
				DataRowCollection goodCodeTypes = Api.POST("GoodCode/CheckIsGoodCodesWithoutSubSerialByGoodCodeID", parameters, "root").Rows;
				if (goodCodeTypes.Count > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{

				throw new Exception(ex.Message, ex.InnerException);
			}
		}
		
		
		
		/// <summary>
		/// GoodCodeID must be numeric or int.Parse throws, and at least one row must come back;
		/// Tolerances is parsed from its string form with double.Parse, so a DBNull value, whose
		/// text is empty, throws FormatException.
		/// </summary>
		public GoodCodeUnitRow GetUnitGoodCodeInfoByGoodCode(string GoodCodeID)
		{
			try
			{
				GoodCodeUnitRow item = new GoodCodeUnitRow();
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCodeID", GoodCodeID);
				DataTable goodCodeUnit = Api.POST("GoodCode/GetUnitGoodCodeInfoByGoodCode", parameters, "root");
				item = new GoodCodeUnitRow
				{
					GoodCodeID = int.Parse(GoodCodeID),
					GoodColName = goodCodeUnit.Rows[0]["GoodColName"].IsDBNull() ? null : goodCodeUnit.Rows[0]["GoodColName"].ToString(),
					Tolerances = double.Parse(goodCodeUnit.Rows[0]["Tolerances"].ToString()),
					DataType = goodCodeUnit.Rows[0]["DataType"].ToString()
				};

				return item;
			}
			catch (Exception ex)
			{

				throw new Exception(ex.Message, ex.InnerException);
			}
		}
		
		
		/// <summary>
		/// Starts from three fixed int columns and adds one more per property whose SelectionMode
		/// is 1, named NameEng plus "ID", so a property Color adds ColorID. A generated name
		/// already in the map makes Add throw ArgumentException, which is rethrown.
		/// </summary>
		public Dictionary<string, Type> GetColumeFromGoodCodeForFormatting()
		{
			try
			{
				Dictionary<string, Type> columns = new Dictionary<string, Type>() {
					{ "ID", typeof(int) },
					{ "GoodCodeUnitID", typeof(int) },
					{ "GTIN_ID", typeof(int) }, };

				var goodPropList = new GoodPropertyManager().GetBothPropListByProductID(General.ProductID, false);
				foreach (var item in goodPropList)
				{

					if (item.SelectionMode == 1)
					{
						columns.Add($"{item.NameEng}ID", typeof(int));
					}
				}

				return columns;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Reads CountGood from the first row; the GoodCodeID argument is sent under the key "ID".
		/// </summary>
		public int GetTransactionCountOfGoodCodeByID(string GoodCodeID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", GoodCodeID);
				DataTable result = Api.POST("GoodCode/GetTransactionCountOfGoodCodeByID", parameters, "root");
				return result.Rows[0]["CountGood"].ToInt32();
			}
			catch (Exception ex)
			{

				throw new Exception(ex.Message, ex.InnerException);
			}
		}
		
		/// <summary>
		/// Each returned row becomes a GoodCodeGTIN_Row, and an empty result gives an empty list.
		/// </summary>
		public List<GoodCodeGTIN_Row> GetGoodCodeGTIN_ByGoodCodeID(string GoodCodeID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCodeID", GoodCodeID);
				DataTable dt = Api.POST("GoodCode/GetGoodCodeGTIN_ByGoodCodeID", parameters, "root");
				return dt.Rows.Cast<DataRow>().Select(s => new GoodCodeGTIN_Row
				{
					ID = s["ID"].ToInt32(),
					GoodCodeID = s["GoodCodeID"].ToInt32(),
					GTIN = s["GTIN"].ToString(),

				}).ToList();
			}
			catch (Exception ex)
			{

				throw ex;
			}
		}
		
		public void DeleteGoodCodeGTIN_ByID(string ID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID);
				Api.POST("GoodCode/DeleteGoodCodeGTIN_ByID", parameters, "root");
			}
			catch (Exception ex)
			{

				throw ex;
			}
		}
		
		public void InsertUpdateGoodCodeGTIN(string ID, string GoodCodeID, string GTIN)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID);
				parameters.Add("GoodCodeID", GoodCodeID);
				parameters.Add("GTIN", GTIN);
				Api.POST("GoodCode/InsertUpdateGoodCodeGTIN", parameters, "root");
			}
			catch (Exception ex)
			{

				throw ex;
			}
		}
		

		/// <summary>
		/// RowsInPage defaults to 12. An empty or null JSON response returns (null, 0); otherwise
		/// the table is read from "root", and totalRows comes from TotalRows only when
		/// WithTotalRows is true, else it is -1.
		/// </summary>
		public (DataTable dt, int totalRows) GetAllVisibleGoodCodeByPaging_Simple(string Filter, int PageNumber, bool WithTotalRows, int RowsInPage = 12)
		{
			try
			{


				parameters = new Dictionary<string, object>();
				DataTable dt;
				int totalRows;
				parameters.Add("Filter", Filter);
				parameters.Add("PageNumber", PageNumber.ToString());
				parameters.Add("RowsInPage", RowsInPage.ToString());
				parameters.Add("WithTotalRows", WithTotalRows.ToString());
				string resJosn = Api.GET_JSON("GoodCode/GetAllVisibleGoodCodeByPaging_Simple", parameters);

				if (!string.IsNullOrEmpty(resJosn))
				{

					dt = CommonManager.ConvertJsonTo<DataTable>(resJosn, "root");

					totalRows = WithTotalRows == true ? CommonManager.ConvertJsonTo<int>(resJosn, "TotalRows") : -1;
					return (dt, totalRows);
				}
				else
				{
					return (null, 0);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The whole table is serialised to JSON and sent under the key "json" in a single request.
		/// </summary>
		public void ImportGoodCodeDataFromExcel(DataTable dt)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("json", dt.ToJsonFromObject());
				Api.POST("GoodCode/ImportGoodCodeDataFromExcel", parameters, "root");
			}
			catch (Exception ex)
			{

				throw ex;
			}
		}
		
		private DataTable GetAllVisibleGoodCode()
		{
			try
			{
				return Api.GET("GoodCode/GetAllVisibleGoodCode", "root");				
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Converts every visible row into a view object. GoodCodeName has each 'ي' replaced by 'ی'
		/// so names use one form of that letter, and the nullable unit, type, tax and complication
		/// columns map to null when empty.
		/// </summary>
		public List<AllVisibleGoodCodeView> GetListAllVisibleGoodCode()
		{
			try
			{
				DataTable AllVisibleGoodCodeList = GetAllVisibleGoodCode();

				List<AllVisibleGoodCodeView> AllVisibleGoodCode = new List<AllVisibleGoodCodeView>();

				foreach (DataRow dr in AllVisibleGoodCodeList.Rows)
				{
					AllVisibleGoodCode.Add(new AllVisibleGoodCodeView()
					{
						GoodCodeID = dr["ID"].ToInt32(),
						GoodCode = dr["GoodCode"].ToString(),
						GoodCodeName = dr["GoodCodeName"].ToString().Contains("ي") ? dr["GoodCodeName"].ToString().Replace('ي', 'ی') : dr["GoodCodeName"].ToString(),
						Category = dr["Category"].ToString(),
						GroupName = dr["GroupName"].ToString(),
						GoodCodeUnitID = dr["GoodCodeUnitID"].ToInt32(),
						GoodUnitName = dr["GoodUnitName"].IsDBNull() ? null : dr["GoodUnitName"].ToString(),
						SecGoodCodeUnitID = dr["SecGoodCodeUnitID"].ToIntNull(),
						SecGoodUnitName = dr["SecGoodUnitName"].IsDBNull() ? null : dr["SecGoodUnitName"].ToString(),
						GoodCodeTypesID = dr["GoodCodeTypesID"].ToIntNull(),
						IsTrackingNo = dr["IsTrackingNo"].ToBoolean(),
						Tax = dr["Tax"].ToDecimalNull(),
						Complications = dr["Complications"].ToDecimalNull()
					});
				}

				return AllVisibleGoodCode;
			}
			catch (Exception ex)
			{

				throw ex;
			}
		}

		/// <summary>
		/// Backing field for the lazily loaded cache; it stays null until the first read of
		/// lstAllVisibleGoodCode.
		/// </summary>
		private static List<AllVisibleGoodCodeView> _lstAllVisibleGoodCode;
		/// <summary>
		/// The first read fetches the list once through a new GoodCodeManager and later reads
		/// return the same list; assigning null makes the next read fetch again, and assigning a
		/// list replaces the cache without a server call.
		/// </summary>
		public static List<AllVisibleGoodCodeView> lstAllVisibleGoodCode
		{
			get
			{
				if (_lstAllVisibleGoodCode == null)
					_lstAllVisibleGoodCode = new GoodCodeManager().GetListAllVisibleGoodCode();
				return _lstAllVisibleGoodCode;
			}
			set
			{
				_lstAllVisibleGoodCode = value;
			}
		}

		
		/// <summary>
		/// All values, including Tolerances and IsAutoFillFromBalance, are passed as strings
		/// exactly as given, with no parsing on this side.
		/// </summary>
		public void SaveGoodCodeUnit(string ID, string UnitName, string UnitEng, string GoodColName, string Tolerances, string DataType,string IsAutoFillFromBalance)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("ID", ID);
				parameters.Add("UnitName", UnitName);
				parameters.Add("UnitEng", UnitEng);
				parameters.Add("GoodColName", GoodColName);
				parameters.Add("Tolerances", Tolerances);
				parameters.Add("DataType", DataType);
				parameters.Add("IsAutoFillFromBalance", IsAutoFillFromBalance);
				Api.POST("GoodCode/SaveGoodCodeUnit", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		

		
		public DataTable GetGoodCodeUnitByGoodCodeUnitID(string GoodCodeUnitID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCodeUnitID", GoodCodeUnitID);
				return Api.POST("GoodCode/GetGoodCodeUnitByGoodCodeUnitID", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public void DeleteGoodCodeUnitByGoodCodeUnitID(string GoodCodeUnitID)
		{
			try
			{
				parameters = new Dictionary<string, object>();
				parameters.Add("GoodCodeUnitID", GoodCodeUnitID);
				Api.POST("GoodCode/DeleteGoodCodeUnitByGoodCodeUnitID", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Sends the multi-GTIN flag from General along with the GTIN so the lookup can use either
		/// storage of GTINs.
		/// </summary>
		public DataTable GetGoodCodeByGTIN(string GTIN, bool IsStuff)
		{
			try
			{
				parameters = new Dictionary<string, object>();

				parameters.Add("GTIN", GTIN);
				parameters.Add("IsStuff", IsStuff.ToString());
				parameters.Add("IsActiveMultiGTIN", General.IsActiveMultiGTIN.ToString());

				return Api.POST("GoodCode/GetGoodCodeByGTIN", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Only numeric IDs survive ToSqlIdList, so "2, 5,x" updates groups 2 and 5; Active maps to
		/// 1 or 0.
		/// </summary>
		public void ChangeIsTrackingNoByStuffGroupID(string StuffGroupIDs, bool Active)
		{
			try
			{
				string query = @"UPDATE GoodCode SET  IsTrackingNo = " + (Active ? "1" : "0") + "  WHERE  (StuffGroupID in( " + ToSqlIdList(StuffGroupIDs) + "))";
				TransactionManager.ExecuteQuery(query, ToJson: false);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// GROUP BY returns one row per distinct flag value among the matching goods codes. One row
		/// means they all share that value and it is returned; no rows (no goods codes) or two rows
		/// (mixed values) give null.
		/// </summary>
		public bool? IsTrackingNoCheckState(string StuffGroupIDs)
		{
			try
			{
				string query = @"SELECT IsTrackingNo FROM GoodCode WHERE  (StuffGroupID in( " + ToSqlIdList(StuffGroupIDs) + ")) GROUP BY IsTrackingNo";
				var dt = TransactionManager.ExecuteQuery(query, ToJson: true);
				if (dt.Rows.Count == 0 || dt.Rows.Count > 1)
					return null;
				else if (dt.Rows.Count == 1)
					return dt.Rows[0]["IsTrackingNo"].ToBoolean();
				else
					return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Both IDs are ints, so they are concatenated directly; the bare throw keeps the original
		/// exception and its stack.
		/// </summary>
		public void ChnageStuffGrupID(int GoodCodeID, int NewStuffGroupID)
		{
			try
			{
				string query = @"UPDATE GoodCode SET   StuffGroupID =" + NewStuffGroupID.ToString() + @"  WHERE  (ID = " + GoodCodeID.ToString() + ") ";
				TransactionManager.ExecuteQuery(query, ToJson: false);
			}
			catch (Exception ex)
			{
				throw;
			}

		}
		
		/// <summary>
		/// True when any goods code in the given stuff group has exactly this code text.
		/// </summary>
		public bool IsExsistGoodCodeInStuffGroup(string GoodCode, int stuffGroupID)
		{
			try
			{
				string query = @"SELECT ID FROM GoodCode WHERE (StuffGroupID = " + stuffGroupID.ToString() + ") AND (GoodCode = '" + ToSqlText(GoodCode) + "')";
				var dt = TransactionManager.ExecuteQuery(query, ToJson: true);
				if (dt.Rows.Count > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{

				throw;
			}
		}
		
		/// <summary>
		/// With multi-GTIN active, the GTIN is searched in GoodCodeGTIN and the goods code is
		/// excluded by GoodCodeID; otherwise it is searched in the GS1 column of GoodCode and
		/// excluded by ID. In both cases a non-empty GoodCodeID keeps that record from counting as
		/// a match for itself.
		/// </summary>
		public bool IsExistGTIN(string GTIN, bool ActiveMulti, string GoodCodeID = null)
		{
			try
			{
				if (ActiveMulti)
				{
					var _ExceptGoodID = string.Empty;

					if (!string.IsNullOrEmpty(GoodCodeID))
						_ExceptGoodID = "AND GoodCodeID <> '" + ToSqlText(GoodCodeID) + "'";


					string query = "SELECT ID FROM GoodCodeGTIN WHERE (GTIN = '" + ToSqlText(GTIN) + "') " + _ExceptGoodID;

					var dt = TransactionManager.ExecuteQuery(query, ToJson: true);
					if (dt.Rows.Count == 0)
					{
						return false;
					}
					else
					{
						return true;
					}
				}
				else
				{
					string _ExceptGood = string.Empty;


					if (!string.IsNullOrEmpty(GoodCodeID))
						_ExceptGood = "AND ID <> '" + ToSqlText(GoodCodeID) + "'";


					string query = "SELECT ID FROM GoodCode WHERE (GS1 = '" + ToSqlText(GTIN) + "') " + _ExceptGood;

					var dt = TransactionManager.ExecuteQuery(query, ToJson: true);
					if (dt.Rows.Count == 0)
					{
						return false;
					}
					else
					{
						return true;
					}

				}

			}
			catch (Exception ex)
			{

				throw;
			}
		}

		/// <summary>
		/// WithStored defaults to false; both flags are sent as "True" or "False".
		/// </summary>
		public DataTable GetGoodCodeExpireDateWarning(bool CheckExist ,bool WithStored = false)
		{
			try
			{				
				parameters = new Dictionary<string, object>();
				parameters.Add("CheckExist", CheckExist.ToString());
				parameters.Add("WithStored", WithStored.ToString());
				return Api.POST("GoodCode/GetGoodCodeExpireDateWarning", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		public DataTable GetSerialGoodCodeExpireDateWarning(bool CheckExist, string ExpireDateCol, string StoreID, bool WithStored = false)
		{
			try
			{
				
				parameters = new Dictionary<string, object>();
				parameters.Add("CheckExist", CheckExist.ToString());
				parameters.Add("WithStored", WithStored.ToString());
				parameters.Add("ExpireDateCol", ExpireDateCol);
				parameters.Add("StoreID", StoreID);
				return Api.POST("GoodCode/GetSerialGoodCodeExpireDateWarning", parameters, "root");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Selects only the rows with MainToSec = 0 for this goods code and unit.
		/// </summary>
		public DataTable GetGoodCodeUnitFormulaForMainUnit(int GoodCodeID, int GoodCodeUnitID)
		{
			try
			{
				var query = @"SELECT * FROM dbo.GoodCodeUnitFormula Where GoodCodeID = " + GoodCodeID + " AND UnitID = " + GoodCodeUnitID + @" And MainToSec = 0 ";

				return TransactionManager.ExecuteQuery(query, ToJson: true);
			}
			catch (Exception ex)
			{

				throw;
			}
		}
		
		/// <summary>
		/// Counts visible rows with IsStuff = 0 under NOLOCK; a null count or an empty result
		/// returns 0.
		/// </summary>
		public int GetCountVisibleSerialGoodCode()
		{
			try
			{
				var query = @"SELECT COUNT(*) AS [Count] FROM [dbo].[GoodCode] WITH (NOLOCK) WHERE Visible = 1 AND IsStuff = 0 ";

				var dt = TransactionManager.ExecuteQuery(query, ToJson: true);
				if (dt.Rows.Count > 0)
					return dt.Rows[0][0].ToIntNull() ?? 0;
				else
					return 0;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns 0 whenever the response reports IsSuccess as false; otherwise Count is read from
		/// Data.
		/// </summary>
		public int GetCountVisibleStuffBatchFromPacking()
		{
			try
			{
				

				var response = Api.GET<CountEntityResultModel>("Stuff/GetCountVisibleStuffBatchFromPacking");

				if (response.IsSuccess) 
				{
					return response.Data.Count;
				}
				return 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}

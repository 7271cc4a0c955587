/*
 * Client-side business logic that sends every operation to a remote service through the static
 * Api.GET and Api.POST calls and turns the returned DataTables into model rows. Arguments are
 * packed into string-keyed dictionaries, mostly holding strings, so numbers, booleans, nullable
 * values and byte arrays are converted to text, JSON or base64 before sending. TransactionManager
 * drives a server-side transaction (begin, then end or roll back) and runs raw SQL, optionally
 * wrapped so SQL Server returns the rows as one JSON value. The other managers handle feature
 * exclusions per type, label customization applied to WinForms controls and DevExpress bar
 * buttons, per-form JSON settings, warehouse images and tracking processes with their sequences.
 * Each manager instance holds one parameters dictionary that every method replaces before its
 * request, so an instance should not be shared across threads.
 */
using API;
using Model;
using SharedLibrary;
using Model.Table.LabelCustomization;
using Model.Table.TrackingProcess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Static wrappers over the service's transaction and raw-SQL endpoints; each method rethrows
    /// failures as a plain Exception that keeps the message and inner exception.
    /// </summary>
    public static class TransactionManager
    {
        /// <summary>
        /// Starts a server-side transaction and discards the response, so the call either returns
        /// or throws.
        /// </summary>
        public static void BeginTransaction()
        {
            try
            {
                Api.GET("Public/Transaction/BeginTransaction");
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception, not the original type, so they can only catch by
                // message or inner exception.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Commits the transaction begun by BeginTransaction; call it, or RollBackTransaction, once
        /// per begin.
        /// </summary>
        public static void EndTransaction()
        {
            try
            {
                Api.GET("Public/Transaction/EndTransaction");
                // Clears the connection id only after the end call returns; if the call throws,
                // the id stays set.
                Api.ClientConnectionId = null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Undoes the server-side transaction and then clears Api.ClientConnectionId, just as
        /// EndTransaction does; the response is not used.
        /// </summary>
        public static void RollBackTransaction()
        {
            try
            {
                var result =  Api.GET("Public/Transaction/RollBackTransaction");
                Api.ClientConnectionId = null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Sends arbitrary SQL to the service and returns the resulting DataTable. With ToJson set,
        /// the query must be a single SELECT that FOR JSON can follow, with no trailing semicolon.
        /// </summary>
        public static DataTable ExecuteQuery(string Query, bool ToJson = false)
        {
            try
            {
                if (ToJson)
                {
                    // For example "select ID from T" becomes a batch that stores "select ID from T
                    // for json path,INCLUDE_NULL_VALUES,root('root')" in @json and selects it,
                    // giving one row with one JSON column where NULL fields still appear as keys.
                    Query = @"declare @json nvarchar(max) =( 
" + Query +
    @"
for json path,INCLUDE_NULL_VALUES,root('root')) Select @json ";
                }
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("strSQL", Query);
                // The SQL goes as the "strSQL" parameter; the caller's query text is placed into
                // the batch unchanged.
                return Api.POST("Public/Stable/ExecuteQuery", parameters);
            }
            catch (Exception ex)
            {
                // If the server error starts with this fixed prefix, a second line of text is
                // added and the new exception has no inner exception; any other error is rethrown
                // with its message and inner exception.
                if (ex.Message.StartsWith("برنامه به روز رسانی شود (خطا در نام ستون)"))
                {
                    throw new Exception(ex.Message + "\n و یاتنظیمات مربوط به واحد کالا به درستی انجام نشده است");
                }

                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Same endpoint pattern as ExecuteQuery, but for statements whose result is not needed;
        /// the response is discarded.
        /// </summary>
        public static void ExecuteQueryVoid(string strSQL)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("strSQL", strSQL);
                var result = Api.POST("Public/Stable/ExecuteQueryVoid", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Sends a whole DataTable to the service for insertion into tableName. The table and the
        /// optional column-type map are serialized to JSON with ToJsonFromObject before sending.
        /// </summary>
        public static void BulkInsert(string tableName, DataTable pDataTable, Dictionary<string, Type> ColumnDataType = null)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("tableName", tableName);
                parameters.Add("pDataTable", pDataTable.ToJsonFromObject());
                parameters.Add("ColumnDataType", ColumnDataType.ToJsonFromObject() );
                Api.POST("Public/Stable/BulkInsert", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Describes the columns the given query would return without running it, using SQL
        /// Server's sys.dm_exec_describe_first_result_set, and returns the description as a JSON
        /// result.
        /// </summary>
        public static DataTable GetColumnNamesOfQuery(string Query)
        {
            try
            {
                // The query is placed inside an N'...' literal, so single quotes are doubled:
                // "where Name = 'x'" is embedded as "where Name = ''x''". The third argument 1
                // asks for browse information, which fills source_table and can add hidden key
                // columns, so is_hidden = 0 drops those. Rows follow column_ordinal. A null Query
                // fails in Replace and is rethrown as a plain Exception.
                var strSQL = @"declare @json nvarchar(max) =( 
SELECT source_table, [name] AS ColumnName, [error_message],[error_number], system_type_name AS ColumnType,is_nullable AS IsNullable 
FROM sys.dm_exec_describe_first_result_set 
(N' 
" + Query.Replace("'", "''") + @"
', NULL, 1) WHERE is_hidden = 0  ORDER BY column_ordinal 
for json path,INCLUDE_NULL_VALUES,root('root')) 
Select @json ";
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("strSQL", strSQL);
                return Api.POST("Public/Stable/ExecuteQuery", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Reads the MS_Description extended property of each column of a table and maps the JSON
        /// rows into ColumnDescriptionByTableName objects with the Tolist extension.
        /// </summary>
        public static List<Model.View.ColumnDescriptionByTableName> GetColumnDescriptionByTableName(string TableName)
        {
            try
            {
                // Quotes are doubled because the name is placed inside the OBJECT_ID('...')
                // literals below.
                var safeTableName = TableName?.Replace("'", "''");
                // Properties are joined to columns through minor_id = column_id, and both sides
                // are limited to the same OBJECT_ID. A column with no description, or a name that
                // OBJECT_ID cannot resolve, yields no row.
                var strSQL = $@"declare @json nvarchar(max) =( 
SELECT col.name [ColumnName], prop.value [Description]  
FROM sys.extended_properties prop 
	INNER JOIN sys.columns col ON col.column_id = prop.minor_id 
WHERE prop.major_id = OBJECT_ID('{safeTableName}')  
  AND col.object_id = OBJECT_ID('{safeTableName}') 
  AND prop.name = 'MS_Description'for json path,INCLUDE_NULL_VALUES,root('root')) 
Select @json ";
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("strSQL", strSQL);
                return Api.POST("Public/Stable/ExecuteQuery", parameters).Tolist<Model.View.ColumnDescriptionByTableName>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }

    /// <summary>
    /// Reads and changes the rows of TypesHaveNotFeature, which link a type to a feature form with
    /// an active flag. Reads and inserts go through service endpoints; the flag update goes through
    /// raw SQL.
    /// </summary>
    public class TypesHaveNotFeatureManager
    {
        /// <summary>
        /// Rebuilt at the start of each request; shared by all methods of the instance.
        /// </summary>
        private Dictionary<string, object> parameters;

        /// <summary>
        /// All three values are sent as text, so the caller converts IDs and the flag to strings
        /// before the call.
        /// </summary>
        public void InsertTypesHaveNotFeature(string TypesID, string FeatureFormName, string IsActiveFeature)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID);
                parameters.Add("FeatureFormName", FeatureFormName);
                parameters.Add("IsActiveFeature", IsActiveFeature);
                Api.POST("TypesHaveNotFeature/InsertTypesHaveNotFeature", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteTypesHaveNotFeatureByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("TypesHaveNotFeature/DeleteTypesHaveNotFeatureByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Raw rows for one feature form; GetAllTypesHaveNotFeatureList maps them to
        /// clsTypesHaveNotFeatureGrid.
        /// </summary>
        private DataTable GetAllTypesHaveNotFeatureByFeatureFormName(string FeatureFormName)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("FeatureFormName", FeatureFormName);
                return Api.POST("TypesHaveNotFeature/GetAllTypesHaveNotFeatureByFeatureFormName", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// One grid row: the link row ID, the linked type's ID, code and names, and whether the
        /// feature is active.
        /// </summary>
        public class clsTypesHaveNotFeatureGrid
        {
            public int ID { get; set; }
            public int TypesID { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string NameEng { get; set; }
            public bool IsActiveFeature { get; set; }
        }
        /// <summary>
        /// Loads the rows for a feature form, then filters them in memory if a filter is given. The
        /// ID columns are parsed from text, so a DBNull ID becomes "" and int.Parse throws
        /// FormatException.
        /// </summary>
        public List<clsTypesHaveNotFeatureGrid> GetAllTypesHaveNotFeatureList(string FeatureFormName, string strFilter = "")
        {
            try
            {
                DataTable dt = GetAllTypesHaveNotFeatureByFeatureFormName(FeatureFormName);
                List<clsTypesHaveNotFeatureGrid> klst = new List<clsTypesHaveNotFeatureGrid>();
                foreach (DataRow dr in dt.Rows)
                {
                    klst.Add(new clsTypesHaveNotFeatureGrid()
                    {
                        Code = dr["Code"].ToString(),
                        ID = int.Parse(dr["ID"].ToString()),
                        Name = dr["Name"].ToString(),
                        NameEng = dr["NameEng"].ToString(),
                        TypesID = int.Parse(dr["TypesID"].ToString()),
                        IsActiveFeature = dr["IsActiveFeature"].ToBoolean()
                    });
                }
                // The filter is a case-sensitive substring match on Name, NameEng or Code: "ab"
                // keeps Code "xab1" but not "AB1". An empty filter returns all rows, and a null
                // filter makes Contains throw.
                if (strFilter != "")
                {
                    klst = klst.Where(s => s.Name.Contains(strFilter) || s.NameEng.Contains(strFilter) || s.Code.Contains(strFilter)).ToList();
                }
                return klst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the active flag of one TypesHaveNotFeature row by building an UPDATE statement.
        /// </summary>
        public void UpdateIsActiveFeature(int ID, bool IsActiveFeature)
        {
            try
            {
                // For ID 7 and true this builds "UPDATE TypesHaveNotFeature SET IsActiveFeature =
                // 1 WHERE (ID = 7)". Both values are an int and a fixed 1 or 0, so no quoting is
                // needed.
                var strSQL = @"UPDATE TypesHaveNotFeature 
SET IsActiveFeature = " + (IsActiveFeature ? "1" : "0") +
    @" 
WHERE  (ID = " + ID.ToString() + ")";
                // Runs through ExecuteQuery rather than ExecuteQueryVoid, and the returned table
                // is ignored.
                TransactionManager.ExecuteQuery(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Loads and saves per-culture text, color and font overrides for named controls of a menu or
    /// form, and applies them to WinForms controls or DevExpress bar buttons.
    /// </summary>
    public class LabelCustomizationManager
    {
        private Dictionary<string, object> parameters;

        /// <summary>
        /// All overrides stored for one culture and menu, as raw rows for GetLabelCustomization to
        /// map.
        /// </summary>
        private DataTable GetLabelCustomizationByMenuID(string CultureID, string MenuID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("CultureID", CultureID);
                parameters.Add("MenuID", MenuID);
                return Api.POST("LabelCustomization/GetLabelCustomizationByMenuID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up the override for a single named label and returns null when the service has
        /// none. When several rows come back, only the first is used.
        /// </summary>
        private LabelCustomizationRow GetLabelCustomizationByMenuIDAndName(int CultureID, string MenuID, string LabelName)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "CultureID", CultureID.ToString() },
                    { "MenuID", MenuID },
                    { "LabelName", LabelName }
                };
                var dt = Api.POST("LabelCustomization/GetLabelCustomizationByMenuIDAndName", parameters);
                if(dt.Rows.Count > 0)
                {
                    // The FontStyle column is passed to the LabelCustomizationRow constructor as
                    // text; MenuID and CultureID come from the arguments rather than from the row.
                    return new LabelCustomizationRow(dt.Rows[0]["FontStyle"].ToString())
                    {
                        ID = dt.Rows[0]["ID"].ToGuid(),
                        MenuID = MenuID.ToInt32(),
                        CultureID = CultureID,
                        LabelName = LabelName,
                        TextOfControl = dt.Rows[0]["TextOfControl"].ToString(),
                        ForeColor = dt.Rows[0]["ForeColor"].ToIntNull(),
                    };
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Maps every override row of a culture and menu into a LabelCustomizationRow. MenuID must
        /// be numeric text because ToInt32 converts it for each row.
        /// </summary>
        public List<LabelCustomizationRow> GetLabelCustomization(int CultureID, string MenuID)
        {
            try
            {
                DataTable dt = GetLabelCustomizationByMenuID(CultureID.ToString(), MenuID);
                List<LabelCustomizationRow> klst = new List<LabelCustomizationRow>();
                foreach (DataRow dr in dt.Rows)
                {

                    klst.Add(new LabelCustomizationRow(dr["FontStyle"].ToString())
                    {
                        ID = dr["ID"].ToGuid(),
                        MenuID = MenuID.ToInt32(),
                        CultureID = CultureID,
                        LabelName = dr["LabelName"].ToString(),
                        TextOfControl = dr["TextOfControl"].ToString(),
                        ForeColor = dr["ForeColor"].ToIntNull(),
                    });
                }
                return klst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts or updates one override and writes the ID returned by the service back onto the
        /// same object it returns.
        /// </summary>
        public LabelCustomizationRow SaveLabelCustomization(LabelCustomizationRow customizationRow)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // An unset or Guid.Empty ID is sent as an empty string; any other ID is sent in
                // its Guid text form.
                parameters.Add("ID", (customizationRow.ID.IsNullOrDBNullOrEmpty() || customizationRow.ID == Guid.Empty) ? "" : customizationRow.ID.ToString());
                parameters.Add("MenuID", customizationRow.MenuID.ToString());
                parameters.Add("CultureID", customizationRow.CultureID.ToString());
                parameters.Add("LabelName", customizationRow.LabelName);
                parameters.Add("TextOfControl", customizationRow.TextOfControl);
                // A missing color goes as an empty string; otherwise the packed ARGB int goes as
                // decimal text.
                parameters.Add("ForeColor", customizationRow.ForeColor.HasValue ? customizationRow.ForeColor.ToString() : "");
                parameters.Add("FontStyle", customizationRow.FontStyle.ToString());
                var dt = Api.POST("LabelCustomization/SaveLabelCustomization", parameters);
                // The saved row's ID is read from the first cell of the first row; an empty
                // response throws here.
                var ID = dt.Rows[0][0].ToGuid();
                customizationRow.ID = ID;
                return customizationRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Applies a menu's overrides for the current CultureManager.CultureID to the controls of a
        /// form. Overrides whose LabelName matches no control are skipped.
        /// </summary>
        public static void LoadLabelCustomization(System.Windows.Forms.Control.ControlCollection FormControls, int MenuID)
        {
            try
            {
                var LabelList = new LabelCustomizationManager().GetLabelCustomization(CultureManager.CultureID, MenuID.ToString());
                foreach (var item in LabelList)
                {
                    // Find with true searches nested child controls as well; when several share
                    // the name, only the first match is changed.
                    var control = FormControls.Find(item.LabelName, true);
                    if(control.Length != 0)
                    {
                        if (!item.TextOfControl.IsNullOrDBNullOrEmpty())
                        {
                            control[0].Text = item.TextOfControl;
                        }
                        if (item.ForeColor.HasValue)
                        {
                            // The stored int is a packed ARGB value, so its alpha byte must be
                            // set; for example 0xFFFF0000 is opaque red.
                            control[0].ForeColor = System.Drawing.Color.FromArgb(item.ForeColor.Value);
                        }
                        if (!item.FontStyle.IsNullOrDBNullOrEmpty())
                        {
                            // The new Font copies the control's current family and size and only
                            // replaces the style.
                            control[0].Font = new System.Drawing.Font(control[0].Font, item.FontStyle);
                        }
                    }
                   
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies the current culture's override for one DevExpress bar button, found by the
        /// parent menu ID and the button's Name.
        /// </summary>
        public static void LoadLabelCustomization(int? ParentMenuID, DevExpress.XtraBars.BarButtonItem barButtonItem)
        {
            try
            {
                // Without a parent menu ID there is no key to look up, so the button is left
                // unchanged.
                if (ParentMenuID.HasValue)
                {
                    var labelCustomization = new LabelCustomizationManager().GetLabelCustomizationByMenuIDAndName(CultureManager.CultureID, ParentMenuID.Value.ToString(), barButtonItem.Name);
                    if (labelCustomization != null)
                    {
                        if (!labelCustomization.TextOfControl.IsNullOrDBNullOrEmpty())
                        {
                            barButtonItem.Caption = labelCustomization.TextOfControl;
                        }
                        if (labelCustomization.ForeColor.HasValue)
                        {
                            barButtonItem.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(labelCustomization.ForeColor.Value);
                            // DevExpress uses an appearance value only when its Use flag is set,
                            // so each value is paired with its flag.
                            barButtonItem.ItemAppearance.Normal.Options.UseForeColor = true;
                        }
                        if (!labelCustomization.FontStyle.IsNullOrDBNullOrEmpty())
                        {
                            barButtonItem.ItemAppearance.Normal.Font = new System.Drawing.Font(barButtonItem.ItemAppearance.Normal.Font, labelCustomization.FontStyle);
                            barButtonItem.ItemAppearance.Normal.Options.UseFont = true;
                        }
                    }
                }
             
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Stores and reads per-form settings objects as JSON, keyed by form name, client IP and
    /// optional user.
    /// </summary>
    public class JsonConfigurationManager
    {
        private Dictionary<string, object> parameters;

        /// <summary>
        /// Serializes Config to JSON and inserts or updates the stored entry, returning the first
        /// cell of the service's reply as text. A null UserID is sent as an empty string.
        /// </summary>
        public string SaveJsonConfiguration<T>(int ID, string FormName, string ClientIP, int? UserID, T Config)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("FormName", FormName);
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("UserID", UserID.IsNull() ? "" : UserID.ToString());
                parameters.Add("Config", Config.ToJsonFromObject());
                return Api.POST("JsonConfiguration/InsertUpdateJsonConfiguration", parameters).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the stored settings deserialized into T, together with the row ID the service
        /// reports for them.
        /// </summary>
        public (T Config, int ID) GetJsonConfigurationByCustomFilter<T>(string FormName, string ClientIP, int? UserID = null)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("FormName", FormName);
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("UserID", UserID.IsNull() ? "" : UserID.ToString());
                var dt = Api.POST("JsonConfiguration/GetJsonConfigurationByCustomFilter", parameters);
                if (dt.Rows.Count > 0)
                {
                    return (dt.Rows[0]["Config"].ToString().ConvertJsonToModel<T>(), dt.Rows[0]["ID"].ToInt32());
                }
                // When nothing is stored, the ID is -1 and Config is default(T); callers should
                // test the ID, since default(T) may be a valid value for value types.
                return (default(T), -1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

    /// <summary>
    /// Lists, adds and deletes images attached to a warehouse in/out record; images travel as
    /// base64 text.
    /// </summary>
    public class WarehouseInOutImageManager
    {
        private Dictionary<string, object> parameters;

        /// <summary>
        /// Maps each returned row into a WarehouseInOutImageClass, decoding the base64 image column
        /// back into bytes; the record ID is taken from the argument, not the row.
        /// </summary>
        public List<WarehouseInOutImageClass> GetListWarehouseInOutImageByWarehouseInOutID(int WarehouseInOutID)
        {
            try
            {
                DataTable dt = new DataTable();
                List<WarehouseInOutImageClass> klst = new List<WarehouseInOutImageClass>();
                dt = GetWarehouseInOutImageByWarehouseInOutID(WarehouseInOutID.ToString());
                foreach (DataRow dr in dt.Rows)
                {
                    klst.Add(new WarehouseInOutImageClass()
                    {
                        ID = int.Parse(dr["ID"].ToString()),
                        WarehouseInOutID = WarehouseInOutID,
                        WarehouseImage = dr["WarehouseImage"].FromBase64String()
                    });
                }
                return klst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataTable GetWarehouseInOutImageByWarehouseInOutID(string WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID);
                return Api.POST("WarehouseInOutImage/GetWarehouseInOutImageByWarehouseInOutID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Encodes the image as base64, sends it with the record ID, and parses the new image row's
        /// ID from the first cell of the reply.
        /// </summary>
        public int InsertWarehouseInOutImage(string WarehouseInOutID, byte[] WarehouseImage)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID);
                parameters.Add("WarehouseImage", WarehouseImage.ToBase64String());
                return int.Parse(Api.POST("WarehouseInOutImage/InsertWarehouseInOutImage", parameters).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteWarehouseInOutImageByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("WarehouseInOutImage/DeleteWarehouseInOutImageByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// One image row with its own ID, the owning warehouse in/out record ID and the decoded image
    /// bytes.
    /// </summary>
    public class WarehouseInOutImageClass
    {
        public int ID { get; set; }
        public int WarehouseInOutID { get; set; }
        public byte[] WarehouseImage { get; set; }
    }

    /// <summary>
    /// Reads and saves tracking processes and the ordered sequences that belong to each process.
    /// </summary>
    public class TrackingProcessManager
    {
        private Dictionary<string, object> parameters;

        public List<TrackingProcessRow> GetAllTrackingProcessList()
        {
            try
            {
                return FillTrackingProcessList(Api.GET("TrackingProcess/GetAllTrackingProcess"));
            }
            catch (Exception ex)
            {
                // Rethrows with the message only, so the inner exception and original type are
                // lost here, unlike in most other methods.
                throw new Exception(ex.Message);
            }
        }

        public List<TrackingProcessRow> GetIsActiveTrackingProcess()
        {
            try
            {
                return FillTrackingProcessList(Api.GET("TrackingProcess/GetIsActiveTrackingProcess"));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first row for the given process ID; when there is none, Rows[0] throws and
        /// the error is rethrown as a plain Exception with its message.
        /// </summary>
        public DataRow GetTrackingProcessByTrackingProcessID(int TrackingProcessID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TrackingProcessID", TrackingProcessID.ToString());
                return Api.POST("TrackingProcess/GetTrackingProcessByTrackingProcessID", parameters).Rows[0];
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Maps process rows to TrackingProcessRow. It has no try block, so parse errors reach the
        /// public caller, which rethrows them with the message only.
        /// </summary>
        private List<TrackingProcessRow> FillTrackingProcessList(DataTable dt)
        {
            List<TrackingProcessRow> klst = new List<TrackingProcessRow>();
            foreach (DataRow dr in dt.Rows)
            {
                klst.Add(new TrackingProcessRow()
                {
                    ID = int.Parse(dr["TrackingProcessID"].ToString()),
                    TypesID = int.Parse(dr["TypesID"].ToString()),
                    TypesName = dr["TypesName"].ToString(),
                    TrackingProcessName = dr["TrackingProcessName"].ToString(),
                    TrackingProcessDesc = dr["TrackingProcessDesc"].GetType() != typeof(DBNull) ? dr["TrackingProcessDesc"].ToString() : "",
                    IsActive = bool.Parse(dr["IsActive"].ToString())
                });
            }
            return klst;
        }

        public DataTable GetTrackingProcessXSequenceByTrackingProcessID(int TrackingProcessID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TrackingProcessID", TrackingProcessID.ToString());
                return Api.POST("TrackingProcess/GetTrackingProcessXSequenceByTrackingProcessID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps the sequences of one process into TPxSEQRow objects, each starting with action
        /// TableDetailAction.None.
        /// </summary>
        public List<TPxSEQRow> GetListTrackingProcessXSequenceByTrackingProcessID(int TrackingProcessID)
        {
            try
            {
                List<TPxSEQRow> klst = new List<TPxSEQRow>();
                var dt = GetTrackingProcessXSequenceByTrackingProcessID(TrackingProcessID);
                foreach (DataRow dr in dt.Rows)
                {
                    klst.Add(new TPxSEQRow()
                    {
                        ID = int.Parse(dr["ID"].ToString()),
                        TrackingProcessID = int.Parse(dr["TrackingProcessID"].ToString()),
                        SequenceID = int.Parse(dr["SequenceID"].ToString()),
                        SequenceName = (string)dr["SequenceName"],
                        ChkPass = bool.Parse(dr["ChkPass"].ToString()),
                        OrderNo = int.Parse(dr["OrderNo"].ToString()),
                        action = (sbyte)TableDetailAction.None,
                        HasPrinting = bool.Parse(dr["HasPrinting"].ToString())
                    });
                }
                return klst;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves a process from string-typed fields and returns the process ID parsed from the
        /// first cell of the reply.
        /// </summary>
        public int SaveTrackingProcess(string ID, string TypesID, string TrackingProcessName, string TrackingProcessDesc, string IsActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("TypesID", TypesID);
                parameters.Add("TrackingProcessName", TrackingProcessName);
                parameters.Add("TrackingProcessDesc", TrackingProcessDesc);
                parameters.Add("IsActive", IsActive); 
                return int.Parse(Api.POST("TrackingProcess/SaveTrackingProcess", parameters).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves one process-to-sequence link, including its order number and print flag; the reply
        /// is not used.
        /// </summary>
        public void SaveTrackingProcessXSequence(string ID, string TrackingProcessID, string SequenceID, string ChkPass, string OrderNo, string HasPrinting)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("TrackingProcessID", TrackingProcessID);
                parameters.Add("SequenceID", SequenceID);
                parameters.Add("ChkPass", ChkPass);
                parameters.Add("OrderNo", OrderNo);
                parameters.Add("HasPrinting", HasPrinting);
                Api.POST("TrackingProcess/SaveTrackingProcessXSequence", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteTrackingProcessByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                Api.POST("TrackingProcess/DeleteTrackingProcessByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteTrackingProcessXSequenceByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                Api.POST("TrackingProcess/DeleteTrackingProcessXSequenceByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Here the "ID" parameter carries a tracking process ID, and the call removes the sequence
        /// links of that process.
        /// </summary>
        public void DeleteTrackingProcXSeqByTrackingProcID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                Api.POST("TrackingProcess/DeleteTrackingProcXSeqByTrackingProcID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sets a process's active flag through the service.
        /// </summary>
        public void TrackingProcessUpdateIsActive(string TrackingProcessID, bool IsActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TrackingProcessID", TrackingProcessID);
                // bool.ToString sends "True" or "False", not "1" or "0".
                parameters.Add("IsActive", IsActive.ToString());
                Api.POST("TrackingProcess/TrackingProcessUpdateIsActive", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}

/*
 * Wraps remote "Subject/..." endpoints through API.Api, passing "root" on every call and either
 * returning the resulting DataTable or ignoring it. Each method that sends arguments first
 * replaces the shared parameters dictionary, fills it with string-keyed values and posts it. Reads
 * without arguments use GET and then ask ToFormatedDataTable to type the ID column as int. A
 * static, lazily loaded list of FormSubjectClass is built once from the
 * "Public/Stable/GetAllFormSubjectsFieldName" rows and reused until the setter replaces it. Every
 * catch block rethrows, so all failures reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.Table.ColorSys;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class SubjectManager
    {
        /// <summary>
        /// Reassigned at the start of each call that sends arguments, so values from an earlier
        /// call never leak into a later one; they stay in the field after the call returns.
        /// </summary>
        Dictionary<string, object> parameters;

        public DataTable GetSubject5()
        {
            try
            {
                var dt = API.Api.GET("Subject/GetSubject5", "root");
                // Only the ID column gets an explicit type here; it is handed to
                // ToFormatedDataTable as the type wanted for that column.
                Dictionary<string, Type> valueTypes = new Dictionary<string, Type>()
                {
                    { "ID", typeof(int) },
                };
                return dt.ToFormatedDataTable(valueTypes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetSubject6()
        {
            try
            {
                var dt = API.Api.GET("Subject/GetSubject6", "root");
                // Same single-column typing as GetSubject5, applied to the Subject6 result.
                Dictionary<string, Type> valueTypes = new Dictionary<string, Type>()
                {
                    { "ID", typeof(int) },
                };
                return dt.ToFormatedDataTable(valueTypes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ID is sent as the caller's string without parsing, so any format check happens on the
        /// receiving side.
        /// </summary>
        public DataTable GetSubject5ByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                // The POST result is returned as-is; no column typing is applied, unlike the
                // parameterless GetSubject5.
                return API.Api.POST("Subject/GetSubject5ByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetSubject6ByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                return API.Api.POST("Subject/GetSubject6ByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// One route serves both insert and update for the given ID; the DataTable returned by POST
        /// is discarded.
        /// </summary>
        public void InsertUpdateSubject5(String ID, string Name)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                API.Api.POST("Subject/InsertUpdateSubject5", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertUpdateSubject6(String ID, string Name)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                API.Api.POST("Subject/InsertUpdateSubject6", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteSubject5ByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("Subject/DeleteSubject5ByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteSubject6ByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("Subject/DeleteSubject6ByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All seven values are sent as strings, including Visible, so the caller chooses its text
        /// form.
        /// </summary>
        public void InsertUpdateColorSysSubjectItems(
            string ID, string FieldNameID, string Name, string NameEng, string Code, string Colors, string Visible)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("FieldNameID", FieldNameID);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                parameters.Add("Code", Code);
                parameters.Add("Colors", Colors);
                parameters.Add("Visible", Visible);
                API.Api.POST("Subject/InsertUpdateColorSysSubjectItems", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteColorSysSubjectItemsByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("Subject/DeleteColorSysSubjectItemsByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the items for one FieldNameID as the raw DataTable from the POST, with no
        /// conversion of column types.
        /// </summary>
        public DataTable GetColorSysSubjectItemsByFieldNameID(string FieldNameID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("FieldNameID", FieldNameID);
                return API.Api.POST("Subject/GetColorSysSubjectItemsByFieldNameID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateVisibleColorSysSubjectItemsByID(string ID, bool Visible)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                // bool.ToString yields "True" or "False", so Visible reaches the endpoint as text,
                // like the string Visible sent by InsertUpdateColorSysSubjectItems.
                parameters.Add("Visible", Visible.ToString());
                API.Api.POST("Subject/UpdateVisibleColorSysSubjectItemsByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern as the ColorSys insert/update, with only ID, FieldNameID, Name and Visible
        /// sent.
        /// </summary>
        public void InsertUpdateStuffWarehouseSubjectItems(
            string ID, string FieldNameID, string Name, string Visible)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("FieldNameID", FieldNameID);
                parameters.Add("Name", Name);
                parameters.Add("Visible", Visible);
                API.Api.POST("Subject/InsertUpdateStuffWarehouseSubjectItems", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteStuffWarehouseSubjectItemsByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("Subject/DeleteStuffWarehouseSubjectItemsByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetStuffWarehouseSubjectItemsByFieldNameID(string FieldNameID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("FieldNameID", FieldNameID);
                return API.Api.POST("Subject/GetStuffWarehouseSubjectItemsByFieldNameID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateVisibleStuffWarehouseSubjectItemsByID(string ID, bool Visible)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                // Sends Visible as "True" or "False", the same conversion used for ColorSys items.
                parameters.Add("Visible", Visible.ToString());
                API.Api.POST("Subject/UpdateVisibleStuffWarehouseSubjectItemsByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Static cache shared by all SubjectManager instances; null means not loaded yet.
        /// </summary>
        static List<FormSubjectClass> _lstAllFormSubjectsFieldName;
        public static List<FormSubjectClass> AllListFormSubjectsFieldName
        {
            get
            {
                // The first read loads through a new instance with IsRefresh set to true; later
                // reads return the same list object until the setter replaces it. Setting null
                // makes the next read load again.
                if (_lstAllFormSubjectsFieldName != null)
                    return _lstAllFormSubjectsFieldName;

                // If loading throws, the field stays null, so the next read tries again.
                _lstAllFormSubjectsFieldName = new SubjectManager().GetAllFormSubjectsFieldName(true);
                return _lstAllFormSubjectsFieldName;
            }
            set
            {
                _lstAllFormSubjectsFieldName = value;
            }
        }

        /// <summary>
        /// Converts each returned row into a FormSubjectClass by reading fields through ToString
        /// and parsing them. A DBNull in FormSubjectID, FormTypeID, ForHeader or FieldNameID turns
        /// into an empty string and makes int.Parse or bool.Parse throw. One bad row therefore
        /// aborts the whole list.
        /// </summary>
        private List<FormSubjectClass> GetAllFormSubjectsFieldName(bool IsRefresh)
        {
            try
            {
                DataTable dt = new DataTable();
                List<FormSubjectClass> lstFormsubject = new List<FormSubjectClass>();

                parameters = new Dictionary<string, object>();
                // IsRefresh is posted as a bool value, not converted to a string as in the Visible
                // updates.
                parameters.Add("IsRefresh", IsRefresh);
                dt = API.Api.POST("Public/Stable/GetAllFormSubjectsFieldName", parameters, "root");

                // Row order from the DataTable is kept in the list.
                foreach (DataRow row in dt.Rows)
                    lstFormsubject.Add(new FormSubjectClass()
                    {
                        FormSubjectID = int.Parse(row["FormSubjectID"].ToString()),
                        SubjectName = row["SubjectName"].ToString(),
                        FormTypeID = int.Parse(row["FormTypeID"].ToString()),
                        ForHeader = bool.Parse(row["ForHeader"].ToString()),
                        FieldNameID = int.Parse(row["FieldNameID"].ToString()),
                        FieldNameName = row["FieldNameName"].ToString(),
                        FieldNameInputLanguage = row["FieldNameInputLanguage"].ToString(),
                        FieldNameVisible = row["FieldNameVisible"].GetType() == typeof(DBNull) ? (bool?)null : (bool?)(bool.Parse(row["FieldNameVisible"].ToString())),
                    });

                // Returned to the AllListFormSubjectsFieldName getter, which stores it as the
                // shared cache.
                return lstFormsubject;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Plain holder for one row of the form-subject field list, filled only by
    /// GetAllFormSubjectsFieldName in this class.
    /// </summary>
    public class FormSubjectClass
    {
        public Int32 FormSubjectID { get; set; }
        public String SubjectName { get; set; }
        public Int32 FormTypeID { get; set; }
        public Boolean ForHeader { get; set; }
        public Int32 FieldNameID { get; set; }
        public String FieldNameName { get; set; }
        public String FieldNameInputLanguage { get; set; }
        /// <summary>
        /// Nullable because the source column can be DBNull, which is mapped to null rather than
        /// false.
        /// </summary>
        public Boolean? FieldNameVisible { get; set; }
    }
}

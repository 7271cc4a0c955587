/*
 * Fetches colour-system subject items, header trees, headers with their lines and line colours,
 * and weighing rows from a remote service, and sends saves, deletes and weighing updates back. The
 * two plain list reads use API.Api.GET; every call that takes arguments uses API.Api.POST; each
 * call passes "root". GetColorSysHeaderAndLineByHeaderID unpacks a composite result and hands its
 * nested tables to GetLstColorSysLineItems and GetLstColorsItems. The List-returning readers first
 * call their DataTable-returning sibling and then map each row into a row object. Any exception is
 * caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Model.Table.ColorSys;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Client-side wrapper over the ColorSys web service endpoints; each method sends its arguments
    /// as named parameters and maps the returned DataTable.
    /// </summary>
    public class ColorSysManager
    {
        /// <summary>
        /// Shared by every call and replaced on each one, so one instance must not be used from two
        /// threads at once.
        /// </summary>
        Dictionary<string, object> parameters;

        /// <summary>
        /// Returns the service's table of visible subject items without mapping it;
        /// GetLstVisibleColorSysSubjectItems turns it into row objects.
        /// </summary>
        public DataTable GetVisibleColorSysSubjectItems()
        {
            try
            {
                return API.Api.GET("ColorSys/GetVisibleColorSysSubjectItems", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the header tree exactly as the service sends it; no columns are read or checked
        /// here.
        /// </summary>
        public DataTable GetColorSysHeaderItemsTree()
        {
            try
            {
                return API.Api.GET("ColorSys/GetColorSysHeaderItemsTree", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Item1 is the header table as received, while Item2 and Item3 come from the two line
        /// mappers below, so their items start marked Unchanged.
        /// </summary>
        public Tuple<DataTable, IList<ColorSysLineRow>, IList<ColorsOfColorSysLineRow>> GetColorSysHeaderAndLineByHeaderID(String ID)
        {
            try
            {
                // A fresh dictionary is built on each call because Add throws on a key that
                // already exists, so reusing the old instance would fail on the second call.
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                DataTable dt = API.Api.POST("ColorSys/GetColorSysHeaderAndLineByHeaderID", parameters, "root");
                // The service packs three tables into the first row of one result: cell 0 is the
                // header, cell 1 the lines and cell 2 the colours of those lines. An empty result
                // throws here on Rows[0].
                return new Tuple<DataTable, IList<ColorSysLineRow>, IList<ColorsOfColorSysLineRow>>((DataTable)dt.Rows[0][0]
                , GetLstColorSysLineItems((DataTable)dt.Rows[0][1]), GetLstColorsItems((DataTable)dt.Rows[0][2]));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The three arguments travel as strings, and the code part is computed by the service. The
        /// result is the first cell of the reply, converted to text.
        /// </summary>
        public string GetLastStringCodePartByColorID(string SubjectColorID, string SubstringStart, string SubstringLen)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SubjectColorID", SubjectColorID);
                parameters.Add("SubstringStart", SubstringStart);
                parameters.Add("SubstringLen", SubstringLen);
                DataTable dt = API.Api.POST("ColorSys/GetLastStringCodePartByColorID", parameters, "root");
                // The service returns its answer in the first cell; an empty result throws.
                return dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lines and their colours are sent as JSON text in one call so the header, lines and
        /// colours are saved together. The first cell of the reply is converted to the int result.
        /// </summary>
        public int InsertUpdateColorSystem3Tbl(DataTable DT_Lines, DataTable DT_ColorsOfLine, string HeaderID, string StringCode
            , string WeightPerPart, string UserID, string SubjectColorID, string HSubject1, string HSubject2, string HSubject3, string HSubject4, string HSubject5)
        {
            try
            {
                // The keys added below are the parameter names the endpoint receives, so renaming
                // one changes which value it gets.
                parameters = new Dictionary<string, object>();
                parameters.Add("DT_Lines", CommonManager.ToJsonFromObject(DT_Lines));
                parameters.Add("DT_ColorsOfLine", CommonManager.ToJsonFromObject(DT_ColorsOfLine));
                parameters.Add("HeaderID", HeaderID);
                parameters.Add("StringCode", StringCode);
                parameters.Add("WeightPerPart", WeightPerPart);
                parameters.Add("UserID", UserID);
                parameters.Add("SubjectColorID", SubjectColorID);
                parameters.Add("HSubject1", HSubject1);
                parameters.Add("HSubject2", HSubject2);
                parameters.Add("HSubject3", HSubject3);
                parameters.Add("HSubject4", HSubject4);
                parameters.Add("HSubject5", HSubject5);
                DataTable dt = API.Api.POST("ColorSys/InsertUpdateColorSystem3Tbl", parameters, "root");
                // An empty reply throws on Rows[0] instead of returning a default.
                return dt.Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls GetVisibleColorSysSubjectItems and builds one ColorSysSubjectItemsRow per data
        /// row. The two ID columns go through ToInt32 and the text columns through ToString. A
        /// reply with zero rows gives an empty list, and a missing column makes the DataRow indexer
        /// throw.
        /// </summary>
        public List<ColorSysSubjectItemsRow> GetLstVisibleColorSysSubjectItems()
        {
            try
            {
                // This empty table is replaced by the call result a few lines below.
                DataTable dt = new DataTable();
                List<ColorSysSubjectItemsRow> lst = new List<ColorSysSubjectItemsRow>();

                dt = GetVisibleColorSysSubjectItems();

                // Unlike the line mappers, this loop does not check the table for null before
                // reading dt.Rows.
                foreach (DataRow row in dt.Rows)
                    lst.Add(new ColorSysSubjectItemsRow()
                    {
                        ID = row["ID"].ToInt32(),
                        FieldNameID = row["FieldNameID"].ToInt32(),
                        Name = row["Name"].ToString(),
                        NameEng = row["NameEng"].ToString(),
                        Code = row["Code"].ToString(),
                    });

                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps line rows into ColorSysLineRow items. CreateDateTime is cast straight to DateTime
        /// and converted with ToPersianDate(false), so a DBNull in that column throws
        /// InvalidCastException. PartNo becomes null on DBNull and otherwise goes through ToInt32.
        /// Each item gets RowStatus.Unchanged, the state of a row loaded from the service before
        /// any edit.
        /// </summary>
        public IList<ColorSysLineRow> GetLstColorSysLineItems(DataTable dt)
        {
            try
            {
                // A BindingList so a bound grid sees rows being added or removed; a null or DBNull
                // table gives an empty list, not null.
                IList<ColorSysLineRow> ElementList = new BindingList<ColorSysLineRow>();
                if (!dt.IsNullOrDBNull())
                    foreach (DataRow row in dt.Rows)
                        ElementList.Add(new ColorSysLineRow()
                        {
                            ID = row["ID"].ToInt32(),
                            ColorSysHeaderID = row["ColorSysHeaderID"].ToInt32(),
                            ColorPartCode = row["ColorPartCode"].ToString(),
                            CreateDateTime = ((DateTime)row["CreateDateTime"]).ToPersianDate(false),
                            PartNo = row["PartNo"].GetType() == typeof(DBNull) ? null : (int?)row["PartNo"].ToInt32(),
                            Subject1 = row["Subject1"].ToString(),
                            Subject2 = row["Subject2"].ToString(),
                            Subject3 = row["Subject3"].ToString(),
                            Subject4 = row["Subject4"].ToString(),
                            Subject5 = row["Subject5"].ToString(),
                            StatusOfItem = RowStatus.Unchanged
                        });

                return ElementList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps colour rows by turning each cell into text and parsing it, so a column that is not
        /// numeric, or a Weighed cell that is not a boolean string such as "True", throws a
        /// FormatException. WeighingUserID, WeighedPartNo and SubjectBaseColorID become null on
        /// DBNull, while WeighingDateTime becomes an empty string instead. Every item starts as
        /// Unchanged.
        /// </summary>
        public IList<ColorsOfColorSysLineRow> GetLstColorsItems(DataTable dt)
        {
            try
            {
                IList<ColorsOfColorSysLineRow> ElementList = new BindingList<ColorsOfColorSysLineRow>();
                if (!dt.IsNullOrDBNull())
                    foreach (DataRow row in dt.Rows)
                        ElementList.Add(new ColorsOfColorSysLineRow()
                        {
                            LineColorsID = int.Parse(row["LineColorsID"].ToString()),
                            ColorSysLineID = int.Parse(row["ColorSysLineID"].ToString()),
                            ColorQty = decimal.Parse(row["ColorQty"].ToString()),
                            Weighed = bool.Parse(row["Weighed"].ToString()),
                            WeighingUserID = row["WeighingUserID"].GetType() == typeof(DBNull) ? null : (int?)(int.Parse(row["WeighingUserID"].ToString())),
                            WeighingUserFullName = row["WeighingUserFullName"].ToString(),
                            WeighingDateTime = row["WeighingDateTime"].GetType() == typeof(DBNull) ? "" : ((DateTime)row["WeighingDateTime"]).ToPersianDate(false),
                            WeighedPartNo = row["WeighedPartNo"].GetType() == typeof(DBNull) ? null : (int?)(int.Parse(row["WeighedPartNo"].ToString())),
                            SubjectBaseColorID = row["SubjectBaseColorID"].GetType() == typeof(DBNull) ? null : (int?)(int.Parse(row["SubjectBaseColorID"].ToString())),
                            StatusOfItem = RowStatus.Unchanged
                        });

                return ElementList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The reply is discarded, so the only sign of failure the caller gets is an exception from
        /// the POST.
        /// </summary>
        public void DeleteColorSysHeaderByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("ColorSys/DeleteColorSysHeaderByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Like the header delete, only the ID string is sent and the reply is ignored.
        /// </summary>
        public void DeleteColorSysLineByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("ColorSys/DeleteColorSysLineByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends one ID for a line-colour record and ignores the reply.
        /// </summary>
        public void DeleteColorSysLineColorsByID(String ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("ColorSys/DeleteColorSysLineColorsByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All three values are sent as strings, Weighed included, and nothing is read from the
        /// reply.
        /// </summary>
        public void UpdateWeighingColorSysLineColors(string Weighed, string LineColorsID, string WeighingUserID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Weighed", Weighed);
                parameters.Add("LineColorsID", LineColorsID);
                parameters.Add("WeighingUserID", WeighingUserID);
                API.Api.POST("ColorSys/UpdateWeighingColorSysLineColors", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the raw colour rows of one line; GetLstColorSysLineColorsByLine maps them and
        /// reads LinePartNo.
        /// </summary>
        public DataTable GetColorSysLineColorsByLine(string LineCode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("LineCode", LineCode);
                return API.Api.POST("ColorSys/GetColorSysLineColorsByLine", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one WeighingColorsOfColorSysLineRow per colour row of the line and reports the
        /// line's part number through LinePartNo. Compared with GetLstColorsItems, a DBNull
        /// WeighedPartNo becomes 0 rather than null, WeighingDateTime is parsed from text with
        /// DateTime.Parse rather than cast, and the user name column is WeighingFullUserName.
        /// Example: a line with two colour rows whose first row has LinePartNo 3 returns two items
        /// and sets LinePartNo to 3.
        /// </summary>
        public List<WeighingColorsOfColorSysLineRow> GetLstColorSysLineColorsByLine(string LineCode, out int LinePartNo)
        {
            try
            {
                // The out parameter must be assigned before the method returns; setting it first
                // leaves 0 when the table is null or has no rows.
                LinePartNo = 0;
                List<WeighingColorsOfColorSysLineRow> lst = new List<WeighingColorsOfColorSysLineRow>();
                DataTable dt = GetColorSysLineColorsByLine(LineCode);
                // A null or DBNull table skips both the mapping and the LinePartNo read, giving an
                // empty list and 0.
                if (!dt.IsNullOrDBNull())
                {
                    foreach (DataRow row in dt.Rows)
                        lst.Add(new WeighingColorsOfColorSysLineRow()
                        {
                            LineColorsID = int.Parse(row["LineColorsID"].ToString()),
                            ColorQty = decimal.Parse(row["ColorQty"].ToString()),
                            Weighed = bool.Parse(row["Weighed"].ToString()),
                            WeighingUserID = row["WeighingUserID"].GetType() == typeof(DBNull) ? null : (int?)(int.Parse(row["WeighingUserID"].ToString())),
                            WeighingFullUserName = row["WeighingFullUserName"].ToString(),
                            WeighingDateTime = row["WeighingDateTime"].GetType() == typeof(DBNull) ? "" : DateTime.Parse(row["WeighingDateTime"].ToString()).ToPersianDate(false),
                            WeighedPartNo = row["WeighedPartNo"].GetType() == typeof(DBNull) ? 0 : int.Parse(row["WeighedPartNo"].ToString()),
                            ColorColors = row["ColorColors"].GetType() == typeof(DBNull) ? null : (int?)(int.Parse(row["ColorColors"].ToString())),
                            ColorCode = row["ColorCode"].ToString(),
                            ColorName = row["ColorName"].ToString(),
                            ColorNameEng = row["ColorNameEng"].ToString(),
                        });

                    // LinePartNo is read from the first row only, so every row of one line is
                    // expected to carry the same value; it stays 0 when the table is null or the
                    // column is DBNull.
                    if (dt.Rows.Count > 0)
                        LinePartNo = dt.Rows[0]["LinePartNo"].GetType() == typeof(DBNull) ? 0 : dt.Rows[0]["LinePartNo"].ToInt32();
                }
                // The list is never null, though it may be empty.
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

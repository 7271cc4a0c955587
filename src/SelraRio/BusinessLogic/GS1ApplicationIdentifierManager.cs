/*
 * Reads and writes links between GTINs and GS1 application identifiers, mostly through the `Api`
 * client's DataTable-returning POST with string-valued parameter dictionaries. The rows that come
 * back are mapped by hand into row objects. The visible-identifier list is cached in a static
 * field shared by every instance and is loaded on first read. For info rows, each identifier
 * number is turned into a control-name prefix. One delete bypasses the API and runs SQL through
 * `TransactionManager`.
 */
using API;
using SharedLibrary;
using Model.Table.GS1ApplicationIdentifier;
using Model.View;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class GS1ApplicationIdentifierManager
    {
        /// <summary>
        /// Shared cache behind `GS1ApplicationIdentifierVisibleList`. It stays null until the first
        /// read.
        /// </summary>
        private static List<GS1ApplicationIdentifierRow> _GS1ApplicationIdentifierVisibleList;
        /// <summary>
        /// Replaced by a new dictionary on every call, so it only ever holds the values of the most
        /// recent request.
        /// </summary>
        private Dictionary<string, object> parameters;
        //-----------------

        public static List<GS1ApplicationIdentifierRow> GS1ApplicationIdentifierVisibleList
        {
            // The first read calls the API with Visible=true and keeps the result. Assigning null
            // through the setter makes the next read fetch again.
            get
            {
                if (_GS1ApplicationIdentifierVisibleList == null)
                    _GS1ApplicationIdentifierVisibleList = new GS1ApplicationIdentifierManager().GetGS1ApplicationIdentifierByVisible(true);
                return _GS1ApplicationIdentifierVisibleList;
            }
            set
            {
                _GS1ApplicationIdentifierVisibleList = value;
            }
        }

        public List<GS1ApplicationIdentifierRow> GetGS1ApplicationIdentifierByVisible(bool Visible)
        {
            parameters = new Dictionary<string, object>();
            // The bool is sent as the string "True" or "False".
            parameters.Add("Visible", Visible.ToString());
            return FillGS1ApplicationIdentifierList(Api.POST("GS1ApplicationIdentifier/GetGS1ApplicationIdentifierByVisible", parameters, "root"));
        }

        /// <summary>
        /// Every listed column must exist in the table; a missing column makes the `DataRow`
        /// indexer throw.
        /// </summary>
        private List<GS1ApplicationIdentifierRow> FillGS1ApplicationIdentifierList(DataTable dt)
        {
            List<GS1ApplicationIdentifierRow> temp = new List<GS1ApplicationIdentifierRow>();
            foreach (DataRow dr in dt.Rows)
            {
                temp.Add(new GS1ApplicationIdentifierRow
                {
                    AI = dr["AI"].ToInt32(),
                    Name = dr["Name"].ToString(),
                    NameEng = dr["NameEng"].ToString(),
                    Description = dr["Description"].ToString(),
                    SimpleFormat = dr["SimpleFormat"].ToString(),
                    RegExpression = dr["RegExpression"].ToString(),
                    FNC1Required = dr["FNC1Required"].ToBoolean(),
                    OrderNo = dr["OrderNo"].ToInt32(),
                    Visible = dr["Visible"].ToBoolean()
                });
            }
            return temp;
        }

        public List<GS1ApplicationIdentifierInfoRow> GetGS1ApplicationIdentifierInfoByGTIN(string GTIN)
        {
            parameters = new Dictionary<string, object>();
            parameters.Add("GTIN", GTIN);
            return FillGS1ApplicationIdentifierInfoList(Api.POST("GS1ApplicationIdentifier/GetGS1ApplicationIdentifierInfoByGTIN", parameters, "root"));
        }

        private List<GS1ApplicationIdentifierInfoRow> FillGS1ApplicationIdentifierInfoList(DataTable dt)
        {
            List<GS1ApplicationIdentifierInfoRow> temp = new List<GS1ApplicationIdentifierInfoRow>();
            foreach (DataRow dr in dt.Rows)
            {
                // `ControlName` joins the prefix for the row's GS1AI with `NameEng`. For example,
                // GS1AI 10 with NameEng "Abc" gives "txtAbc", and an unlisted AI gives just "Abc".
                temp.Add(new GS1ApplicationIdentifierInfoRow
                {
                    ID = dr["ID"].ToInt32(),
                    GTIN = dr["GTIN"].ToString(),
                    GS1AI = dr["GS1AI"].ToInt32(),
                    IsRequired = dr["IsRequired"].ToBoolean(),
                    ControlName = GetPrefixByAI(dr["GS1AI"].ToInt32())+dr["NameEng"].ToString(),
                    NameEng = dr["NameEng"].ToString()
                });
            }
            return temp;
        }

        /// <summary>
        /// Maps an identifier number to a control-name prefix: 1, 10 and 30 give "txt", 11 and 17
        /// give "dpk", and any other value gives an empty prefix.
        /// </summary>
        private string GetPrefixByAI(int AI)
        {
            switch(AI)
            {
                // `01` is simply the integer 1; the leading zero has no effect.
                case 01:
                case 10:
                case 30:
                    return "txt";                    
                case 11:
                case 17:
                    return "dpk";
                default:
                    return "";                    
            }            
        }


        public void DeleteGS1ApplicationIdentifierXGTINByGTIN(string GTIN)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GTIN", GTIN);
                // The returned table is ignored.
                Api.POST("GS1ApplicationIdentifier/DeleteGS1ApplicationIdentifierXGTINByGTIN", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteSerialGS1ApplicationIdentifierXGTINByGTIN(string GTIN)
        {
            try
            {
                // Single quotes are doubled before the GTIN is placed in the literal, so "A'B"
                // becomes 'A''B'. A null GTIN concatenates as an empty literal. Only rows whose
                // GS1AI is 21 are removed.
                var Query = "DELETE FROM GS1ApplicationIdentifierXGTIN WHERE (GTIN = '"+ GTIN?.Replace("'", "''") + "') AND (GS1AI = 21)";
                // Unlike the other methods, this one runs SQL directly through
                // `TransactionManager` instead of the API.
                TransactionManager.ExecuteQueryVoid(Query);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// `IsRequired` defaults to true. Every value, including the int and the bool, is sent as a
        /// string, and the same route handles both insert and update.
        /// </summary>
        public void SaveGS1ApplicationIdentifierXGTIN(string ID, string GTIN,int GS1AI, bool IsRequired=true)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("GTIN", GTIN);
                parameters.Add("GS1AI", GS1AI.ToString());
                parameters.Add("IsRequired", IsRequired.ToString());
                Api.POST("GS1ApplicationIdentifier/InsertUpdateGS1ApplicationIdentifierXGTIN", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using API;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Quality-control verdicts (VerifiedGoods) of the goods of one product.
    /// </summary>
    public class VerifiedGoodsManager
    {
        Dictionary<string, object> parameters;
        int ProductID;

        public VerifiedGoodsManager(int ProductID)
        {
            this.ProductID = ProductID;
        }

        /// <summary>
        /// The last verdict of the good: 1 accepted, 0 rejected; null when it was never checked.
        /// </summary>
        public int? GetVerifiedStatusByID(int GoodID)
        {
            try
            {
                DataTable dt = GetLastVerifiedIDByGoodID(GoodID.ToString());
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt.Rows[0]["IsVerified"].ToIntNull();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The last verdict row of the good (ID first, then UserID, IsVerified and Comment).
        /// </summary>
        public DataTable GetLastVerifiedIDByGoodID(string GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodsID", GoodID);
                parameters.Add("ProductID", ProductID.ToString());
                return Api.POST("VerifiedGoods/GetLastVerifiedIDByGoodID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveVerifiedGoods(string GoodsID, string UserID, string IsVerified, string GoodsErrorIDs, string Comment, string CreateDateTime)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodsID", GoodsID);
                parameters.Add("UserID", UserID);
                parameters.Add("IsVerified", IsVerified);
                parameters.Add("GoodsErrorIDs", GoodsErrorIDs);
                parameters.Add("Comment", Comment);
                parameters.Add("CreateDateTime", CreateDateTime);
                parameters.Add("ProductID", ProductID.ToString());
                Api.POST("VerifiedGoods/SaveVerifiedGoods", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The defects a verdict can name (IDGoodsError, Name).
        /// </summary>
        public DataTable GetGoodsError()
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                return Api.POST("VerifiedGoods/GetGoodsError", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The query of the QC report: every verdict of the goods that WhereClause (a WHERE on Good)
        /// selects, newest last.
        /// </summary>
        public string GetQCInfo(string WhereClause)
        {
            StringBuilder sbSqlQuery = new StringBuilder();
            sbSqlQuery.Append(" SELECT VerifiedGoods.ID, Good.Serial, VerifiedGoods.GoodsID, GoodCode.GoodCode, GoodCode.SecGoodCode, GoodCode.GoodCodeName, ");
            sbSqlQuery.Append(" VerifiedGoods.IsVerified, VerifiedGoods.CreateDateTime, VerifiedGoods.UserID, Users.UserName, VerifiedGoods.Comment ");
            sbSqlQuery.Append(" FROM VerifiedGoods INNER JOIN Good ON Good.ID = VerifiedGoods.GoodsID ");
            sbSqlQuery.Append(" INNER JOIN GoodCode ON GoodCode.ID = Good.GoodCodeID ");
            sbSqlQuery.Append(" LEFT OUTER JOIN Users ON Users.ID = VerifiedGoods.UserID ");
            sbSqlQuery.Append(WhereClause);
            sbSqlQuery.Append(" ORDER BY VerifiedGoods.CreateDateTime ");
            return sbSqlQuery.ToString();
        }
    }
}

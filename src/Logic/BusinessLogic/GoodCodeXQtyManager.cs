/*
 * Maintains rows that link a good code to a GTIN and up to two quantities, through the
 * GoodCodeXQty endpoints: lookup, insert, update, delete and a combined CRUD call. The single-row
 * methods fill the shared parameters dictionary with string values and call the untyped Api.POST,
 * which returns a DataTable. CrudGoodCodeXQty instead posts a CrudModel and unwraps the table from
 * a typed root object.
 */
using API;
using Common;
using Model;
using SharedLibrary;
using SharedLibrary.GoodCodeXQty;
using System;
using System.Collections.Generic;
using System.Data;

namespace Logic.BusinessLogic
{
    public class GoodCodeXQtyManager
    {
        #region Defination
        /// <summary>
        /// Each untyped call assigns a new dictionary here before adding keys, so no keys carry
        /// over and Dictionary.Add cannot meet a duplicate.
        /// </summary>
        Dictionary<string, object> parameters;
        #endregion

        #region GetGoodCodeXQtyWithGoodCodeIDAndGTIN
        /// <summary>
        /// بازیابی شماره بارکدهای وابسته به اقلام
        /// </summary>
        /// <returns></returns>
        public DataTable GetGoodCodeXQtyByGoodCodeIDAndGTIN(int GoodCodeID, string GTIN)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("GTIN", GTIN);

                return Api.POST("GoodCodeXQty/GetGoodCodeXQtyWithGoodCodeIDAndGTIN", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteGoodCodeXQtyByID
        /// <summary>
        /// حذف شماره بارکد
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteGoodCodeXQtyByID(int ID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());

                // Deletes by row ID alone, and the response is not read.
                Api.POST("GoodCodeXQty/DeleteGoodCodeXQtyByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

        #region InsertGoodCodeXQty

        /// <summary>
        /// درج یک شماره بارکد
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="GoodCodeID"></param>
        /// <param name="GTIN"></param>
        /// <param name="Qty"></param>
        /// <param name="IsActive"></param>
        /// <returns></returns>
        public DataTable InsertGoodCodeXQty(
            int? ID, int GoodCodeID, string GTIN,
            decimal? Qty, decimal? Qty2, bool IsActive)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                // ID is nullable, and ToString on an int? with no value gives an empty string. A
                // new row is therefore sent with an empty ID text rather than null.
                parameters.Add("ID", ID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("GTIN", GTIN);
                // A quantity that IsNullOrEmpty reports as empty is sent as null. Any other
                // quantity goes through decimal.ToString, which uses the current culture; for
                // example, 2.5 becomes "2,5" where the decimal separator is a comma.
                parameters.Add("Qty", Qty.IsNullOrEmpty() ? null : Qty.ToString());
                parameters.Add("Qty2", Qty2.IsNullOrEmpty() ? null : Qty2.ToString());
                // IsActive is sent as "True" or "False", the output of bool.ToString.
                parameters.Add("IsActive", IsActive.ToString());

                return Api.POST("GoodCodeXQty/InsertGoodCodeXQty", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

        #region UpdateGoodCodeXQty

        /// <summary>
        /// ویرایش یک شماره بارکد
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="GoodCodeID"></param>
        /// <param name="GTIN"></param>
        /// <param name="Qty"></param>
        /// <param name="IsActive"></param>
        /// <returns></returns>
        public DataTable UpdateGoodCodeXQty(
            int ID, int GoodCodeID, string GTIN,
            decimal? Qty, decimal? Qty2, bool IsActive)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                // Uses the same parameters as InsertGoodCodeXQty, except that ID is a non-nullable
                // int here, so an update always sends a numeric ID.
                parameters.Add("ID", ID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("GTIN", GTIN);
                parameters.Add("Qty", Qty.IsNullOrEmpty()?null: Qty.ToString());
                parameters.Add("Qty2", Qty2.IsNullOrEmpty() ? null : Qty2.ToString());
                parameters.Add("IsActive", IsActive.ToString());

                return Api.POST("GoodCodeXQty/UpdateGoodCodeXQty", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

        public DataTable CrudGoodCodeXQty(CrudModel GoodCodeXQtyCrudModel)
        {
            #region Prepare
            string postAddress = "GoodCodeXQty/CrudGoodCodeXQty";
            #endregion
            try
            {

                var result = Api.POST<RootClassObj<DataTable>>(postAddress, GoodCodeXQtyCrudModel);
                // A failed call or a null wrapper gives an empty DataTable instead of null.
                // Otherwise the table held in root is returned as it is.
                if (result.IsSuccess && !result.Data.IsNull())
                {
                    return result.Data.root;
                }
                return new DataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

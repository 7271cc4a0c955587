/*
 * Loads the list of cultures from the server and applies one of them to the current thread.
 * CultureList and CultureID are static and filled lazily on first read, so every instance shares
 * them. CultureID looks up General.LanguageCulture, which PreparationCultures sets.
 */
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using Utility.Classes;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class CultureManager
    {
        #region GLOBAL
        Dictionary<string, object> parameters;
        private static List<CultureClass> cultureList;
        public static List<CultureClass> CultureList
        {
            get
            {
                if (cultureList != null)
                    return cultureList;

                // The list is loaded once with IsRefresh set to true; assigning null through the
                // setter makes the next read load it again.
                cultureList = new CultureManager().GetCulturesList(true);
                return cultureList;

            }
            set
            {
                cultureList = value;
            }
        }
        private static int? cultureID;
        public static int CultureID
        {
            get
            {
                if (cultureID != null)
                    return (int)cultureID;

                // First throws when no listed culture matches. Once cached, the ID is not
                // recomputed if General.LanguageCulture changes later. For example, a list entry
                // of {ID = 2, culture = "fa-IR"} yields 2 until the setter assigns another value.
                cultureID = CultureList.First(f => f.culture == General.LanguageCulture).ID;
                return (int)cultureID;
            }
            set
            {
                cultureID = value;
            }
        }
        #endregion

        public List<CultureClass> GetCulturesList(bool IsRefresh)
        {
            try
            {
                List<CultureClass> colList = new List<CultureClass>();
                parameters = new Dictionary<string, object>();
                parameters.Add("IsRefresh", IsRefresh);
                DataTable dt = API.Api.POST("Public/Stable/GetCultures", parameters);
                foreach (DataRow row in dt.Rows)
                {
                    colList.Add(new CultureClass
                    {
                        ID = Convert.ToInt32(row["ID"]),
                        culture = row["Culture"].ToString(),
                        LanguageName = row["LanguageName"].ToString(),
                        IsDefault = !(row["IsDefault"] is DBNull) && Convert.ToBoolean(row["IsDefault"]),
                    });
                }
                return colList;
            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void PreparationCultures(string Cul)
        {
            try
            {
                // A null or empty Cul falls back to the single default culture; Single throws if
                // the list has no default or more than one.
                General.LanguageCulture = Cul.IsNullOrEmpty() ? CultureList.Single(s => s.IsDefault).culture : Cul;
                // Resources load from the program assembly, which holds the Utility part.
                General.ResManager = new CustomResourceManager("Utility.Resource." + General.LanguageCulture, typeof(CultureManager).Assembly);
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(General.LanguageCulture);
                // Both thread properties hold the same CultureInfo object, so the '.' separator
                // applies to number formatting and parsing as well as to UI text.
                Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator = ".";
                General.LanguageIsRtl = Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

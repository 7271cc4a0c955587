/*
 * Manages menu records for a product through the remote API: insert or update, list, single lookup
 * by ID or by name, and delete. GetMenu is the only method that maps rows into MenuClass objects,
 * while the lookups return the raw DataTable. Each method replaces the shared parameter dictionary
 * before posting. IDs are passed as text, and an int product ID is converted first.
 */
using API;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class MenuManager
    {
        Dictionary<string, Object> parameters;
        /// <summary>
        /// ID, ProductID and MenuName are posted as the strings given, and only Visible is
        /// converted.
        /// </summary>
        public void InsertUpdateMenu(string ID, string ProductID, string MenuName,bool Visible)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ID", ID);
                parameters.Add("ProductID", ProductID);
                parameters.Add("MenuName", MenuName);
                // The bool goes out as "True" or "False", which Convert.ToBoolean in GetMenu would
                // accept if the API returned it unchanged.
                parameters.Add("Visible", Visible.ToString());

                Api.POST("Menu/InsertUpdateMenu", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds one MenuClass per returned row, and an empty result gives an empty list.
        /// </summary>
        public List<MenuClass> GetMenu(string ProductID)
        {
            try
            {
                List<MenuClass> list = new List<MenuClass>();

                parameters = new Dictionary<string, Object>();
                parameters.Add("ProductID", ProductID);
                DataTable dt = Api.POST("Menu/GetMenu", parameters, "root");
                foreach (DataRow row in dt.Rows)
                {
                    MenuClass Menu = new MenuClass();
                    // Each column is turned into text and then parsed. A DBNull value becomes an
                    // empty string, and Convert.ToInt32 or Convert.ToBoolean then throws
                    // FormatException, which ends the whole listing.
                    Menu.ID = Convert.ToInt32(row["ID"].ToString());
                    Menu.MenuName = row["MenuName"].ToString();
                    Menu.ProductID = Convert.ToInt32(row["ProductID"].ToString());
                    // Convert.ToBoolean accepts "True" or "false" in any letter case, with
                    // surrounding whitespace, but not "1" or "0".
                    Menu.Visible = Convert.ToBoolean(row["Visible"].ToString());
                    Menu.HasCustomization = Convert.ToBoolean(row["HasCustomization"].ToString());
                    list.Add(Menu);
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike GetMenu, returns the API table unmapped.
        /// </summary>
        public DataTable GetMenuByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ID", ID);
                return Api.POST("Menu/GetMenuByID", parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteMenu(string ID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ID", ID);
                Api.POST("Menu/DeleteMenu", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ProductID is an int here but a string in the other methods, and it is converted to text
        /// before posting.
        /// </summary>
        public DataTable GetMenuByMenuName(int ProductID, string MenuName)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("MenuName", MenuName);
                return Api.POST("Menu/GetMenuByMenuName", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
    }
}

/*
 * Reads, saves and deletes print serial part records through the API, and turns the raw table into
 * clsPrintSerialParts objects. Each read or write method builds its parameters, posts to a
 * PrintSerialParts endpoint and returns the DataTable or first cell it gets back. The list methods
 * pass the full GET result through FillFromToList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;
namespace SelraRio.BusinessLogic
{
   public class PrintSerialPartsManager
   {
      /// <summary>
      /// Reassigned before each post, so it holds only the values of the last call.
      /// </summary>
      private Dictionary<string, object> parameters;
      
      public  DataTable GetPrintSerialParts()
      {
         try
         {
            return Api.GET("PrintSerialParts/GetPrintSerialParts");
         }
         catch (Exception e)
         {
            throw e;
         }
      }
      public  List<clsPrintSerialParts> GetPrintSerialPartsList()
      {
         try
         {
            return FillFromToList(GetPrintSerialParts());
         }
         catch (Exception e)
         {
            throw e;
         }
      }
      public List<clsPrintSerialParts> GetPrintSerialPartsFilter()
      {
         // Gives the same list as GetPrintSerialPartsList, with no filter applied and no
         // catch-and-rethrow around it.
         return FillFromToList(GetPrintSerialParts());

      }

      public  DataTable GetPrintSerialPartsByID(string ID)
      {
         try
         {
            parameters = new Dictionary<string, object>();
            parameters.Add("ID", ID);
            return Api.POST("PrintSerialParts/GetPrintSerialPartsByID", parameters);
         }
         catch (Exception e)
         {
            throw e;
         }
      }
      public int SavePrintSerialParts(string ID, string PropID, string LastSerial, string UserID, string Date, string Comment)
      {
         try
         {
            parameters = new Dictionary<string, object>();
            parameters.Add("ID", ID);
            parameters.Add("PropID", PropID);
            parameters.Add("LastSerial", LastSerial);
            parameters.Add("UserID", UserID);
            parameters.Add("Date", Date);
            parameters.Add("Comment", Comment);
            // The first cell of the save response, row 0 column 0, is parsed as the returned int.
            // An empty table or a non-numeric cell throws.
            return int.Parse( Api.POST("PrintSerialParts/SavePrintSerialParts", parameters).Rows[0][0].ToString());
         }
         catch (Exception e)
         {
            throw e;
         }
      }
      public  void DeletePrintSerialPartsByID(string ID)
      {
         try
         {
            parameters = new Dictionary<string, object>();
            parameters.Add("ID", ID);
            Api.POST("PrintSerialParts/DeletePrintSerialPartsByID", parameters);
         }
         catch (Exception e)
         {
            throw e;
         }
      }
      /// <summary>
      /// ID, PropID, Lastserial and UserID must be numeric text, because int.Parse throws on an
      /// empty or non-numeric cell, and a DBNull cell turns into empty text. Date and Comment
      /// become "" when the cell is DBNull.
      /// </summary>
      private List<clsPrintSerialParts> FillFromToList(DataTable dt)
      {
         List<clsPrintSerialParts> list = new List<clsPrintSerialParts>();
         foreach (DataRow dr in dt.Rows)
         {
            clsPrintSerialParts clsPrintSerialParts = new clsPrintSerialParts()
            {
               ID = int.Parse(dr["ID"].ToString()),
               PropID = int.Parse(dr["PropID"].ToString()),
               Lastserial = int.Parse(dr["Lastserial"].ToString()),
               UserID = int.Parse(dr["UserID"].ToString()),
               Date = dr["Date"] == DBNull.Value ? "" : (string)dr["Date"],
               Comment = dr["Comment"] == DBNull.Value ? "" : (string)dr["Comment"]
            };
            list.Add(clsPrintSerialParts);
         }
         return list;
      }
      public  DataTable GetPrintSerialPartsByPropID(string ID)
      {
         try
         {
            parameters = new Dictionary<string, object>();
            parameters.Add("ID", ID);
            // The argument is sent under the key "ID", the same key that GetPrintSerialPartsByID
            // uses.
            return Api.POST("PrintSerialParts/GetPrintSerialPartsByPropID", parameters);
         }
         catch (Exception e)
         {
            throw e;
         }
      }
   }
}

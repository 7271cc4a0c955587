/*
 * Sends machine plan data to the remote API and reads it back, with one endpoint per method. A
 * plan is saved as an ID, a machine ID, sixteen colour strings and an effective date. Plans can be
 * fetched by that date or by machine ID, and deleted by ID together with a date. Each call builds
 * a fresh parameter dictionary, and the fetch methods return the API DataTable without mapping it
 * into objects.
 */
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class MachinePlanManager
    {
        /// <summary>
        /// Overwritten by every method before use, so parameters never carry over from one request
        /// to the next.
        /// </summary>
        Dictionary<string, Object> parameters;

        /// <summary>
        /// Colour parameters are named ColorXY, with X being 1 or 2 and Y running from 1 to 8,
        /// which gives sixteen values. Each is posted under a key equal to its parameter name, so
        /// renaming one means changing its key string too.
        /// </summary>
        public void SaveMachinePlan(string ID, string MachineID, string Color11, string Color21, string Color12, string Color22, string Color13,
            string Color23, string Color14, string Color24, string Color15, string Color25, string Color16, string Color26, string Color17, string Color27,
            string Color18, string Color28, DateTime AffectDate)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ID", ID);
                parameters.Add("MachineID", MachineID);
                parameters.Add("Color11", Color11);
                parameters.Add("Color21", Color21);
                parameters.Add("Color12", Color12);
                parameters.Add("Color22", Color22);
                parameters.Add("Color13", Color13);
                parameters.Add("Color23", Color23);
                parameters.Add("Color14", Color14);
                parameters.Add("Color24", Color24);
                parameters.Add("Color15", Color15);
                parameters.Add("Color25", Color25);
                parameters.Add("Color16", Color16);
                parameters.Add("Color26", Color26);
                parameters.Add("Color17", Color17);
                parameters.Add("Color27", Color27);
                parameters.Add("Color18", Color18);
                parameters.Add("Color28", Color28);
                // DateTime.ToString() without a format uses the current culture, so the date text
                // the API receives depends on the culture of the running thread. The same holds
                // for every date sent in this class.
                parameters.Add("AffectDate", AffectDate.ToString());
                Api.POST("MachinePlan/InsertUpdateMachinePlan", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The date is converted to culture-formatted text in the same way as when saving.
        /// </summary>
        public DataTable GetMachinePlanByAffectDate(DateTime AffectDate)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("AffectDate", AffectDate.ToString());
                return Api.POST("MachinePlan/GetMachinePlanByAffectDate", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The lookup value is the machine ID passed as MachineID, not the plan ID.
        /// </summary>
        public DataTable GetMachinePlanByID(string MachineID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("MachineID", MachineID);
                return Api.POST("MachinePlan/GetMachinePlanByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Both the plan ID and DeleteDate are posted, and the date is formatted by the current
        /// culture like the other dates.
        /// </summary>
        public void DeleteMachnePlanByID(string ID, DateTime DeleteDate)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ID", ID);
                parameters.Add("DeleteDate", DeleteDate.ToString());
                Api.POST("MachinePlan/DeleteMachnePlanByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

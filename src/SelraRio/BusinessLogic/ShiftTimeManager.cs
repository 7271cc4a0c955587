/*
 * Wraps the ShiftTime API endpoints that read and write shifts and their per-day start and end
 * times. A shift and its day times are saved and deleted through separate endpoints, keyed by the
 * integer shift id sent as text. GetShiftTime maps the raw table into nested ShiftTime objects
 * through FillShiftTimeList. GetStartShiftTime and GetShiftTimeByID then slice that full list in
 * memory rather than sending a narrower request. Each posting call rebuilds the shared parameters
 * dictionary first.
 */
using SelraRio.BusinessLogic;
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SelraRio.BusinessLogic
{
   
    public class ShiftTimeManager
    {
        /// <summary>
        /// Rebuilt by every posting method, so keys from one call never reach the next.
        /// </summary>
        private Dictionary<string, object> parameters;

        public DataTable GetShift()
        {
            try
            {
                DataTable dt= Api.GET("ShiftTime/GetShift", "root");

                // The column-to-type map names only ID with int, and ToFormatedDataTable receives
                // it to shape the returned table.
                Dictionary<string, Type> intColumn = new Dictionary<string, Type>();
                intColumn.Add("ID", typeof(int));

                return dt.ToFormatedDataTable(intColumn);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetShiftTimeById(int ShiftId)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ShiftId", ShiftId.ToString());
                using (DataTable dt = Api.POST("ShiftTime/GetShiftTimeById", parameters,"root"))
                {
                    // An empty result means the shift has no time rows. The method reports this by
                    // throwing an exception with a user-facing message instead of returning an
                    // empty table.
                    if(dt.Rows.Count>0)
                    {
                        return dt;
                    }
                    else 
                    {
                        throw new Exception("شیفت (شیفت های کاری) انتخابی به درستی تعریف نشده است-فاقد زمانبندی");
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetShiftByID(int ShiftId)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ShiftId", ShiftId.ToString());
                return Api.POST("ShiftTime/GetShiftByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetShiftTimeByID_DayofWeek(int ShiftId,int DayofWeek)
        {
            try
            {

                parameters = new Dictionary<string, object>();

                parameters.Add("ShiftId", ShiftId.ToString());
                parameters.Add("DayofWeek", DayofWeek.ToString());
                return Api.POST("ShiftTime/GetShiftTimeByIDDayofWeek", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends ShiftID and both flags as strings; each bool becomes "True" or "False" through
        /// ToString. NewShiftID travels separately from ShiftID, exactly as given.
        /// </summary>
        public void InsertUpdateShift(int ShiftID, string NewShiftID, string ShiftName,
            string ShiftNameEng, 
            bool CheckTimeOfShift, 
            bool DisableUserEditLabelingOutOfShift)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ShiftId", ShiftID.ToString());
                parameters.Add("NewShiftID", NewShiftID);
                parameters.Add("ShiftName", ShiftName);
                parameters.Add("ShiftNameEng", ShiftNameEng);
                parameters.Add("CheckTimeOfShift", CheckTimeOfShift.ToString());
                parameters.Add("DisableUserEditLabelingOutOfShift", DisableUserEditLabelingOutOfShift.ToString());
                Api.POST("ShiftTime/InsertUpdateShift", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves one day's start and end times for a shift, passing both times through unchanged as
        /// strings.
        /// </summary>
        public void InsertUpdateShiftTime(int ShiftId, int DayOfWeek, 
            string StartTime, string EndTime)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ShiftId", ShiftId.ToString());
                parameters.Add("DayOfWeek", DayOfWeek.ToString());
                parameters.Add("StartTime", StartTime);
                parameters.Add("EndTime", EndTime);

                Api.POST("ShiftTime/InsertUpdateShiftTime", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteShiftByID(int ShiftId)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ShiftId", ShiftId.ToString());

                Api.POST("ShiftTime/DeleteShiftByID", parameters,"root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts to a separate endpoint from DeleteShiftByID, so removing a shift's time rows is
        /// its own call.
        /// </summary>
        public void DeleteShiftTimeByShiftID(int ShiftId)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ShiftId", ShiftId.ToString());

                Api.POST("ShiftTime/DeleteShiftTimeByShiftID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ShiftTime> GetShiftTime()
        {
            try
            {
                DataTable dt = Api.GET("ShiftTime/GetShiftTime", "root");

                return FillShiftTimeList(dt); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the first seven entries of the full list in the order the API returned them.
        /// With fewer than seven, it returns all of them.
        /// </summary>
        public List<ShiftTime> GetStartShiftTime()
        {
            try
            {
                return GetShiftTime().Take(7).ToList();

               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Loads the whole list and keeps the entries whose ShiftID equals ShiftTimeID; no match
        /// yields an empty list.
        /// </summary>
        public List<ShiftTime> GetShiftTimeByID(string ProductID, int ShiftTimeID)
        {
            try
            {
                return GetShiftTime().Where(p => p.ShiftID == ShiftTimeID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts an hour and minute pair for a row ID, each converted to a string.
        /// </summary>
        public void SaveShiftTime(int ID, int ShiftStartHour,
            int ShiftStartMinute)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID.ToString());
                parameters.Add("ShiftStartHour", ShiftStartHour.ToString());
                parameters.Add("ShiftStartMinute", ShiftStartMinute.ToString());

                Api.POST("ShiftTime/SaveShiftTime", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region private method

        /// <summary>
        /// Builds one ShiftTime per row. ShiftID and DayOfWeek go through Convert.ToInt32, and both
        /// flags through bool.Parse of their text, so a flag cell other than True or False throws.
        /// </summary>
        private List<ShiftTime> FillShiftTimeList(DataTable dt)
        {
            List<ShiftTime> lstData = new List<ShiftTime>();
            foreach (DataRow dr in dt.Rows)
            {
                // Times are read as HH:mm:ss text at fixed positions 0, 3 and 6, so "07:30:00"
                // gives hour 7, minute 30 and second 0. They are placed on one fixed calendar date
                // so only the time of day differs between entries. A shorter string throws in
                // Substring.
                lstData.Add(new ShiftTime
                {
                    ShiftID = Convert.ToInt32(dr["ShiftID"]),
                    ShiftName = dr["ShiftName"].ToString(),
                    ShiftNameEng = dr["ShiftNameEng"].ToString(),
                    StartTime = new DateTime(2014, 12, 11, int.Parse(dr["StartTime"].ToString().Substring(0, 2)),
                        int.Parse(dr["StartTime"].ToString().Substring(3, 2)),
                        int.Parse(dr["StartTime"].ToString().Substring(6, 2))),
                    EndTime = new DateTime(2014, 12, 11, int.Parse(dr["EndTime"].ToString().Substring(0, 2)),
                        int.Parse(dr["EndTime"].ToString().Substring(3, 2)),
                        int.Parse(dr["EndTime"].ToString().Substring(6, 2))),
                    DayOfWeek = Convert.ToInt32(dr["DayOfWeek"]),
                    CheckTimeOfShift = bool.Parse(dr["CheckTimeOfShift"].ToString()),
                    DisableUserEditLabelingOutOfShift=bool.Parse(dr["DisableUserEditLabelingOutOfShift"].ToString())
                });
            }

            return lstData;
        }

        #endregion private method

        /// <summary>
        /// Holds one shift's entry for one day of the week, where StartTime and EndTime carry a
        /// meaningful time of day only.
        /// </summary>
        public class ShiftTime
        {
            public int ShiftID { get; set; }

            public string ShiftName { get; set; }

            public string ShiftNameEng { get; set; }

            public DateTime StartTime { get; set; }

            public DateTime EndTime { get; set; }

            public int DayOfWeek { get; set; }

            public bool CheckTimeOfShift { get; set; }
            public bool DisableUserEditLabelingOutOfShift { get; set; }
        }
    }
}

/*
 * Stores and looks up the records of a header–line–time-sheet hierarchy by posting request models
 * to named "POD/..." routes through Api.POST, and runs direct SQL through
 * TransactionManager.ExecuteQuery for the joined checks. The SQL joins show the chain: a time
 * sheet's LineID points to a line, a line's HeaderID to a header, and a header's ZoneID and
 * StationID to rows of pod.Types. Because of this, the ID returned by SavePODHeader is what
 * SavePODLine needs as HeaderID, and a line's ID is what SaveTimeSheet needs as LineID. The class
 * has no fields; the save models are stamped with General.CurrentUserID. No method handles an
 * error itself, so any failure reaches the caller.
 */
using API;
using Common;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Model;
using SharedLibrary;
using SharedLibrary.POD.Link;
using SharedLibrary.POD.PerformanceOfOperatorDevicesHeader;
using SharedLibrary.POD.PerformanceOfOperatorDevicesLine;
using SharedLibrary.POD.Process;
using SharedLibrary.POD.ProcessXTypes;
using SharedLibrary.POD.Properties;
using SharedLibrary.POD.TimeSheet;
using SharedLibrary.POD.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace Logic.BusinessLogic
{
    public class PerformanceOfOperatorsDevicesManager
    {
        public List<SharedLibrary.POD.Types.ViewModel> GetTypesByPropID(int? PropID)
        {
            try
            {
                // Returns the Data of the response as is, so the result is whatever list the route
                // sends back for this PropID filter.
                return Api.POST<List<SharedLibrary.POD.Types.ViewModel>>("POD/Types/GetPODTypes", new SharedLibrary.POD.Types.QueryModel { PropID = PropID }).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.POD.Link.ViewModel> GetLinksWithParentID(int ParentID)
        {
            try
            {
                return Api.POST<List<SharedLibrary.POD.Link.ViewModel>>("POD/Link/GetPODLink", new SharedLibrary.POD.Link.QueryModel { ParentID = ParentID }).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The argument is compared with the ChildID column, despite its name. The method returns
        /// the ParentID of the first row the query yields, with no ordering applied, or 0 when no
        /// link has that child.
        /// </summary>
        public int GetParentLinkWithChildID(int ParentID)
        {
            try
            {
                string Query = "SELECT ParentID FROM pod.Link WHERE ChildID = " + ParentID;
                System.Data.DataTable DT = TransactionManager.ExecuteQuery(Query, true);
                if (DT.Rows.Count > 0)
                {
                    return DT.Rows[0]["ParentID"].ToInt32();
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.POD.TimeSheet.ViewModel> GetTimeSheetByFilters(int? ZoneID, int? StationID, string ReferenceNo)
        {
            try
            {
                return Api.POST<List<SharedLibrary.POD.TimeSheet.ViewModel>>("POD/TimeSheet/GetTimeSheet", new SharedLibrary.POD.TimeSheet.QueryModel { StationID = StationID, ZoneID = ZoneID, ReferenceNo = ReferenceNo }).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.POD.Properties.ViewModel> GetpropertiesByFilters(int? PropID)
        {
            try
            {
                return Api.POST<List<SharedLibrary.POD.Properties.ViewModel>>("POD/Properties/GetpropertiesByFilters", new SharedLibrary.POD.Properties.QueryModel { ID = PropID }).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.ViewModel> GetPODHeaderByStatinAndZoneIDAndReferenceNo(int? ZoneID, int? StationID, string ReferenceNo)
        {
            try
            {
                // Zone, station and reference number are all passed as given, so a null filter
                // reaches the route as null.
                return Api.POST<List<SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.ViewModel>>("POD/PerformanceOfOperatorDevicesHeader/GetPODHeader", new SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.QueryModel { StationID = StationID, ZoneID = ZoneID, ReferenceNo = ReferenceNo }).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SavePODHeader(int? ID, int ZoneID, int StationID, int ProcessID, string ReferenceNo)
        {
            try
            {
                // This first instance is replaced in both branches below.
                SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.SaveModel Model = new SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.SaveModel();

                // A null ID is treated as a new header, so CreateUserID is set only here. An
                // existing header gets just LastModifier and keeps its creator.
                if (ID == null)
                    Model = new SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.SaveModel { ID = ID, ZoneID = ZoneID, StationID = StationID, ProcessID = ProcessID, ReferenceNo = ReferenceNo, CreateUserID = General.CurrentUserID, LastModifier = General.CurrentUserID };
                else
                    Model = new SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.SaveModel { ID = ID, ZoneID = ZoneID, StationID = StationID, ProcessID = ProcessID, ReferenceNo = ReferenceNo, LastModifier = General.CurrentUserID };

                // Returns the ID in the response's Data, which is how a caller learns the key of a
                // newly created header. A response without Data would throw here.
                return Api.POST<SharedLibrary.POD.PerformanceOfOperatorDevicesHeader.ViewModel>("POD/PerformanceOfOperatorDevicesHeader/SavePODHeader", Model).Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SaveTypes(int? ID, int PropID, string Name, string Code, bool Visible)
        {
            try
            {
                SharedLibrary.POD.Types.SaveModel Model = new SharedLibrary.POD.Types.SaveModel { ID = ID, PropID = PropID, Name = Name, Code = Code, Visible = Visible };
                var data = Api.POST<SharedLibrary.POD.Types.ViewModel>("POD/Types/SaveTypes", Model);
                // When the caller passed an ID, that ID is returned and the response is not read.
                // Only a new type takes its ID from data.Data.
                if (!ID.IsNull())
                    return ID.ToInt32();
                else
                    return data.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SavePODLine(int? ID, int HeaderID, int ChildiD, int? ParentID)
        {
            try
            {
                // ChildiD and ParentID are stored as TypesChildID and TypesParentID. Unlike
                // SavePODHeader, CreateUserID is set whether the line is new or existing.
                SharedLibrary.POD.PerformanceOfOperatorDevicesLine.SaveModel Model = new SharedLibrary.POD.PerformanceOfOperatorDevicesLine.SaveModel { ID = ID, HeaderID = HeaderID, TypesChildID = ChildiD, TypesParentID = ParentID, LastModifier = General.CurrentUserID, CreateUserID = General.CurrentUserID };
                return Api.POST<SharedLibrary.POD.PerformanceOfOperatorDevicesLine.ViewModel>("POD/PerformanceOfOperatorDevicesLine/SavePODLine", Model).Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Status defaults to 0 when the caller omits it. EndDateDime and ReasonStopID fill
        /// EndDateTime and ReasonStoppingID in the model.
        /// </summary>
        public int SaveTimeSheet(int? ID, int LineID, DateTime? StartDateTime, DateTime? EndDateDime, int? ReasonStopID, int Status = 0)
        {

            try
            {
                SharedLibrary.POD.TimeSheet.SaveModel Model = new SharedLibrary.POD.TimeSheet.SaveModel { ID = ID, StartDateTime = StartDateTime, EndDateTime = EndDateDime, ReasonStoppingID = ReasonStopID, LineID = LineID, Status = Status, LastModifier = General.CurrentUserID, CreateUserID = General.CurrentUserID };

                return Api.POST<SharedLibrary.POD.TimeSheet.ViewModel>("POD/TimeSheet/SaveTimeSheet", Model).Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SaveLink(int? ID, int ParentID, int ChildID)
        {
            try
            {
                SharedLibrary.POD.Link.SaveModel Model = new SharedLibrary.POD.Link.SaveModel { ID = ID, ChildID = ChildID, ParentID = ParentID };
                return Api.POST<SharedLibrary.POD.Link.ViewModel>("POD/Link/SaveLink", Model).Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateEndAndStartDate(int ID, DateTime? StartDateTime, DateTime? EndDateDime, int Status, int? ReasonID = null, DateTime? EndPauseDateTime = null)
        {
            try
            {
                // Only the fields given here are set; CreateUserID is left unset. EndPauseDateTime
                // is sent as EndPauseTime.
                SharedLibrary.POD.TimeSheet.SaveModel Model = new SharedLibrary.POD.TimeSheet.SaveModel { ID = ID, StartDateTime = StartDateTime, EndDateTime = EndDateDime, Status = Status, LastModifier = General.CurrentUserID, ReasonStoppingID = ReasonID, EndPauseTime = EndPauseDateTime };

                // The response is read into data but never used, so this method reports nothing
                // back except by throwing.
                var data = Api.POST<SharedLibrary.POD.TimeSheet.ViewModel>("POD/TimeSheet/UpdateEndAndStartDateAndStatus", Model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateReasonStopping(int ID, int ReasonID)
        {
            try
            {
                // Only the ID, the reason and LastModifier are filled; the other time-sheet fields
                // stay at their defaults in the request.
                SharedLibrary.POD.TimeSheet.SaveModel Model = new SharedLibrary.POD.TimeSheet.SaveModel { ID = ID, ReasonStoppingID = ReasonID, LastModifier = General.CurrentUserID };

                var data = Api.POST<SharedLibrary.POD.TimeSheet.ViewModel>("POD/TimeSheet/UpdateReasonStopping", Model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void StartAllTimeSheet(int HeaderID)
        {
            try
            {
                // Only HeaderID and LastModifier are set, so the request names a whole header
                // rather than a single time sheet.
                SharedLibrary.POD.TimeSheet.SaveModel Model = new SharedLibrary.POD.TimeSheet.SaveModel { LastModifier = General.CurrentUserID, HeaderID = HeaderID };

                var data = Api.POST<SharedLibrary.POD.TimeSheet.ViewModel>("POD/TimeSheet/StartAllTimeSheet", Model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The bare ID is the request body, and the string response is discarded. The three delete
        /// methods that follow work the same way.
        /// </summary>
        public void DeleteLinkByID(int ID)
        {
            try
            {
                Api.POST<string>("POD/Link/DeleteLinkByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteTimeSheetByID(int ID)
        {
            try
            {
                Api.POST<string>("POD/TimeSheet/DeleteTimeSheetByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePODLineByID(int ID)
        {
            try
            {
                Api.POST<string>("POD/PerformanceOfOperatorDevicesLine/DeletePODLineByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteTypesByID(int ID)
        {
            try
            {
                Api.POST<string>("POD/Types/DeleteTypesByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SharedLibrary.POD.Types.ViewModel> GetTypsThatArentLink()
        {
            try
            {
                List<SharedLibrary.POD.Types.ViewModel> List = new List<SharedLibrary.POD.Types.ViewModel>();
                // The left join keeps every type with PropID 3, and the ChildID IS NULL test then
                // keeps only those that appear in no link as a child.
                string Query = @"SELECT        pod.Types.ID, pod.Types.Name 
FROM            pod.Types LEFT OUTER JOIN 
                         pod.Link ON pod.Types.ID = pod.Link.ChildID 
WHERE        (pod.Types.PropID = 3) AND (pod.Link.ChildID IS NULL)";

                System.Data.DataTable DT = TransactionManager.ExecuteQuery(Query, true);
                // When no rows match, the empty list created above is returned rather than null.
                if (DT.Rows.Count > 0)
                {
                    foreach (DataRow dr in DT.Rows)
                    {
                        SharedLibrary.POD.Types.ViewModel Model = new SharedLibrary.POD.Types.ViewModel();
                        Model.ID = dr["ID"].ToInt32();
                        Model.Name = dr["Name"].ToString();
                        // PropID and PropName are set from constants to match the query's filter,
                        // since the query selects only ID and Name.
                        Model.PropID = 3;
                        Model.PropName = "Station";
                        List.Add(Model);
                    }
                }
                return List;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string CheckPersonNotActiveInAnOtherField(int ChildID)
        {
            System.Data.DataTable DT;
            try
            {
                // Finds a time sheet with no EndDateTime on any line whose child type is ChildID,
                // with the names of that line's header station and zone. TOP(1) limits the result
                // to one row even if several sheets are open.
                string Query = @"SELECT TOP(1) Station.Name   AS Station, 
       PODHeader.ReferenceNo, Child.Name AS ChildName, 
       Zone.Name AS Zone 
FROM   pod.TimeSheet AS TS 
       INNER JOIN pod.PerformanceOfOperatorDevicesLine AS PODLine 
            ON  TS.LineID = PODLine.ID 
       INNER JOIN pod.Types AS Child 
            ON Child.ID = PODLine.TypesChildID 
       INNER JOIN pod.PerformanceOfOperatorsDevicesHeader AS PODHeader 
            ON  PODLine.HeaderID = PODHeader.ID 
       INNER JOIN pod.Types  AS Station 
            ON  PODHeader.StationID = Station.ID 
       INNER JOIN pod.Types  AS Zone 
            ON  PODHeader.ZoneID = Zone.ID 
WHERE  (PODLine.TypesChildID = " + ChildID + @")  AND  (TS.EndDateTime IS NULL)";

                DT = TransactionManager.ExecuteQuery(Query, true);
                // With a match, the ChildName, ReferenceNo, Zone and Station values are joined
                // into one message with fixed text between them. Without a match, an empty string
                // is returned, so callers can test the result for emptiness.
                return DT.Rows.Count > 0 ? DT.Rows[0]["ChildName"].ToString() + " در شماره مرجع: " + DT.Rows[0]["ReferenceNo"].ToString() + " در ناحیه : " + DT.Rows[0]["Zone"].ToString() + " در مرکز فعالیت: " + DT.Rows[0]["Station"].ToString() + " فعالیت پایان نیافته دارد و امکان ثبت فعالیت جدید وجود ندارد " : "";

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Runs the same query as CheckPersonNotActiveInAnOtherField but returns the raw table.
        /// That table has zero or one row, with the columns Station, ReferenceNo, ChildName and
        /// Zone.
        /// </summary>
        public System.Data.DataTable CheckPersonNotActiveInAnOtherFieldDataTable(int ChildID)
        {
            System.Data.DataTable DT;
            try
            {
                string Query = @"SELECT TOP(1) Station.Name   AS Station, 
       PODHeader.ReferenceNo, Child.Name AS ChildName, 
       Zone.Name AS Zone 
FROM   pod.TimeSheet AS TS 
       INNER JOIN pod.PerformanceOfOperatorDevicesLine AS PODLine 
            ON  TS.LineID = PODLine.ID 
       INNER JOIN pod.Types AS Child 
            ON Child.ID = PODLine.TypesChildID 
       INNER JOIN pod.PerformanceOfOperatorsDevicesHeader AS PODHeader 
            ON  PODLine.HeaderID = PODHeader.ID 
       INNER JOIN pod.Types  AS Station 
            ON  PODHeader.StationID = Station.ID 
       INNER JOIN pod.Types  AS Zone 
            ON  PODHeader.ZoneID = Zone.ID 
WHERE  (PODLine.TypesChildID = " + ChildID + @")  AND  (TS.EndDateTime IS NULL)";

                DT = TransactionManager.ExecuteQuery(Query, true);
                return DT;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, and turns null
        /// into an empty string. For example, ab'c becomes ab''c. Only the reference number goes
        /// through it; the numeric IDs are concatenated directly.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Both branches filter on reference number, station and zone, so the GROUP BY yields at
        /// most one Zone/Station name pair. An empty table means the check found nothing.
        /// </summary>
        public System.Data.DataTable CheckPreviousLevel(string RefrenceNo, int ZoneID, int StationID, bool CheckExist = false)
        {
            System.Data.DataTable DT;
            try
            {
                // With CheckExist, any time sheet under a matching header counts, whether it is
                // open or closed.
                if (CheckExist)
                {
                    string Query = @"SELECT Zone.Name AS Zone, 
       Station.Name AS Station 
FROM   pod.PerformanceOfOperatorsDevicesHeader AS PODH 
       INNER JOIN pod.PerformanceOfOperatorDevicesLine AS PODL 
            ON  PODH.ID = PODL.HeaderID 
       INNER JOIN pod.TimeSheet  AS TS 
            ON  PODL.ID = TS.LineID 
       INNER JOIN pod.Types      AS Station 
            ON  PODH.StationID = Station.ID 
       INNER JOIN pod.Types      AS Zone 
            ON  PODH.ZoneID = Zone.ID 
WHERE 
        (PODH.ReferenceNo = '" + EscapeSqlLiteral(RefrenceNo) + @"') 
       AND (PODH.StationID = " + StationID + @") 
       AND (PODH.ZoneID = " + ZoneID + @") 
GROUP BY Zone.Name, Station.Name";

                    DT = TransactionManager.ExecuteQuery(Query, true);

                }
                else
                {
                    // Without CheckExist, only time sheets whose EndDateTime is null count, so a
                    // row means that station still has unfinished work for this reference number.
                    string Query = @"SELECT Zone.Name AS Zone, 
       Station.Name AS Station 
FROM   pod.PerformanceOfOperatorsDevicesHeader AS PODH 
       INNER JOIN pod.PerformanceOfOperatorDevicesLine AS PODL 
            ON  PODH.ID = PODL.HeaderID 
       INNER JOIN pod.TimeSheet  AS TS 
            ON  PODL.ID = TS.LineID 
       INNER JOIN pod.Types      AS Station 
            ON  PODH.StationID = Station.ID 
       INNER JOIN pod.Types      AS Zone 
            ON  PODH.ZoneID = Zone.ID 
WHERE  (TS.EndDateTime IS NULL) 
       AND (PODH.ReferenceNo = '" + EscapeSqlLiteral(RefrenceNo) + @"') 
       AND (PODH.StationID = " + StationID + @") 
       AND (PODH.ZoneID = " + ZoneID + @") 
GROUP BY Zone.Name, Station.Name";

                    DT = TransactionManager.ExecuteQuery(Query, true);

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Has the same shape as CheckPreviousLevel, and its CheckExist branch is identical to that
        /// method's. The two differ only in the condition their default branch puts on TS.
        /// </summary>
        public System.Data.DataTable CheckNextLevel(string RefrenceNo, int ZoneID, int StationID, bool CheckExist = false)
        {
            System.Data.DataTable DT;
            try
            {
                if (CheckExist)
                {
                    string Query = @"SELECT Zone.Name AS Zone, 
       Station.Name AS Station 
FROM   pod.PerformanceOfOperatorsDevicesHeader AS PODH 
       INNER JOIN pod.PerformanceOfOperatorDevicesLine AS PODL 
            ON  PODH.ID = PODL.HeaderID 
       INNER JOIN pod.TimeSheet  AS TS 
            ON  PODL.ID = TS.LineID 
       INNER JOIN pod.Types      AS Station 
            ON  PODH.StationID = Station.ID 
       INNER JOIN pod.Types      AS Zone 
            ON  PODH.ZoneID = Zone.ID 
WHERE 
        (PODH.ReferenceNo = '" + EscapeSqlLiteral(RefrenceNo) + @"') 
       AND (PODH.StationID = " + StationID + @") 
       AND (PODH.ZoneID = " + ZoneID + @") 
GROUP BY Zone.Name, Station.Name";

                    DT = TransactionManager.ExecuteQuery(Query, true);

                }
                else
                {
                    // Without CheckExist, a time sheet counts as soon as StartDateTime is set,
                    // whether or not it has ended. So a row means work for this reference number
                    // has started at that station.
                    string Query = @"SELECT Zone.Name AS Zone, 
       Station.Name AS Station 
FROM   pod.PerformanceOfOperatorsDevicesHeader AS PODH 
       INNER JOIN pod.PerformanceOfOperatorDevicesLine AS PODL 
            ON  PODH.ID = PODL.HeaderID 
       INNER JOIN pod.TimeSheet  AS TS 
            ON  PODL.ID = TS.LineID 
       INNER JOIN pod.Types      AS Station 
            ON  PODH.StationID = Station.ID 
       INNER JOIN pod.Types      AS Zone 
            ON  PODH.ZoneID = Zone.ID 
WHERE  (TS.StartDateTime IS NOT NULL) 
       AND (PODH.ReferenceNo = '" + EscapeSqlLiteral(RefrenceNo) + @"') 
       AND (PODH.StationID = " + StationID + @") 
       AND (PODH.ZoneID = " + ZoneID + @") 
GROUP BY Zone.Name, Station.Name";

                    DT = TransactionManager.ExecuteQuery(Query, true);

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        #region Process OR Types

        public List<SharedLibrary.POD.ProcessXTypes.ViewModel> GetProcessXTypes(int? ID)
        {
            try
            {
                // The ID argument is sent as ProcessID, so the list is filtered by process rather
                // than by the process-type row's own ID.
                return Api.POST<List<SharedLibrary.POD.ProcessXTypes.ViewModel>>("POD/ProcessXTypes/GetProcessXTypes", new SharedLibrary.POD.ProcessXTypes.QueryModel { ProcessID = ID }).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public List<SharedLibrary.POD.Process.ViewModel> GetProcess(int? ID)
        {
            try
            {
                return Api.POST<List<SharedLibrary.POD.Process.ViewModel>>("POD/Process/GetProcess", new SharedLibrary.POD.Process.QueryModel { ID = ID }).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns the ID in the response's Data. A null ID in the model is how a new process is
        /// posted, as with the other save methods here.
        /// </summary>
        public int SaveProcess(int? ID, string ProcessName, string ProcessDesc, bool IsActive)
        {
            try
            {
                SharedLibrary.POD.Process.SaveModel Model = new SharedLibrary.POD.Process.SaveModel
                {
                    ID = ID,
                    ProcessDesc = ProcessDesc,
                    ProcessName = ProcessName,
                    IsActive = IsActive
                };
                return Api.POST<SharedLibrary.POD.Process.ViewModel>("POD/Process/SaveProcess", Model).Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SaveProcessXTypes(int? ID, int ProcessID, int ZoneID, int StationID, int OrderNo, bool ChkPass, bool HasPrinting)
        {
            try
            {
                // OrderNo, ChkPass and HasPrinting go to the route as given; no ordering or
                // uniqueness is checked on this side.
                SharedLibrary.POD.ProcessXTypes.SaveModel Model = new SharedLibrary.POD.ProcessXTypes.SaveModel
                {
                    ID = ID,
                    ProcessID = ProcessID,
                    ZoneID = ZoneID,
                    StationID = StationID,
                    OrderNo = OrderNo,
                    ChkPass = ChkPass,
                    HasPrinting = HasPrinting
                };
                return Api.POST<SharedLibrary.POD.ProcessXTypes.ViewModel>("POD/ProcessXTypes/SaveProcessXTypes", Model).Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteProcessXTypes(int ID)
        {
            try
            {
                Api.POST<string>("POD/ProcessXTypes/DeleteProcessXTypesByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteProcess(int ID)
        {
            try
            {
                Api.POST<string>("POD/Process/DeleteProcessByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ProcessHasPODHeader(int ID)
        {
            try
            {
                // Any header that references this process makes the result true, however many
                // there are.
                string Query = "Select ID from pod.PerformanceOfOperatorsDevicesHeader where ProcessID = " + ID;
                System.Data.DataTable DT = TransactionManager.ExecuteQuery(Query, true);
                return DT.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region ESC

        /// <summary>
        /// Rebuilds the combo's items from the file names under
        /// .\Labels\&lt;CompanyName&gt;\Process, resolved against the current working directory.
        /// </summary>
        public void FillcmblabelsProcessbarcode(ComboBox cmbLabelBomVer)
        {
            try
            {
                // Items are cleared before the directory check, so a missing folder leaves the
                // combo empty rather than keeping old entries.
                cmbLabelBomVer.Items.Clear();
                if (Directory.Exists(@".\Labels\" + General.CompanyName + @"\Process"))
                {
                    foreach (var item in Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Process"))
                    {

                        // Any path containing "Eng.mrt" is skipped, and the test is
                        // case-sensitive. Any other entry is kept only when the text that
                        // SplitAndGetLastOne returns after '.' equals "mrt".
                        if (!item.ToString().Contains("Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == "mrt")
                        {
                            // Adds the part that SplitAndGetLastOne returns after the last
                            // backslash, with ".mrt" removed. For example, a file Box.mrt is
                            // listed as Box.
                            cmbLabelBomVer.Items.Add(item.ToString().SplitAndGetLastOne('\\').Replace(".mrt", ""));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


    }

}

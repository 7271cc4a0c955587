/*
 * Shows a local RDLC report for one sequence, filtered by a date range, an optional serial and
 * property editors built at run time from the sequence's linked properties. On load the form reads
 * the sequence and its property links, builds one label and editor pair per property into
 * pnlFields, clears them, points the viewer at the sequence's report file and runs the first
 * query. RefreshReport builds one header where clause per sequence of the product, adds a fragment
 * taken from the property editors, and queries tracking rows into dt4 and product info into dt. It
 * binds these as two named data sources. The viewer's refresh button and drillthrough reports
 * reuse the same two tables, so they always show the last query's results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using System.Linq;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.IO;
using SharedLibrary;
using SharedLibrary.Prop;
using Rds.UI;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class SequenceReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Sequence whose report is shown. The constructor sets it, and it is used to load the
        /// linked properties and to pick which sequence row gets both date bounds in RefreshReport.
        /// </summary>
        private int SequenceID;
       
        GoodManager objGoodLogic;
       
        private GoodPropertyManager objProperty = new GoodPropertyManager();

        SequenceManager objSeq = new SequenceManager();

        ReportManager objReportManager;

        TrackingManager objTracking = new TrackingManager();
        
        /// <summary>
        /// One row per property linked to this sequence, read from the PropID and Repeating
        /// columns. Both CreateControlsForReport and ClearControls walk these rows, so it must be
        /// loaded before either runs.
        /// </summary>
        DataTable dtSeqXProp;

        /// <summary>
        /// Property definitions looked up by ID for each row of dtSeqXProp. ClearControls uses
        /// Single, so every linked PropID must match exactly one entry or it throws.
        /// </summary>
        List<GoodPropertyModel> lstProp = new List<GoodPropertyModel>();

        /// <summary>
        /// Created afresh on each CreateControlsForReport call with this form as owner. It builds
        /// the editors named by prefix plus NameEng that the rest of the form finds by name.
        /// </summary>
        PackingClass objPacking;

        GoodPropertyManager objProp = new GoodPropertyManager();

        /// <summary>
        /// Result of the last tracking query, bound as objReportDataSource. It is kept in a field
        /// so drillthrough reports can bind it again.
        /// </summary>
        DataTable dt4 = new DataTable();
        /// <summary>
        /// Result of the last product-info query, bound as objTotalReportDataSource and also reused
        /// by drillthrough.
        /// </summary>
        DataTable dt = new DataTable();
        public SequenceReport(int _SequenceID)
        {
            SequenceID = _SequenceID;
            InitializeComponent();
            // Both managers are tied to General.ProductID as it stands when the form is
            // constructed.
            objGoodLogic = new GoodManager(General.ProductID);
            objReportManager = new ReportManager(General.ProductID);
        }

        private void TotalTrackingReport_Load(object sender, EventArgs e)
        {
            try
            {                
                // Text is set to the solar date string and Value to the current DateTime. The
                // queries and report parameters read Text, not Value.
                FromDate.Text = (General.SolarDateNow());
                ToDate.Text = FromDate.Text;
                FromDate.Value = DateTime.Now;
                ToDate.Value = DateTime.Now;

                // The English sequence name selects the report file. For a sequence named Cutting,
                // the path becomes .\ReportItems\<CompanyName>\CuttingReport.rdlc, relative to the
                // working directory.
                var seq = objSeq.GetSequenceByID(SequenceID);
                string SequenceName = seq.Rows[0]["SequenceNameEng"].ToString();
                dtSeqXProp = objSeq.GetSeqXPropbySeqID(SequenceID);
                lstProp = objProp.GetListPropFromLocal(true, true);
                // The editors must exist before ClearControls runs, because it finds them by name
                // anywhere in the form's control tree.
                CreateControlsForReport(pnlFields, false);
                ClearControls();
                // When the file is missing, the throw below is caught at the end of this method,
                // and its message is shown in a message box.
                if (File.Exists(@".\ReportItems\" + General.CompanyName + @"\" + SequenceName + "Report.rdlc"))
                {
                    reportViewer1.LocalReport.ReportPath = @".\ReportItems\" + General.CompanyName + @"\" + SequenceName + "Report.rdlc";
                    string ProdNameEng = null;
                    reportViewer1.LocalReport.EnableExternalImages = true;
                    //for report params
                    ReportParameter[] reportParameter = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                    List<GoodInfo> goodInfoList = new List<GoodInfo>();
                    DataTable dt1 = new DataTable();
                    dt1 = objProperty.GetPropByProductID(General.ProductID);
                    // Parameters and data are set only when the product has properties; the
                    // viewer's own RefreshReport call runs either way.
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            if (dt1.Rows[i]["SelectionMode"].ToString() == 1.ToString() || dt1.Rows[i]["SelectionMode"].ToString() == 2.ToString()) //SelectionMode==1 => ComboBox
                            {
                                ProdNameEng = dt1.Rows[i]["NameEng"].ToString();
                                GoodInfo goodInfo = new GoodInfo()
                                {
                                    PropertyName = dt1.Rows[i]["NameEng"].ToString(),
                                    PropertyValue = dt1.Rows[i][0].ToString()
                                };
                                goodInfoList.Add(goodInfo);
                            }
                        }
                        // SetParams must run after ReportPath is assigned, because it sizes its
                        // array from the parameters the loaded report declares.
                        SetParams();
                        RefreshReport();
                    }
                    reportViewer1.Drillthrough += reportViewer1_Drillthrough;
                    reportViewer1.RefreshReport();
                }
                else
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
            }
            catch (Exception ex)
            {
                // The null-conditional chain yields null when either inner level is missing, so
                // only the outer message shows then.
                rdsMessageBox.Show(ex.Message + "\n msg : " + ex.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For each linked property, the name is tried with the prefixes dpk, cmb and txt in that
        /// order, and the first match is reset. A date picker's text is emptied, a lookup is
        /// deselected with ItemIndex -1, a plain text box is emptied and a weight box is set to
        /// "0". Controls of any other type under a txt name are left unchanged.
        /// </summary>
        private void ClearControls()
        {
            foreach (DataRow dr in dtSeqXProp.Rows)
            {
                if (this.Controls.Find("dpk" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true).Any())
                    ((Rds.UI.DateTimeSelector)this.Controls.Find("dpk" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true)[0]).Text = "";
                else if (this.Controls.Find("cmb" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true).Any())
                {
                    ((DevExpress.XtraEditors.LookUpEdit)this.Controls.Find("cmb" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true)[0]).ItemIndex = -1;
                    ((DevExpress.XtraEditors.LookUpEdit)this.Controls.Find("cmb" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true)[0]).ItemIndex = -1;
                }
                else if (this.Controls.Find("txt" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true).Any())
                {
                    if (this.Controls.Find("txt" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true)[0].GetType() == typeof(rdsTextBox))
                        ((rdsTextBox)this.Controls.Find("txt" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true)[0]).Text = "";
                    else if (this.Controls.Find("txt" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true)[0].GetType() == typeof(rdsWeightTextBox))
                        ((rdsWeightTextBox)this.Controls.Find("txt" + lstProp.Single(p => p.ID == dr["PropID"].ToInt32()).NameEng, true)[0]).txtWeight.Text = "0";
                }
            }
        }

        /// <summary>
        /// SelectionMode picks the editor: 1 or 2 gives a lookup, 0 or 8 gives a text box, and 3 or
        /// 5 gives a date picker. Each row's label width plus editor width is then measured, and
        /// the widest row sets the left pane's width. Rows whose PropID has no entry in lstProp
        /// create nothing and leave ParentWidth at -1, so they never raise the maximum.
        /// </summary>
        public void CreateControlsForReport(Control Container, bool CheckedDependency)
        {
            try
            {
                int TotalWidth = 0;
                objPacking = new PackingClass(this, General.ProductID);

                foreach (DataRow dr in dtSeqXProp.Rows)
                {
                    GoodPropertyModel good_is = lstProp.SingleOrDefault(p => p.ID == dr["PropID"].ToUInt32());
                    int ParentWidth = -1;
                    bool visible = dr["Repeating"].ToBoolean();
                    // The lookup is made editable as free text and left with no item selected. If
                    // Find returns nothing, the index throws, and the catch below rethrows the
                    // error with its own message.
                    if (good_is != null && (good_is.SelectionMode.ToString() == 2.ToString() || good_is.SelectionMode.ToString() == 1.ToString()))//گفتنی: این شرط در مورد حالتی است که فیلد ها برای توالیهای مختلف متّفاوت باشد
                    {
                        if (good_is.SimilarID.HasValue)
                            objPacking.CreateControls(good_is.ID, good_is.SimilarID.Value, good_is.Name, "Name", good_is.NameEng, Convert.ToInt32(good_is.InputType), 2, Container, false, CheckedDependency, null, 20, -1);
                        else
                            objPacking.CreateControls(good_is.ID, good_is.ID, good_is.Name, "Name", good_is.NameEng, Convert.ToInt32(good_is.InputType), 2, Container, false, CheckedDependency, null, 20, -1);
                        ((DevExpress.XtraEditors.LookUpEdit)Container.Controls.Find("cmb" + good_is.NameEng, true)[0]).Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                        ((DevExpress.XtraEditors.LookUpEdit)Container.Controls.Find("cmb" + good_is.NameEng, true)[0]).ItemIndex = -1;
                        ((DevExpress.XtraEditors.LookUpEdit)Container.Controls.Find("cmb" + good_is.NameEng, true)[0]).Text = "";
                    }
                    else if (good_is != null && good_is.SelectionMode.ToString() == 0.ToString())
                        objPacking.CreateControls(good_is.ID, good_is.ID, good_is.Name, "Name", good_is.NameEng, Convert.ToInt32(good_is.InputType), 0, Container, false, false, null, 20, -1);
                    else if (good_is != null && good_is.SelectionMode.ToString() == 8.ToString()) //weight
                        objPacking.CreateControls(good_is.ID, good_is.ID, good_is.Name, "Name", good_is.NameEng, Convert.ToInt32(good_is.InputType), 0, Container, false, false, null, 20, -1);
                    else if (good_is != null && good_is.SelectionMode == 5)
                    {
                        // Mode 5 and mode 3 both end up with a dpk-prefixed date picker, as the
                        // switch below expects.
                        objPacking.CreateControls(good_is.ID, good_is.ID, good_is.Name, "Name", good_is.NameEng, good_is.InputType, 5, Container, false, false, null, 20, -1);
                    }
                    else if (good_is != null && good_is.SelectionMode == 3)
                    {
                        objPacking.CreateControls(good_is.ID, good_is.ID, good_is.Name, "Name", good_is.NameEng, good_is.InputType, 3, Container, false, false, null, 20, -1);
                    }

                    if (good_is != null)
                    {
                        Control ctrl = new Control();
                        // A label named lbl plus NameEng is expected for every created property;
                        // its width starts the row's width.
                        ctrl = Container.Controls.Find("lbl" + good_is.NameEng, true)[0];

                        ParentWidth = ctrl.Width;
                        string ChildCtrlName = "";
                        switch (good_is.SelectionMode)
                        {
                            case 1:
                            case 2:
                                ChildCtrlName = "cmb";
                                break;
                            case 0:
                                ChildCtrlName = "txt";
                                break;
                            case 8:
                                ChildCtrlName = "txt";
                                break;
                            case 3:
                            case 5:
                                ChildCtrlName = "dpk";
                                break;
                            default:
                                break;
                        }

                        // For a mode with no editor prefix, ctrl still holds the label, so the
                        // label's width is counted twice.
                        if (!ChildCtrlName.IsNullOrEmpty())
                        {
                            ctrl = Container.Controls.Find(ChildCtrlName + good_is.NameEng, true)[0];
                        }

                        ParentWidth += ctrl.Width;
                    }

                    // Keeps the widest row seen so far. For example, a 90-pixel label plus a
                    // 148-pixel editor gives 238.
                    TotalWidth = ParentWidth > TotalWidth ? ParentWidth : TotalWidth;
                }

                if (pnlFields.VerticalScroll.Visible)
                    TotalWidth += 15;
                // The splitter distance is the larger of TotalWidth + 50 and the group's current
                // width. With 238 and a visible scrollbar, 238 + 15 + 50 = 303, which exceeds 273,
                // so the pane widens to 303; narrower rows keep 273.
                splitContainer1.SplitterDistance = TotalWidth + 50 > grpFields.Width ? TotalWidth + 50 : grpFields.Width;
            }
            catch (Exception ex)
            {
                throw new Exception("ساخت آیتم های ویژگی محصول با خطا مواجه شد" + "\n" + ex.Message);
            }
        }

        #region Function

        /// <summary>
        /// Linear search that returns the first matching property's value, or "" when nothing
        /// matches or the list is empty.
        /// </summary>
        private string FindParamsByName(List<GoodInfo> Params, string PropName)
        {
            for (int i = 0; i < Params.Count; i++)
            {
                if (Params[i].PropertyName == PropName)
                {
                    return Params[i].PropertyValue;
                }
            }
            return "";
        }
        #endregion

        #region Events

        /// <summary>
        /// The viewer's refresh button resets the parameters and queries the data again before the
        /// viewer redraws.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetParams();
            RefreshReport();
        }
        private void RefreshReport()
        {
            try
            {
                // The finally block below restores the default cursor on every path, including the
                // early return for missing dates.
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                List<string> headerWhereClause = new List<string>();
                // The always-true 1=1 gives the clause a valid body even when the property editors
                // add nothing to it.
                string generalWhereClause = " And " + "1=1";
                string serialWhereClause = "";


                if (FromDate.Text == "" || ToDate.Text == "")
                {
                    rdsMessageBox.Show("تاریخ گزارش روزانه را وارد نمایید", "");
                    return;
                }

                var sequenceData = new DataTable();
                sequenceData = objSeq.GetSeqByProductID(General.ProductID);
                int orderNo = 0;
                // The selected sequence is limited to the From..To range and its own OrderNo.
                // Every other sequence is limited only by ProductDate <= ToDate and its own
                // OrderNo. With OrderNo values 1, 2 and 3 and the selected sequence at 2, only
                // clause 2 has a lower bound. orderNo stays 0 if no row matches.
                foreach (DataRow row in sequenceData.Rows)
                {
                    if (SequenceID == row["SequenceID"].ToInt32())
                    {
                        headerWhereClause.Add(" Where " + " ProductDate " + " >= " + "'" + FromDate.Text + "'" + " AND " + " ProductDate " + " <= " + "'" + ToDate.Text + "' " + " AND " + "(OrderNo =" + "'" + row["OrderNo"] + "' " + ") ");
                        orderNo = row["OrderNo"].ToInt32();
                    }
                    else
                    {
                        headerWhereClause.Add(" Where " + " ProductDate " + " <= " + "'" + ToDate.Text + "' " + " AND " + "(OrderNo =" + "'" + row["OrderNo"] + "' " + ") ");
                    }
                }

               

                if (!string.IsNullOrEmpty(txtSerial.Text))
                {
                    // The serial is trimmed, upper-cased and has single quotes doubled before it
                    // goes into the literal.
                    serialWhereClause = " Where " + "GoodTbl.GoodInfoSerial" + " = " + "'" + txtSerial.Text.Trim().ToUpper().Replace("'", "''") + "'";
                }

                generalWhereClause = generalWhereClause + PackingClass.GetPropControlWhereClauseForReport(pnlFields, false, false);
                string GooList = objGoodLogic.MakeGoodInfoSQLQuery_EngFields("", false, false, false, false, false, false);
                dt4 = objTracking.GetPropertiesNameEngInfoBySQLQuery(SequenceID, headerWhereClause, sequenceData, orderNo, GooList, generalWhereClause, serialWhereClause);


                // ReportPath is empty when the load found no report file, and the else branch
                // reports that.
                if (!string.IsNullOrEmpty(reportViewer1.LocalReport.ReportPath))
                {
                    // The sources are cleared before being added so that each refresh never holds
                    // two sources with the same name.
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objReportDataSource", dt4));

                    string whereProd = "  where ProductDate= " + "'" + FromDate.Text + "' ";
                    if (!string.IsNullOrEmpty(txtSerial.Text))
                        whereProd = whereProd + " And Serial=" + "'" + txtSerial.Text.Trim().Replace("'", "''") + "'";
                    // Product info uses only FromDate as the day, plus the trimmed serial when one
                    // is entered.
                    dt = objReportManager.GetProductInfo(whereProd, true);
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("objTotalReportDataSource", dt));
                    reportViewer1.RefreshReport();
                }
                else
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
            }
            catch (Exception ex)
            {
                // The error message is shown with the default cursor restored.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void SetParams()
        {
            // The array length follows the report's declared parameters, and slots 0, 1 and 2 are
            // filled with FromDate, ReportDate and ToDate. The report must therefore declare at
            // least three parameters, or the indexing throws.
            ReportParameter[] reportParameter = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
            reportParameter[0] = new ReportParameter("FromDate", FromDate.Text);
            reportParameter[2] = new ReportParameter("ToDate", ToDate.Text);
            reportParameter[1] = new ReportParameter("ReportDate", General.SolarDateNow());
            reportViewer1.LocalReport.SetParameters(reportParameter);
        }

        /// <summary>
        /// The drillthrough report gets the same two sources under the same names as the main
        /// report. Before any refresh, dt4 and dt are still the empty tables created by the field
        /// initializers.
        /// </summary>
        void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            try
            {
                LocalReport localReport = (LocalReport)e.Report;
                localReport.DataSources.Clear();
                localReport.DataSources.Add(new ReportDataSource("objReportDataSource", dt4));
                localReport.DataSources.Add(new ReportDataSource("objTotalReportDataSource", dt));
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

    }
}

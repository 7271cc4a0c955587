/*
 * Sets up the BOM grid view. When AutoDocForBOM is 0 it hides the quantity columns. If the
 * FullInfo column is missing, it adds an unbound item-description column and, unless NoBom is set,
 * a narrow image column. It then sorts the rows and turns off merging for two columns. The sort
 * step looks up FullInfo, so the column-adding block must run before it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SharedLibrary;
using System;
using System.Collections.Generic;

namespace SelraRio.PackingUI
{
    public partial class AssemblyGood : XtraForm
    {
        private void GridConfig()
        {
            // Only a value of exactly 0 hides the five quantity columns; any other value leaves
            // them as they are.
            if (AutoDocForBOM == 0)
            {
                grdViewBOM.Columns["_Qty"].Visible = false;
                grdViewBOM.Columns["RemainQty"].Visible = false;
                grdViewBOM.Columns["MaxQty"].Visible = false;
                grdViewBOM.Columns["MinQty"].Visible = false;
                grdViewBOM.Columns["ReadedQty"].Visible = false;
            }
            // The columns are added only when the FullInfo lookup comes back null or empty, so
            // calling this method again does not add them twice.
            if (grdViewBOM.Columns["FullInfo"].IsNullOrEmpty()) 
            {
                GridColumn col;
                col = new GridColumn();
                col.FieldName = "FullInfo";
                col.Name = "FullInfo";
                col.Caption = "کالا";
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                // The value is computed per row from two other fields: a name of Bolt and a code
                // of A1 give "Bolt A1".
                col.UnboundExpression = "[GoodCodeName] + ' ' + [GoodCode]";
                grdViewBOM.Columns.Add(col);
                // The column is placed first, after being added to the view.
                col.VisibleIndex = 0;

                // The image column goes into position 1, just after FullInfo, and the user cannot
                // resize or edit it.
                if (!NoBom)
                {
                    col = new GridColumn();
                    col.ColumnEdit = repoItemImageComboBox;
                    col.FieldName = "ImgStateIsRequiredCheckQC";
                    col.Name = "colImgStateIsRequiredCheckQC";
                    col.OptionsColumn.AllowSize = false;
                    col.OptionsColumn.FixedWidth = true;
                    col.Width = 39;
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.ShowCaption = false;
                    grdViewBOM.Columns.Add(col);
                    col.VisibleIndex = 1;
                }

            }


            grdViewBOM.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(grdViewBOM.Columns["FullInfo"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["_Qty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["RemainQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["MaxQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["MinQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["ReadedQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["Batch_Serial"], DevExpress.Data.ColumnSortOrder.Ascending),
                });

            // Batch_Serial and ReadedQty cells stay separate even when neighbouring rows hold
            // equal values.
            grdViewBOM.Columns["Batch_Serial"].OptionsColumn.AllowMerge = DefaultBoolean.False;
            grdViewBOM.Columns["ReadedQty"].OptionsColumn.AllowMerge = DefaultBoolean.False;

        }
    }
}

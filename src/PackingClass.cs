/*
 * Builds Windows Forms editors for a product's properties and turns what the user picks into good
 * codes, barcode items, report parameters and SQL filter text for report screens. Each Create*
 * method adds a label and an editor to a container and stacks the pair under the last control
 * there. It names both by a prefix plus NameEng, and every later step finds them again by those
 * names on ActiveForm or on the container: dependency refresh, good code assembly, formula
 * evaluation, label customization and where-clause building. A change in a combo with dependency
 * handlers runs RefreshComboBox, which reloads or clears dependent combos recursively.
 * RefreshComboBox then rebuilds the good code through MakeGoodCode and SetGoodCodeAndName. The
 * serial format, good code format and property lists come from shared manager lists in the
 * constructor, and the later calls reuse them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using SelraRio.BusinessLogic;
using Janus.Windows.GridEX;
using Microsoft.Reporting.WinForms;
using Model.Table.Palet;
using Model.Table.Properties;
using Rds.UI;
using SharedLibrary;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utility;

/// <summary>
/// Builds label, combo, text, date, weight, picture and check controls for product properties on
/// the active form. Control names follow "lbl"/"txt"/"cmb"/"dpk"/"pic"/"chk" + NameEng, and every
/// later lookup finds them by these names.
/// </summary>
public class PackingClass : IDisposable
{
    /// <summary>
    /// Holds the width of the last label and editor pair built by the combo, checked combo, text,
    /// formula or multiline text creators. CreateControlsForReport reads it after each
    /// CreateControls call to track the widest pair. The picture, weight and date creators do not
    /// set it, so after one of those it still holds the width of the pair built before.
    /// </summary>
    private int W_lblAndControl = 0;
    /// <summary>
    /// Good manager for the product passed to the constructor. The barcode and report parameter
    /// builders use it to read a good row by ID, so that the type ID stored in a property's ID
    /// column can be resolved to a type Code.
    /// </summary>
    private SelraRio.BusinessLogic.GoodManager objGood;
    /// <summary>
    /// NameEng of the property that FindAndCreateParentProperty placed into an empty panel. It
    /// persists across calls, and every call returns its current value.
    /// </summary>
    private string _firstParentNameEng;
    /// <summary>
    /// One error provider serves every combo created here. The Validated handler calls Clear, which
    /// removes the icons it shows on all combos, not only on the sender.
    /// </summary>
    private ErrorProvider errorProvider1 = new ErrorProvider();
    private GoodPropertyManager objProperty = new GoodPropertyManager();
    private TypesManager objTypes = new TypesManager();
    private GoodCodeManager objGoodCode = new GoodCodeManager();
    /// <summary>
    /// Types of the current ProductID. MakeGoodCode reloads this table on each call and keys it on
    /// ID so that Rows.Find can resolve the type ID selected in a combo.
    /// </summary>
    private DataTable dtAllTypes = new DataTable();
    /// <summary>
    /// Good code format entries, in the order MakeGoodCode concatenates them. An entry with a
    /// PropID contributes one character of the chosen type's Code, and an entry without one
    /// contributes its ConstChar.
    /// </summary>
    private List<GoodCodeFormatClass> lstGoodCodeFormat;
    private List<GoodPropertyModel> lstGoodProperties = new List<GoodPropertyModel>();
    /// <summary>
    /// Serial format entries that MakeBarcodeForLabel filters by label group and TypesID. That
    /// method reloads the list from the manager when it is null or empty.
    /// </summary>
    private List<SerialFormatClass> lstSerialFormat;
    /// <summary>
    /// Created on first use by setIsStratFromThisTo1InPacking and then reused for every palet level
    /// label, so each label's tooltip is replaced rather than stacked.
    /// </summary>
    private ToolTip toolTip_lblGoodCodexPaletLevel;

    /// <summary>
    /// Caches the shared serial format, property and good code format lists and creates a good
    /// manager for the given product. The ProductID argument feeds only that manager. The ProductID
    /// property, which MakeGoodCode uses to load types, keeps its default until a caller sets it.
    /// </summary>
    public PackingClass(Form _ActiveForm, int ProductID)
    {
        try
        {
            this.lstSerialFormat = SelraRio.BusinessLogic.SerialFormatManager.SerialFormatList;
            this.lstGoodProperties = GoodPropertyManager.PropertyList;
            this.objGood = new SelraRio.BusinessLogic.GoodManager(ProductID);
            this.ActiveForm = _ActiveForm;
            this.lstGoodCodeFormat = SelraRio.BusinessLogic.GoodCodeFormatManager.GoodCodeFormatList;
            // Combos with dependency handlers run RefreshComboBox on change only while this flag
            // is true. A caller can set it to false to change combo values without cascading to
            // children and the good code.
            this.IsRefreshCombo = true;
        }
        catch (Exception ex)
        {
            // A failure while reading the shared lists is reported, and the instance keeps
            // whatever fields were assigned before the failing line.
            SelraRio.BusinessLogic.HandleException.GetError(ex, "");
        }
    }

    public Form ActiveForm { get; set; }

    public bool IsRefreshCombo { get; set; }

    public int ProductID { get; set; }

    /// <summary>
    /// Managed members are released only on the Dispose() path. The finalizer passes false and
    /// touches nothing, because the error provider and table may already have been collected.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            errorProvider1.Dispose();
            dtAllTypes.Dispose();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~PackingClass()
    {
        Dispose(false);
    }

    /// <summary>
    /// Builds the barcode items for one label group from the first row of dtGoodsInfo. With the
    /// product's IsSeparateBarcodeItem on, each matching format entry becomes its own item with its
    /// own symbology. Otherwise all entries are joined into one item named Barcode. When an error
    /// occurs, the items built so far are still returned, and the error is reported only if
    /// ShowError is true.
    /// </summary>
    public List<Barcode_SymbologyClass> MakeBarcodeForLabel(DataTable dtGoodsInfo, string LabelGroup, bool ShowError, string PropNameEng)
    {
        List<Barcode_SymbologyClass> symbs_out = new List<Barcode_SymbologyClass>();
        try
        {
            string barcText = "";
            // Symbology of the joined barcode. It starts at 1, and each matching format entry in
            // the loop below overwrites it.
            int lastSymb = 1;
            
            // Only the first row of dtGoodsInfo is read. An empty table yields an empty list.
            if (dtGoodsInfo.Rows.Count == 0)
            {
                return symbs_out;
            }

            int? PropID;
            // With no property name, only format entries whose TypesID is null are used. Otherwise
            // only the entries tied to the type chosen for that property in the first row's good
            // code are used.
            if (PropNameEng == "" || PropNameEng == null)
                PropID = null;
            else
                PropID = (int?)objGoodCode.GetGoodCodeByGoodCode(dtGoodsInfo.Rows[0]["GoodCode"].ToString(), false).Rows[0][PropNameEng + "ID"];

            // A null or empty cached list is fetched again from the manager before filtering, so a
            // list loaded after construction is still used.
            if (lstSerialFormat == null || lstSerialFormat.Count == 0)
            {
                lstSerialFormat = SelraRio.BusinessLogic.SerialFormatManager.SerialFormatList;
            }

            // This product setting chooses between separate barcode items, handled in the branch
            // below, and one joined barcode string, handled after it.
            bool isSeparateBarcodeItem = Convert.ToBoolean(SelraRio.BusinessLogic.ProductManager.Product.IsSeparateBarcodeItem);
            if (isSeparateBarcodeItem)
            {
                // LabelGroup is compared without regard to case. TypesID must equal PropID
                // exactly, so an entry with a null TypesID matches only when no property name was
                // given. Entries are processed in ascending OrderNo.
                foreach (var itm in lstSerialFormat
                    .Where(p => p.LabelGroup.ToUpper() == LabelGroup.ToUpper() && (p.TypesID == PropID))
                    .OrderBy(p => p.OrderNo))
                {
                    // Serial, Palet and GoodCode are copied from their columns as text, with no
                    // padding or scaling.
                    if (itm.ItemNameEng == "Serial")
                    {
                        symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = "Serial", strBarcodeValue = dtGoodsInfo.Rows[0]["Serial"].ToString(), strSymbologyID = itm.SymbologyID });
                    }
                    else if (itm.ItemNameEng == "Palet")
                    {
                        symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = "Palet", strBarcodeValue = dtGoodsInfo.Rows[0]["Palet"].ToString(), strSymbologyID = itm.SymbologyID });
                    }
                    else if (itm.ItemNameEng == "GoodCode")
                    {
                        symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = "GoodCode", strBarcodeValue = dtGoodsInfo.Rows[0]["GoodCode"].ToString(), strSymbologyID = itm.SymbologyID });
                    }
                    else if (itm.ItemNameEng == "SecGoodCode")
                    {
                        // Builds a zero-padded format such as "{0:00000}" for ItemLenght +
                        // ItemScaleLenght = 5, so a value of 42 becomes "00042".
                        string Format = "{0:";
                        for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                        {
                            Format += "0";
                        }
                        Format += "}";
                        // SecGoodCode must parse as an Int32. A value such as "12a" throws, and
                        // the catch then returns the items added before this one.
                        symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = "SecGoodCode", strBarcodeValue = string.Format(Format, Convert.ToInt32(dtGoodsInfo.Rows[0]["SecGoodCode"].ToString())), strSymbologyID = itm.SymbologyID });
                    }
                    else if (itm.ItemNameEng == "IranCode")
                    {
                        // IranCode and GS1 are parsed as Int64 so that long numeric codes fit, and
                        // they are zero-padded like SecGoodCode. For example, a total length of 13
                        // turns 123 into "0000000000123".
                        string Format = "{0:";
                        for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                        {
                            Format += "0";
                        }
                        Format += "}";
                        symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = "IranCode", strBarcodeValue = string.Format(Format, Convert.ToInt64(dtGoodsInfo.Rows[0]["IranCode"].ToString())), strSymbologyID = itm.SymbologyID });
                    }
                    else if (itm.ItemNameEng == "GS1")
                    {
                        string Format = "{0:";
                        for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                        {
                            Format += "0";
                        }
                        Format += "}";
                        symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = "GS1", strBarcodeValue = string.Format(Format, Convert.ToInt64(dtGoodsInfo.Rows[0]["GS1"].ToString())), strSymbologyID = itm.SymbologyID });
                    }
                    // کد و نام محصول
                    else if (SelraRio.BusinessLogic.FunctionalityFieldManager.FunctionalityFieldList.Where(p => p.FieldNameEng == itm.ItemNameEng).Any())
                    {
                        // The functionality field is looked up again by name to pick the column to
                        // read. Single throws if two fields share the name, and the error path
                        // then applies.
                        string _fieldVal = dtGoodsInfo.Rows[0][SelraRio.BusinessLogic.FunctionalityFieldManager.FunctionalityFieldList.Where(p => p.FieldNameEng == itm.ItemNameEng).Single().FieldNameEng].ToString();
                        decimal d1;
                        // Field names containing "txt" are taken as text even when they parse as
                        // numbers, so they are never padded or scaled.
                        if (decimal.TryParse(_fieldVal, out d1) && !itm.ItemNameEng.Contains("txt"))
                        {
                            string Format = "{0:";
                            for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                            {
                                Format += "0";
                            }
                            Format += "}";
                            // Scaling moves the decimals into the integer part. For example, 12.5
                            // with scale 2 and total length 6 becomes 1250.00 and prints as
                            // "001250".
                            symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = itm.ItemNameEng, strBarcodeValue = string.Format(Format, Convert.ToDecimal(Convert.ToDecimal(_fieldVal) * Convert.ToDecimal(Math.Pow(10, itm.ItemScaleLenght)))), strSymbologyID = itm.SymbologyID });
                        }
                        else
                        {
                            // Values that do not parse as decimals, or whose field name contains
                            // "txt", are copied into the item exactly as stored.
                            symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = itm.ItemNameEng, strBarcodeValue = dtGoodsInfo.Rows[0][SelraRio.BusinessLogic.FunctionalityFieldManager.FunctionalityFieldList.Where(p => p.FieldNameEng == itm.ItemNameEng).Single().FieldNameEng].ToString(), strSymbologyID = itm.SymbologyID });
                        }
                    }
                    // مشخصه های پارامتریک
                    else if (lstGoodProperties.Where(p => p.NameEng == itm.ItemNameEng).Any())
                    {
                        // A parametric property whose column text parses as a number is scaled by
                        // 10 to the power ItemScaleLenght as a double and then padded. For
                        // example, 2.5 with scale 1 and length 3 gives 25 and the pattern "0000",
                        // so the result is "0025".
                        if (decimal.TryParse(dtGoodsInfo.Rows[0][itm.ItemNameEng].ToString(), out decimal d1))
                        {
                            string Format = "{0:";
                            for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                            {
                                Format += "0";
                            }

                            Format += "}";

                            symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = itm.ItemNameEng, strBarcodeValue = string.Format(Format, Convert.ToDouble(dtGoodsInfo.Rows[0][itm.ItemNameEng]) * Math.Pow(10, itm.ItemScaleLenght)), strSymbologyID = itm.SymbologyID });
                        }
                        else if (lstGoodProperties.Single(p => p.NameEng == itm.ItemNameEng).SelectionMode == 2
                                 || lstGoodProperties.Single(p => p.NameEng == itm.ItemNameEng).SelectionMode == 1)
                        {
                            // A non-numeric combo property (SelectionMode 1 or 2) contributes the
                            // Code of the type whose ID is stored in the good's <NameEng>ID
                            // column, which is read from the database by the row's ID. Other
                            // non-numeric properties add no item.
                            symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = itm.ItemNameEng, strBarcodeValue = objTypes.GetTypesByID(Convert.ToInt32(objGood.GetGoodByID(dtGoodsInfo.Rows[0]["ID"].ToString()).Rows[0][itm.ItemNameEng + "ID"].ToString())).Rows[0]["Code"].ToString(), strSymbologyID = itm.SymbologyID });
                        }
                    }
                }
                // The separate-item branch returns here, so the joined-string loop below runs only
                // when the setting is off.
                return symbs_out;
            }

            // Without separate barcode items, every matching format entry is appended, in OrderNo
            // order, to a single barcode string. The symbology of the last entry applies to the
            // whole string.
            foreach (var itm in
                this.lstSerialFormat
                    .Where(p => p.LabelGroup.ToUpper() == LabelGroup.ToUpper() && (p.TypesID == PropID))
                    .OrderBy(p => p.OrderNo))
            {
                // The joined loop has no case of its own for IranCode, so IranCode is appended
                // only when a functionality field or property has that name. Each case appends to
                // barcText in OrderNo order.
                if (itm.ItemNameEng == "Serial")
                {
                    barcText += dtGoodsInfo.Rows[0]["Serial"].ToString();
                }
                else if (itm.ItemNameEng == "Palet")
                {
                    barcText += dtGoodsInfo.Rows[0]["Palet"].ToString();
                }
                else if (itm.ItemNameEng == "GoodCode")
                {
                    barcText += dtGoodsInfo.Rows[0]["GoodCode"].ToString();
                }
                else if (itm.ItemNameEng == "SecGoodCode")
                {
                    string Format = "{0:";
                    for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                    {
                        Format += "0";
                    }

                    Format += "}";

                    barcText += string.Format(Format, Convert.ToInt32(dtGoodsInfo.Rows[0]["SecGoodCode"].ToString()));
                }
                else if (itm.ItemNameEng == "GS1")
                {
                    string Format = "{0:";
                    for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                    {
                        Format += "0";
                    }

                    Format += "}";
                    barcText += string.Format(Format, Convert.ToInt64(dtGoodsInfo.Rows[0]["GS1"].ToString()));
                }
                // کد و نام محصول
                else if (SelraRio.BusinessLogic.FunctionalityFieldManager.FunctionalityFieldList.Where(p => p.FieldNameEng == itm.ItemNameEng).Any())
                {
                    string _fieldVal = dtGoodsInfo.Rows[0][SelraRio.BusinessLogic.FunctionalityFieldManager.FunctionalityFieldList.Where(p => p.FieldNameEng == itm.ItemNameEng).Single().FieldNameEng].ToString();
                    if (decimal.TryParse(_fieldVal, out decimal d1) && !itm.ItemNameEng.Contains("txt"))
                    {
                        string Format = "{0:";
                        for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                        {
                            Format += "0";
                        }
                        Format += "}";
                        // The scaled value here is a double passed straight to the zero pattern.
                        // Any remaining fraction is rounded by the format rather than truncated,
                        // unlike the property case below, which converts to Int64 first.
                        barcText += string.Format(Format, Convert.ToDouble(_fieldVal) * Math.Pow(10, itm.ItemScaleLenght));

                    }
                    else
                    {
                        barcText += dtGoodsInfo.Rows[0][SelraRio.BusinessLogic.FunctionalityFieldManager.FunctionalityFieldList.Where(p => p.FieldNameEng == itm.ItemNameEng).Single().FieldNameEng].ToString();
                    }
                }
                // مشخصه های پارامتریک
                else if (lstGoodProperties.Where(p => p.NameEng == itm.ItemNameEng).Any())
                {
                    // InputType 6 values are appended as text even when numeric. Elsewhere the
                    // scaled value is truncated to Int64 before padding, e.g. 3.14 at scale 2
                    // becomes "314".
                    if (decimal.TryParse(dtGoodsInfo.Rows[0][itm.ItemNameEng].ToString(), out decimal d1) && this.lstGoodProperties.SingleOrDefault(p => p.NameEng == itm.ItemNameEng).InputType != 6)
                    {
                        string Format = "{0:";
                        for (int i = 0; i < itm.ItemLenght + itm.ItemScaleLenght; i++)
                        {
                            Format += "0";
                        }
                        Format += "}";
                        // Convert.ToInt64 rounds half to even, so 2.345 × 100 written in binary
                        // can give 234 or 235.
                        barcText += string.Format(Format, Convert.ToInt64(Convert.ToDouble(dtGoodsInfo.Rows[0][itm.ItemNameEng]) * Math.Pow(10, itm.ItemScaleLenght)));
                    }
                    else if (lstGoodProperties.Single(p => p.NameEng == itm.ItemNameEng).SelectionMode == 2 
                             || lstGoodProperties.Single(p => p.NameEng == itm.ItemNameEng).SelectionMode == 1)
                    {
                        // A non-numeric combo property appends the Code of the type stored in the
                        // good's <NameEng>ID column, read from the database by the row's ID.
                        barcText += objTypes.GetTypesByID(Convert.ToInt32(objGood.GetGoodByID(dtGoodsInfo.Rows[0]["ID"].ToString()).Rows[0][itm.ItemNameEng + "ID"].ToString())).Rows[0]["Code"].ToString();
                    }
                }
                // lastSymb stays 1 when no format entry matches, and the barcode text is then
                // empty.
                lastSymb = itm.SymbologyID;
            }
            // One item carries the whole joined text. An empty table returned earlier with no
            // items, but a row with no matching format entries still yields one item with empty
            // text and symbology 1.
            symbs_out.Add(new Barcode_SymbologyClass { strBarcodeName = "Barcode", strBarcodeValue = barcText, strSymbologyID = lastSymb });
            return symbs_out;
        }
        catch (Exception ex)
        {
            // Errors from a bad value or a missing column end the build here. The list still holds
            // any items already added in the separate-item branch.
            if (ShowError)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex);
            }

            return symbs_out;
        }
    }

    /// <summary>
    /// ایجاد پارامتر برای گزارشات برچسب
    /// </summary>
    /// <param name="GoodID"></param>
    /// <param name="LabelPath"></param>
    /// <returns></returns>
    public ReportParameter[] MakeParameterForLabel(int GoodID, string LabelPath, Dictionary<string, string> dicLabelComment, List<Barcode_SymbologyClass> lstBarcodeText)
    {
        try
        {
            // Loads the report definition only to read its parameter list. Each parameter is then
            // filled by name from temp image files, the good's type codes, the label comments or
            // the barcode items. The jpg files in the temp folder must already exist under the
            // names built here, and every parameter's value is passed as text.
            LocalReport rv = new LocalReport();
            rv.ReportPath = LabelPath;
            rv.EnableExternalImages = true;
            
            ReportParameterInfoCollection rp = rv.GetParameters();
            // The array has one slot per report parameter and is filled in order through i.
            // Parameters that match nothing do not advance i.
            ReportParameter[] rptPar = new ReportParameter[rp.Count];
            int i = 0;



            // Parameters are matched by name. Image parameters point to jpg files in the temp
            // folder, which must already have been written under the same names.
            foreach (var itm in rp)
            {
                // The four fixed image names are checked before the generic barcode matching, so
                // these parameters always point to these exact temp file names.
                if (itm.Name == "imgBarcode")
                {
                    rptPar[i++] = new ReportParameter(itm.Name, "file:" + Environment.GetEnvironmentVariable("temp") + "\\imgBarcode.jpg");
                }
                else if (itm.Name == "imgRotateBarcode")
                {
                    rptPar[i++] = new ReportParameter(itm.Name, "file:" + Environment.GetEnvironmentVariable("temp") + "\\imgRotateBarcode.jpg");
                }
                else if (itm.Name == "imgGoodCode")
                {
                    rptPar[i++] = new ReportParameter(itm.Name, "file:" + Environment.GetEnvironmentVariable("temp") + "\\imgGoodCode.jpg");
                }
                else if (itm.Name == "imgRotateGoodCode")
                {
                    rptPar[i++] = new ReportParameter(itm.Name, "file:" + Environment.GetEnvironmentVariable("temp") + "\\imgRotateGoodCode.jpg");
                }
                else if (itm.Name.Contains("Code") && !itm.Name.Contains("IranCode") && !(lstBarcodeText?.Any(b => itm.Name == "img" + b.strBarcodeName || itm.Name == "imgRotate" + b.strBarcodeName || itm.Name == b.strBarcodeName + "Text") ?? false))
                {
                    // Takes a name containing "Code" (not "IranCode" and not tied to a barcode
                    // item) as <Property>Code. Removing "Code" and adding "ID" gives the good's
                    // column holding the type ID. For example, "SizeCode" reads the SizeID column
                    // and passes that type's Code.
                    rptPar[i++] = new ReportParameter(itm.Name, objTypes.GetTypesByID(Convert.ToInt32(objGood.GetGoodByID(GoodID.ToString()).Rows[0][itm.Name.Replace("Code", "") + "ID"].ToString())).Rows[0]["Code"].ToString());
                }
                else if (itm.Name.Contains("Comment") && dicLabelComment.Where(p => p.Key == itm.Name).Any())
                {
                    // A comment parameter is filled only when dicLabelComment has a key equal to
                    // the full parameter name. Other comment parameters go on to the barcode
                    // matching below.
                    rptPar[i++] = new ReportParameter(itm.Name, dicLabelComment.Where(p => p.Key == itm.Name).Single().Value);
                }
                else
                {
                    // A parameter that matches no barcode item is left null in the array. The
                    // array was sized to the total parameter count, so the trailing entries stay
                    // null.
                    foreach (var itmSymb in lstBarcodeText)
                    {
                        
                        // Each barcode item can fill three parameters: img<name> and
                        // imgRotate<name> point to jpg files in the temp folder, and <name>Text
                        // carries the item's value. For example, an item named Serial fills
                        // imgSerial, imgRotateSerial and SerialText.
                        if (itm.Name == "img" + itmSymb.strBarcodeName)
                        {
                            rptPar[i++] = new ReportParameter("img" + itmSymb.strBarcodeName,  "file:" + Environment.GetEnvironmentVariable("temp") + "\\img" + itmSymb.strBarcodeName + ".jpg");
                        }
                        else if (itm.Name == "imgRotate" + itmSymb.strBarcodeName)
                        {
                            rptPar[i++] = new ReportParameter("imgRotate" + itmSymb.strBarcodeName, "file:" + Environment.GetEnvironmentVariable("temp") + "\\imgRotate" + itmSymb.strBarcodeName + ".jpg");
                        }
                        else if (itm.Name == itmSymb.strBarcodeName + "Text")
                        {
                            rptPar[i++] = new ReportParameter(itmSymb.strBarcodeName + "Text", itmSymb.strBarcodeValue);
                        }
                    }
                }
            }


            // ToArray returns a copy of the array with the same length, including any null slots
            // left at the end.
            return rptPar.ToArray();
        }
        catch (Exception err)
        {
            // Callers receive a new exception that carries only the original message. The original
            // stack trace and inner exception are not attached.
            throw new Exception(err.Message);
        }
    }

    /// <summary>
    /// ایجاد کنترل
    /// </summary>
    /// <param name="Name"></param>
    /// <param name="NameEng"></param>
    /// <param name="SelectionMode"></param>
    /// <param name="Container"></param>
    public void CreateControls(int PropID, int? SimilarID, string Name, string DisplayName, string NameEng, int InputType, int SelectionMode, Control Container, bool OnLineWeight, bool HaveDependency, bool? VisibleValue, int TopFirstControl = 20, int LeftControl = -1)
    {
        // Builds the shared label and then dispatches on SelectionMode to the matching editor
        // creator, which adds the label and the editor to Container. Mode 4 gets a weight control
        // only when OnLineWeight is true, and otherwise a numeric text box with weight key
        // filtering. A SelectionMode with no branch adds nothing, not even the label.
        try
        {
            var lbl = new rdsLabel();
            lbl.Text = Name + " :";
            lbl.Name = "lbl" + NameEng;
            lbl.RightToLeft = General.LanguageIsRtl ? RightToLeft.Yes : RightToLeft.No;
            lbl.AutoSize = true;
            lbl.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            // Modes 0 and 6 both build text boxes. Mode 0 gets a single-line box whose TextType
            // comes from InputType, and mode 6 gets a multiline box.
            if (SelectionMode == 0)
            {
                this.CreateTextBox(PropID.ToString(), NameEng, InputType, lbl, Container, TopFirstControl, LeftControl);
            }
            else if (SelectionMode == 6)
            {
                this.CreateMultiTextBox(PropID.ToString(), NameEng, InputType, lbl, Container, TopFirstControl, LeftControl);
            }
            else if (SelectionMode == 1 || SelectionMode == 2)
            {
                // Modes 1 and 2 both become lookup combos bound to the types of SimilarID. A null
                // SimilarID is passed on as an empty string.
                this.CreateComboBox(PropID.ToString(), SimilarID.ToString(), NameEng, DisplayName, lbl, Container, HaveDependency, VisibleValue,TopFirstControl,LeftControl);
            }
            else if (SelectionMode == 3)
            {
                this.CreateSolarDatePicker(NameEng, lbl, Container, TopFirstControl, LeftControl);
            }
            else if (SelectionMode == 5)
            {
                this.CreateDatePicker(NameEng, lbl, Container, TopFirstControl, LeftControl);
            }
            else if (SelectionMode == 4 & OnLineWeight)
            {
                // With OnLineWeight set, a weight property gets the dedicated weight editor and
                // none of the key filtering added in the branch below.
                this.CreateWeightControl(PropID.ToString(), NameEng, lbl, Container, TopFirstControl, LeftControl);
            }
            else if (SelectionMode == 4 && OnLineWeight == false)
            {
                // The text box just created is found again by its name to switch it to numeric and
                // to hook the weight key and leave handlers. Find returns the first match, so the
                // name must be unique within Container.
                this.CreateTextBox(PropID.ToString(), NameEng, InputType, lbl, Container, TopFirstControl, LeftControl);
                ((rdsTextBox)Container.Controls.Find("txt" + NameEng, true)[0]).TextType = rdsTextBox.InputType.Numeric;
                ((rdsTextBox)Container.Controls.Find("txt" + NameEng, true)[0]).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWeight_KeyPress);
                ((rdsTextBox)Container.Controls.Find("txt" + NameEng, true)[0]).Leave += new System.EventHandler(this.txtWeight_Leave);
            }
            else if (SelectionMode == 7)
            {
                this.CreateCheckedComboBox(PropID.ToString(), SimilarID.ToString(), NameEng, DisplayName, lbl, Container, VisibleValue, TopFirstControl,LeftControl);
            }
            else if (SelectionMode == 8)
            {
                this.CreateFormulaTextBox(PropID.ToString(), NameEng, InputType, lbl, Container, TopFirstControl, LeftControl);
            }
            else if (SelectionMode == 9)
            {
                this.CreatePictureBox(PropID.ToString(), NameEng, lbl, Container, TopFirstControl, LeftControl);
            }
        }
        catch (Exception ex)
        {
            // A cast failure is reported with a message asking to check the defined property data.
            // Every other error is reported as it is.
            if (ex.Message == "Specified cast is not valid.")
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "داده های تعریف شده، ویژگی ها بررسی شود");
            }
            else
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex);
            }
        }
    }

    /// <summary>
    /// Adds a picture box and its label. The Tag holds the property ID as text. On right-to-left
    /// forms, the default position subtracts a fixed 150 pixels rather than the picture box's own
    /// width. This creator does not update W_lblAndControl.
    /// </summary>
    private void CreatePictureBox(string PropID, string NameEng, rdsLabel lbl, Control Container, int TopFirstControl,int LeftControl)
    {
        evvevikPictureBox pic = new evvevikPictureBox();
        pic.Name = "pic" + NameEng;
        pic.Tag = PropID;

        int _top;
        // The first control goes at TopFirstControl, and each later one goes 3 pixels below the
        // last control added.
        if (Container.Controls.Count == 0)
        {
            _top = TopFirstControl;
        }
        else
        {
            // Stacks the new pair below the control added last. For example, a last control at Top
            // 20 with Height 21 puts this one at Top 44.
            _top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        Container.Controls.Add(lbl);
        Container.Controls.Add(pic);

        // قرار دهی کنترل ها

        // راست چین
        if (General.LanguageIsRtl)
        {
            // On right-to-left forms, a LeftControl of -1 places the control so that it ends at
            // three fifths of the container width.
            pic.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - (150); //تغییر در فرم ثبت کالا
        }

        pic.Top = _top;
        // راست چین
        if (General.LanguageIsRtl)
        {
            lbl.Left = pic.Left + pic.Width + 5;
        }
        else
        {
            // Left-to-right forms ignore LeftControl. The editor is right-aligned 5 pixels from
            // the container edge, and the label is placed 3 pixels to its left using its preferred
            // width.
            pic.Left = Container.Width - (pic.Width + 5);
            lbl.Left = pic.Left - (lbl.PreferredSize.Width + 3);
        }
        lbl.Top = pic.Top + 5;

    }

    /// <summary>
    /// Places a red weight editor and its label with the same layout rules as the text box creator.
    /// This creator does not update W_lblAndControl.
    /// </summary>
    private void CreateWeightControl(string PropID, string NameEng, rdsLabel lbl, Control Container, int TopFirstControl, int LeftControl)
    {
        var txt = new rdsWeightTextBox();
        txt.Name = "txt" + NameEng;
        txt.Tag = PropID;
        txt.txtForeColor = Color.Red;

        int _top;
        if (Container.Controls.Count == 0)
        {
            _top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            _top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        Container.Controls.Add(lbl);
        Container.Controls.Add(txt);

        // The width is set after the controls are added but before positioning, so the default
        // right-to-left offset uses 150 pixels.
        txt.Width = 150;

        // قرار دهی کنترل ها

        // راست چین
        if (General.LanguageIsRtl)
        {
            txt.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - (txt.Width); //تغییر در فرم ثبت کالا
        }

        txt.Top = _top;
        // راست چین
        if (General.LanguageIsRtl)
        {
            lbl.Left = txt.Left + txt.Width + 5;
        }
        else
        {
            txt.Left = Container.Width - (txt.Width + 5);
            lbl.Left = txt.Left - (lbl.PreferredSize.Width + 3);
        }
        lbl.Top = txt.Top + 5;
    }

    /// <summary>
    /// Builds a lookup combo bound to the types of SimilarID, optionally filtered by visibility.
    /// Numeric top-level properties are sorted, and only the DisplayName column is shown. The Tag
    /// holds PropID as text, which RefreshComboBox and the label customization read back.
    /// Dependency handlers are attached only when HaveDependency is true.
    /// </summary>
    private void CreateComboBox(string PropID, string SimilarID, string NameEng, string DisplayName, rdsLabel lbl, Control Container, bool HaveDependency, bool? Visible,int TopFirstControl,int LeftControl)
    {
        rdsComboBox cmb = new rdsComboBox();
        DataTable dtTemp = new DataTable();

        // An empty NullText shows a blank box when nothing is selected. StartsWith filtering
        // matches typed text only at the start of each item.
        cmb.Properties.NullText = "";
        cmb.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
        cmb.Width = 150;
        cmb.Name = "cmb" + NameEng;

        // قرار دهی کنترل ها
        if (Container.Controls.Count == 0)
        {
            cmb.Top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            cmb.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            cmb.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - cmb.Width; //تغییر در فرم ثبت کالا
        }

        // A null Visible loads every type of the similar property, while a true or false value
        // loads only types with that visibility.
        if (Visible == null)
        {
            // SimilarID is the property whose types are listed, so two properties can share one
            // list of types.
            dtTemp = objTypes.GetTypesByPropID(SimilarID);
        }
        else
        {
            dtTemp = TypesManager.GetVisibleTypesByPropID(SimilarID.ToInt32(), Visible.Value);
        }
        try
        {
            // PropID arrives as text and is converted back to find the property definition,
            // including its ParentID and InputType.
            var prop = GoodPropertyManager.PropertyList.FirstOrDefault(f => f.ID == PropID.ToInt32());
            // Top-level properties with numeric InputTypes are sorted by numeric value, so "10"
            // comes after "9". Empty names sort first. A parse failure is ignored and the original
            // order is kept.
            if (prop != null && dtTemp.Rows.Count > 0 && prop.ParentID.IsNullOrEmpty())
            {
                switch (prop.InputType)
                {
                    case 2 or 5:
                        // InputTypes 2 and 5 compare names as integers, and 1 and 4 compare them
                        // as decimals. Any other input type keeps the order the type lookup
                        // returned.
                        dtTemp = dtTemp.AsEnumerable().OrderBy(ob => (ob.Field<string>("Name").IsNullOrEmpty() ? -1 : ob.Field<string>("Name").ToInt32())).CopyToDataTable();
                        break;
                    case 1 or 4:
                        dtTemp = dtTemp.AsEnumerable().OrderBy(ob => (ob.Field<string>("Name").IsNullOrEmpty() ? -1m : ob.Field<string>("Name").ToDecimal())).CopyToDataTable();
                        break;
                }
            }
        }
        catch
        { }

        // With ValueMember "ID", the combo's EditValue is the selected type's ID. RefreshComboBox,
        // MakeGoodCode and the where-clause builder all read that ID.
        cmb.Properties.DataSource = dtTemp;
        cmb.Properties.DisplayMember = DisplayName;
        cmb.Properties.ValueMember = "ID";
        cmb.Tag = PropID;

        // PopulateColumns creates one column per field of the bound table, so the loop below has
        // columns to hide.
        cmb.Properties.ForceInitialize();
        cmb.Properties.PopulateColumns();

        // Only the display column is shown in the popup.
        if (cmb.Properties.Columns.Count > 0)
        {
            foreach (LookUpColumnInfo item in cmb.Properties.Columns)
                if (item.FieldName != DisplayName)
                    item.Visible = false;

            // The shift personnel and supervisor combos name a display column their first (types) list lacks; their screens bind their own list next.
            if (cmb.Properties.Columns[DisplayName] != null)
                cmb.Properties.Columns[DisplayName].Caption = "انتخاب";
        }
        
        // Only combos with dependency handlers react to a selection change by refreshing children,
        // updating other forms and renaming labels.
        if (HaveDependency)
        {
            cmb.EditValueChanged += new System.EventHandler(this.CmbChild_SelectionChangeCommitted);
            cmb.TextChanged += new System.EventHandler(this.cmbChild_TextChanged);
        }

        // Every combo gets the Backspace and Delete clearing in CmbChild_KeyUp and the
        // empty-selection check in validation.
        cmb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbChild_KeyUp);
        cmb.Validated += new System.EventHandler(this.cmbChild_Validated);
        cmb.Validating += new System.ComponentModel.CancelEventHandler(this.cmbChild_Validating);
        // With CausesValidation off, the Validating handler does not block focus changes driven by
        // this combo.
        cmb.CausesValidation = false;


        lbl.Top = cmb.Top + 5;

        // راست چین
        if (General.LanguageIsRtl)
        {
            // قرار دهی کنترل ها
            lbl.Left = cmb.Width + cmb.Left + 5;
        }
        else
        {
            cmb.Left = Container.Width - (cmb.Width + 5);
            lbl.Left = cmb.Left - (lbl.PreferredSize.Width + 3);
        }


        // The label is added before the combo, so the combo is the last control and the next pair
        // stacks under it.
        Container.Controls.Add(lbl);
        Container.Controls.Add(cmb);

        // W_lblAndControl محاسبه میکند
        W_lblAndControl = lbl.Width + cmb.Width;
    }

    /// <summary>
    /// Builds a multi-select checked combo over the same types as CreateComboBox. It does no
    /// sorting and attaches no dependency handlers. Items are chosen only from the popup, because
    /// the buttons are hidden. The Tag holds PropID as text.
    /// </summary>
    private void CreateCheckedComboBox(string PropID, string SimilarID, string NameEng, string DisplayName, rdsLabel lbl, Control Container, bool? Visible,int TopFirstControl,int LeftControl)
    {

        CheckedComboBoxEdit cmb = new CheckedComboBoxEdit();
        DataTable dtTemp = new DataTable();
        cmb.Properties.NullText = "";
        cmb.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        cmb.Properties.IncrementalSearch = true;

        
        // With the buttons hidden, the list opens by clicking or typing in the edit box.
        cmb.Properties.ShowButtons = false;

        
        cmb.Width = 150;
        cmb.Name = "cmb" + NameEng;

        // قرار دهی کنترل ها
        if (Container.Controls.Count == 0)
        {
            cmb.Top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            cmb.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            cmb.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - cmb.Width; //تغییر در فرم ثبت کالا
        }

        if (Visible == null)
        {
            dtTemp = objTypes.GetTypesByPropID(SimilarID);
        }
        else
        {
            dtTemp = TypesManager.GetVisibleTypesByPropID(SimilarID.ToInt32(), Visible.Value);
        }

        cmb.Properties.DataSource = dtTemp;
        cmb.Properties.DisplayMember = DisplayName;
        cmb.Properties.ValueMember = "ID";
        // The separator character goes between checked items in the edit value and text. For
        // example, types 3 and 8 checked give "3;8".
        cmb.Properties.SeparatorChar = ';';
        cmb.Tag = PropID;

        cmb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbChild_KeyUp);
        cmb.Validated += new System.EventHandler(this.cmbChild_Validated);
        cmb.Validating += new System.ComponentModel.CancelEventHandler(this.cmbChild_Validating);
        cmb.CausesValidation = false;

        lbl.Top = cmb.Top + 5;

        // راست چین
        if (General.LanguageIsRtl)
        {
            // قرار دهی کنترل ها
            lbl.Left = cmb.Width + cmb.Left + 5;
        }
        else
        {
            cmb.Left = Container.Width - (cmb.Width + 5);
            lbl.Left = cmb.Left - (lbl.PreferredSize.Width + 3);
        }


        Container.Controls.Add(lbl);
        Container.Controls.Add(cmb);
        

        // W_lblAndControl محاسبه میکند
        W_lblAndControl = lbl.Width + cmb.Width;
    }

    /// <summary>
    /// Blocks leaving a rdsComboBox that has no selection and shows an error icon on its left side.
    /// Checked combos share this handler but are never blocked, because the type test does not
    /// match them.
    /// </summary>
    private void cmbChild_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // ItemIndex -1 means nothing is selected. Focus stays and an error icon is shown.
        if (sender is rdsComboBox && ((DevExpress.XtraEditors.LookUpEdit)(rdsComboBox)sender).ItemIndex == -1)
        {
            e.Cancel = true;
            this.errorProvider1.SetIconAlignment((rdsComboBox)sender, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.errorProvider1.SetError((rdsComboBox)sender, "آيتمي انتخاب نشده است");
        }
    }

    /// <summary>
    /// Removes every error icon this provider shows and then sets an empty error on a combo that
    /// has a selection.
    /// </summary>
    private void cmbChild_Validated(object sender, EventArgs e)
    {
        this.errorProvider1.Clear();
        if (sender is rdsComboBox && ((DevExpress.XtraEditors.LookUpEdit)(rdsComboBox)sender).ItemIndex != -1)
        {
            this.errorProvider1.SetError((rdsComboBox)sender, "");
        }
    }

    /// <summary>
    /// Creates a single-line text box whose TextType comes from InputType. On right-to-left forms,
    /// a computed left position below 0 is clamped to 10 pixels.
    /// </summary>
    private void CreateTextBox(string PropID, string NameEng, int InputType, rdsLabel lbl, Control Container, int TopFirstControl, int LeftControl)
    {
        rdsTextBox txt = new rdsTextBox();
        txt.Name = "txt" + NameEng;
        txt.Width = 150;
        txt.Tag = PropID;
        txt.TextType = rdsTextBox.GetInputTypeByIndex(InputType);

        if (Container.Controls.Count == 0)
        {
            txt.Top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            txt.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            txt.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - txt.Width; //تغییر در فرم ثبت کالا
            // If the computed position is negative, the control is kept 10 pixels from the left
            // edge.
            if (txt.Left < 0)
            {
                txt.Left = 10;
            }
        }

        Container.Controls.Add(lbl);
        Container.Controls.Add(txt);


        // راست چین
        if (General.LanguageIsRtl)
        {
            lbl.Left = txt.Left + txt.Width + 5;
        }
        else
        {
            txt.Left = Container.Width - (txt.Width + 5);
            lbl.Left = txt.Left - (lbl.PreferredSize.Width + 3);
        }
        lbl.Top = txt.Top + 5;

        // W_lblAndControl محاسبه میکند
        W_lblAndControl = lbl.Width + txt.Width;
    }

    /// <summary>
    /// Creates a read-only text box for a formula property. Its value is computed from other
    /// controls each time it gets focus, so the user never types into it.
    /// </summary>
    private void CreateFormulaTextBox(string PropID, string NameEng, int InputType, rdsLabel lbl, Control Container, int TopFirstControl,int LeftControl)
    {
        rdsTextBox txt = new rdsTextBox();
        txt.Name = "txt" + NameEng;
        txt.Width = 150;
        txt.Tag = PropID;
        txt.TextType = rdsTextBox.GetInputTypeByIndex(InputType);


        if (Container.Controls.Count == 0)
        {
            txt.Top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            txt.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            txt.Left = LeftControl > -1 ?  LeftControl : Container.Width * 3 / 5 - txt.Width; //تغییر در فرم ثبت کالا
            if (txt.Left < 0)
            {
                txt.Left = 10;
            }
        }


        Container.Controls.Add(lbl);
        Container.Controls.Add(txt);

        // راست چین
        if (General.LanguageIsRtl)
        {
            lbl.Left = txt.Left + txt.Width + 5;
        }
        else
        {
            txt.Left = Container.Width - (txt.Width + 5);
            lbl.Left = txt.Left - (lbl.PreferredSize.Width + 3);
        }
        lbl.Top = txt.Top + 5;

        // W_lblAndControl محاسبه میکند
        W_lblAndControl = lbl.Width + txt.Width;

        // ReadOnly keeps the box focusable, so focusing it still raises GotFocus and runs the
        // calculation.
        txt.ReadOnly = true;
        txt.GotFocus += new System.EventHandler(this.TxtChild_GotFocus);
    }

    /// <summary>
    /// Evaluates the formula defined for this box's property whenever the box gets focus and writes
    /// the rounded result into it. Operand names are resolved to controls on ActiveForm through the
    /// prefix for each property's SelectionMode.
    /// </summary>
    private void TxtChild_GotFocus(object sender, EventArgs e)
    {
        try
        {
            rdsTextBox txtChild = sender as rdsTextBox;

            List<PropertiesFormulaModel> lstPropertiesFormula = GoodPropertyManager.PropertiesFormulaList;

            // With no formulas defined, the box is left unchanged.
            if (lstPropertiesFormula.Count == 0)
            {
                return;
            }
            // Each operand name in the formula is replaced by the current value of its control. A
            // value without "." gets ".0" so that DataTable.Compute uses decimal division instead
            // of integer division. If any operand is empty, nothing is calculated.
            Model.Table.Properties.PropertiesFormulaModel propertiesFormulaRows = lstPropertiesFormula.Where(x => x.PropID == int.Parse(txtChild.Tag.ToString())).FirstOrDefault();
            // When no formula row matches this box's PropID, the row is null. The catch then puts
            // the error text on the box.
            string Formula = propertiesFormulaRows.Formula.ToString();

            if (!string.IsNullOrWhiteSpace(Formula))
            {
                // Splitting on operators and parentheses leaves only operand tokens. For example,
                // "Length*Width/2" gives Length, Width and 2. A token with no matching property,
                // such as 2, stays in the formula unchanged.
                string[] arrFormula = Formula.Trim().Split("/+-*^()".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                foreach (string itm in arrFormula)
                {
                    var result = GoodPropertyManager.GetPropertiesByNameEngAndProductID(itm);
                    if (result != null)
                    {
                        Control[] ctrImg = this.ActiveForm.Controls.Find(General.GetPreNameForControl(result.SelectionMode) + result.NameEng, true);
                        if (ctrImg.Length != 0)
                        {
                            string txtValue = "";
                            // Weight operands read WeightText from the weight editor, or plain
                            // Text from a numeric text box built for a weight property without
                            // OnLineWeight.
                            if (result.SelectionMode == 4)
                            {
                                if (ctrImg[0] is rdsWeightTextBox)
                                {
                                    if (!string.IsNullOrWhiteSpace(((rdsWeightTextBox)ctrImg[0]).WeightText))
                                    {
                                        txtValue = ((rdsWeightTextBox)ctrImg[0]).WeightText;
                                    }
                                }
                                else if (!string.IsNullOrWhiteSpace(ctrImg[0].Text))
                                {
                                    txtValue = ctrImg[0].Text;
                                }
                            }
                            else if (result.SelectionMode == 0)
                            {
                                if (!string.IsNullOrWhiteSpace(ctrImg[0].Text))
                                {
                                    txtValue = ctrImg[0].Text;
                                }
                            }
                            else if(result.SelectionMode == 2 || result.SelectionMode == 1)
                            {
                                // Combo operands use the displayed text only when a value is
                                // chosen. For example, a type named "12" contributes 12, or 12.0
                                // after the decimal suffix is added.
                                if (((rdsComboBox)ctrImg[0]).EditValue != null)
                                {
                                    txtValue = ctrImg[0].Text;
                                }
                            }
                           

                            if (!txtValue.Trim().IsNullOrEmpty())
                            {
                                // Only whole occurrences of the name are replaced, not parts
                                // of longer names that contain it.
                                Formula = Regex.Replace(Formula, @"\b" + Regex.Escape(result.NameEng) + @"\b", m => txtValue.Contains('.') ? txtValue.Trim() : txtValue.Trim() + ".0");
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }

                // The F20 formatting turns the Compute result into text that decimal.TryParse can
                // read, and values it cannot read leave the field unchanged.
                if (decimal.TryParse(string.Format("{0:F20}", new DataTable().Compute(Formula, null)), out decimal decRes))
                {
                    // Integer boxes round to whole numbers, and all other boxes round to the
                    // formula's DecimalNumber places. Math.Round on a decimal rounds halves to
                    // even, so 2.5 becomes 2.
                    if (txtChild.TextType == rdsTextBox.InputType.Integer || txtChild.TextType == rdsTextBox.InputType.Integer)
                    {
                        txtChild.Text = Math.Round(decRes, 0).ToString();
                    }
                    else
                    {
                        txtChild.Text = Math.Round(decRes, propertiesFormulaRows.DecimalNumber).ToString();
                    }
                }
            }
        }
        catch(Exception ex)
        {
            (sender as rdsTextBox).ErrorText = (ex.Message + "\nخطا در محاسبه مقدار فرمولی");
        }
    }

    /// <summary>
    /// Creates a multiline text box with the standard stacking and clamping rules. Unlike
    /// CreateTextBox, it sets no TextType from InputType.
    /// </summary>
    private void CreateMultiTextBox(string PropID, string NameEng, int InputType, rdsLabel lbl, Control Container, int TopFirstControl, int LeftControl)
    {
        rdsMultilineTextBox txt = new rdsMultilineTextBox();
        txt.Name = "txt" + NameEng;
        txt.Width = 150;
        txt.Tag = PropID;

        // قرار دهی کنترل ها
        if (Container.Controls.Count == 0)
        {
            txt.Top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            txt.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            txt.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - txt.Width; //تغییر در فرم ثبت کالا
            if (txt.Left < 0)
            {
                txt.Left = 10;
            }
        }


        Container.Controls.Add(lbl);
        Container.Controls.Add(txt);

        // راست چین
        if (General.LanguageIsRtl)
        {
            lbl.Left = txt.Left + txt.Width + 5;
            lbl.Top = txt.Top + 5;
        }
        else
        {
            txt.Left = Container.Width - (txt.Width + 5);
            lbl.Left = txt.Left - (lbl.PreferredSize.Width + 3);
            lbl.Top = txt.Top + 5;
        }

        // W_lblAndControl محاسبه میکند
        W_lblAndControl = lbl.Width + txt.Width;
    }

    /// <summary>
    /// Creates a date selector in Persian format set to the current date and time. The layout is
    /// the same as the other single editors, and W_lblAndControl is not updated.
    /// </summary>
    private void CreateSolarDatePicker(string NameEng, rdsLabel lbl, Control Container, int TopFirstControl,int LeftControl)
    {
        DateTimeSelector dpk = new DateTimeSelector();
        dpk.Name = "dpk" + NameEng;
        dpk.Width = 150;

        System.DateTime dt = DateTime.Now;
        System.Globalization.PersianCalendar p = new System.Globalization.PersianCalendar();
        // The initial text is built from the Persian calendar year, month and day of now. The year
        // is padded to four digits and the month and day to two, joined by "/".
        dpk.Text = p.GetYear(dt).ToString("0###") + "/" + p.GetMonth(dt).ToString("0#") + "/" + p.GetDayOfMonth(dt).ToString("0#");
        dpk.Font = Container.Font;
        dpk.UsePersianFormat = true;
        dpk.CustomFormat = "dd/MM/yyyy";
        dpk.Format = DateTimeSelectorFormat.Custom;
        dpk.Value = dt;
        dpk.Refresh();

        // قرار دهی کنترل ها
        if (Container.Controls.Count == 0)
        {
            dpk.Top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            dpk.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            dpk.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - dpk.Width; //تغییر در فرم ثبت کالا
        }

        Container.Controls.Add(lbl);
        Container.Controls.Add(dpk);

        // راست چین
        if (General.LanguageIsRtl)
        {
            lbl.Left = dpk.Left + dpk.Width + 5;
        }
        else
        {
            dpk.Left = Container.Width - (dpk.Width + 5);
            lbl.Left = dpk.Left - (lbl.PreferredSize.Width + 3);
        }
        lbl.Top = dpk.Top + 5;
    }

    /// <summary>
    /// Creates a standard date picker showing the current date as year/month/day. The layout is the
    /// same as the other editors, and W_lblAndControl is not updated.
    /// </summary>
    private void CreateDatePicker(string NameEng, rdsLabel lbl, Control Container, int TopFirstControl, int LeftControl)
    {
        System.Windows.Forms.DateTimePicker dpk = new System.Windows.Forms.DateTimePicker();
        dpk.Name = "dpk" + NameEng;
        dpk.Width = 150;

        dpk.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        dpk.CustomFormat = "yyyy/MM/dd";

        dpk.Font = Container.Font;

        dpk.Value = System.DateTime.Now;
        dpk.Refresh();

        // قرار دهی کنترل ها
        if (Container.Controls.Count == 0)
        {
            dpk.Top = TopFirstControl; 
        }
        else
        {
            dpk.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            dpk.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - dpk.Width;
        }

        Container.Controls.Add(lbl);
        Container.Controls.Add(dpk);

        // راست چین
        if (General.LanguageIsRtl)
        {
            lbl.Left = dpk.Left + dpk.Width + 5;
        }
        else
        {
            dpk.Left = Container.Width - (dpk.Width + 5);
            lbl.Left = dpk.Left - (lbl.PreferredSize.Width + 3);
        }
        lbl.Top = dpk.Top + 5;
    }

    /// <summary>
    /// Handles a value change in a combo with dependency handlers. When IsRefreshCombo is on, it
    /// refreshes the children and the good code. On the product's action form, it also updates the
    /// image and target labels on the other open forms. Label customization is applied on every
    /// change.
    /// </summary>
    private void CmbChild_SelectionChangeCommitted(object sender, EventArgs e)
    {
        try
        {
            if (this.IsRefreshCombo)
            {
                this.RefreshComboBox(sender, true);
            }

            if (this.ActiveForm.Name == "_mnuAction" + General.ProductNameEng)
            {
                // If the types image form is open and its property selector names this combo, the
                // image of the type just chosen is shown there.
                if (Application.OpenForms["ShowTypesImage"] != null)
                {
                    if (((rdsComboBox)sender).Name == "cmb" + ((System.Windows.Forms.ComboBox)Application.OpenForms["ShowTypesImage"].Controls.Find("cmbProperties", true)[0]).SelectedValue)
                    {
                        ((PictureBox)Application.OpenForms["ShowTypesImage"].Controls.Find("ImgTypesImage", true)[0]).Image = this.GetSelectedTypesImage(this.ActiveForm, ((rdsComboBox)sender).Name);
                    }
                }
                // When the paletting form is open and this combo is its target property, the
                // target label shows the chosen type's name as a number. Otherwise, when the
                // form's navigationPanel is visible, the pallet navigation label is updated the
                // same way. A form without that panel throws, and the error is reported below.
                if (Application.OpenForms["PalettingDuringProductionForm"] != null && ((rdsComboBox)sender).Name == "cmb" + getCmbNameByPropID4PalettingDuringPro(false))
                {
                    ((Label)Application.OpenForms["PalettingDuringProductionForm"].Controls.Find("lblTarget", true)[0]).Text = this.GetSelectedTypesName(this.ActiveForm, ((rdsComboBox)sender).Name).ToString();
                }
                else if (this.ActiveForm.Controls.Find("navigationPanel", true)[0].Visible && ((rdsComboBox)sender).Name == "cmb" + getCmbNameByPropID4PalettingDuringPro(true))
                {
                    ((Label)this.ActiveForm.Controls.Find("lblTarget_PalletNav", true)[0]).Text = this.GetSelectedTypesName(this.ActiveForm, ((rdsComboBox)sender).Name).ToString();
                }
            }
            // Label customization runs even when IsRefreshCombo is off, so label names follow
            // every value change.
            SetPropertiesCustomization(sender as rdsComboBox);
        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex);
        }
    }

    /// <summary>
    /// Renames labels of other properties according to the type chosen in lookUpEdit. The form
    /// named CMDPropertiesNameChanger is skipped, and nothing happens when no customizations exist
    /// at all.
    /// </summary>
    public void SetPropertiesCustomization(rdsComboBox lookUpEdit)
    {
        try
        {
            if (ActiveForm.Name != "CMDPropertiesNameChanger" && SelraRio.BusinessLogic.PropertiesLabelCustomizationManager.AllPropertiesLabelCustomizationList.Count > 0)
            {
                // A null or non-integer EditValue, such as one left empty after clearing, changes
                // no labels.
                if (int.TryParse(lookUpEdit.EditValue?.ToString(), out int EnumValue))
                {
                    // Label customizations are keyed by the property's ID and the chosen type ID.
                    // The first loop applies the new names; the second loop restores the default
                    // names of the other customizable labels.
                    int SenderTag = -1;
                    var o = lookUpEdit.Tag;
                    if (o.GetType() != typeof(Tuple<int, int>))
                    {
                        SenderTag = Convert.ToInt32(o);
                    }
                    else
                    {
                        SenderTag = ((Tuple<int, int>)o).Item1;
                    }

                    // Proceeds only when this combo's property is registered as a source of label
                    // customizations. Otherwise the labels keep their current text.
                    List<Model.Table.Properties.PropertiesLabelCustomizationRow> lstLabel = SelraRio.BusinessLogic.PropertiesLabelCustomizationManager.PropertiesHasLabelCustomizationList
                                                                                                .Where<PropertiesLabelCustomizationRow>(f => f.PropOfTypesID == SenderTag).ToList();

                    if (lstLabel.Count > 0)
                    {
                        // نام جدید در نظر گرفته شده
                        var lstLabelCustomization = SelraRio.BusinessLogic.PropertiesLabelCustomizationManager.AllPropertiesLabelCustomizationList
                        .Where<PropertiesLabelCustomizationRow>(w => w.TypesID == EnumValue && w.NewName.Trim() != "").ToList();

                        // Customizations for the chosen type that have a non-blank new name rename
                        // the label found as "lbl" plus the target property's NameEng. Targets
                        // whose label is not on ActiveForm are skipped.
                        foreach (var item in lstLabelCustomization)
                        {
                            GoodPropertyModel goodPropertyRows = GoodPropertyManager.GetPropertiesByID(item.PropertiesID);
                            if (goodPropertyRows != null)
                            {
                                Control[] contCtrl = this.ActiveForm.Controls.Find("lbl" + goodPropertyRows.NameEng, true);
                                if (contCtrl.Length > 0)
                                {
                                    contCtrl[0].Text = (item.NewName.IsNullOrEmpty() ? goodPropertyRows.Name : item.NewName) + " :";
                                }
                            }
                        }

                        // نام قبلی مورد تائید
                        var lstLabelOld = lstLabel.Where(w => lstLabelCustomization.Select(s => s.PropertiesID).Contains(w.PropertiesID) == false).ToList();
                        // Targets of this source that received no new name for the chosen type get
                        // their default Name back, so switching types does not leave a stale
                        // custom name.
                        foreach (var item in lstLabelOld)
                        {
                            GoodPropertyModel goodPropertyRows = GoodPropertyManager.GetPropertiesByID(item.PropertiesID);
                            if (goodPropertyRows != null)
                            {
                                Control[] contCtrl = this.ActiveForm.Controls.Find("lbl" + goodPropertyRows.NameEng, true);
                                if (contCtrl.Length > 0)
                                {
                                    contCtrl[0].Text = goodPropertyRows.Name + " :";
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex);
        }
    }

    /// <summary>
    /// For each pair of source property and type in Configs_PropOfTypesIDTypesID, this overload
    /// renames the matching property models in lstProp. It changes no controls, so callers must
    /// build or refresh labels from lstProp afterwards.
    /// </summary>
    public void SetPropertiesCustomization(List<GoodPropertyModel> lstProp, List<Model.Table.Properties.PropertiesLabelCustomizationRow> Configs_PropOfTypesIDTypesID)
    {
        try
        {
            if (lstProp.Count > 0 && SelraRio.BusinessLogic.PropertiesLabelCustomizationManager.AllPropertiesLabelCustomizationList.Count > 0)
            {
                foreach (var propOfTypesIDTypesID in Configs_PropOfTypesIDTypesID)
                {
                    List<Model.Table.Properties.PropertiesLabelCustomizationRow> lstLabel = SelraRio.BusinessLogic.PropertiesLabelCustomizationManager.PropertiesHasLabelCustomizationList
                                                                                                .Where(f => f.PropOfTypesID == propOfTypesIDTypesID.PropOfTypesID).ToList();
                    if (lstLabel.Count > 0)
                    {
                        var lstLabelCustomization = SelraRio.BusinessLogic.PropertiesLabelCustomizationManager.AllPropertiesLabelCustomizationList
                        .Where<PropertiesLabelCustomizationRow>(w => w.TypesID == propOfTypesIDTypesID.TypesID && w.NewName.Trim() != "").ToList();

                        foreach (var item in lstLabelCustomization)
                        {
                            var goodProp = lstProp.FirstOrDefault(f => f.ID == item.PropertiesID);
                            if (goodProp != null)
                            {
                                // This changes the Name on the shared property objects in lstProp,
                                // so callers see the new names.
                                if (item.NewName != "") goodProp.Name = item.NewName;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message, ex.InnerException);
        }
    }

    /// <summary>
    /// PropertyName is the full control name of a combo on Form. Find(...)[0] throws when no such
    /// control exists, and the catch reports the error and returns null.
    /// </summary>
    public Image GetSelectedTypesImage(Form Form, string PropertyName)
    {
        try
        {
            if (Form == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(PropertyName))
            {
                return null;
            }

            // Returns null when nothing is selected. A cached image is used first, then the
            // database, and the database result is stored in the cache.
            if (!int.TryParse(((rdsComboBox)Form.Controls.Find(PropertyName, true)[0]).EditValue?.ToString(), out int ImageID))
            {
                return null;
            }

            DataTable dt = new DataTable();

            // A type missing from the shared list falls through to the database read. A type whose
            // cached bytes hold the 1×1 placeholder returns that placeholder image on later calls.
            if (TypesManager.TypesList.SingleOrDefault(p => p.ID == ImageID) != null)
            {
                if (TypesManager.TypesList.Single(p => p.ID == ImageID).TypesImage != null)
                {
                    return Image.FromStream(new MemoryStream(TypesManager.TypesList.Single(p => p.ID == ImageID).TypesImage));
                }
            }

            var objTypes = new SelraRio.BusinessLogic.TypesManager();
            // The database keeps the image as base64 text. It is decoded once into the shared list
            // entry and once more for the returned image.
            dt = objTypes.GetTypesByIDFromDB(ImageID);


            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["TypesImage"] != System.DBNull.Value)
                {
                    TypesManager.TypesList.Single(p => p.ID == ImageID).TypesImage = dt.Rows[0]["TypesImage"].FromBase64String();
                    return Image.FromStream(new MemoryStream(dt.Rows[0]["TypesImage"].FromBase64String()));
                }
            }

            if (TypesManager.TypesList.SingleOrDefault(p => p.ID == ImageID) != null)
            {
                // A 1×1 white image is cached so later calls do not go back to the database for a
                // type without an image, while null is still returned.
                System.Drawing.Image emptyImg = new Bitmap(1, 1);
                using (Graphics gfx = Graphics.FromImage(emptyImg))
                {
                    gfx.FillRectangle(Brushes.White, 0, 0, 1, 1);
                }
                TypesManager.TypesList.Single(p => p.ID == ImageID).TypesImage = General.ImageToByteArray(emptyImg, true);
                return null;
            }

            return null;
        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex);
            return null;
        }
    }

    /// <summary>
    /// Reads the chosen type's Name as an int for target counters. A null Form or an empty name
    /// returns 0 before any lookup.
    /// </summary>
    public int GetSelectedTypesName(Form Form, string PropertyName)
    {
        try
        {
            int Number = 0;
            if (Form == null)
            {
                return Number;
            }

            if (string.IsNullOrEmpty(PropertyName))
            {
                return Number;
            }
            // Returns the type name as a number, and 0 when the name is not numeric or the type is
            // unknown.
            int TypesID = ((rdsComboBox)Form.Controls.Find(PropertyName, true)[0]).EditValue.ToInt32();

            TypesClass types = TypesManager.TypesList.SingleOrDefault(p => p.ID == TypesID);
            if (types != null)
            {
                // TryParse sets Number to 0 on failure, so both branches return the parsed value
                // or 0.
                if (int.TryParse( types.Name, out Number))
                    return Number;
                else
                    return Number;
            }

            return Number;
        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex,"خطا در بازخوانی تعداد ");
            return 0;
        }
    }

    /// <summary>
    /// Reads IsProPalet by reflection, either from the active form or from the open paletting form.
    /// It then returns the NameEng of the product's paletting property, or "" when none applies.
    /// Any failure, including a missing form or property, becomes one exception with a fixed
    /// message.
    /// </summary>
    private string getCmbNameByPropID4PalettingDuringPro(bool IsPalletNav)
    {
        try
        {
            PropertyInfo _prop;
            if (IsPalletNav)
            {
                _prop = ActiveForm.GetType().GetProperty("IsProPalet");
            }
            else
            {
                _prop = Application.OpenForms["PalettingDuringProductionForm"].GetType().GetProperty("IsProPalet");
            }

            // A form whose IsProPalet is true has no target combo, and "" then matches no "cmb"
            // name.
            if (_prop.GetValue(IsPalletNav ? ActiveForm : Application.OpenForms["PalettingDuringProductionForm"]).ToBoolean() == true)
            { return ""; }

            int? propID4Paletting = SelraRio.BusinessLogic.ProductManager.Product.PropID4PalettingDuringPro;
            // A value of -2 is treated like null, meaning there is no paletting property.
            if (propID4Paletting != null && propID4Paletting != -2)
            {
                // An ID with no matching property makes NameEng fail and ends in the catch below.
                return GoodPropertyManager.PropertyList.SingleOrDefault(sd => sd.ID == propID4Paletting.Value).NameEng;
            }

            return "";
        }
        catch
        {
            throw new Exception("NotFound! property name for 'Paletting During Production/Packing'. \n Or Something is wrong!?!");
        }
    }

    /// <summary>
    /// Any key other than a digit, "." or backspace is replaced with the Escape character. More
    /// than one "." can still be typed, and the Leave handler rejects the result.
    /// </summary>
    private void txtWeight_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        string allowedChars = "0123456789.\b";
        if (!allowedChars.Contains(Convert.ToChar(e.KeyChar).ToString()))
            e.KeyChar = '\x1B';
    }

    /// <summary>
    /// Checks the weight when focus leaves the box. An empty box becomes "0". More than 9
    /// characters, or text that does not parse as a decimal, shows an error, empties the box and
    /// puts focus back. For example, "1.2.3" is rejected.
    /// </summary>
    private void txtWeight_Leave(object sender, EventArgs e)
    {
        rdsTextBox txtWeight = sender as rdsTextBox;
        try
        {
            if (txtWeight.Text == string.Empty)
            {
                txtWeight.Text = "0";
            }

            // More than 9 characters are rejected, and an empty field is treated as 0.
            if (txtWeight.Text.Length > 9)
            {
                throw new Exception();
            }

            decimal x = decimal.Parse(txtWeight.Text);
        }
        catch (Exception)
        {
            rdsMessageBox.Show("وزن نامعتبر", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtWeight.Text = "";
            txtWeight.Focus();
        }

    }

    private void cmbChild_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// دکمه بک اسپیس و کاراکتر حذف را می زند، و داده انتخاب شده باعث پاک شدن داده انتخاب شده می شود
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CmbChild_KeyUp(object sender, KeyEventArgs e)
    {
        try
        {
            // For a checked combo, Backspace or Delete clears every checked item at once, whatever
            // text remains in the box.
            if (e.KeyCode == System.Windows.Forms.Keys.Back || e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // Backspace or Delete on an empty combo sends Ctrl+Delete so the selected value is
                // cleared as well, and not only the text.
                if (sender.GetType() == typeof(rdsComboBox) && ((rdsComboBox)sender).Text.IsNullOrEmpty())
                {
                    ((DevExpress.XtraEditors.LookUpEdit)(rdsComboBox)sender).SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
                }
                else if (sender.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit))
                {
                    ((CheckedComboBoxEdit)sender).EditValue = null;
                    ((DevExpress.XtraEditors.PopupBaseEdit)(CheckedComboBoxEdit)sender).RefreshEditValue();

                }
            }
        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex);
        }

    }

    /// <summary>
    /// The Tag is either a property ID or a Tuple whose Item1 is the property ID.
    /// </summary>
    public void RefreshComboBox(object sender, bool IsSetGoodCodeAndName)
    {
        // Passes a combo change on to dependent properties. Each direct child other than
        // RelationType 4 is reloaded from the selected type, or cleared when nothing is selected,
        // and both paths recurse back into this method. Combination children then resolve their
        // parent's single type, and the finally block rebuilds the good code.
        int SenderTag = -1;
        var o = ((rdsComboBox)sender).Tag;
        if (o.GetType() != typeof(Tuple<int, int>))
            SenderTag = Convert.ToInt32(o);
        else
            SenderTag = ((Tuple<int, int>)o).Item1;

        var childs = new List<GoodPropertyModel>();
        try
        {
            // Lists every property whose parent is the sender's property. Children without a combo
            // on ActiveForm are skipped inside the helpers.
            childs = GoodPropertyManager.GetChild_All_ByParentID(SenderTag);
            foreach (var item in childs)
            {
                // Children with RelationType 4 are skipped here and handled by the combination
                // lookup below.
                if (item.RelationType.GetValueOrDefault() != 4) // اصلا ورودی های وابسته به خودشان نداشته باشند
                {

                    if (((rdsComboBox)sender).ItemIndex > -1)
                    {
                        this.FindcmbChildAndSetDataSource(item, sender);
                    }
                    else
                    {
                        this.FindcmbChildAndSetNull(item, sender);
                    }
                }
            }
            // For RelationType 4, the sibling selections together pick the parent's single type.
            // The query runs only when every sibling has a value. Exactly one row selects it. No
            // rows, or several rows, clear the parent, and several rows also set an error text.
            if (this.lstGoodProperties.Single(p => p.ID == Convert.ToInt32(SenderTag)).RelationType.GetValueOrDefault() == 4) // ارتباط پیدا کردن و دیتا دادن به ورودی های خودشان
            {
                // _ParentID is the property whose value the combination determines. A top-level
                // property has no parent, and the method returns here before the finally block
                // rebuilds the code.
                var _ParentID = this.lstGoodProperties.Single(p => p.ID == Convert.ToInt32(SenderTag)).ParentID;
                if (_ParentID == null) return;

                // The query wraps the parent-child type query for the siblings and filters it by
                // each sibling's chosen ID. With example names, it reads "Select * From ( ... ) AS
                // K Where 1 =1 AND Color = 3 AND Size = 5".
                var sql = "Select * From ( ";
                var GoodPropertiesChild_n_1 = GoodPropertyManager.GetChild_n_1_ByParentID(_ParentID.Value);
                sql += objTypes.GetParentChildPropQuery(GoodPropertiesChild_n_1, "");

                sql += " ) AS K ";
                string _WhereClause = " Where 1 =1 ";
                int cntWhereClause = 0;
                foreach (var item in this.lstGoodProperties.Where(p => p.ParentID == _ParentID && p.RelationType.GetValueOrDefault() == 4))
                {
                    if (this.ActiveForm.Controls.Find("cmb" + item.NameEng, true).Count() > 0 && ((rdsComboBox)this.ActiveForm.Controls.Find("cmb" + item.NameEng, true)[0]).EditValue != null)
                    {
                        // Values are cast through Convert.ToInt32 before being joined into the SQL
                        // text, so only integers go into the condition.
                        _WhereClause += " AND " + item.NameEng + " = " + Convert.ToInt32(((rdsComboBox)this.ActiveForm.Controls.Find("cmb" + item.NameEng, true)[0]).EditValue).ToString();
                        cntWhereClause++;
                    }
                }

                sql += _WhereClause;
                var dtT = new DataTable();
                // The query runs only when every sibling from GetChild_n_1_ByParentID has a value.
                // Otherwise dtT stays empty, and the parent is cleared below without an error
                // text.
                if (cntWhereClause == GoodPropertiesChild_n_1.Count)
                {
                    dtT = SelraRio.BusinessLogic.TransactionManager.ExecuteQuery(sql, true).ToFormatedDataTable(new Dictionary<string, Type> { { "ID", typeof(int) }, { "ParentID", typeof(int) } });
                }

                if (dtT.Rows.Count == 1)
                {
                    rdsComboBox cut = (rdsComboBox)this.ActiveForm.Controls.Find("cmb" + this.lstGoodProperties.Single(p => p.ID == _ParentID).NameEng, true)[0];
                    cut.Properties.DisplayMember = "Name";
                    cut.Properties.ValueMember = "ID";
                    cut.Properties.DataSource = dtT;
                    cut.ErrorText = "";

                    cut.Properties.PopulateColumns();

                    if (cut.Properties.Columns.Count > 0)
                    {
                        foreach (LookUpColumnInfo item in cut.Properties.Columns)
                            if (item.FieldName != "Name")
                                item.Visible = false;

                        cut.Properties.Columns["Name"].Caption = "انتخاب";
                    }

                    // Selecting index 0 picks the only matching row. If the parent combo has
                    // dependency handlers, this starts its own refresh.
                    cut.ItemIndex = 0;
                }
                else if (dtT.Rows.Count != 1 && this.ActiveForm.Controls.Find("cmb" + this.lstGoodProperties.Single(p => p.ID == _ParentID).NameEng, true).Count() > 0)
                {
                    rdsComboBox cut = (rdsComboBox)this.ActiveForm.Controls.Find("cmb" + this.lstGoodProperties.Single(p => p.ID == _ParentID).NameEng, true)[0];
                    cut.Properties.DataSource = null;
                    cut.EditValue = null;
                    cut.ErrorText = dtT.Rows.Count > 0 ? "با ترکیب انتخابی چند کد یافت شد" : "";
                }
            }
            return;
        }
        catch (Exception ex)
        {
            // Errors are reported here, and the finally block still runs, so the good code is
            // rebuilt from whatever state the combos reached.
            SelraRio.BusinessLogic.HandleException.GetError(ex);
            return;
        }
        finally
        {
            // The good code is rebuilt even after a caught error, and only when the sender
            // property is part of the good code format and the form is not a report viewer.
            if (IsSetGoodCodeAndName)
            {
                if (this.ActiveForm.Controls.Find("txtGoodCode", true).Length != 0 && !this.ActiveForm.GetType().FullName.StartsWith("SelraRio.ReportViewer"))
                {
                    // Only properties that appear in the good code format trigger a rebuild. Other
                    // combos leave txtGoodCode unchanged.
                    if (this.lstGoodCodeFormat.Where(p => p.PropID == Convert.ToInt32(SenderTag)).Any())
                        this.SetGoodCodeAndName();
                }
            }
        }
    }
    /// <summary>
    /// تنظیم مشخصات کالای گزارشات بر اساس ترکیب اطلاعات وارد 
    /// </summary>
    public void SetGoodCodeAndName()
    {
        try
        {
            // Writes the assembled code to txtGoodCode and mirrors it to the paletting form when
            // this is the product's action form. Then, for a complete code, it looks up the code's
            // name and secondary code in the database.
            string strGoodCode = "";
            strGoodCode = this.MakeGoodCode();
            this.ActiveForm.Controls.Find("txtGoodCode", true)[0].Text = strGoodCode;

            DataTable dtTemp = new DataTable();
            if (this.ActiveForm.Name == "_mnuAction" + General.ProductNameEng && Application.OpenForms["PalettingDuringProductionForm"] != null)
            {
                Application.OpenForms["PalettingDuringProductionForm"].Controls.Find("lblGoodCode", true)[0].Text = strGoodCode;
            }

            // A "_" means at least one property is still unchosen, so the name and secondary code
            // fields keep their old text.
            if (strGoodCode.Contains("_")) return;
            // A complete code that is not in the database clears txtGoodCodeName and
            // txtSecGoodCode instead of keeping their old text.
            dtTemp = objGoodCode.GetGoodCodeByGoodCode(strGoodCode, false);
            if (this.ActiveForm.Controls.Find("txtGoodCodeName", true).Length != 0)
            {
                this.ActiveForm.Controls.Find("txtGoodCodeName", true)[0].Text = dtTemp.Rows.Count != 0 ? dtTemp.Rows[0]["GoodCodeName"].ToString() : "";
            }
            if (this.ActiveForm.Controls.Find("txtSecGoodCode", true).Count() != 0)
            {
                this.ActiveForm.Controls.Find("txtSecGoodCode", true)[0].Text = dtTemp.Rows.Count != 0 ? dtTemp.Rows[0]["SecGoodCode"].ToString() : "";
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// کنترلی که وابسته هست - مقادیر آن را از کد و نام نگه می دارد
    /// </summary>
    /// <param name="drProp"></param>
    /// <param name="sender"></param>
    private void FindcmbChildAndSetDataSource(GoodPropertyModel drProp, object sender)
    {
        try
        {
            // A child without a combo on ActiveForm is left untouched, and its own children are
            // not visited from here.
            if (this.ActiveForm.Controls.Find("cmb" + drProp.NameEng, true).Length != 0)
            {
                var cut = (rdsComboBox)this.ActiveForm.Controls.Find("cmb" + drProp.NameEng, true)[0];
                DataTable dt = new DataTable();
                var SimilarID = drProp.SimilarID.ToString();
                // A non-combination child gets the types linked to the parent's chosen type. A
                // combination child (RelationType 4) gets every type of its similar property.
                if (drProp.RelationType.GetValueOrDefault() != 4)
                {
                    dt = TypesManager.GetTypesByParentChildID(((rdsComboBox)sender).EditValue.ToInt32(), Convert.ToInt32(SimilarID));
                }
                else
                {
                    dt = objTypes.GetTypesByPropID(SimilarID);
                }
                try
                {
                    if (dt.Rows.Count > 0)
                    {
                        switch (drProp.InputType)
                        {
                            case 2 or 5:
                                dt = dt.AsEnumerable().OrderBy(ob => (ob.Field<string>("Name").IsNullOrEmpty() ? -1 : ob.Field<string>("Name").ToInt32())).CopyToDataTable();
                                break;
                            case 1 or 4:
                                dt = dt.AsEnumerable().OrderBy(ob => (ob.Field<string>("Name").IsNullOrEmpty() ? -1m : ob.Field<string>("Name").ToDecimal())).CopyToDataTable();
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelraRio.BusinessLogic.HandleException.GetError(ex, "خطا در مرتب سازی ویژگی: " + drProp.Name);
                }

                // Only rows with Visible true reach the list, and each is reduced to Name and ID.
                // The hide loop below therefore leaves only Name visible.
                cut.Properties.DataSource = dt.AsEnumerable().Where(W => W.Field<bool>("Visible")).Select(S => new { Name = S.Field<string>("Name"), ID = S.Field<int>("ID") }).ToList();
                cut.Properties.DisplayMember = "Name";
                cut.Properties.ValueMember = "ID";
                cut.Properties.PopulateColumns();
                if (cut.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo item in cut.Properties.Columns)
                        if (item.FieldName != "Name")
                            item.Visible = false;

                    cut.Properties.Columns["Name"].Caption = "انتخاب";
                    if (dt.Rows.Count >= 1)
                    {
                        // Ctrl+Delete clears the child's selection after its list is replaced, so
                        // a value from the old list does not stay selected.
                        cut.SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
                    }

                    // Remember Last Selection
                    if (cut.ItemIndex == -1 && drProp.Remember && !drProp.ClearValue)
                    {
                        // When the child ends up with no selection and Remember is set without
                        // ClearValue, its first item is selected, which starts that child's own
                        // refresh.
                        cut.ItemIndex = 0;
                    }
                    else if (cut.ItemIndex == -1) // اگر سازگار با ورودی های
                    {
                        // Otherwise the child's own non-combination children are cleared, which
                        // cascades further down through FindcmbChildAndSetNull.
                        var childs = GoodPropertyManager.GetChild_All_ByParentID(drProp.ID);
                        foreach (var item in childs)
                        {
                            if (item.RelationType.GetValueOrDefault() != 4)
                                this.FindcmbChildAndSetNull(item, sender);
                        }
                    }
                }
                // With no types, the child itself is refreshed so its dependants and the good code
                // are updated.
                if (dt.Rows.Count == 0)
                {
                    RefreshComboBox(cut, true);
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// پاک کردن حالت وابسته 
    /// </summary>
    /// <param name="drProp"></param>
    /// <param name="sender"></param>
    private void FindcmbChildAndSetNull(GoodPropertyModel drProp, object sender)
    {
        try
        {
            // Empties the child combo's list, index and value, and then refreshes it so its own
            // dependants are cleared too.
            if (this.ActiveForm.Controls.Find("cmb" + drProp.NameEng, true).Length != 0)
            {
                rdsComboBox cut = (rdsComboBox)this.ActiveForm.Controls.Find("cmb" + drProp.NameEng, true)[0];
                cut.Properties.DataSource = null;
                cut.ItemIndex = -1;
                cut.EditValue = null;
                // This recursion clears the whole dependent chain below the cleared combo.
                this.RefreshComboBox(cut, true);
            }
            else if (this.ActiveForm.Name == "_mnu" + drProp.NameEng)
            {
                // When the child has no combo but the active form is that property's own menu
                // form, the form's properties grid is emptied instead.
                if (this.ActiveForm.Controls.Find("grdProps", true).Length != 0)
                {
                    (this.ActiveForm.Controls.Find("grdProps", true)[0] as DevExpress.XtraGrid.GridControl).DataSource = null;
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }




    /// <summary>
    /// Builds the good code one character per format entry, in list order. A property entry takes
    /// the character at CharNo of the chosen type's Code, and a constant entry adds its ConstChar.
    /// Example: formats [Color@0, "-", Size@1] with Color code "R5" and Size code "A2" give "R-2".
    /// </summary>
    internal string MakeGoodCode()
    {
        // The types table is reloaded on every call, so codes track the current ProductID. The
        // primary key on ID is needed for Rows.Find below.
        this.dtAllTypes.Clear();
        this.dtAllTypes = objTypes.GetTypesByProductID(this.ProductID.ToString());
        DataColumn[] col = new DataColumn[1];
        col[0] = this.dtAllTypes.Columns["ID"];
        dtAllTypes.PrimaryKey = col;

        string code = "";
        try
        {

            // txtGoodCode is blanked first. A form without that box throws here, and the method
            // returns "" from the catch.
            this.ActiveForm.Controls.Find("txtGoodCode", true)[0].Text = "";
            string GoodCode;
            string strTemp = "_";
            foreach (var goodCodeFormat in this.lstGoodCodeFormat)
            {
                if (goodCodeFormat.PropID != null)
                {
                    var foundControl = this.ActiveForm.Controls.Find("cmb" + goodCodeFormat.NameEng, true);
                    if (foundControl.Length != 0)
                    {
                        rdsComboBox _LookUpEdit4ReturnTypeStr = foundControl[0] as rdsComboBox;
                        if (_LookUpEdit4ReturnTypeStr.ItemIndex > -1)
                        {
                            // Rows.Find returns null when the selected ID is not among this
                            // product's types. The exception that follows is caught below, and the
                            // method then returns "".
                            GoodCode = dtAllTypes.Rows.Find(_LookUpEdit4ReturnTypeStr.EditValue).ItemArray[dtAllTypes.Columns.IndexOf("Code")].ToString();
                            // Substring takes one character at the zero-based CharNo. For example,
                            // CharNo 1 of "A2" gives "2". A Code shorter than CharNo + 1, or a
                            // null CharNo, throws, and the whole result becomes "".
                            strTemp = GoodCode.Substring(goodCodeFormat.CharNo.Value, 1);
                        }
                        else
                        {
                            strTemp = "_";
                        }
                    }
                    else
                    {
                        // An unchosen or missing combo puts "_" in its place, so
                        // SetGoodCodeAndName treats the code as incomplete and skips the database
                        // lookup.
                        strTemp = "_";
                    }
                }
                else if (goodCodeFormat.PropID == null)
                {
                    // An entry without a PropID appends its ConstChar as stored.
                    strTemp = goodCodeFormat.ConstChar;
                }
                code += strTemp;
            }

            return code;

        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex);
            return "";
        }
    }

    /// <summary>
    /// فعال یا غیرفعال کردن کنترل ویژگی های مدل
    /// </summary>
    /// <param name="isEnabled"></param>
    public void SetEnabledGoodCodePropControl(bool isEnabled)
    {
        // Enables or disables only the combos of properties with SelectionMode 1, the ones that
        // feed the good code. Properties without a combo on ActiveForm are skipped.
        if (ActiveForm == null) return;

        foreach (var prop in this.lstGoodProperties.Where(w => w.SelectionMode == 1))
        {
            Control[] contCtrl = this.ActiveForm.Controls.Find("cmb" + prop.NameEng, true);
            if (contCtrl.Length > 0)
            {
                contCtrl[0].Enabled = isEnabled;
            }
        }
    }
    /// <summary>
    /// تنظیم متن لیبل پروپ نیمی به صورت بصری : - اضافه شدن کد کالا
    /// </summary>
    /// <param name="propName"></param>
    /// <param name="text"></param>
    public void SetLabelTextForPropertyControl(string propName, string text)
    {
        // Sets the label found as "lbl" plus propName to the given text followed by " :". A
        // missing form or label changes nothing.
        if (ActiveForm == null) return;
        Control[] contCtrl = ActiveForm.Controls.Find("lbl" + propName, true);
        if (contCtrl.Length > 0)
        {
            contCtrl[0].Text = text + " :";
        }
    }

    /// <summary>
    /// ساخت آیتم های ویژگی محصول در کاربری گزارشات
    /// </summary>
    /// <param name="Container"></param>
    /// <param name="CheckedDependency"></param>
    /// <param name="SelectionModes"></param>
    ///  <param name="lstPropInput"></param>
    public int CreateControlsForReport(Control Container, bool CheckedDependency, int[] SelectionModes = null, List<GoodPropertyModel> lstPropInput = null, bool IsUseConfigControl4Reports = true)
    {
        // Creates filter editors for report screens, either from the product's properties or from
        // lstPropInput when one is given. It returns the widest label-plus-editor width for the
        // caller's layout. Any failure is rethrown with a prefixed message.
        try
        {
            int wTemp = 0;
            // The SelectionModes filter applies only when the properties are loaded here. A
            // supplied lstPropInput is used exactly as given.
            var lstProp = (lstPropInput == null) ? this.objProperty.GetBothPropListByProductID(General.ProductID, false).Where(w => SelectionModes == null || SelectionModes.Contains(w.SelectionMode)).ToList() : lstPropInput;

            foreach (var item in lstProp)
            {
                if (item.SelectionMode == 2 || item.SelectionMode == 1)
                {
                    // A property without a SimilarID lists its own types.
                    int SimilarID = (item.SimilarID != null) ? Convert.ToInt32(item.SimilarID) : item.ID;

                    if (CheckedDependency)
                    {
                        // With dependency checked, each property gets a single-choice combo with
                        // typed text. Otherwise a checked combo allows several values for an IN
                        // filter.
                        this.CreateControls(item.ID, SimilarID, item.Name, "Name", item.NameEng, item.InputType, 2, Container, false, CheckedDependency, null);
                        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(Container.Controls.Find("cmb" + item.NameEng, true)[0] as rdsComboBox).Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                        ((DevExpress.XtraEditors.LookUpEdit)Container.Controls.Find("cmb" + item.NameEng, true)[0]).ItemIndex = -1;
                        // Standard TextEditStyle lets the user type in the combo. Index -1 and
                        // empty text start it unselected, so it adds no condition until the user
                        // picks a value.
                        Container.Controls.Find("cmb" + item.NameEng, true)[0].Text = "";

                    }
                    else
                    {
                        this.CreateControls(item.ID, SimilarID, item.Name, "Name", item.NameEng, item.InputType, 7, Container, false, CheckedDependency, null);
                    }

                }
                else if (item.SelectionMode == 0 || item.SelectionMode == 4 || item.SelectionMode == 8)
                {
                    // Modes 0, 4 and 8 all become plain text boxes on reports, without weight
                    // filtering or formulas. Numeric input types get comparison operators when the
                    // operator combos are enabled.
                    this.CreateControls(item.ID, item.ID, item.Name, "Name", item.NameEng, item.InputType, 0, Container, false, false, null);
                    var txtControl = Container.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox;

                    if (IsUseConfigControl4Reports)
                    {
                        // Numeric input types get the comparison operators. All other input types
                        // get "contains" and "equals".
                        ConfigControl4Reports(txtControl, Container, 0, ((item.InputType == 1 || item.InputType == 2 || item.InputType == 4 || item.InputType == 5) ? 1 : 2));
                    }
                }
                else if (item.SelectionMode == 5)
                {
                    // An unchecked date picker check box means no date filter.
                    // GetPropControlWhereClauseForReport reads only checked pickers.
                    this.CreateControls(item.ID, item.ID, item.Name, "Name", item.NameEng, item.InputType, 5, Container, false, false, null);
                    var dpkControl = Container.Controls.Find("dpk" + item.NameEng, true)[0] as DateTimePicker;
                    if (IsUseConfigControl4Reports)
                    {
                        ConfigControl4Reports(dpkControl, Container, 5, 1);
                    }
                    else
                    {
                        dpkControl.ShowCheckBox = true;
                        dpkControl.Checked = false;
                    }
                }
                else if (item.SelectionMode == 3)
                {
                    this.CreateControls(item.ID, item.ID, item.Name, "Name", item.NameEng, item.InputType, 3, Container, false, false, null);
                    var dpkControl = Container.Controls.Find("dpk" + item.NameEng, true)[0] as DateTimeSelector;
                    if (IsUseConfigControl4Reports)
                    {
                        ConfigControl4Reports(dpkControl, Container, 3, 1);
                    }
                    else
                    {
                        // A null Value makes GetPropControlWhereClauseForReport skip this selector
                        // until the user picks a date.
                        dpkControl.Value = null;
                    }
                }

                // Returns the widest label plus control width that any created control has set.
                wTemp = (this.W_lblAndControl > wTemp) ? this.W_lblAndControl : wTemp;
            }

            return wTemp;
        }
        catch (Exception ex)
        {
            throw new Exception("ساخت آیتم های ویژگی محصول با خطا مواجه شد" + "\n" + ex.Message);
        }
    }
    /// <summary>
    /// ساخت شرایط ورودی ها در گزارشات در زمان انتخاب محصول هست
    /// </summary>
    /// <param name="Container"></param>
    /// <returns></returns>
    public static string GetPropControlWhereClauseForReport(Control Container, bool UsePrefixTableName = true, bool IsAddPersianFormatToDateTimeSelector = false)
    {
        // Turns every filled editor directly inside Container into an " AND (...)" condition,
        // using the control name after its three-letter prefix as the column. Operator combos are
        // read by name through Find. Returns "" when nothing is filled, and any failure is
        // rethrown with a prefixed message.
        try
        {
            string strTemp = "";
            foreach (Control item in Container.Controls)
            {
                // Operator combos are read through their partner control, so they are not filtered
                // on their own.
                if (item.Name.StartsWith("TypeOfFilter_")) { continue; }
                var PrefixTable = "";
                if (UsePrefixTableName)
                {
                    // Properties with SelectionMode 1 are read from the GoodCode table, and every
                    // other property is read from Good.
                    PrefixTable = int.TryParse(item.Tag?.ToString(), out int PropID) && PropID > 0
                        && GoodPropertyManager.GetSelectionModeByPropID(PropID) == 1
                            ? "GoodCode."
                            : "Good.";
                }
                switch (item)
                {
                    // Only combos with a selection add a condition. An unselected combo falls
                    // through every case and adds nothing.
                    case DevExpress.XtraEditors.LookUpEdit lookUpEdit when lookUpEdit.ItemIndex > -1:
                        {
                            // The column name is the control name without its three-letter prefix,
                            // plus "ID". For example, "cmbColor" with value 7 gives " AND
                            // (Good.ColorID = 7)".
                            strTemp = strTemp + " AND (" + PrefixTable + lookUpEdit.Name.Substring(3,
                                lookUpEdit.Name.Length - 3) + "ID = " +
                                lookUpEdit.EditValue + ")";

                            break;
                        }
                    // For example, "txtLength" holding "12" with the operator ">=" gives " AND
                    // (Good.Length >=12)". An empty box adds nothing.
                    case rdsTextBox textbox:
                        {
                            if (!textbox.Text.IsNullOrEmpty())
                            {
                                string _TyeOfFilter = CheckTextControlFilter(Container.Controls.Find("TypeOfFilter_" + ((System.Windows.Forms.Control)textbox).Name, true), ((System.Windows.Forms.Control)textbox).Text);
                                strTemp = strTemp + " AND (" + PrefixTable + textbox.Name.Substring(3,
                                    textbox.Name.Length - 3) + (_TyeOfFilter) + ")";
                            }
                            break;
                        }
                    case DateTimePicker dateTimePicker:
                        {
                            // The operator defaults to "=" when the picker has no operator combo.
                            // The picker's text, with quotes doubled, is compared as a quoted
                            // string.
                            if (dateTimePicker.Checked)
                            {
                                Control[] _Filter = Container.Controls.Find("TypeOfFilter_" + (dateTimePicker).Name, true);
                                string _TyeOfFilter = "=";
                                if (_Filter.Length != 0)
                                {
                                    _TyeOfFilter = ((Tuple<string, string>)((DevExpress.XtraEditors.LookUpEdit)_Filter[0]).EditValue).Item1;
                                }

                                strTemp = strTemp
                                          + " AND (" + PrefixTable
                                          + dateTimePicker.Name.Substring(3, dateTimePicker.Name.Length - 3)
                                          + " " + _TyeOfFilter + " '"
                                          + dateTimePicker.Text.Replace("'", "''") + "')";
                            }

                            break;
                        }
                    case DateTimeSelector dateTimeSelector:
                        {
                            if (dateTimeSelector.Value != null && !dateTimeSelector.Text.IsNullOrEmpty())
                            {
                                Control[] _Filter = Container.Controls.Find("TypeOfFilter_" + (dateTimeSelector).Name, true);
                                string _TyeOfFilter = "=";
                                if (_Filter.Length != 0)
                                {
                                    _TyeOfFilter = ((Tuple<string, string>)((DevExpress.XtraEditors.LookUpEdit)_Filter[0]).EditValue).Item1;
                                }

                                if (IsAddPersianFormatToDateTimeSelector)
                                {
                                    // Converts the stored date to Persian "yyyy/MM/dd" text and
                                    // compares it as text with the selector's text.
                                    strTemp = strTemp
                                                      + " AND (FORMAT(TRY_CAST(" + PrefixTable
                                                      + dateTimeSelector.Name.Substring(3, dateTimeSelector.Name.Length - 3)
                                                      + " AS DateTime), 'yyyy/MM/dd', 'fa-IR')"
                                                      + " " + _TyeOfFilter + " '"
                                                      + dateTimeSelector.Text.Replace("'", "''") + "')";
                                }
                                else
                                {
                                    strTemp = strTemp
                                                      + " AND (" + PrefixTable
                                                      + dateTimeSelector.Name.Substring(3, dateTimeSelector.Name.Length - 3)
                                                      + " " + _TyeOfFilter + " '"
                                                      + dateTimeSelector.Text.Replace("'", "''") + "')";
                                }
                            }

                            break;
                        }
                    case DevExpress.XtraEditors.CheckedComboBoxEdit CheckedComboBoxEdit:
                        {
                            // Checked items become an IN list over the <Name>ID column, built by
                            // the helper from the checked values. A combo with nothing checked
                            // adds no condition.
                            if (CheckedComboBoxEdit.Properties.GetItems().GetCheckedValues().Count > 0)
                            {
                                strTemp = strTemp + " AND (" + PrefixTable + CheckedComboBoxEdit.Name.Substring(3, CheckedComboBoxEdit.Name.Length - 3) + "ID IN( " +
                                      General.GetStrSelectedItemCheckedComboBoxEdit(CheckedComboBoxEdit, "-1") + ") )";
                            }
                            break;
                        }
                }
            }
            return strTemp;
        }
        catch (Exception ex)
        {
            throw new Exception("ساخت شرایط گزارش بر اساس ویژگی محصول با خطا مواجه شد" + "\n" + ex.Message);
        }
    }

    private static string CheckTextControlFilter(Control[] conFilter, string strFilter)
    {
        // Quotes are doubled in every quoted form of the condition. The unescaped text is used
        // only when it parses as a number, and such text contains no quote.
        string escapedFilter = strFilter.Replace("'", "''");
        if (conFilter == null || conFilter.Length == 0)
        {
            // Without an operator combo, text is matched with LIKE.
            return " LIKE N'%" + escapedFilter + "%'";
        }
        var hasAllign = false;
        // The list offers "%" only when it was built in filter mode 2, for text input types, so
        // the value is always quoted for those boxes.
        hasAllign = ((conFilter[0] as LookUpEdit).Properties.DataSource as List<Tuple<string, string>>).Any(a => a.Item1 == "%");
        string _TypeOfFilter = "=";
        _TypeOfFilter = ((Tuple<string, string>)((DevExpress.XtraEditors.LookUpEdit)conFilter[0]).EditValue).Item1;
        // "%" gives a LIKE that contains the text. A list that offers "%" always quotes the value.
        // Otherwise numbers are written without quotes, e.g. ">=" with "12.5" gives " >=12.5".
        if (_TypeOfFilter == "%") return " LIKE N'%" + escapedFilter + "%'";
        if (hasAllign) return " " + _TypeOfFilter + "'" + escapedFilter + "'";
        // Parsing is invariant and allows only a sign and a decimal point. "1,000" or "1e3" is
        // therefore quoted as text.
        bool isNumber = decimal.TryParse(strFilter, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal numberFilter);
        return " " + _TypeOfFilter + (isNumber ? strFilter : "'" + escapedFilter + "'");
    }


    /// <summary>
    /// Resets date editors to an unset state and then adds the operator combo "TypeOfFilter_" plus
    /// the control name, which the where-clause builder reads. Mode 1 offers =, &lt;, &lt;=, &gt;
    /// and &gt;=, mode 2 offers % and =, and any other mode offers only =. The first entry is
    /// preselected: "=" in mode 1 and "%" in mode 2.
    /// </summary>
    public void ConfigControl4Reports(Control Control, Control container, int SelectionMode, int TypeOfFilterMode)
    {
        try
        {
            switch (SelectionMode)
            {
                case 3: // DateTimeSelector
                    DateTimeSelector dateTimeSelector = Control as DateTimeSelector;
                    dateTimeSelector.Value = null;
                    break;
                case 5: // DateTimePicker
                    DateTimePicker dateTimePicker = Control as DateTimePicker;
                    dateTimePicker.ShowCheckBox = true;
                    dateTimePicker.Checked = false;
                    break;
            }
            // Adds a 40-pixel operator combo beside the control and shrinks the control by the
            // same width. On right-to-left forms the control also moves right, so the pair takes
            // the original space.
            LookUpEdit lookUpEdit = new LookUpEdit();
            lookUpEdit.Width = 40;
            lookUpEdit.Name = "TypeOfFilter_" + Control.Name;

            lookUpEdit.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup; // علامت های مورد نظر در منو کشویی عرض کنترل را تنظیم می کند            
            lookUpEdit.Properties.ShowFooter = false;
            lookUpEdit.Top = Control.Top;

            List<Tuple<string, string>> lstTuple = new List<Tuple<string, string>>();

            if (TypeOfFilterMode == 2)
            {
                lstTuple.Add(new Tuple<string, string>("%", "شامل"));
            }

            lstTuple.Add(new Tuple<string, string>("=", "برابر"));

            if (TypeOfFilterMode == 1)
            {
                lstTuple.AddRange(new[] { new Tuple<string, string>("<", "کوچکتر"),
                               new Tuple<string, string>("<=", "کوچکترمساوی"),
                               new Tuple<string, string>(">", "بزرگتر"),
                               new Tuple<string, string>(">=", "بزرگترمساوی")
                             });
            }

            lookUpEdit.Properties.DataSource = lstTuple;
            // No ValueMember is set, so EditValue is the whole Tuple. The filter readers cast it
            // back to Tuple<string, string> and use Item1 as the operator.
            lookUpEdit.Properties.DisplayMember = "Item1";
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();

            if (lookUpEdit.Properties.Columns.Count > 0)
            {
                // Both tuple columns lose their captions, so the popup shows no header text.
                lookUpEdit.Properties.Columns[0].Caption = lookUpEdit.Properties.Columns[1].Caption = "";
            }

            lookUpEdit.ItemIndex = 0;

            container.Controls.Add(lookUpEdit);
            // Width and Left are changed on the instance found by name, which is the same control
            // that was passed in.
            Control.Width = container.Controls.Find(Control.Name, true)[0].Width -= lookUpEdit.Width;
            // For example, on right-to-left forms a control at Left 100 and Width 150 becomes
            // Width 110 and Left 140, with the operator combo at Left 99. On left-to-right forms
            // the control keeps Left 100 and the combo sits 1 pixel after its new right edge.
            if (General.LanguageIsRtl)
            {
                Control.Left = container.Controls.Find(Control.Name, true)[0].Left += lookUpEdit.Width;
                lookUpEdit.Left = Control.Left - (lookUpEdit.Width + 1);
            }
            else
            {
                lookUpEdit.Left = Control.Left + Control.Width + 1;
                lookUpEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;

            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }



    /// <summary>
    /// ساخت آیتم های کد کالا ویژگی محصول در کاربری گزارشات
    /// </summary>
    /// <param name="Container"></param>
    /// <param name="CheckedDependency"></param>
    /// <param name="TopFirstControl"></param>
    public void CreateGoodsCodeControlsForReport(Control Container, bool CheckedDependency, int TopFirstControl = 20)
    {
        // Builds report editors for the properties returned for SelectionMode 1, stacking from
        // TopFirstControl. Combos start with no selection and empty text, so they add no filter
        // until chosen.
        try
        {
            List<GoodPropertyModel> lstProp = GoodPropertyManager.GetPropertiesBySelectionMode(1);
            foreach (var item in lstProp)
            {
                if (item.SelectionMode == 2 || item.SelectionMode == 1)
                {

                    // For one company name and the Color property, the combo shows each type's
                    // Code instead of its Name and gets no dependency handlers.
                    if (General.CompanyName == "Selvoro" && item.NameEng == "Color")
                    {
                        this.CreateControls(item.ID, item.SimilarID.Value, item.Name, "Code", item.NameEng, Convert.ToInt32(item.InputType), 2, Container, false, false, null, TopFirstControl);
                    }
                    else
                    {
                        this.CreateControls(item.ID, item.SimilarID.Value, item.Name, "Name", item.NameEng, Convert.ToInt32(item.InputType), 2, Container, false, CheckedDependency, null, TopFirstControl);
                    }

                    ((DevExpress.XtraEditors.LookUpEdit)Container.Controls.Find("cmb" + item.NameEng, true)[0]).ItemIndex = -1;
                    // Clearing the text after setting index -1 leaves the combo blank even if
                    // typed text remained.
                    Container.Controls.Find("cmb" + item.NameEng, true)[0].Text = "";
                }
                else if (item.SelectionMode == 0)
                {
                    this.CreateControls(item.ID, item.SimilarID.Value, item.Name, "Name", item.NameEng, Convert.ToInt32(item.InputType), 0, Container, false, false, null, TopFirstControl);
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception("ساخت آیتم های ویژگی محصول با خطا مواجه شد" + "\n" + ex.Message);
        }
    }
    /// <summary>
    /// ساخت کنترل بر اساس سطوح پالت بندی
    /// </summary>
    /// <param name="Container"></param>
    /// <param name="lstPaletLevelRows"></param>
    /// <param name="TopFirstControl"></param>
    public void CreatePaletLevelControls(Control Container, List<PaletLevelRow> lstPaletLevelRows, int TopFirstControl = 10)
    {
        // For each palet level, adds a label, a disabled integer text box and a check box to its
        // right, and checking the box enables its text box. The label and the box both carry the
        // PaletLevelID in Tag, which setIsStratFromThisTo1InPacking uses to mark the highest
        // filled level.
        try
        {

            foreach (var itmRow in lstPaletLevelRows)
            {
                // Each level's caption names the level below it. Level 1 counts products. A
                // missing lower level leaves an empty name.
                var strPrevLevel = (itmRow.PaletLevelID == 1) ? "تعداد محصول در " : "تعداد " + lstPaletLevelRows.FirstOrDefault(fd => fd.PaletLevelID == itmRow.PaletLevelID - 1)?.Name + " در ";
                var _Name = $"{strPrevLevel}{itmRow.Name}";
                // A level without NameEng is named from its ID. For example, level 3 gives
                // "lblName3" and "txtName3".
                var strItemNameEng = itmRow.NameEng.IsNullOrDBNullOrEmpty() ? $"Name{itmRow.PaletLevelID}" : (itmRow.NameEng);

                rdsLabel lbl = new rdsLabel();
                lbl.Text = _Name + " :";
                lbl.Name = "lbl" + strItemNameEng;
                lbl.RightToLeft = General.LanguageIsRtl ? RightToLeft.Yes : RightToLeft.No;
                lbl.AutoSize = true;
                lbl.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);

                rdsTextBox txt = new rdsTextBox();
                txt.Name = "txt" + strItemNameEng;
                txt.Width = 100; txt.Tag = lbl.Tag = itmRow.PaletLevelID;
                txt.TextType = rdsTextBox.InputType.Integer;
                txt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The box stays disabled until its check box is checked, through
                // Chk_EditValueChanging.
                txt.Enabled = false;
                txt.TextChanged += new EventHandler(TxtGoodCodexPaletLevel_TextChanged);
                txt.LostFocus += new EventHandler(TxtChild_LostFocus);

                if (Container.Controls.Count == 0)
                {
                    txt.Top = TopFirstControl; //تغییر در فرم ثبت کالا
                }
                else
                {
                    txt.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
                }
                // راست چین
                if (General.LanguageIsRtl)
                {
                    // On right-to-left forms, the box sits at Left 5 and its check box covers 105
                    // to 123. The extra 15 pixels place the label at 125, clear of the check box.
                    txt.Left = 5;
                }
                Container.Controls.Add(lbl);
                Container.Controls.Add(txt);
                // CreateCHK needs the box to have a parent already, so it runs after the box is
                // added to Container.
                CreateCHK(txt);
                // راست چین
                if (General.LanguageIsRtl)
                {
                    lbl.Left = txt.Left + txt.Width + 5 + 15;
                }
                else
                {
                    txt.Left = Container.Width - (txt.Width + 5);
                    lbl.Left = txt.Left - (lbl.PreferredSize.Width + 3);
                }

                lbl.Top = txt.Top + 4;
            }
        }
        catch (Exception ex)
        {
            throw new Exception("ساخت آیتم های ویژگی محصول با خطا مواجه شد" + "\n" + ex.Message);
        }
    }



    private void TxtChild_LostFocus(object sender, EventArgs e)
    {
        rdsTextBox sndr = ((rdsTextBox)sender);
        var FoundAny = sndr.Parent.Controls.Find("chk" + sndr.Name, true);
        if (FoundAny.Length != 0)
        {
            // The check box changes only when the text does not parse. DoubleText is then 0, so
            // the box is unchecked.
            if (!float.TryParse(sndr.Text, out float DoubleText))
                ((CheckEdit)FoundAny[0]).Checked = DoubleText > 0;
        }
    }

    private void TxtGoodCodexPaletLevel_TextChanged(object sender, EventArgs e)
    {
        var senderRdsTextBox = ((rdsTextBox)sender);
        // Values that are not positive numbers are cleared. A disabled box, or a positive value,
        // syncs its check box.
        if (!float.TryParse(senderRdsTextBox.Text, out float DoubleText) || DoubleText <= 0)
            senderRdsTextBox.Text = "";

        var FoundAny = senderRdsTextBox.Parent.Controls.Find("chk" + senderRdsTextBox.Name, true);
        if (FoundAny.Length != 0)
        {
            if (DoubleText > 0 || senderRdsTextBox.Enabled == false)
                ((CheckEdit)FoundAny[0]).Checked = DoubleText > 0;
        }

        // Every text change re-evaluates which level is the start level. Clearing the text raises
        // this handler once more with empty text, which changes nothing further.
        this.setIsStratFromThisTo1InPacking(senderRdsTextBox);
    }

    private void setIsStratFromThisTo1InPacking(rdsTextBox txtControl)
    {
        if (this.toolTip_lblGoodCodexPaletLevel == null) this.toolTip_lblGoodCodexPaletLevel = new ToolTip();
        // The label of the highest filled level is shown in bold as the start level. When no box
        // is filled, the start level is 0.
        var MaxOfLastLevel = txtControl.Parent.Controls.OfType<rdsTextBox>().Where(w => !w.Text.IsNullOrEmpty()).Select(s => s.Tag.ToInt32()).DefaultIfEmpty().Max();
        foreach (var lblITM in txtControl.Parent.Controls.OfType<rdsLabel>())
        {
            lblITM.Appearance.Font = new Font("Tahoma", 8.25f, lblITM.Tag?.ToInt32() == MaxOfLastLevel ? FontStyle.Bold : FontStyle.Regular);
            if (lblITM.Tag?.ToInt32() == MaxOfLastLevel)
            {
                this.toolTip_lblGoodCodexPaletLevel.SetToolTip(lblITM, "شروع سطح پالت بندی");
            }
            else
            {
                this.toolTip_lblGoodCodexPaletLevel.SetToolTip(lblITM, "");
            }
        }
    }

    /// <summary>
    /// Adds an 18×19 check box right after ControlSide, one pixel lower. Its name, "chk" plus
    /// ControlSide's name, links the two for the check and text handlers.
    /// </summary>
    private void CreateCHK(Control ControlSide)
    {
        try
        {
            CheckEdit chk = new CheckEdit();
            ControlSide.Parent.Controls.Add(chk);
            // The location set here is overwritten at once by Left and Top, so only those two
            // values count.
            chk.Location = new Point(0, ControlSide.Location.Y);
            chk.Left = ControlSide.Width + ControlSide.Left;
            chk.Top = ControlSide.Top + 1;
            chk.Margin = Padding.Empty;
            chk.Name = "chk" + ControlSide.Name;
            chk.Properties.Caption = "";
            chk.Size = new Size(18, 19);
            chk.Checked = false;
            chk.EditValueChanging += new ChangingEventHandler(Chk_EditValueChanging);
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void Chk_EditValueChanging(object sender, ChangingEventArgs e)
    {

        // The text box changes while the new check value is still pending, so its Enabled state
        // follows the new value even before the check box commits it.
        try
        {
            // "chk" + text box name gives the check box name, so removing the first three
            // characters gives the text box name back.
            string txtControlName = ((DevExpress.XtraEditors.CheckEdit)sender).Name.Substring(3);
            var ControlSide = (sender as Control).Parent.Controls.Find(txtControlName, true);
            if (ControlSide.Length != 0)
            {
                // Checking the box enables its text box, and unchecking it disables the text box
                // and clears its text.
                ControlSide[0].Enabled = e.NewValue.ToBoolean();
                if (!e.NewValue.ToBoolean())
                {
                    ControlSide[0].Text = string.Empty;
                }
            }
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// ساخت کنترل ها بر اساس فرمدت سریال با مشخصات کلی موجود در فرم سریال فرمت
    /// </summary>
    public bool CreateControlsFromSerialFormat(Control Container, bool IsPersianDate)
    {
        // Builds editors for the PrePackingSerial format entries in OrderNo order: property
        // combos, year, month and day combos, and a read-only counter. Returns false when the
        // group has no entries. An unknown item stops the build and is rethrown with a prefixed
        // message.
        try
        {
            List<SerialFormatClass> lstSerialFormat = SelraRio.BusinessLogic.SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "PrePackingSerial").OrderBy(o => o.OrderNo).ToList();
            if (lstSerialFormat.Count == 0) { return false; }

            var lstProp = this.objProperty.GetBothPropListByProductID(General.ProductID, false);

            foreach (var itm in lstSerialFormat)
            {
                var result = lstProp.FirstOrDefault(fd => fd.NameEng == itm.ItemNameEng);
                if (result != null && (result.SelectionMode == 2 || result.SelectionMode == 1))
                {
                    // Property items are built as single-choice combos with dependency handlers
                    // and then cleared with Ctrl+Delete, so each starts with no selection.
                    this.CreateControls(result.ID, result.SimilarID, result.Name, "Name", result.NameEng, result.InputType, 2, Container, false, true, null);
                    var cmbControl = Container.Controls.Find("cmb" + result.NameEng, true)[0] as rdsComboBox;
                    cmbControl.SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
                }
                else if (new[] { "PreSerialYear", "PreSerialMonth", "PreSerialDay" }.Contains(itm.ItemNameEng))
                {
                    var lstSource = new List<string>();
                    switch (itm.ItemNameEng)
                    {
                        // The years offered are the current year and the next four, Persian or
                        // Gregorian as IsPersianDate selects. For example, a start year Y gives Y
                        // through Y+4.
                        case "PreSerialYear":
                            //Year 
                            int IntYear = IsPersianDate ? DateTime.Now.ToPersianDate(false).Split(new char[] { '/' })[0].ToInt32() : DateTime.Now.Year;
                            for (int i = 0; i < 5; i++)
                            {
                                lstSource.Add((IntYear + i).ToString());
                            }
                            break;
                        case "PreSerialMonth":
                            //Month
                            for (int i = 1; i < 13; i++)
                            {
                                lstSource.Add(i.ToString());
                            }
                            break;
                        case "PreSerialDay":
                            //Day
                            for (int i = 1; i < 32; i++)
                            {
                                lstSource.Add(i.ToString());
                            }
                            break;
                    }
                    // The date-part combo is created with -1 for PropID and SimilarID, and the
                    // string list below then replaces its bound types.
                    this.CreateControls(-1, -1, itm.ItemName, "Name", itm.ItemNameEng, 6, 2, Container, false, false, null);
                    var cmbControl = Container.Controls.Find("cmb" + itm.ItemNameEng, true)[0] as rdsComboBox;
                    cmbControl.Properties.DataSource = lstSource;
                    // Display and value both use "Column", so the chosen text is also the
                    // EditValue. Only a column with that name stays visible.
                    cmbControl.Properties.DisplayMember = cmbControl.Properties.ValueMember = "Column";
                    cmbControl.Properties.ForceInitialize();
                    cmbControl.Properties.PopulateColumns();
                    if (cmbControl.Properties.Columns.Count > 0)
                    {
                        foreach (LookUpColumnInfo item in cmbControl.Properties.Columns)
                            if (item.FieldName != "Column")
                                item.Visible = false;
                        cmbControl.Properties.Columns["Column"].Caption = "انتخاب";
                    }
                    cmbControl.SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
                }
                else if (itm.ItemNameEng == "SubSerialCounter")
                {
                    // The counter control is named "txtSerialCounter", not after the format item's
                    // name. Callers must look it up by that name.
                    this.CreateControls(-1, -1, itm.ItemName, "Name", "SerialCounter", 6, 0, Container, false, false, null);
                    var txtControl = Container.Controls.Find("txtSerialCounter", true)[0] as rdsTextBox;
                    txtControl.Enabled = false;
                    // The counter starts at all zeros, with ItemLenght digits.
                    txtControl.Text = "0".PadLeft(itm.ItemLenght, '0');
                }
                else
                {
                    // Any format item other than properties, date parts and the counter stops the
                    // build.
                    throw new Exception("آیتم پیش بینی نشده در فرمت سریال!");
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            throw new Exception("ساخت آیتم های فرمت سریال با خطا مواجه شد" + "\n" + ex.Message);
        }
    }
    /// <summary>
    /// با فعال شدن گزینه بارکد در سریال - ساختن جدا کنترل مقدار بر
    /// </summary>
    /// <returns></returns>
    public int? GetTypesIDForBarcodeSerialFormatWhenActive()
    {
        try
        {
            // Returns the type ID chosen in the combo of the product's barcode-serial property. It
            // returns null when the product has no such property, no combo exists, or nothing is
            // selected.
            var SelectedProduct = SelraRio.BusinessLogic.ProductManager.Product;
            int? _TypesID = null;
            if (SelectedProduct.PropIDForBarcodeSerial != null)
            {

                var goodProp = this.lstGoodProperties.Where(s => s.ID == SelectedProduct.PropIDForBarcodeSerial.Value).Single();
                var foundControl = this.ActiveForm.Controls.Find("cmb" + goodProp.NameEng, true);
                if (foundControl.Length != 0)
                {
                    rdsComboBox _LookUpEdit4ReturnTypeStr = foundControl[0] as rdsComboBox;
                    // ToIntNull turns the combo's EditValue into an int?, so an empty combo gives
                    // null.
                    _TypesID = _LookUpEdit4ReturnTypeStr.EditValue.ToIntNull();
                }

            }
            return _TypesID;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message, ex.InnerException);
        }
    }

    /// <summary>
    /// Creates combos for a property and its ancestors in panel, with parents before children. Each
    /// combo uses mode 1 with dependency handlers and is anchored to the reading side. Returns the
    /// NameEng of the first property placed into an empty panel. Calls on a panel that already had
    /// controls return the value stored by an earlier call.
    /// </summary>
    public string FindAndCreateParentProperty(int PropID, Control panel, bool IsCheckNotN2N, bool IsOnly1_1 = false)
    {
        try
        {
            GoodPropertyModel drProp = GoodPropertyManager.GetPropertiesByID(PropID);
            // Parents are created first, recursively, so they appear above their children. With
            // IsOnly1_1 set, the recursion follows only relation type 1. With IsCheckNotN2N set,
            // it stops at relation type 3.
            if (!(drProp.ParentID).IsNullOrDBNull())
            {
                if (!IsOnly1_1 || drProp.RelationType == 1)
                {
                    if (!(!IsOnly1_1 && IsCheckNotN2N && drProp.RelationType == 3))
                    {
                        this.FindAndCreateParentProperty((int)drProp.ParentID, panel, IsCheckNotN2N, IsOnly1_1);
                    }
                }
            }

            // SimilarID.Value requires every property in the chain to have a SimilarID. Otherwise
            // the exception is rethrown to the caller.
            this.CreateControls(drProp.ID, drProp.SimilarID.Value, drProp.Name, "Name", drProp.NameEng, Convert.ToInt32(drProp.InputType), 1, panel, false, true, null);
            (panel.Controls.Find("cmb" + drProp.NameEng, true)[0] as rdsComboBox).Anchor = (AnchorStyles.Top | (General.LanguageIsRtl ? AnchorStyles.Right : AnchorStyles.Left));
            (panel.Controls.Find("lbl" + drProp.NameEng, true)[0] as rdsLabel).Anchor = (AnchorStyles.Top | (General.LanguageIsRtl ? AnchorStyles.Right : AnchorStyles.Left));

            // Exactly two controls means this is the first label and combo pair, so this property
            // is the top parent.
            if (panel.Controls.Count == 2)
            {
                // Exactly two controls means the label and combo just added are the panel's first
                // pair, so this property is the top parent.
                _firstParentNameEng = drProp.NameEng;
            }

            return _firstParentNameEng;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message, ex.InnerException);
        }
    }

    /// <summary>
    /// Builds a label and an editor for one GS1 application identifier. For a text box, the AI
    /// number is stored in Tag. Errors are reported and not rethrown.
    /// </summary>
    public void CreateContorolsForGS1(int AI, string Name, string NameEng, Control Container, int TopFirstControl = 20)
    {
        try
        {
            var lbl = new rdsLabel();
            lbl.Text = Name + " :";
            lbl.Name = "lbl" + NameEng;
            lbl.RightToLeft = General.LanguageIsRtl ? RightToLeft.Yes : RightToLeft.No;
            lbl.AutoSize = true;
            lbl.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            // AIs 17 and 11 get a date picker. AIs 1 and 30 get input type 1, and the rest get
            // input type 6.
            if (AI == 17 || AI == 11)
            {
                // Date AIs use the Gregorian picker at the default position, with LeftControl -1.
                this.CreateDatePicker(NameEng, lbl, Container, TopFirstControl, -1);
            }
            else
            {
                this.CreateTextBox(AI.ToString(), NameEng, AI == 1 || AI == 30 ? 1 : 6, lbl, Container, TopFirstControl,-1);
            }
        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex);
        }
    }

    /// <summary>
    /// Places a check box, captioned with Name, under the last control in Container. On
    /// right-to-left forms it is clamped to at least 10 pixels from the left edge. The caller's
    /// handler is attached last, after placement.
    /// </summary>
    private void CreateCheckBoxForGS1(string PropID, string Name, string NameEng, Control Container, int TopFirstControl, int LeftControl,EventHandler CheckChange)
    {
        CheckEdit chk = new CheckEdit();
        chk.Name = "chk" + NameEng;
        chk.Width = 150;
        chk.Tag = PropID;

        chk.Text = Name;
        // The check box for ID 21 is read-only.
        if (PropID.ToInt32() == 21)
        {
            chk.ReadOnly = true;
            chk.ToolTip = "این آیتم با تغییر گزینه عامل ردیابی محصول تغییر میکند";
        }

        // قرار دهی کنترل ها
        if (Container.Controls.Count == 0)
        {
            chk.Top = TopFirstControl; //تغییر در فرم ثبت کالا
        }
        else
        {
            chk.Top = Container.Controls[Container.Controls.Count - 1].Top + Container.Controls[Container.Controls.Count - 1].Height + 3;
        }

        // راست چین
        if (General.LanguageIsRtl)
        {
            chk.Left = LeftControl > -1 ? LeftControl : Container.Width * 3 / 5 - chk.Width; //تغییر در فرم ثبت کالا
            if (chk.Left < 0)
            {
                chk.Left = 10;
            }
        }

        Container.Controls.Add(chk);

        // راست چین
        if (!General.LanguageIsRtl)
        {
            chk.Left = Container.Width - (chk.Width + 5);
        }

        // Attaching the handler after placement means setting Checked afterwards raises the
        // caller's handler, while building the control does not.
        chk.CheckedChanged += CheckChange;
    }

    /// <summary>
    /// Public entry point that passes the AI number as the Tag and uses the default position.
    /// Errors are reported and not rethrown.
    /// </summary>
    public void CreateCheckBoxForGS1(int AI, string Name, string NameEng, Control Container, EventHandler CheckChangeMethod, int TopFirstControl = 2)
    {
        try
        {
            this.CreateCheckBoxForGS1(AI.ToString(), Name, NameEng, Container, TopFirstControl, -1, CheckChangeMethod);
        }
        catch (Exception ex)
        {
            SelraRio.BusinessLogic.HandleException.GetError(ex);
        }
    }

    /// <summary>
    /// Lays out labels for lstProp in a table, two properties per row. A property with
    /// SelectionMode 9 also gets a picture box right after its label, and other properties get only
    /// a label. Errors are reported and not rethrown.
    /// </summary>
    public void CreateContorols(List<GoodPropertyModel> lstProp, TableLayoutPanel Container, string DisplayName, bool OnLineWeight, bool HaveDependency, bool? VisibleValue)
    {
        try
        {
            // For example, 5 properties give RowCount 3 and five row styles of 150 pixels each.
            int propCount = lstProp.Count;
            Container.RowStyles.Clear();
            Container.Controls.Clear();
            // Two properties go in each row. Note that a RowStyle is added for every property, not
            // for every row.
            Container.RowCount = Convert.ToInt32(Math.Ceiling(propCount.ToDecimal() / 2));
            SizeType ss = SizeType.Absolute;
            // Since ss is fixed at Absolute, every row is 150 pixels high.
            float Normal_Row_height = ss == SizeType.Percent ? 100f / propCount : 150f;
            for (int i = 0; i < propCount; i++)
            {
                Container.RowStyles.Add(new RowStyle(ss, Normal_Row_height));
            }

            int Row = 0, Col = 0;

            for (int i = 0; i < lstProp.Count; i++)
            {
                rdsLabel lbl = new rdsLabel();
                lbl.Text = lstProp[i].Name + " :";
                lbl.Name = "lbl" + lstProp[i].NameEng;
                lbl.RightToLeft = General.LanguageIsRtl ? RightToLeft.Yes : RightToLeft.No;
                lbl.AutoSize = true;
                lbl.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                // The column advances after each label. With two picture properties in one row,
                // the cells are label 0, picture 1, label 2 and picture 3.
                Container.Controls.Add(lbl, Col++, Row);

                // Picture boxes have no anchor, so they stay centred in their cells.
                if (lstProp[i].SelectionMode == 9)
                {
                    evvevikPictureBox pic = new evvevikPictureBox();
                    pic.Anchor = AnchorStyles.None;
                    pic.Name = "pic" + lstProp[i].NameEng;
                    pic.Tag = lstProp[i].ID;
                    Container.Controls.Add(pic, Col++, Row);
                }

                // After every second property the column resets and the row advances.
                if (i % 2 != 0) { Row++; Col = 0; }
            }
        }
        catch (Exception ex)
        {
            if (ex.Message == "Specified cast is not valid.")
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex, "داده های تعریف شده، ویژگی ها بررسی شود");
            }
            else
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex);
            }
        }
    }

    /// <summary>
    /// The value is set through the report's indexer, and only after the report confirms that the
    /// variable exists.
    /// </summary>
    public static void SetReportVariable(Stimulsoft.Report.StiReport stiReport1, string variableName, object value)
    {
        // Sets a report variable only when the report defines it, so missing variables are
        // skipped.
        if (stiReport1.IsVariableExist(variableName))
        {
            stiReport1[variableName] = value;
        }
    }
}

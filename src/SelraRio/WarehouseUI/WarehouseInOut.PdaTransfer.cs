/*
 * Moves data between the warehouse form and a handheld scanner over two kinds of link: the
 * OpenNETCF RAPI connection (PDA_Type1) and the PortableDevices library (PDA_Type2). On a get
 * request each path pushes freshly built comma-separated lookup files (goods, property types and
 * customers) to the device root. In PDA_Type2 that push happens only after the user agrees. It
 * then pulls the scan file Rec.txt or Hav.txt into the user temp folder and keeps a time-stamped
 * copy; on a delete request it removes those scan files and their C-suffixed companions from the
 * device. The scan file used depends on the form's DocAction, and the lookup files built depend on
 * PDAFileProperty, which FindPDAPropertyFiles fills beforehand. The remaining helpers patch and
 * stage batch files in the temp folder, wait on a transfer log and rebind the serial grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using OpenNETCF.Desktop.Communication;
using PortableDevices;
using System.Windows.Forms.VisualStyles;
using SharedLibrary;
using SharedLibrary.Prop;
using System.IO.Ports;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Handles the get and delete buttons for a device reached through RAPI, with btnName
        /// selecting the action; any other value only creates and disposes the connection object.
        /// Errors are caught here and reported rather than thrown to the caller.
        /// </summary>
        private void PDA_Type1(string btnName)
        {
            // Declared outside the try so the catch and finally blocks can still disconnect and
            // dispose it.
            RAPI FileTransfer = null;

            try
            {

                FileTransfer = new RAPI();
                // Both actions need a docked device; checking DevicePresent before Connect turns a
                // missing device into an exception with a readable message, which the catch below
                // reports.
                switch (btnName)
                {
                    case "btnGetPDT":
                        if (!FileTransfer.DevicePresent)
                        {
                            throw new Exception("ارتباط دستگاه پرتابل با کامپیوتر وجود ندارد");
                        }
                        break;
                    case "btnDeletePDT":
                        if (!FileTransfer.DevicePresent)
                            throw new Exception("ارتباط دستگاه پرتابل با کامپیوتر وجود ندارد");
                        break;

                }

                if (btnName == "btnGetPDT")
                {
                    FileTransfer.Connect();
                    Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                    // Lookup files are pushed to the device before the scan file is pulled, over
                    // the same open connection.
                    CreatePDAFiles(FileTransfer);

                    // DocAction 0 and above pull Rec.txt and -1 pulls Hav.txt; a value below -1
                    // pulls nothing but still refreshes the lookup files. The delete branch acts
                    // only on 1 and -1, so for DocAction 0 a fetched Rec.txt is not removed by
                    // this method.
                    if (DocAction >= 0)
                    {

                        // Clears the temp copy left by an earlier run before the device copy is
                        // written to the same path.
                        if (File.Exists(Environment.GetEnvironmentVariable("temp") + @"\Rec.txt"))
                        {
                            File.Delete(Environment.GetEnvironmentVariable("temp") + @"\Rec.txt");
                        }

                        FileTransfer.CopyFileFromDevice(Environment.GetEnvironmentVariable("temp") + @"\Rec.txt", @"\Rec.txt");

                        try
                        {
                            if (!Directory.Exists(@"C:\MireNix PDA Files"))
                            {
                                Directory.CreateDirectory(@"C:\MireNix PDA Files");
                            }
                            // The archive name joins the solar date with slashes turned into
                            // hyphens, three spaces and the time as HH-mm-ss, since Windows file
                            // names cannot hold '/' or ':'; a time of 14:05:09 gives the suffix
                            // '14-05-09'. An archive failure is shown to the user but does not
                            // stop the transfer.
                            File.Copy(Environment.GetEnvironmentVariable("temp") + @"\Rec.txt", @"C:\MireNix PDA Files\Rec " + General.SolarDateNow().Replace("/", "-") + "   " + string.Format("{0:HH-mm-ss}", DateTime.Now) + ".txt");
                        }
                        catch (Exception ex)
                        {
                            rdsMessageBox.Show(ex.Message, "");
                        }


                    }
                    else if (DocAction == -1)
                    {

                        if (File.Exists(Environment.GetEnvironmentVariable("temp") + @"\Hav.txt"))
                        {
                            File.Delete(Environment.GetEnvironmentVariable("temp") + @"\Hav.txt");
                        }
                        FileTransfer.CopyFileFromDevice(Environment.GetEnvironmentVariable("temp") + @"\Hav.txt", @"\Hav.txt");

                        // Unlike the Rec branch, a failure while archiving Hav.txt is ignored
                        // without any message.
                        try
                        {
                            if (!Directory.Exists(@"C:\MireNix PDA Files"))
                            {
                                Directory.CreateDirectory(@"C:\MireNix PDA Files");
                            }
                            File.Copy(Environment.GetEnvironmentVariable("temp") + @"\Hav.txt", @"C:\MireNix PDA Files\Hav " + General.SolarDateNow().Replace("/", "-") + "   " + string.Format("{0:HH-mm-ss}", DateTime.Now) + ".txt");
                        }
                        catch (Exception)
                        {
                        }

                    }


                    FileTransfer.Disconnect();
                }
                else if (btnName == "btnDeletePDT")
                {
                    FileTransfer.Connect();
                    // Only the scan file for the current direction and its C companion are
                    // removed, each checked with DeviceFileExists first so a missing file is not
                    // an error.
                    if (DocAction == 1)
                    {
                        if (FileTransfer.DeviceFileExists(@"\Rec.txt"))
                        {
                            FileTransfer.DeleteDeviceFile(@"\Rec.txt");
                        }
                        if (FileTransfer.DeviceFileExists(@"\RecC.txt"))
                        {
                            FileTransfer.DeleteDeviceFile(@"\RecC.txt");
                        }
                    }
                    else if (DocAction == -1)
                    {
                        if (FileTransfer.DeviceFileExists(@"\Hav.txt"))
                        {
                            FileTransfer.DeleteDeviceFile(@"\Hav.txt");
                        }
                        if (FileTransfer.DeviceFileExists(@"\HavC.txt"))
                        {
                            FileTransfer.DeleteDeviceFile(@"\HavC.txt");
                        }
                    }
                    FileTransfer.Disconnect();

                }

            }
            catch (Exception ex)
            {
                // Disconnects before reporting so the device link is released even when the error
                // came mid-transfer; the finally block then disposes the object.
                if (FileTransfer != null && FileTransfer.Connected)
                {
                    FileTransfer.Disconnect();
                }
                // The error goes to HandleException.GetError instead of the caller, so PDA_Type1
                // returns normally after a failure.
                HandleException.GetError(ex, "", "", false);

            }
            finally
            {
                if (FileTransfer != null)
                {
                    if (FileTransfer.Connected)
                    {
                        FileTransfer.Disconnect();
                    }
                    FileTransfer.Dispose();
                }
                FileTransfer = null;
            }


        }

        /// <summary>
        /// Handles the same two buttons for a device reached through the PortableDevices library.
        /// Unlike PDA_Type1 it throws to the caller: every error, including its own, is rethrown as
        /// a new Exception carrying only the message, after the device is disconnected.
        /// </summary>
        private void PDA_Type2(string btnName)
        {
            PortableDeviceCollection devices = new PortableDeviceCollection();
            PortableDevice device = null;
            try
            {
                devices.Refresh();
                // No attached device, or a device whose top-level listing has no folder named '\',
                // ends the call with an exception.
                if (devices.Count == 0)
                {
                    throw new Exception("دستگاهی یافت نشد");
                }
                // Only the first device in the refreshed collection is used when several are
                // attached.
                device = devices.First();
                device.Connect();
                // Shows the connected device's friendly name in the PDAType label.
                PDAType.Text = @"نوع دستگاه پرتابل : Winows Base " + device.FriendlyName;
                var rootDir = PortableDeviceGetRootDir(device);
                if (rootDir != null)
                {

                    switch (btnName)
                    {
                        case "btnGetPDT":

                            // The root listing is read once here and reused for the Rec and Hav
                            // lookups below, even if CreatePDAFiles replaces lookup files in
                            // between; those lookup files are never searched in this listing.
                            var files = rootDir.Files;
                            // Rebuilding the lookup files is optional and asked of the user on
                            // every get; answering No goes straight to pulling the scan file.
                            if (rdsMessageBox.Show("آیا فایل های آفلاین به روز رسانی شوند؟", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                CreatePDAFiles(device, rootDir);
                            }

                            if (DocAction >= 0)
                            {

                                if (File.Exists(Environment.GetEnvironmentVariable("temp") + @"\Rec.txt"))
                                {
                                    File.Delete(Environment.GetEnvironmentVariable("temp") + @"\Rec.txt");
                                }

                                // Device objects are matched by name without the .txt extension,
                                // so the scan file is looked up as 'Rec'. If it is absent nothing
                                // is downloaded, and since the temp copy was just deleted, the
                                // File.Copy below fails and its message is shown.
                                var recFile = files.FirstOrDefault(w => w.Name == "Rec");

                                if (recFile != null)
                                {
                                    device.DownloadFile(recFile as PortableDeviceFile, Environment.GetEnvironmentVariable("temp") + @"\Rec.txt");
                                }

                                try
                                {
                                    if (!Directory.Exists(@"C:\MireNix PDA Files"))
                                    {
                                        Directory.CreateDirectory(@"C:\MireNix PDA Files");
                                    }
                                    File.Copy(Environment.GetEnvironmentVariable("temp") + @"\Rec.txt", @"C:\MireNix PDA Files\Rec " + General.SolarDateNow().Replace("/", "-") + "   " + string.Format("{0:HH-mm-ss}", DateTime.Now) + ".txt");
                                }
                                catch (Exception ex)
                                {
                                    rdsMessageBox.Show(ex.Message, "");
                                }


                            }
                            else if (DocAction == -1)
                            {

                                if (File.Exists(Environment.GetEnvironmentVariable("temp") + @"\Hav.txt"))
                                {
                                    File.Delete(Environment.GetEnvironmentVariable("temp") + @"\Hav.txt");
                                }

                                // Same lookup for 'Hav'; here a missing file makes the archive
                                // copy fail without any message.
                                var havFile = files.FirstOrDefault(w => w.Name == "Hav");

                                if (havFile != null)
                                {
                                    device.DownloadFile(havFile as PortableDeviceFile, Environment.GetEnvironmentVariable("temp") + @"\Hav.txt");
                                }

                                try
                                {
                                    if (!Directory.Exists(@"C:\MireNix PDA Files"))
                                    {
                                        Directory.CreateDirectory(@"C:\MireNix PDA Files");
                                    }
                                    File.Copy(Environment.GetEnvironmentVariable("temp") + @"\Hav.txt", @"C:\MireNix PDA Files\Hav " + General.SolarDateNow().Replace("/", "-") + "   " + string.Format("{0:HH-mm-ss}", DateTime.Now) + ".txt");
                                }
                                catch (Exception)
                                {
                                }

                            }

                            device.Disconnect();


                            break;
                        case "btnDeletePDT":
                            // Deletion mirrors PDA_Type1: DocAction 1 removes Rec and RecC, -1
                            // removes Hav and HavC, and other values remove nothing.
                            var filesDelete = rootDir.Files;
                            if (DocAction == 1)
                            {
                                var recFile = filesDelete.FirstOrDefault(w => w.Name == "Rec");
                                if (recFile != null)
                                {
                                    device.DeleteFile(recFile as PortableDeviceFile);
                                }
                                recFile = filesDelete.FirstOrDefault(w => w.Name == "RecC");
                                if (recFile != null)
                                {
                                    device.DeleteFile(recFile as PortableDeviceFile);
                                }
                            }
                            else if (DocAction == -1)
                            {
                                var havFile = filesDelete.FirstOrDefault(w => w.Name == "Hav");
                                if (havFile != null)
                                {
                                    device.DeleteFile(havFile as PortableDeviceFile);
                                }
                                havFile = filesDelete.FirstOrDefault(w => w.Name == "HavC");
                                if (havFile != null)
                                {
                                    device.DeleteFile(havFile as PortableDeviceFile);
                                }


                            }

                            device.Disconnect();
                            break;
                    }

                }
                else
                {
                    throw new Exception("فایل ها یافت نشد");
                }
            }
            catch (Exception ex)
            {
                if (device != null)
                {
                    device.Disconnect();
                }

                throw new Exception(ex.Message);

            }
            finally
            {
                if (device != null)
                {
                    device.Disconnect();
                }

            }
        }

        /// <summary>
        /// Rebuilds every lookup file listed in PDAFileProperty and replaces it on a RAPI device
        /// whose connection is already open. Each entry's Value is the file base name and its Key
        /// the property ID whose types fill the file, except 'GoodCode', which is built from the
        /// goods list. With an empty PDAFileProperty nothing is written, not even Customers.txt.
        /// </summary>
        private void CreatePDAFiles(RAPI FileTransfer)
        {
            try
            {
                foreach (KeyValuePair<int, string> pFile in PDAFileProperty)
                {
                    if (FileTransfer.DeviceFileExists($@"\{pFile.Value}.txt"))
                    {
                        FileTransfer.CopyFileFromDevice(Environment.GetEnvironmentVariable("temp") + $@"\{pFile.Value}.txt", $@"\{pFile.Value}.txt", true);
                    }
                    StreamWriter sw = new StreamWriter(Environment.GetEnvironmentVariable("temp") + $@"\{pFile.Value}.txt", false);
                    StreamWriter swCustomer = new StreamWriter(Environment.GetEnvironmentVariable("temp") + @"\Customers.txt", false);

                    DataTable dt = new DataTable();

                    // One line per good: code, name and secondary code, then one value per
                    // property whose SelectionMode is 1, in the order GetListPropFromLocal returns
                    // them. For example, good 100 named Bolt with secondary code B1 and one such
                    // property valued Red gives '100,Bolt,B1,Red'.
                    if (pFile.Value.ToString() == "GoodCode")
                    {
                        var (dt2, rowCount) = new GoodCodeManager().GetGoodCodesByFilter("", "", false, 0, 0);
                        dt = dt2;
                        List<GoodPropertyModel> conlst = new List<GoodPropertyModel>();
                        GoodPropertyManager objProp = new GoodPropertyManager();
                        conlst = objProp.GetListPropFromLocal(true, false, false);
                        foreach (DataRow dtr in dt.Rows)
                        {
                            sw.Write(dtr["GoodCode"].ToString() + "," + dtr["GoodCodeName"].ToString().Replace("ک", "ک") + "," + dtr["SecGoodCode"].ToString());
                            foreach (var prop in conlst.Where(p => p.SelectionMode == 1))
                            {
                                sw.Write("," + dtr[prop.Name].ToString().Replace("ک", "ک"));
                            }
                            sw.WriteLine();
                        }
                    }
                    else
                    {
                        // Other entries list the types of the property with ID pFile.Key as
                        // 'Code,Name' lines.
                        dt = new TypesManager().GetTypesByPropID(GoodPropertyManager.GetPropertiesByID(pFile.Key).ID.ToString());
                        foreach (DataRow dtr in dt.Rows)
                        {
                            sw.WriteLine(dtr["Code"].ToString() + "," + dtr["Name"].ToString().Replace("ک", "ک"));
                        }
                    }

                    sw.Close();

                    // Customers.txt is rebuilt and resent on every pass of the loop from the
                    // parties returned for the store chosen in cmbStore. A store must be selected,
                    // since a null SelectedValue makes the ToString call throw.
                    var customer = objFromTo.GetFromTo(General.ProductID, null, cmbStore.SelectedValue.ToString(), null);

                    foreach (var cus in customer)
                    {
                        swCustomer.WriteLine(cus.Code.ToString() + "," + cus.Name.ToString().Replace("ک", "ک"));
                    }
                    swCustomer.Close();

                    // Existing device files are deleted before each CopyFileToDevice so the new
                    // copy takes their place.
                    if (FileTransfer.DeviceFileExists(@"\Customers.txt"))
                    {
                        FileTransfer.DeleteDeviceFile(@"\Customers.txt");
                    }
                    FileTransfer.CopyFileToDevice(Environment.GetEnvironmentVariable("temp") + @"\Customers.txt", @"\Customers.txt");


                    if (FileTransfer.DeviceFileExists($@"\{pFile.Value}.txt"))
                    {
                        FileTransfer.DeleteDeviceFile($@"\{pFile.Value}.txt");
                    }
                    FileTransfer.CopyFileToDevice(Environment.GetEnvironmentVariable("temp") + $@"\{pFile.Value}.txt", $@"\{pFile.Value}.txt");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Portable-device version of the same rebuild, done in three phases: save each existing
        /// lookup file to temp and delete it from the device, regenerate and upload every file,
        /// then replace Customers.txt once. Files are matched by name without extension and
        /// uploaded into rootDir, which must be a PortableDeviceFolder.
        /// </summary>
        private void CreatePDAFiles(PortableDevice device, PortableDeviceObject rootDir)
        {
            try
            {
                var files = ((PortableDeviceFolder)rootDir).Files;

                foreach (var pFile in PDAFileProperty)
                {
                    var fileitem = files.FirstOrDefault(w => w.Name == pFile.Value);

                    if (fileitem != null)
                    {
                        device.DownloadFile(fileitem as PortableDeviceFile, Environment.GetEnvironmentVariable("temp") + $@"\{pFile.Value}.txt");
                    }
                    fileitem = files.FirstOrDefault(w => w.Name == pFile.Value);
                    if (fileitem != null)
                    {
                        device.DeleteFile(fileitem as PortableDeviceFile);
                    }
                    fileitem = null;
                }

                // The root is listed again after the deletions so the Customers lookup at the end
                // searches the device's current contents.
                rootDir = PortableDeviceGetRootDir(device);
                files = ((PortableDeviceFolder)rootDir).Files;

                foreach (var pFile in PDAFileProperty)
                {
                    using (StreamWriter sw = new StreamWriter(Environment.GetEnvironmentVariable("temp") + $@"\{pFile.Value}.txt", false))
                    {
                        DataTable dtP = new DataTable();

                        // Same line formats as the RAPI overload: GoodCode rows with their
                        // SelectionMode 1 property values, and 'Code,Name' rows for every other
                        // property.
                        if (pFile.Value.ToString() == "GoodCode")
                        {
                            var dt = new GoodCodeManager().GetGoodCodesByFilter("", "", false, 0, 0);
                            dtP = dt.Item1;
                            List<GoodPropertyModel> conlst = new List<GoodPropertyModel>();
                            GoodPropertyManager objProp = new GoodPropertyManager();
                            conlst = objProp.GetListPropFromLocal(true, false, false);
                            foreach (DataRow dtr in dtP.Rows)
                            {
                                sw.Write(dtr["GoodCode"].ToString() + "," + dtr["GoodCodeName"].ToString().Replace("ک", "ک") + "," + dtr["SecGoodCode"].ToString());
                                foreach (var prop in conlst.Where(p => p.SelectionMode == 1))
                                {
                                    sw.Write("," + dtr[prop.Name].ToString().Replace("ک", "ک"));
                                }
                                sw.WriteLine();
                            }
                        }
                        else
                        {
                            dtP = new TypesManager().GetTypesByPropID(GoodPropertyManager.GetPropertiesByID(pFile.Key).ID.ToString());

                            foreach (DataRow dtr in dtP.Rows)
                            {
                                sw.WriteLine(dtr["Code"].ToString() + "," + dtr["Name"].ToString().Replace("ک", "ک"));
                            }
                        }

                        // Closing the writer flushes the file, so the complete content is uploaded
                        // to the root folder.
                        sw.Close();
                        device.TransferContentToDevice(Environment.GetEnvironmentVariable("temp") + $@"\{pFile.Value}.txt", rootDir.Id);

                    }
                }

                // Unlike the RAPI overload, Customers.txt is built and sent once, after all lookup
                // files, even when PDAFileProperty is empty.
                using (StreamWriter swCustomer = new StreamWriter(Environment.GetEnvironmentVariable("temp") + @"\Customers.txt", false))
                {
                    var customer = objFromTo.GetFromTo(General.ProductID, null, cmbStore.SelectedValue.ToString(), null);

                    foreach (var cus in customer)
                    {
                        swCustomer.WriteLine(cus.Code.ToString() + "," + cus.Name.ToString().Replace("ک", "ک"));
                    }
                    swCustomer.Close();

                    var fileitemchk = files.FirstOrDefault(w => w.Name == "Customers");

                    if (fileitemchk != null)
                    {
                        device.DeleteFile(fileitemchk as PortableDeviceFile);
                    }
                    device.TransferContentToDevice(Environment.GetEnvironmentVariable("temp") + @"\Customers.txt", rootDir.Id);
                }



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the top-level object named '\' from the device's contents when it is a folder,
        /// else null; PDA_Type2 treats null as no files found.
        /// </summary>
        private PortableDeviceFolder PortableDeviceGetRootDir(PortableDevice device)
        {

            var contents = device.GetContents();
            var root = contents.Files.FirstOrDefault(f => f.Name == @"\");

            if (root is PortableDeviceFolder)
            {
                return (PortableDeviceFolder)root;
            }
            return null;
        }

        /// <summary>
        /// Fills PDAFileProperty with the lookup files to build. Each serial-format item whose
        /// ItemNameEng matches a local property's NameEng adds (property ID, NameEng), and a
        /// 'GoodCode' item with no matching property adds key 0. An entry whose value is already
        /// present is skipped, so repeated calls add nothing new. Single throws if two local
        /// properties share the matched NameEng.
        /// </summary>
        private void FindPDAPropertyFiles()
        {
            try
            {
                GoodPropertyManager objProp = new GoodPropertyManager();

                List<SerialFormatClass> serialFormatList = new List<SerialFormatClass>();
                List<GoodPropertyModel> conlst = new List<GoodPropertyModel>();

                serialFormatList = SerialFormatManager.SerialFormatList;
                conlst = objProp.GetListPropFromLocal(true, false, false);

                foreach (SerialFormatClass cls in serialFormatList)
                {
                    if (conlst.Where(p => p.NameEng == cls.ItemNameEng).Any())
                    {
                        if (!PDAFileProperty.Where(p => p.Value == cls.ItemNameEng).Any())
                        {

                            PDAFileProperty.Add(conlst.Single(p => p.NameEng == cls.ItemNameEng).ID, conlst.Single(p => p.NameEng == cls.ItemNameEng).NameEng);
                        }

                    }
                    else if (cls.ItemNameEng == "GoodCode" && !PDAFileProperty.Where(p => p.Value == cls.ItemNameEng).Any())
                    {
                        PDAFileProperty.Add(0, "GoodCode");
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }

        /// <summary>
        /// Blocks the calling thread, with no time limit, until PDTlog.txt appears in the temp
        /// folder. It then retries opening the file once a second until the open succeeds, which
        /// covers a writer still holding it. A log containing TIMEOUT or BAD PORT OPEN, in any
        /// letter case, becomes an exception.
        /// </summary>
        private static void CheckFinishTransfer()
        {
            StreamReader sr = null;
            try
            {


                do
                {
                } while (!File.Exists(Environment.GetEnvironmentVariable("temp") + @"\PDTlog.txt"));

                while (true)
                {
                    Thread.Sleep(1000);
                    try
                    {
                        sr = new StreamReader(Environment.GetEnvironmentVariable("temp") + @"\PDTlog.txt");
                        break;
                    }
                    catch
                    {
                    }
                }


                string logFile = sr.ReadToEnd();

                if (logFile.ToUpper().Contains("TIMEOUT") || logFile.ToUpper().Contains("BAD PORT OPEN"))
                {
                    sr.Close();
                    throw new System.Exception("PDT خطا در ارتباط با دستگاه");

                }
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }

            }

        }

        /// <summary>
        /// Rewrites a batch file in the temp folder so its port switch names portNo. The file is
        /// copied to tmpPDA, deleted and written back line by line with every '-p1' replaced, so
        /// portNo 3 turns '-p1' into '-p3'. The replacement is textual, so '-p12' would become
        /// '-p32'. A missing file leaves everything unchanged.
        /// </summary>
        private void SetPortNoInBatchFile(string portNo, string fileName)
        {
            string BatchText = "";
            StreamWriter sw = null;
            StreamReader sr = null;

            if (File.Exists(Environment.GetEnvironmentVariable("temp") + @"\" + fileName))
            {
                File.Copy(Environment.GetEnvironmentVariable("temp") + @"\" + fileName, Environment.GetEnvironmentVariable("temp") + @"\tmpPDA", true);
                File.Delete(Environment.GetEnvironmentVariable("temp") + @"\" + fileName);
                sr = new StreamReader(Environment.GetEnvironmentVariable("temp") + @"\tmpPDA");
                sw = new StreamWriter(Environment.GetEnvironmentVariable("temp") + @"\" + fileName, true);

                while (sr != null && sr.Peek() > 0)
                {
                    BatchText = sr.ReadLine();
                    BatchText = BatchText.Replace("-p1", "-p" + portNo);
                    sw.WriteLine(BatchText);
                }

                sw.Close();
                sr.Close();
            }
        }

        /// <summary>
        /// Copies a file from the Resources folder, resolved against the current working directory,
        /// into the temp folder, overwriting an earlier copy; a missing resource is skipped without
        /// error.
        /// </summary>
        private static void CopyFileToTempFolder(string fileName)
        {
            if (File.Exists(@"Resources\" + fileName))
            {
                File.Copy(@"Resources\" + fileName, Environment.GetEnvironmentVariable("temp") + @"\" + fileName, true);
            }
        }

        /// <summary>
        /// Rebinds grdSerial to the entries of lstSerials for the current document and filter text,
        /// sets up the columns only on the first binding, then adjusts the focused row.
        /// </summary>
        public void SetgrdSerialDataSource()
        {

            bool setColumn = grdSerial.DataSource == null;

            // A row shows when its Action is 0 or more and its DocNo equals cmbDocNo's text, with
            // empty text compared as '-1'. When the filter box has text, its Serial or Barcode
            // must also contain that text, case-sensitively. Rows with a negative Action never
            // show.
            grdSerial.DataSource = lstSerials.Where(p =>
               (p.Action >= 0 ? p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text) : false) && (txtFilterSerial.Text.IsNullOrEmpty() ? true : p.Serial.Contains(txtFilterSerial.Text) || p.Barcode.Contains(txtFilterSerial.Text))).ToList();

            if (setColumn)
            {

                SetGridSerialProperty(true);

            }

            // With focus at or above the first row, the focus-changed handler is called directly
            // for row 0, so its work runs even when focus does not change. Otherwise focus moves
            // up one row, for example from handle 3 to 2.
            int? rHandle1 = grdViewSerial.FocusedRowHandle;

            if (rHandle1 <= 0)
            {
                grdViewSerial_FocusedRowChanged(grdViewSerial, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, 0));
            }
            else
            {
                grdViewSerial.FocusedRowHandle = rHandle1.Value - 1;
            }


        }


    }

}

/*
 * Copies Rec.txt or Hav.txt from a connected handheld device over RAPI into the temp folder. It
 * splits each line into a serial and a weight string and shows the results in a grid. It can also
 * export the grid rows to a comma-separated text file and delete either file from the device.
 * Every button runs through btn_Click, which first checks the user's permission for that button
 * against the list filled when the form loads. lstSerials is the shared state: a read refills it,
 * and sorting and the row counter read it. The save case reads the grid rows bound from it. Each
 * click builds its own RAPI object, and the finally block disconnects it on every exit path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio.GeneralClass;
using SelraRio.Properties;
using Model;
using Model.View;
using OpenNETCF.Desktop.Communication;
using Utility.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using Utility;


namespace SelraRio
{
    public class GetPDT : RibbonForm
    {
        /// <summary>
        /// Null until GetPDT_Load fills it; btn_Click passes it with the clicked button's name
        /// before doing any work.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;



        /// <summary>
        /// Lines parsed by the last read, in file order. Sorting never reorders this list itself,
        /// so the row counter's total stays the parsed line count.
        /// </summary>
        private List<SerialClass> lstSerials = new List<SerialClass>();

        /// <summary>
        /// Built once per form with the product ID. The save case uses it to find each serial's
        /// GoodCode in the first entry of the active period.
        /// </summary>
        private GoodManager objGood = new GoodManager(General.ProductID);


        public GetPDT()
        {
            InitializeComponent();
        }


        private void GetPDT_Load(object sender, EventArgs e)
        {
            // Permissions are looked up by the form's Name, so it must match the name stored for
            // this screen.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID , General.ProductID  , this.Name  );
        }

        #region Method

        /// <summary>
        /// Shared click handler for all five buttons, dispatched on the button's Name, so renaming
        /// a button in the designer breaks its case below. The finally block always disconnects the
        /// device and closes any open reader, including after an early return.
        /// </summary>
        public void btn_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can close a reader left open when
            // parsing throws partway through the file.
            StreamReader objFile = null;
            // A new instance per click, so no connection state carries over between button
            // presses.
            RAPI rapiConnect = new RAPI();
            // The cast throws if a control that is not a Button is wired to this handler; the
            // outer catch then reports the error.
            var bt = (System.Windows.Forms.Button)sender;
            try
            {
                // Runs before any action for the clicked button, using the list loaded in
                // GetPDT_Load.
                General.Instance.GetButtonPermission(lstButtonPermission , bt.Name);
                switch (bt.Name)
                {
                    case "btnSave":
                        SaveFileDialog objSaveFile = new SaveFileDialog();




                        objSaveFile.Title = "Save File";
                        objSaveFile.Filter = "Text File *.txt|*.txt";
                        // Together with the filter, the dialog suggests Test.txt as the output
                        // name.
                        objSaveFile.FileName = "Test";
                        // Cancelling the dialog writes nothing and just leaves the switch.
                        if (objSaveFile.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // OpenFile creates the chosen file; the stream is closed at once
                                // so the StreamWriter can reopen it by name and overwrite it.
                                var objTFile = (FileStream)objSaveFile.OpenFile();
                                objTFile.Close();
                                var objSW = new StreamWriter(objTFile.Name);
                                // The saved file always begins with an empty line before the data
                                // rows.
                                objSW.WriteLine();
                                // Rows are taken in the grid's current display order, so after a
                                // header sort the exported lines follow that order rather than
                                // file order.
                                foreach (DataGridViewRow t in grdSerial.Rows)
                                {
                                    try
                                    {
                                        // Writes "serial,goodCode,weight" with the weight divided
                                        // by 1000, e.g. "000750" becomes 0.75. A row whose serial
                                        // lookup returns no rows or whose weight does not parse is
                                        // skipped without a message.
                                        objSW.WriteLine(t.Cells["Serial"].Value.ToString() + "," + objGood.GetGoodBySerial(t.Cells["Serial"].Value.ToString(),General.ProductID ,General.ActivePeriod.First().Key).Rows[0]["GoodCode"].ToString() + "," + (Double.Parse(t.Cells["Value1"].Value.ToString()) / 1000).ToString());
                                    }
                                    catch
                                    {
                                    }
                                }
                                // Close flushes the buffered lines to disk, so the file is
                                // complete only after this call.
                                objSW.Close();
                            }
                            catch (Exception ex)
                            {
                                // Reports failures to create or write the file itself; failures on
                                // single rows never reach here because the inner catch swallows
                                // them.
                                rdsMessageBox.Show("Unable to Save file: " + ex.Message, "");
                            }
                        }
                        break;
                    case "btnGetRec":
                    case "btnGetHav":
                        var ErrorExists = false;

                        // A failed connection jumps straight to the outer catch, which reports the
                        // error through HandleException.
                        rapiConnect.Connect();

                        System.Windows.Forms.Cursor.Current = AdvancedCursors.WaitCursor01;
                        if (bt.Name == "btnGetRec")
                        {
                            // Removing the old local copy first means the File.Exists check after
                            // the copy only succeeds if this copy produced the file.
                            if (File.Exists(Environment.GetEnvironmentVariable("temp") + "\\Rec.txt"))
                            {
                                File.Delete(Environment.GetEnvironmentVariable("temp") + "\\Rec.txt");
                            }
                            // The local temp path comes first and the device path second; both
                            // files sit in the device root.
                            rapiConnect.CopyFileFromDevice(Environment.GetEnvironmentVariable("temp") + "\\Rec.txt","\\Rec.txt");
                        }

                        else if (bt.Name == "btnGetHav")
                        {
                            if (File.Exists(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt"))
                            {
                                File.Delete(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt");
                            }
                            // The extra argument allows overwriting an existing local file; the
                            // receipt copy above relies on the delete instead.
                            rapiConnect.CopyFileFromDevice(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt", "\\Hav.txt",true);
                        }


                        // Disconnect happens before parsing, since only the local copy is read
                        // from here on.
                        rapiConnect.Disconnect();


                        // If the copy left no local file, objFile stays null, the loop below is
                        // skipped, and the grid is rebound to the now empty list.
                        if (bt.Name == "btnGetRec")
                        {
                            if (File.Exists(Environment.GetEnvironmentVariable("temp") + "\\Rec.txt"))
                            {
                                objFile = new StreamReader(Environment.GetEnvironmentVariable("temp") + "\\Rec.txt");
                            }
                        }
                        else if (bt.Name == "btnGetHav")
                        {
                            if (File.Exists(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt"))
                            {
                                objFile = new StreamReader(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt");
                            }
                        }



                        // The list is cleared even when no file was copied, so a failed read
                        // leaves an empty grid.
                        lstSerials.Clear();
                        // Serial length is the ItemLenght of the first configured entry, or 0 when
                        // none is returned. Each line must be at least that long, or Substring
                        // throws and the whole read ends in the outer catch.
                        var SerialLen = GeneralMethod.GetSerialLen(false) == null ? 0 : GeneralMethod.GetSerialLen(false).FirstOrDefault().ItemLenght;
                        // Reading stops when Peek returns -1 at end of file, and also if the next
                        // character has code 0.
                        while (objFile!=null && objFile.Peek() > 0)
                        {
                            var tLine = objFile.ReadLine();
                            string serial;
                            // With SerialLen 8, a 13-character line for this company keeps
                            // characters 0 to 6 as the serial. Any other line keeps characters 0
                            // to 7.
                            if (General.CompanyName == "SelleLio" && tLine.Length == 13)
                                serial = tLine.Substring(0, SerialLen - 1);
                            else
                                serial = tLine.Substring(0, SerialLen);
                            // Weight is the last WeightLen characters of the line, e.g. WeightLen
                            // 6 on "ABC1234000750" gives "000750". Lines shorter than WeightLen
                            // throw here.
                            var strVal1 = tLine.Substring(tLine.Length - AppConfiguration.WeightLen, AppConfiguration.WeightLen);

                            // Value1 keeps the raw text, leading zeros included; it is turned into
                            // a number only when saving.
                            lstSerials.Add(new SerialClass() { Serial = serial , Value1 = strVal1});
                        }




                        // Resetting to null first makes the grid rebind and regenerate columns
                        // from SerialClass, which the column lookups below depend on.
                        grdSerial.DataSource = null;
                        // The grid is bound to lstSerials itself, not a copy, until a header sort
                        // binds an ordered copy.
                        grdSerial.DataSource = lstSerials;


                        // Value1 stays bound but hidden; the save case reads it from the hidden
                        // cell.
                        grdSerial.Columns["Value1"].Visible = false;

                        // The column lookups by "Serial" and "Value1" depend on the generated
                        // columns taking SerialClass's property names.
                        grdSerial.Columns["Serial"].HeaderText = "سریال";
                        // At the grid's designer width of 296 pixels this makes the Serial column
                        // 236 pixels wide.
                        grdSerial.Columns["Serial"].Width = grdSerial.Width - 60;


                        // Closing here releases the temp file before the message box waits for the
                        // user; the later close in finally is then harmless.
                        if (objFile != null)
                            objFile.Close();



                        System.Windows.Forms.Cursor.Current = Cursors.Default;

                        if (!ErrorExists)
                        {
                            rdsMessageBox.Show("خواندن اطلاعات با موفقیت انجام شد", "");
                        }
                        else
                        {
                            grdSerial.DataSource = null;
                            rdsMessageBox.Show("خواندن اطلاعات به درستی انجام نگرفت", "");

                            rapiConnect.Disconnect();
                        }
                        break;
                    case "btnDeleteRec":
                    case "btnDeleteHav":
                        // {0} is filled with the label for the chosen file, so one prompt serves
                        // both delete buttons.
                        string Msg = "آیا فایل {0} از دستگاه پرتابل پاک شود";
                        string deletedFile = "";
                        if (bt.Name == "btnDeleteRec")
                            deletedFile = "رسید";
                        else
                            deletedFile = "حواله";



                        // Answering No returns before connecting; the finally block still runs.
                        if (rdsMessageBox.Show(string.Format(Msg, deletedFile), "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            return;

                        // The device is contacted only after the user confirms with Yes.
                        rapiConnect.Connect();

                        if (bt.Name == "btnDeleteRec")
                            rapiConnect.DeleteDeviceFile("\\Rec.txt");
                        else if (bt.Name == "btnDeleteHav")
                            rapiConnect.DeleteDeviceFile("\\Hav.txt");
                        // Shown only when DeleteDeviceFile returns without throwing; an exception
                        // skips this message and goes to the outer catch.
                        rdsMessageBox.Show(" تخلیه اطلاعات پرتابل با موفقیت انجام شد", "");

                        rapiConnect.Disconnect();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Disconnect and the cursor reset also run again in finally. The step this block
                // adds is handing the exception to HandleException.GetError.
                rapiConnect.Disconnect();
                Cursor.Current = Cursors.Default;
                HandleException.GetError(ex, "", "", false);
            }
            finally
            {
                // Runs after every case, after the early return on No, and after the catch block.
                rapiConnect.Disconnect();
                if (objFile != null)
                    objFile.Close();
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Private

        /// <summary>
        /// Sorting binds a new ordered copy; lstSerials itself keeps file order.
        /// </summary>
        private void grdSerial_ColumnHeaderSort(object sender, DataGridViewSortColumnEventArgs e)
        {
            // Whichever column header was clicked, rows are ordered by the Serial string; only the
            // sort direction is taken from the event.
            if (e.SortDirection == ListSortDirection.Ascending)
                grdSerial.DataSource = lstSerials.OrderBy(p => p.Serial).ToList();
            else
                grdSerial.DataSource = lstSerials.OrderByDescending(p => p.Serial).ToList();
        }

        private void grdSerial_SelectionChanged(object sender, EventArgs e)
        {
            ShowSelectedRowIndex();
        }

        private void ShowSelectedRowIndex()
        {
            // With no row selected, the group caption keeps its previous text.
            if (grdSerial.SelectedRows.Count > 0)
            {
                // Shows "row n/total", where n is the 1-based index in the grid's current order
                // and total is the number of parsed lines.
                grpSerial.Text = "ردیف  " + Convert.ToString(grdSerial.SelectedRows[0].Index + 1) + "/" + lstSerials.Count().ToString();
            }
        }
        #endregion //Private


        #region Form Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnDeleteRec;
        private System.Windows.Forms.Button btnGetRec;
        private System.Windows.Forms.Button btnGetHav;
        private System.Windows.Forms.rdsGroupControl grpSerial;
        private System.Windows.Forms.Button btnDeleteHav;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView grdSerial;




        

        /// <summary>
        /// Wires all five buttons to btn_Click and sets the Name values that btn_Click switches on.
        /// It also turns on right-to-left layout for the whole form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDeleteRec = new System.Windows.Forms.Button();
            this.btnGetRec = new System.Windows.Forms.Button();
            this.btnGetHav = new System.Windows.Forms.Button();
            this.grpSerial = new System.Windows.Forms.rdsGroupControl();
            this.grdSerial = new System.Windows.Forms.DataGridView();
            this.btnDeleteHav = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerial)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDeleteRec
            // 
            this.btnDeleteRec.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeleteRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteRec.Image = global::SelraRio.Properties.Resources.trash24;
            this.btnDeleteRec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteRec.Location = new System.Drawing.Point(324, 96);
            this.btnDeleteRec.Name = "btnDeleteRec";
            this.btnDeleteRec.Size = new System.Drawing.Size(132, 31);
            this.btnDeleteRec.TabIndex = 2;
            this.btnDeleteRec.Text = "تخليه فایل رسید PDA";
            this.btnDeleteRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteRec.UseVisualStyleBackColor = true;
            this.btnDeleteRec.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnGetRec
            // 
            this.btnGetRec.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnGetRec.Image = global::SelraRio.Properties.Resources.PDT_Black;
            this.btnGetRec.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGetRec.Location = new System.Drawing.Point(324, 22);
            this.btnGetRec.Name = "btnGetRec";
            this.btnGetRec.Size = new System.Drawing.Size(132, 31);
            this.btnGetRec.TabIndex = 0;
            this.btnGetRec.Text = "خواندن رسید از PDA";
            this.btnGetRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetRec.UseVisualStyleBackColor = true;
            this.btnGetRec.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnGetHav
            // 
            this.btnGetHav.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnGetHav.Image = global::SelraRio.Properties.Resources.PDT_Blue;
            this.btnGetHav.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGetHav.Location = new System.Drawing.Point(324, 59);
            this.btnGetHav.Name = "btnGetHav";
            this.btnGetHav.Size = new System.Drawing.Size(132, 31);
            this.btnGetHav.TabIndex = 1;
            this.btnGetHav.Text = "خواندن حواله از PDA";
            this.btnGetHav.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetHav.UseVisualStyleBackColor = true;
            this.btnGetHav.Click += new System.EventHandler(this.btn_Click);
            // 
            // grpSerial
            // 
            this.grpSerial.BackColor = System.Drawing.Color.Transparent;
            this.grpSerial.Controls.Add(this.grdSerial);
            this.grpSerial.Location = new System.Drawing.Point(12, 12);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(302, 399);
            this.grpSerial.TabIndex = 17;
            this.grpSerial.TabStop = false;
            // 
            // grdSerial
            // 
            this.grdSerial.AllowUserToAddRows = false;
            this.grdSerial.AllowUserToDeleteRows = false;
            this.grdSerial.AllowUserToResizeColumns = false;
            this.grdSerial.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdSerial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSerial.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSerial.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSerial.Location = new System.Drawing.Point(3, 17);
            this.grdSerial.MultiSelect = false;
            this.grdSerial.Name = "grdSerial";
            this.grdSerial.ReadOnly = true;
            this.grdSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSerial.Size = new System.Drawing.Size(296, 379);
            this.grdSerial.TabIndex = 16;
            this.grdSerial.SelectionChanged += new System.EventHandler(this.grdSerial_SelectionChanged);
            // 
            // btnDeleteHav
            // 
            this.btnDeleteHav.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeleteHav.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteHav.Image = global::SelraRio.Properties.Resources.trash24;
            this.btnDeleteHav.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteHav.Location = new System.Drawing.Point(324, 133);
            this.btnDeleteHav.Name = "btnDeleteHav";
            this.btnDeleteHav.Size = new System.Drawing.Size(132, 31);
            this.btnDeleteHav.TabIndex = 3;
            this.btnDeleteHav.Text = "تخليه فایل حواله PDA";
            this.btnDeleteHav.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteHav.UseVisualStyleBackColor = true;
            this.btnDeleteHav.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.Image = global::SelraRio.Properties.Resources.saveas24;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(324, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(132, 31);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ذخیره فایل";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btn_Click);
            // 
            // GetPDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SelraRio.Properties.Resources.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(468, 423);
            this.Controls.Add(this.btnGetRec);
            this.Controls.Add(this.btnGetHav);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDeleteHav);
            this.Controls.Add(this.btnDeleteRec);
            this.Controls.Add(this.grpSerial);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetPDT";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تخلیه دستگاه پرتابل";
            this.Load += new System.EventHandler(this.GetPDT_Load);
            this.grpSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSerial)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



    }

    /// <summary>
    /// One parsed scanner line: the serial prefix and the raw weight text.
    /// </summary>
    internal class SerialClass
    {
        /// <summary>
        /// These property names become the grid's generated column names, which btn_Click looks up
        /// as "Serial" and "Value1".
        /// </summary>
        public string Serial { get; set; }

        public string Value1 { get; set; }
    }
}

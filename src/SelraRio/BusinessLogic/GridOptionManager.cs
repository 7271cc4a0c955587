/*
 * Saves grid layout settings as XML files in a per-company folder under the user's Personal
 * folder, and applies a saved column list to a DataGridView. The constructor fixes
 * SettingDirectory, and each read and write joins it with a file name. WriteXML and ReadXML use a
 * shared serializer for XmlGridOptionModel, while StreamWrite and StreamRead do the same for any
 * type T. Caught errors are thrown again as a new Exception with the original message and inner
 * exception.
 */
using Model.Table;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Common;
using SelraRio;
using SharedLibrary;
using SharedLibrary.GridOption;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class GridOptionManager
    {
        #region ctor
        /// <summary>
        /// Built once per manager for XmlGridOptionModel. The generic methods create their own
        /// serializer for T on each call.
        /// </summary>
        XmlSerializer serializer = new XmlSerializer(typeof(XmlGridOptionModel));
        /// <summary>
        /// The folder is the Personal folder, a fixed subpath and General.CompanyName. File.Exists
        /// is false for a directory, so CreateDirectory runs on each construction; it does nothing
        /// when the folder already exists.
        /// </summary>
        public GridOptionManager()
        {
            string sFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                                      + @"\MireNixSys\Faranamad\" + General.CompanyName;
            if (!File.Exists(sFilePath))
            {
                Directory.CreateDirectory(sFilePath);
            }
            SettingDirectory = sFilePath;
        }

        #endregion
        public string SettingDirectory { get; private set; }

        /// <summary>
        /// Rejects an empty name, then deletes any existing file before writing. OpenWrite does not
        /// truncate, so a shorter XML would otherwise leave trailing bytes from the old file.
        /// </summary>
        public void WriteXML(string fileName, XmlGridOptionModel xmlGridOption)
        {
            try
            {
                if (fileName.IsNullOrDBNullOrEmpty())
                {
                    throw new Exception("نام فایل خالی می باشد\nerror system");
                }

                string sFilePath = SettingDirectory + @"\" + fileName;
                if (File.Exists(sFilePath))
                {
                    File.Delete(sFilePath);
                }
                using (var C = File.OpenWrite(sFilePath))
                {
                    serializer.Serialize(C, xmlGridOption);
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc.InnerException);
            }

        }

        /// <summary>
        /// Reads the named file and sets each item's ColIsFixColumn to whether its ColName is in
        /// fixColumn. A missing file surfaces as a rethrown exception.
        /// </summary>
        public XmlGridOptionModel ReadXML(string fileName, string[] fixColumn)
        {
            try
            {
                if (fileName.IsNullOrDBNullOrEmpty())
                {
                    throw new Exception("نام فایل خالی می باشد\nerror system");
                }

                using (var C = File.OpenRead(SettingDirectory + @"\" + fileName))
                {
                    XmlGridOptionModel result = (XmlGridOptionModel)serializer.Deserialize(C);
                    foreach (GridOptionModel item in result.Items)
                    {
                        item.ColIsFixColumn = fixColumn.Contains(item.ColName);
                    }
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc.InnerException);
            }

        }


        /// <summary>
        /// Skips entries whose column does not exist. For non-fixed columns, AutoSizeMode is set to
        /// None before Width so auto-sizing does not override the saved width. Visibility is
        /// applied to every matched column, fixed ones included.
        /// </summary>
        public void SetConfig(DataGridView dataGridView, System.Collections.Generic.List<GridOptionModel> lstConfig)
        {
            try
            {
                foreach (GridOptionModel item in lstConfig)
                {
                    if (dataGridView.Columns.Contains(item.ColName))
                    {
                        if (item.ColIsFixColumn == false)
                        {
                            dataGridView.Columns[item.ColName].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                            dataGridView.Columns[item.ColName].Width = item.ColWidth;
                        }
                        dataGridView.Columns[item.ColName].Visible = item.ColIsActive;
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc.InnerException);
            }
        }

        /// <summary>
        /// Same delete-then-write steps as WriteXML, but serializes any T.
        /// </summary>
        public void StreamWrite<T>(string fileName, T xmlGridOption)
        {
            try
            {
                if (fileName.IsNullOrDBNullOrEmpty())
                {
                    throw new Exception("نام فایل خالی می باشد\nerror system");
                }

                string sFilePath = SettingDirectory + @"\" + fileName;
                if (File.Exists(sFilePath))
                {
                    File.Delete(sFilePath);
                }
                using (var f =System.IO.File.OpenWrite(sFilePath))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(f, xmlGridOption);
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc.InnerException);
            }
        }

        /// <summary>
        /// Reads the named file as T. The file is expected to hold XML written for the same type.
        /// </summary>
        public T StreamRead<T>(string fileName)
        {
            try
            {
                if (fileName.IsNullOrDBNullOrEmpty())
                {
                    throw new Exception("نام فایل خالی می باشد\nerror system");
                }

                using (var f = File.OpenRead(SettingDirectory + @"\" + fileName))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    T result = (T)serializer.Deserialize(f);
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc.InnerException);
            }

        }
    }
}

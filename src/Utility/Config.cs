/*
 * Loads key=value settings from .cfg files into one static list that GetConfigs searches by exact
 * name. Called without an argument, ReadConfigsFrom_cfgFile checks a Settings folder. Without .cfg
 * files there, it reads Setting.cfg from the working directory. Otherwise it loads each file in
 * turn and records a display name and path per file, so the list holds only the last file's values
 * until a caller loads a chosen path. SetConfigConsts separately stores the machine's first IPv4
 * address in General.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;

namespace Utility
{
    public static class Config
    {
        
        static List<SettingClass> Setting = new List<SettingClass>();
        static public bool IsMultiSetting { get; private set; }
        static public List<SettingClass> ListCompanySettingFileName { get; private set; }

        public class SettingClass
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        static public string GetConfigs(string SettingName)
        {
            // A missing name yields an empty string. Because the loader keeps duplicate keys,
            // Single throws when a name appears twice.
            if (Setting.Where(p => p.Name == SettingName).Any())
                return Setting.Where(p => p.Name == SettingName).Single().Value;
            else
                return "";
        }
        static public void ReadConfigsFrom_cfgFile()
        {
            try
            {
                IsMultiSetting = false;
                string[] AllFilesInFolder = null;
                // Relative paths resolve against the current working directory, not the
                // executable's folder.
                if(Directory.Exists(@".\Settings"))
                { 
                    AllFilesInFolder = Directory.GetFiles(@".\Settings", "*.cfg");
                    IsMultiSetting = AllFilesInFolder.Length > 0;
                }
                
                if (!IsMultiSetting )
                {
                    LoadDataFromFile(".\\Setting.cfg");
                }
                else
                {
                    ListCompanySettingFileName = new List<SettingClass>();
                    foreach(var filePath in AllFilesInFolder)
                    {
                        LoadDataFromFile(filePath);
                        // Reads from the file just loaded, because each LoadDataFromFile call
                        // clears the list first.
                        var CustomerName = GetConfigs("PersianCompanyName");
                        // When the file has no company name, falls back to its bare file name, so
                        // .\Settings\A.cfg is listed as A.
                        ListCompanySettingFileName.Add(new SettingClass()
                        {
                            Name = string.IsNullOrEmpty(CustomerName) ? GetFileName(filePath) : CustomerName,
                            Value = filePath
                        });
                    }

                }

            }
            catch (Exception Ex)
            {
                // Rethrows with only the message, so the original exception type and stack trace
                // are not carried along.
                throw new Exception(Ex.Message);
            }
        }

        static string GetFileName(string path)
        {
            // Splits on backslashes only and removes every ".cfg" occurrence in the last segment,
            // not just a trailing one.
            var arr = path.Split('\\');
            var fileName = arr[arr.Length - 1];
            return fileName.Replace(".cfg", "");
        }
        static public void ReadConfigsFrom_cfgFile(string path)
        {
            try
            {
                LoadDataFromFile(path);

            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        private static void LoadDataFromFile(string path)
        {
            string lineVal;
            StreamReader ConfigFile = null;
            try
            {
                if (File.Exists(path))
                {
                    // Clearing happens only after the file is found, so a missing file throws and
                    // leaves the previous settings in place.
                    Setting.Clear();
                    ConfigFile = new StreamReader(path, Encoding.UTF8);
                    lineVal = ConfigFile.ReadLine();
                    while (!(lineVal == null))
                    {
                        if (lineVal.Contains("="))
                        {

                            // Name is the text before the first '=' and Value everything after it,
                            // so "Conn=a=b" gives Name "Conn" and Value "a=b". Neither part is
                            // trimmed, and lines without '=' are skipped.
                            Setting.Add(new SettingClass { Name = lineVal.Split('=')[0].ToString(), Value=  lineVal.Substring(lineVal.IndexOf('=') + 1) });
                        }
                        
                        lineVal = ConfigFile.ReadLine();
                    }
                }
                else
                {
                    throw new Exception("فایل تنظیمات یافت نشد");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ConfigFile != null)
                {
                    ConfigFile.Close();
                    ConfigFile.Dispose();
                }
            }
        }
        static public void SetConfigConsts()
        {
            try
            {
                General.ClientIPAddress = GetLocalAddress(); 
            }
            catch (Exception Ex)
            {
                // Appends an extra Persian hint to the message when it mentions "Tiny".
                throw new Exception(Ex.Message + (Ex.Message.Contains("Tiny")?"فایل OCX قفل ریجستر نشده است":""));
            }
        }

        public static IPAddress GetLocalAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            // Takes the first IPv4 entry in the order DNS returns them; a host with only IPv6
            // addresses gives null.
            var address = host.AddressList.FirstOrDefault(fd => fd.AddressFamily == AddressFamily.InterNetwork);
            if (address == null)
                return null;
            return address;
        }
    }
}

/*
 * Appends one text line per call to a log file for the current day, in a LogFiles folder beside
 * the running assembly, and creates the folder when needed. Each line ends with the user name and
 * the local time. Once a day's file reaches the size limit, each new line drops the oldest line
 * and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;

namespace Utility.Classes
{
    public class LogDataFile
    {
        /// <summary>
        /// The path ends with a backslash, so file names are joined to it directly.
        /// </summary>
        private static string PathBaseFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\LogFiles\";
        /// <summary>
        /// This is a limit in bytes, compared against FileInfo.Length to choose between appending
        /// and rewriting.
        /// </summary>
        private static long LimitFileSize = 104857600;
        public static void SaveDataToFile(string data4Log, string Username)
        {
            try
            {
                if (!Directory.Exists(PathBaseFile))
                {
                    Directory.CreateDirectory(PathBaseFile);
                }

                // The name comes from the local date, so writes on the same day share one file.
                string path = PathBaseFile + DateTime.Now.ToString("yyyyMMdd") + ".txt";

                // A finished entry reads "message |Username: name yyyy/MM/dd HH:mm:ss".
                data4Log = data4Log + " |Username: " + Username + " " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

                //Check file exists
                FileInfo fi = new FileInfo(path);

                if (fi.Exists)
                {
                    // The check is strict, so a file of exactly LimitFileSize bytes takes the
                    // rewrite path.
                    if (LimitFileSize > fi.Length)
                    {
                        using (StreamWriter sw = new StreamWriter(path, true, Encoding.UTF8))
                        {
                            sw.WriteLine(data4Log);
                        }
                    }
                    else
                    {
                        // The file is read fully into memory. For lines A, B and C, the first line
                        // is removed and the new entry is added, giving B, C and the new entry,
                        // which overwrite the file.
                        var lines = new List<string>();
                        using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
                        {
                            while (reader.Peek() > 0)
                            {
                                lines.Add(reader.ReadLine());
                            }
                        }
                        //remove top line
                        lines.RemoveAt(0);
                        //add new line
                        lines.Add(data4Log);

                        using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
                        {
                            sw.Write(string.Join(Environment.NewLine, lines.ToArray()));
                        }
                    }

                }
                else
                {
                    using (StreamWriter sw = new StreamWriter(path, true, Encoding.UTF8))
                    {
                        sw.WriteLine(data4Log);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is passed on, so callers see a plain Exception without the
                // original exception type.
                throw new Exception(ex.Message);
            }
        }
    }
}

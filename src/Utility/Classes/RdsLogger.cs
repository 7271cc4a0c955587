/*
 * Appends timestamped, level-tagged lines to a per-day text file under a LogFiles folder next to
 * the executing assembly, optionally inside a subfolder. Log and LogError build the message text
 * and hand it to FileStream. Under one lock, FileStream resolves the day's path, moves the file
 * aside once it reaches the size limit, then opens, appends to and closes it. When writing fails,
 * the error goes to the Windows event log, and any failure there is swallowed. One lazily created
 * instance is shared by all callers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using SharedLibrary;

namespace Utility.Classes
{
    /// <summary>
    /// Robust, thread-safe logger with daily rotation
    /// </summary>
    public sealed class RdsLogger : IDisposable
    {
        private readonly string _baseLogDirectory;
        /// <summary>
        /// Serializes path lookup, the archive move and the append, so two threads never rename and
        /// write the same file at once.
        /// </summary>
        private readonly object _lock = new object();
        private readonly long _maxFileSizeBytes;
        private bool _disposed;

        // Singleton instance
        private static readonly Lazy<RdsLogger> _instance = new Lazy<RdsLogger>(() => new RdsLogger());
        public static RdsLogger Instance => _instance.Value;

        private RdsLogger()
        {
            _baseLogDirectory = Path.Combine(
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                "LogFiles"
                );

            _maxFileSizeBytes = 1_048_576; // 1MB
        }
        public void Dispose()
        {
            // Only sets the flag, after which every FileStream call throws; the Lazy keeps handing
            // out this same disposed instance.
            _disposed = true;
        }
        private string GetLogFilePath(  string subfolder)
        {
            var fileName = DateTime.Now.ToString("yyyyMMdd") + ".txt"; // Daily rotation
            var path = string.IsNullOrEmpty(subfolder)
                ? Path.Combine(_baseLogDirectory,  fileName)
                : Path.Combine(_baseLogDirectory, subfolder, fileName);

            // Creates the folder or subfolder on demand, so the first write of a day or into a new
            // subfolder does not fail.
            var directory = Path.GetDirectoryName(path);
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            return path;
        }

        private void ArchiveLogFileIfNeeded( string logFilePath)
        {
            if (File.Exists(logFilePath))
            {
                var fileInfo = new FileInfo(logFilePath);
                if (fileInfo.Length >= _maxFileSizeBytes)
                {
                    // The day's file yyyyMMdd.txt becomes yyyyMMdd_HHmmss.txt, and the next write
                    // starts a fresh file under the original name.
                    var archiveName = $"{Path.GetFileNameWithoutExtension(logFilePath)}_{DateTime.Now:HHmmss}.txt";
                    var archivePath = Path.Combine(Path.GetDirectoryName(logFilePath), archiveName);
                    File.Move(logFilePath, archivePath);
                }
            }
        }

        private void FileStream(SharedLibrary.Enum.LogLevel level, string data4Log, string subfolder = "")
        {
            // The check runs before the lock is taken.
            if (_disposed) throw new ObjectDisposedException(nameof(RdsLogger));

            // The timestamp is taken before waiting on the lock, so it records when the call was
            // made rather than when it was written.
            var logEntry = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {data4Log}";
            lock (_lock)
            {
                try
                {
                    var logFilePath = GetLogFilePath( subfolder);
                    ArchiveLogFileIfNeeded(logFilePath);

                    using (var writer = new StreamWriter(logFilePath, true, Encoding.UTF8))
                    {
                        writer.WriteLine(logEntry);
                    }
                }
                catch (Exception ex)
                {
                   
                    try
                    {
                        const string sourceName = "RdsLogger";
                        const string logName = "Dorrilin";

                        if (!EventLog.SourceExists(sourceName))
                            EventLog.CreateEventSource(sourceName, logName);
                        EventLog.WriteEntry(sourceName, $"Logging failed: {ex}", EventLogEntryType.Error);
                    }
                    catch
                    {
                        // Ultimate fallback
                    }
                }
            }

        }
        public void Log(SharedLibrary.Enum.LogLevel level, string logData, string userName = "", string subfolder = "")
        {

            // The user name is appended only when one is given.
            if (!userName.IsNullOrEmpty())
                logData = logData + " |Username: " + userName;
                // Entries at level None are dropped entirely, before any file access.
                if(level!=SharedLibrary.Enum.LogLevel.None)
                FileStream(level: level, data4Log: logData, subfolder);
        }
        public void LogError(string message, Exception exception, string userName, string subfolder = "")
        {
            // Only the exception's Message is recorded, not its type or stack trace, and the
            // Username label is written even when the name is empty.
            var data4Log = message + " - " + exception.Message + " - " + "Username: " + userName;
            FileStream(level: SharedLibrary.Enum.LogLevel.ERROR, data4Log, subfolder);
        }
    }
}

using System.Collections.Generic;

namespace NewDLL
{
    /// <summary>
    /// One line of the in-memory log: the time it was written and its text.
    /// </summary>
    public class LogNewDll
    {
        public string logDateTime;
        public string logMessage;
    }

    /// <summary>
    /// The in-memory log of the library and of each scale; WriteToLogFile keeps it to the last 5000 lines.
    /// </summary>
    public class OnlineLog
    {
        public List<LogNewDll> OnlineLogList = new List<LogNewDll>();
    }

    /// <summary>
    /// The log of goods sent to the scales.
    /// </summary>
    public class KalaLog
    {
    }
}

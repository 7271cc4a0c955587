namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The stored codes of the operator and device performance screens.</summary>
    public static class DbConstant
    {
        /// <summary>The property of a POD type (its PropID), numbered in the order the menu lists their screens (person, device, station, zone, stop reason).</summary>
        public enum Type
        {
            Station = 3,
            Zone = 4,
            ReasonStopping = 5
        }

        /// <summary>The state of a time-sheet entry: not started, started, ended, paused.</summary>
        public enum PODTimeSheetStatus
        {
            Inactive = 0,
            Start = 1,
            End = 2,
            Stop = 3
        }
    }
}

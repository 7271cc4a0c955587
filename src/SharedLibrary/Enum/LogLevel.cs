/*
 * Log message levels; None is zero and so the default value.
 */
namespace SharedLibrary.Enum
{
    public enum LogLevel
    {
        None = 0, INFO = 1, ERROR = 2, WARNING = 3
    }
}

using System;
using Microsoft.Win32;

namespace Utility.Classes
{
    /// <summary>
    /// Reads and writes the program's per-user settings in the current user's registry
    /// (HKEY_CURRENT_USER; under Mono a file-backed store).
    /// </summary>
    public class RegisteryManager
    {
        /// <summary>
        /// The value's text, or null when the key or the value is missing.
        /// </summary>
        public static string GetStringValue(string SubKey, string Name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey))
            {
                return key?.GetValue(Name)?.ToString();
            }
        }

        /// <summary>
        /// Creates the key when missing; Flush writes it out at once.
        /// </summary>
        public static void WriteStringValue(string SubKey, string Name, string Value, bool Flush = false)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SubKey))
            {
                key.SetValue(Name, Value ?? "", RegistryValueKind.String);
                if (Flush)
                    key.Flush();
            }
        }

        /// <summary>
        /// KeyPath is a full path that starts with the root key, e.g. "HKEY_CURRENT_USER\\Software\\...".
        /// </summary>
        public static void RegistrySetValue(string KeyPath, string Name, object Value, RegistryValueKind ValueKind)
        {
            Registry.SetValue(KeyPath, Name, Value, ValueKind);
        }
    }
}

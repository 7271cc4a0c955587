/*
 * Reads two auto-request flags from the first two characters of a settings string and refuses a
 * string that turns both on.
 */
using System;

namespace SharedLibrary.Product
{
    public class ExtraConfigForIsAutoRequestByProductPermission
    {
        public bool IsAutoSuppliesByProductPermission { get; set; }
        public bool IsAutoExitPermissionProductPermission { get; set; }

        public ExtraConfigForIsAutoRequestByProductPermission(string data)
        {
            if (!data.IsNullOrDBNullOrEmpty())
            {
                char[] lstData = data.ToCharArray();
                // Character order is exit permission first, then supplies, the reverse of the
                // property declarations.
                IsAutoExitPermissionProductPermission = lstData[0].ToBoolean();
                IsAutoSuppliesByProductPermission = lstData[1].ToBoolean();
                // The two modes exclude each other; both flags are cleared and the constructor
                // throws, so no instance is created.
                if (IsAutoExitPermissionProductPermission && IsAutoSuppliesByProductPermission)
                {
                    IsAutoExitPermissionProductPermission = false;
                    IsAutoSuppliesByProductPermission = false;
                    throw new Exception("Both configurations, IsAutoExitPermissionProductPermission and IsAutoSuppliesByProductPermission, cannot be active at the same time");
                }

            }
        }
    }

}

using System;
using Microsoft.Win32;
using Utility.Classes;
using Xunit;

namespace SelraRio.Tests
{
    public class RegisteryManagerTests
    {
        [Fact]
        public void ValuesWrittenForTheUserReadBack()
        {
            const string subKey = @"Software\Mirenix\IA\CoreTests";
            try
            {
                RegisteryManager.WriteStringValue(subKey, "IA_Packing_labelName", "Label-1");
                RegisteryManager.WriteStringValue(subKey, "IA_Packing_labelName", "Label-2", true);
                RegisteryManager.RegistrySetValue(@"HKEY_CURRENT_USER\" + subKey, "Font", "IRANSans.ttf", RegistryValueKind.String);

                Assert.Equal("Label-2", RegisteryManager.GetStringValue(subKey, "IA_Packing_labelName"));
                Assert.Equal("IRANSans.ttf", RegisteryManager.GetStringValue(subKey, "Font"));
                Assert.Null(RegisteryManager.GetStringValue(subKey, "IA_Missing"));
                Assert.Null(RegisteryManager.GetStringValue(subKey + @"\Missing", "IA_Packing_labelName"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(subKey, false);
            }
        }
    }
}

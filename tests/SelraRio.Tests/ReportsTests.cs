/*
 * Tests the report filter controls and helpers of Reports.Class. Private editors are reached
 * through Field, and a non-public type is reached through the assembly. The text and date filters
 * are filled through their inner editors and build a SQL condition fragment from the chosen
 * operator. ReportFilterValue's static parsers are called by name, and the permission print maps
 * each form type to its template prefix.
 */
using System;
using System.Reflection;
using Reports.Class;
using SharedLibrary.Enum;
using Xunit;

// The test classes that make WinForms controls (these, RdsControlsTests, ScreenRulesTests) crashed
// libgdiplus when run side by side; the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelraRio.Tests
{
    public class ReportsTests
    {
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        [Fact]
        public void TextFilterBuildsTheConditionOfItsOperator()
        {
            using (var filter = new TextBoxReport())
            {
                Assert.Equal("", filter.Text);
                Field<System.Windows.Forms.rdsTextBox>(filter, "txtFilter").Text = "O'Neil";
                // The apostrophe is doubled inside the quoted literal, so the value cannot close
                // the string early. Operator index 0 gives the equality form.
                Assert.Equal(" = 'O''Neil'", filter.Text);
                Field<DevExpress.XtraEditors.LookUpEdit>(filter, "cbTypeOfFilter").ItemIndex = 1;
                // Index 1 wraps the same escaped value in wildcards for a LIKE match, with a
                // trailing space.
                Assert.Equal(" LIKE '%O''Neil%' ", filter.Text);
            }
        }

        [Fact]
        public void DateFilterWritesTheChosenDateAfterItsOperator()
        {
            using (var filter = new DateTimeSelector_Op())
            {
                Assert.Equal("", filter.Value);
                Field<DevExpress.XtraEditors.DateEdit>(filter, "dtpDate").EditValue = new DateTime(2020, 1, 5, 14, 30, 0);
                Field<DevExpress.XtraEditors.LookUpEdit>(filter, "cbTypeOfFilter").ItemIndex = 4;
                // Only the date part is written, year first with slashes. The time of day set on
                // the editor is dropped.
                Assert.Equal(" >= '2020/01/05'", filter.Value);
            }
        }

        [Fact]
        public void ReportFilterNumbersPassOnlyDigits()
        {
            var type = typeof(TextBoxReport).Assembly.GetType("Reports.Class.ReportFilterValue");
            Func<string, string, string> call = (method, value) =>
            {
                try { return (string)type.GetMethod(method).Invoke(null, new object[] { value }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            };
            // Spaces around list items are trimmed, but an empty item between two commas fails, as
            // the last assertion shows.
            Assert.Equal("1,2,3", call("NumberList", "1, 2,3"));
            Assert.Equal("-42", call("Number", " -42 "));
            // Anything besides an optionally signed integer, such as trailing words, is rejected
            // rather than passed into the condition.
            Assert.Throws<ArgumentException>(() => call("Number", "1 OR 1=1"));
            Assert.Throws<ArgumentException>(() => call("NumberList", "1,,2"));
        }

        [Fact]
        public void PermissionPrintsTakeTheTemplateOfTheirType()
        {
            var print = new PrintReportPermission();
            Assert.Equal("Permission", print.GetPermissionPrefixByType(PermissionFormType.Exit));
            Assert.Equal("ReceiptPermission", print.GetPermissionPrefixByType(PermissionFormType.Receipt));
            Assert.Equal("OrderPermission", print.GetPermissionPrefixByType(PermissionFormType.OnlineOrder));
            Assert.Equal("Stuff\\Permission", print.GetPermissionPrefixByType(PermissionFormType.MoveStuff));
            Assert.Equal("Stuff\\ReceiptPermission", print.GetPermissionPrefixByType(PermissionFormType.ReciptStuff));
            // Produce has no prefix of its own and gets the same one as Exit.
            Assert.Equal("Permission", print.GetPermissionPrefixByType(PermissionFormType.Produce));
        }
    }
}

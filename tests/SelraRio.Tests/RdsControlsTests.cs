/*
 * Tests of the Rds UI controls, built directly with no server or form: key filtering in a numeric
 * text box, clearing a picture box's thumbnail, Enter and Leave on the English text box, and the
 * date selector's solar dates. The tests run each control's protected event methods through
 * reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Rds.UI;
using Xunit;

namespace SelraRio.Tests
{
    public class RdsControlsTests
    {
        /// <summary>
        /// Runs the control's own OnKeyPress through reflection; a refused key leaves the event
        /// marked Handled, so true means the character is accepted.
        /// </summary>
        static bool Typed(Control box, char c)
        {
            var e = new KeyPressEventArgs(c);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return !e.Handled;
        }

        [Fact]
        public void NumericBoxRefusesLettersAndASecondPoint()
        {
            using (var txt = new rdsTextBox { TextType = rdsTextBox.InputType.Numeric })
            {
                Assert.False(Typed(txt, 'a'));
                Assert.True(Typed(txt, '7'));
                txt.Text = "1.5";
                // The text already holds a point, so a second '.' is refused.
                Assert.False(Typed(txt, '.'));
                // Setting ValidChar to "-" makes '-' accepted even though it is not a digit.
                txt.ValidChar = "-";
                Assert.True(Typed(txt, '-'));
            }
        }

        // A picture removed from a picture property leaves no thumbnail behind to be saved with the record.
        [Fact]
        public void RemovedPictureKeepsNoThumbnail()
        {
            using (var pic = new evvevikPictureBox())
            using (var png = new System.IO.MemoryStream())
            {
                // A real 4×4 PNG gives the picture box a non-empty thumbnail for the removal to
                // clear.
                new System.Drawing.Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                pic.LoadImageData = new SharedLibrary.GoodPropPicture.ViewModel { ID = Guid.NewGuid(), Thumbnail = png.ToArray() };
                typeof(evvevikPictureBox).GetMethod("btnRemoveImage_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pic, null);
                Assert.True(pic.ID.IsChanged);
                Assert.Null(pic.ThumbnailImage);
            }
        }

        // The barcode box of the warehouse screens raises Enter and Leave to their handlers, as every text box does.
        [Fact]
        public void EnglishBoxRaisesEnterAndLeave()
        {
            using (var txt = new EnglishTextBox())
            {
                // The handlers append in the order they run, so the expected string also checks
                // that Enter comes before Leave.
                var seen = "";
                txt.Enter += (s, e) => seen += "enter ";
                txt.Leave += (s, e) => seen += "leave";
                Session.Dialogs(() =>
                {
                    typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { EventArgs.Empty });
                    typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { EventArgs.Empty });
                });
                Assert.Equal("enter leave", seen);
            }
        }

        [Fact]
        public void DateSelectorShowsAndReadsSolarDates()
        {
            using (var dtp = new DateTimeSelector { Format = DateTimeSelectorFormat.Custom, CustomFormat = "dd/MM/yyyy", OutputCustomFormat = "yyyy/MM/dd" })
            {
                // 20 March 2024 is the first day of solar year 1403, and Text follows
                // OutputCustomFormat (yyyy/MM/dd) rather than CustomFormat.
                dtp.Value = new DateTime(2024, 3, 20);
                Assert.Equal("1403/01/01", dtp.Text);
                Assert.Equal("1403/01", dtp.GetText("yyyy/MM"));
                // Setting Text parses a solar date, so 1402/12/29, the day before, gives 19 March
                // 2024.
                dtp.Text = "1402/12/29";
                Assert.Equal(new DateTime(2024, 3, 19), dtp.Value);
            }
        }
    }
}

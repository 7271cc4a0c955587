/*
 * Writes one error record to a new Word document. The document holds a centered title, then the
 * screenshot scaled to page width when one exists. Persian details follow right-to-left, then
 * technical details left-to-right, and last a bold footer line. The document is created at the
 * given path, saved, and disposed when the method exits.
 */
using Model.Table.ErrorEx;
using SharedLibrary;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using Xceed.Document.NET;
using Xceed.Words.NET;
using Direction = Xceed.Document.NET.Direction;

namespace Utility;

public static class WordTools
{
    public static void SaveToWordForErrorEx(ErrorExRow exRow, string WordFilePath)
    {
        try
        {
            using var document = DocX.Create(WordFilePath, DocumentTypes.Document);
            document.SetDefaultFont(new Xceed.Document.NET.Font("Tahoma"), 11);
            var p = document.InsertParagraph("گزارش خطا").FontSize(16).SpacingAfter(50);
            p.Alignment = Alignment.center;
            //اضافه نمودن فایل تصویر
            if (!exRow.ScreenShot.IsNullOrDBNull())
            {
                //تعیین حداقل اندازه برای تصویر که از کل عرض صفحه یابشد
                var WordWidth = ((Document)document).PageWidth.ToInt32();
                // The screenshot bytes are added as a JPEG image part.
                var image = ((Document)document).AddImage(new MemoryStream(exRow.ScreenShot), "image/jpeg");
                // The same bytes are decoded again with System.Drawing only to read the pixel
                // width and height.
                var i = System.Drawing.Image.FromStream(new MemoryStream(exRow.ScreenShot));
                var aspectRatio = (double)i.Width / (double)i.Height;
                // Height follows from page width and aspect ratio: a width of 600 and a 1200×800
                // image give a ratio of 1.5 and a height of 400.
                var Height = (WordWidth / aspectRatio).ToInt32();
                
                // تطبیق سایز تصویر و پایندان شدن تصویر

                var pic = image.CreatePicture(Height, WordWidth);
                var picturepar = document.InsertParagraph();
                picturepar.AppendPicture(pic).Alignment = Alignment.center;
                picturepar.SpacingAfter(30);
            }
            var yearPar = document.InsertParagraph("اطلاعات تکمیلی: ");
            yearPar.AppendLine("تاریخ :" + exRow.PersianDate);
            yearPar.AppendLine("پیام :" + exRow.Message);
            yearPar.AppendLine("توضیح :" + exRow.Description);
            yearPar.AppendLine("کاربر :" + exRow.UserName);
            yearPar.Direction = Direction.RightToLeft;
            // This is a separate paragraph with en-US culture and left-to-right direction, so
            // stack traces, IP addresses and the ID read in their natural order.
            var p2 = document.InsertParagraph().Culture(new CultureInfo("en-US"));
            p2.Direction = Direction.LeftToRight;
            p2.AppendLine("StackTrace :" + exRow.StackTrace);
            p2.AppendLine("IP :" + exRow.IPAddress);
            p2.AppendLine("OS :" + exRow.OS);
            p2.AppendLine(exRow.ID.ToString());
            document.AddFooters();
            // Because the first page is set apart, the footer written into Footers.First appears
            // only on page one.
            document.DifferentFirstPage = true;
            document.Footers.First.InsertParagraph().Append("شرکت نمونه نرم افزار").Bold();
            document.Save();
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
}

/*
 * Stores and reads mail settings per product through the API, and mails a warehouse in/out
 * document as a CSV attachment. SendEmailByWarehouseInOutID first checks both addresses and loads
 * the document rows from ReportManager. It then writes the rows to a CSV file in the temp folder
 * and sends the file over SMTP. The subject, body, copies and login come from the first row of
 * dtEmailInfo. Failures are reported in the returned message text rather than thrown.
 */
using API;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using Utility;
namespace SelraRio.BusinessLogic
{
   public class EmailInfoManager
   {
      /// <summary>
      /// Replaced by a fresh dictionary at the start of each call that posts parameters, so values
      /// never carry over from an earlier call.
      /// </summary>
      private Dictionary<string, object> parameters;
      public  DataTable GetEmailInfo(string ProductID)
      {
         try
         {
            parameters = new Dictionary<string, object>();
            parameters.Add("ProductID", ProductID);
            return Api.POST("EmailInfo/GetEmailInfo", parameters);
         }
         catch (Exception e)
         {
            throw e;
         }
      }
      public  void SaveEmailInfo(string ProductID, string Email, string Password, string Subject, string Body, string CC, string Bcc, bool IsSendMailWarehouseInOut)
      {
         try
         {
            parameters = new Dictionary<string, object>();
            parameters.Add("ProductID", ProductID);
            parameters.Add("Email", Email);
            parameters.Add("Password", Password);
            parameters.Add("Subject", Subject);
            parameters.Add("Body", Body);
            parameters.Add("CC", CC);
            parameters.Add("Bcc", Bcc);
            // The flag is posted as its text form, "True" or "False".
            parameters.Add("IsSendMailWarehouseInOut", IsSendMailWarehouseInOut.ToString());
            Api.POST("EmailInfo/InsertUpdateEmailInfo", parameters);
         }
         catch (Exception e)
         {
            throw e;
         }
      }
      /// <summary>
      /// Returns ("", "") on success and (fileAddress, error) when only the send fails. It returns
      /// ("", error) for any earlier failure, including an invalid address or an empty dtEmailInfo.
      /// </summary>
      public (string fileAddress, string messageText) SendEmailByWarehouseInOutID(int warehouseInOutID, int docAction, string docNo, DataTable dtEmailInfo , string extraSubjectText , string extraBodyText , string fromEailAddress , string toEailAddress)
      {
         var fileAddress = "";
         try
         {
                if (!SharedLibrary.Extension.IsValidEmail(fromEailAddress))
             
                throw new Exception("ایمیل فرستنده نامعتبر");


                if (!SharedLibrary.Extension.IsValidEmail(toEailAddress))
                  
                    throw new Exception("ایمیل گیرنده نامعتبر");
                

                var reportManager = new ReportManager(General.ProductID);
            var dt = reportManager.GetWarehouseInOutInfo(General.ProductID, " (1 =1) ", $"WarehouseInOut.ID = {warehouseInOutID}", " ", true);
            // Example: docAction 1 and docNo "105" give R_105.csv in the temp folder, and any
            // other docAction gives H_105.csv.
            fileAddress = System.Environment.GetEnvironmentVariable("temp") + "\\" + (docAction == 1 ? "R" : "H") + "_" + docNo + ".csv";
            //File exist
            if (File.Exists(fileAddress))
            {
               File.Delete(fileAddress);
            }
            using (var writer = new StreamWriter(fileAddress, false, System.Text.Encoding.UTF8))
            {
               //Writing the column headers
               foreach (DataColumn column in dt.Columns)
               {
                  writer.Write(column.ColumnName + ",");
               }
               writer.WriteLine();
      
               //Writing the data
               for (var i = 0; i < dt.Rows.Count; i++)
               {
                  for (var j = 0; j < dt.Columns.Count; j++)
                  {
                     // Values holding a comma, quote or line break are quoted so the columns stay
                     // aligned.
                     writer.Write(CsvField(dt.Rows[i][j].ToString()));
                     if (j != dt.Columns.Count - 1)
                     {
                        writer.Write(",");
                     }
                  }
                  writer.WriteLine();
               }

               // The writer is closed before the mail is sent.
               writer.Close();
               // Only Send has its own try, so an exception while building the message, such as a
               // missing column in dtEmailInfo, falls to the outer catch.
               using (var message = new MailMessage())
               {
                  var smtp = new SmtpClient();
                  message.From = new MailAddress(fromEailAddress);
                  message.Subject = dtEmailInfo.Rows[0]["Subject"].ToString() + extraSubjectText;
                  message.To.Add(new MailAddress(toEailAddress));
                  message.Attachments.Add(new Attachment(fileAddress));
                  // Bcc and CC each hold one value, which is added as a single MailAddress when it
                  // is not empty.
                  if (!string.IsNullOrEmpty(dtEmailInfo.Rows[0]["Bcc"].ToString()))
                  {
                     message.Bcc.Add(new MailAddress(dtEmailInfo.Rows[0]["Bcc"].ToString()));
                  }
                  if (!string.IsNullOrEmpty(dtEmailInfo.Rows[0]["CC"].ToString()))
                  {
                     message.CC.Add(new MailAddress(dtEmailInfo.Rows[0]["CC"].ToString()));
                  }
                  message.Body = dtEmailInfo.Rows[0]["Body"].ToString() + extraBodyText;
                  // The server is fixed at port 587 with SSL on. The login is the Email and
                  // Password columns of dtEmailInfo, not the sender address.
                  smtp.Port = 587;
                  smtp.Host = "smtp.gmail.com";
                  smtp.EnableSsl = true; 
                  smtp.UseDefaultCredentials = false;
                  smtp.Credentials = new NetworkCredential(dtEmailInfo.Rows[0]["Email"].ToString(), dtEmailInfo.Rows[0]["Password"].ToString());
                  smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                  try
                  {
                     smtp.Send(message);
                  }
                  catch (Exception e)
                  {
                     // On a send failure, the path of the CSV already written comes back together
                     // with the error text.
                     return (fileAddress, e.Message);
                  }



               }
            }

         }
         catch (Exception e)
         {
            return ("", e.Message);
         }
         return ("", "");
      }

      /// <summary>
      /// Quotes a value only when it holds a comma, quote or line break, and doubles any inner
      /// quotes: a,"b" becomes "a,""b""", while abc is returned as is.
      /// </summary>
      private static string CsvField(string value)
      {
         if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            return value;
         return "\"" + value.Replace("\"", "\"\"") + "\"";
      }

   }
}

/*
 * Fills the cover-page template's six form fields and saves the result in a per-day subfolder of a
 * folder read from configuration, creating it when missing. createDraftPDF and createFilePDF run
 * the same steps and differ only in the output name. The draft is always draft_trang_bia.pdf and
 * is replaced on each call that day, while the file name is numberCachet plus a timestamp to the
 * second. createPathDraft and viewPDF both use bia.pdf, and viewPDF opens the result.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using PrintGPLX.Config;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.Utils;
using Image = iTextSharp.text.Image;
using Rectangle = iTextSharp.text.Rectangle;

namespace PrintGPLX.ViewPDF
{
    class ViewFirstPagePDF
    {
        /// <summary>
        /// file_name is appended straight to ConfigApp.PATH_TEMPLATE, so it must be a bare file
        /// name.
        /// </summary>
        public string createDraftPDF(String numberCachet, DateTime validUntil, String issuedBy, String at,
            DateTime date, String permit, String file_name)
        {
            string newFile = "";
            // read config file storage path draft
            UnitOfWork unitOfWork = new UnitOfWork();
            string folder_name = unitOfWork.ConfigManagers.GetByKey(ConfigApp.PATH_VIEW_TRANG_BIA_ID).Value;
            folder_name = Path.Combine(folder_name, DateTime.Now.ToString("yyyyMMdd")) + Path.DirectorySeparatorChar;
            if (!Directory.Exists(folder_name))
            {
                Directory.CreateDirectory(folder_name);
            }
            string unique_name = "draft_trang_bia";
            // In a .NET custom format the '/' becomes the current culture's date separator, so the
            // printed separator depends on the machine.
            string working_date_number = validUntil.ToString("dd/MM/yyyy");
            string working_date_text = date.ToString("dd/MM/yyyy");

            String FONT;
            
            String path = ConfigApp.PATH_TEMPLATE + file_name;
            PdfReader reader = new PdfReader(path);
            PdfStamper stamper = new PdfStamper(reader, new FileStream(
              newFile = folder_name + unique_name + ".pdf", FileMode.Create));
            BaseFont baseFont;
            FONT = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Times.TTF");
            baseFont = BaseFont.CreateFont(FONT, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            PdfContentByte overContent = stamper.GetOverContent(1);
            stamper.AcroFields.AddSubstitutionFont(baseFont);

            // A literal 084 is prefixed, so "123456" becomes "084123456".
            stamper.AcroFields.SetField("number", "084" + numberCachet);
            stamper.AcroFields.SetField("validuntil", working_date_number);
            stamper.AcroFields.SetField("issuedby", issuedBy);
            stamper.AcroFields.SetField("at", at);
            stamper.AcroFields.SetField("date", working_date_text);
            stamper.AcroFields.SetField("permit", permit);
            // Closing the stamper writes the file and closes its stream. The reader is closed
            // afterwards, because the stamper reads from it until then.
            stamper.Close();
            reader.Close();
            
            return newFile;
        }




        public string createFilePDF(String numberCachet, DateTime validUntil, String issuedBy, String at,
            DateTime date, String permit, String file_name)
        {
            string newFile = "";
            // read config file storage path
            UnitOfWork unitOfWork = new UnitOfWork();
            string folder_name = unitOfWork.ConfigManagers.GetByKey(ConfigApp.PATH_VIEW_TRANG_BIA_ID).Value;
            folder_name = Path.Combine(folder_name, DateTime.Now.ToString("yyyyMMdd")) + Path.DirectorySeparatorChar;
            if (!Directory.Exists(folder_name))
            {
                Directory.CreateDirectory(folder_name);
            }
            // FileMode.Create overwrites, so two calls with the same numberCachet within one
            // second keep only the last file.
            string unique_name = numberCachet + DateTime.Now.ToString("yyyyMMddHHmmss"); 
            string working_date_number = validUntil.ToString("dd/MM/yyyy");
            string working_date_text = date.ToString("dd/MM/yyyy");

            String FONT;

            String path = ConfigApp.PATH_TEMPLATE + file_name;
            PdfReader reader = new PdfReader(path);
            PdfStamper stamper = new PdfStamper(reader, new FileStream(
              newFile = folder_name + unique_name + ".pdf", FileMode.Create));
            BaseFont baseFont;
            FONT = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Times.TTF");
            baseFont = BaseFont.CreateFont(FONT, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            PdfContentByte overContent = stamper.GetOverContent(1);
            stamper.AcroFields.AddSubstitutionFont(baseFont);

            stamper.AcroFields.SetField("number", "084" + numberCachet);
            stamper.AcroFields.SetField("validuntil", working_date_number);
            stamper.AcroFields.SetField("issuedby", issuedBy);
            stamper.AcroFields.SetField("at", at);
            stamper.AcroFields.SetField("date", working_date_text);
            stamper.AcroFields.SetField("permit", permit);
            stamper.Close();
            reader.Close();

            return newFile;
        }

        public string createPathDraft(String numberCachet, DateTime validUntil, String issuedBy, String at,
            DateTime date, String permit)
        {
            return createDraftPDF(numberCachet, validUntil, issuedBy, at,
            date, permit, "bia.pdf");
        }
        /// <summary>
        /// Returns the path of a second cover template, and nothing is filled or written.
        /// </summary>
        public string createPath2OfFirstPage()
        {
            return ConfigApp.PATH_TEMPLATE + "bia_2.pdf ";
        }

        public void viewPDF(String numberCachet, DateTime validUntil, String issuedBy, String at,
            DateTime date, String permit)
        {
          string  viewFile = createFilePDF(numberCachet, validUntil, issuedBy, at,
            date, permit, "bia.pdf");
            Process.Start(viewFile);
        }
    }
}

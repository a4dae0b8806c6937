/*
 * Builds the personal page as a PDF by copying a template, filling its form fields from the
 * caller's strings and drawing a portrait and a signature at fixed spots on page 1. The
 * eight-argument methods also split hang_gplx into class codes and draw one logo mark per code
 * through printImage. Output goes to a per-day subfolder of a folder read from configuration,
 * created when missing, and each create method returns the written path. createPathDraft and every
 * viewPDF overload go through createFilePDF, and viewPDF then opens the file. Each call builds its
 * own UnitOfWork, reader and stamper, so calls share only the static paths and layout numbers.
 */
using iTextSharp.text.pdf;
using System;
using System.Diagnostics;
using System.IO;
using iTextSharp.text;
using PrintGPLX.Config;
using Norrodor.DataAccess;
using Norrodor.Utils;
using Image = iTextSharp.text.Image;

namespace PrintGPLX.ViewPDF
{
    class ViewDetailPDF
    {
        /// <summary>
        /// Every create method reads this template. Its form fields are filled by name, and
        /// iTextSharp's SetField returns false rather than throwing when a name is absent.
        /// </summary>
        static readonly string PHOI_TEMPLATE_TRANG_CA_NHAN = ConfigApp.PATH_TEMPLATE + "trangcanhan.pdf";
        static readonly string PHOI_TEMPLATE_TRANG_CA_NHAN_FORMAT = ConfigApp.PATH_TEMPLATE + "trangcanhan_format.pdf";
        /// <summary>
        /// printImage loads this file from disk again on every call.
        /// </summary>
        static readonly string ANH_DAU = ConfigApp.PATH_TEMPLATE + "logotongcuc.png";
        /// <summary>
        /// The default portrait and signature. They are public and not readonly, so other code can
        /// repoint them at run time.
        /// </summary>
        public static string ANH_CHAN_DUNG = ConfigApp.PATH_TEMPLATE + "anhchandungthat.jp2";
        public static string CHU_KY = ConfigApp.PATH_TEMPLATE + "signer.bmp";
        /// <summary>
        /// Layout in PDF points measured from the page's lower-left corner. (px, py) is the
        /// lower-left corner of the top class mark, bx by by is its drawn size, and each row sits
        /// delta lower: row 2 gives y = 277 - 25 * 2 = 227.
        /// </summary>
        static readonly float px = 40f, py = 277f, bx = 20f, by = 18f, delta = 25f;
        /// <summary>
        /// The portrait's lower-left corner is at (168, 185), and it is stretched to 98 by 128
        /// points whatever the source aspect ratio.
        /// </summary>
        static readonly float pCDx = 168, pCDy = 185;
        static readonly float bCDx = 98, bCDy = 128;
        /// <summary>
        /// The signature's lower-left corner is at (217, 125), and it is stretched to 75 by 23
        /// points.
        /// </summary>
        static readonly float pSx = 217, pSy = 125;
        static readonly float bSx = 75, bSy = 23;
        /// <summary>
        /// Viết bằng tay hạng giấy phép
        /// </summary>
        private void printImage(PdfContentByte content, String nameCachet_QT)
        {
            Image img = Image.GetInstance(ANH_DAU);
            // The codes map to a grid of seven rows and two columns. At x = 40 are A, B, C, D, BE,
            // CE and DE in rows 0 to 6. At x = 100 are A1, B1, C1, D1, C1E and D1E in their
            // matching rows, with row 4 empty. Matching is exact and case-sensitive, so a padded
            // or unknown code draws nothing, and a repeated code draws twice in the same spot.
            switch (nameCachet_QT)
            {
                case "A":
                    img.SetAbsolutePosition(px, py - delta * 0);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "B":
                    img.SetAbsolutePosition(px, py - delta * 1);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "C":
                    img.SetAbsolutePosition(px, py - delta * 2);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "C1":
                    // For example, C1 lands at (40 + 60, 277 - 50) = (100, 227), beside C in the
                    // same row.
                    img.SetAbsolutePosition(px + 60, py - delta * 2);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "D":
                    img.SetAbsolutePosition(px, py - delta * 3);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "BE":
                    img.SetAbsolutePosition(px, py - delta * 4);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "CE":
                    img.SetAbsolutePosition(px, py - delta * 5);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "C1E":
                    img.SetAbsolutePosition(px + 60, py - delta * 5);
                    img.ScaleAbsolute(bx,by);
                    content.AddImage(img);
                    break;
                case "DE":
                    img.SetAbsolutePosition(px, py - delta * 6);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "A1":
                    img.SetAbsolutePosition(px + 60, py - delta * 0);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
                case "B1":
                    img.SetAbsolutePosition(px + 60, py - delta * 1);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
         
                case "D1":
                    img.SetAbsolutePosition(px + 60, py - delta * 3);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
         
                case "D1E":
                    img.SetAbsolutePosition(px + 60, py - delta * 6);
                    img.ScaleAbsolute(bx, by);
                    content.AddImage(img);
                    break;
           
            }
        }
        /// <summary>
        /// Uses the default portrait and signature and draws no class marks. FileMode.Create
        /// replaces an existing file, so two calls for the same trimmed ten within one second leave
        /// only the last file.
        /// </summary>
        public String createFilePDF(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu)
        {
            string newFile = "";
            // read config file storage path
            UnitOfWork unitOfWork = new UnitOfWork();
            string folder_name = unitOfWork.ConfigManagers.GetByKey(ConfigApp.PATH_VIEW_TRANG_CA_NHAN_ID).Value;
            // The trailing separator lets the file name be appended by plain string concatenation.
            folder_name = Path.Combine(folder_name, DateTime.Now.ToString("yyyyMMdd")) + Path.DirectorySeparatorChar;
            if (!Directory.Exists(folder_name))
            {
                Directory.CreateDirectory(folder_name);
            }
            // The stamper reads the template pages through this reader and writes the filled copy
            // into the new FileStream, so the template file stays unchanged.
            PdfReader reader = new PdfReader(PHOI_TEMPLATE_TRANG_CA_NHAN);
            Rectangle pageSize = new Rectangle(PageSize.A7);

            PdfStamper stamper = new PdfStamper(reader, new FileStream(
                newFile = folder_name + ten.Trim()+ DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf", FileMode.Create));
            PdfContentByte overContent = stamper.GetOverContent(1);
            overContent.Rectangle(pageSize);
            string FONT = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Times.TTF");
            // IDENTITY_H with EMBEDDED lets text use any Unicode glyph the Times font has and
            // carries the font inside the PDF. Registering it as a substitution font covers
            // characters that the fields' own fonts cannot show.
            BaseFont baseFont = BaseFont.CreateFont(FONT, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            stamper.AcroFields.AddSubstitutionFont(baseFont);
            AcroFields form = stamper.AcroFields;
            form.SetField("nom", ten);
            form.SetField("prenom", ten_khac);
            form.SetField("lieude", noi_sinh);
            form.SetField("datede", ngay_sinh);
            form.SetField("lieudenormal", noi_cu_chu);

            Image chan_dung = Image.GetInstance(ANH_CHAN_DUNG);
            chan_dung.SetAbsolutePosition(pCDx, pCDy);
            chan_dung.ScaleAbsolute(bCDx, bCDy);
            overContent.AddImage(chan_dung);

            Image ky_ten = Image.GetInstance(CHU_KY);
            ky_ten.SetAbsolutePosition(pSx, pSy);
            ky_ten.ScaleAbsolute(bSx, bSy);
            overContent.AddImage(ky_ten);

            // Closing the stamper writes the output and closes its stream. It must precede
            // reader.Close, because the stamper reads from the reader until then.
            stamper.Close();
            reader.Close();
            return newFile;
        }



        /// <summary>
        /// Works like the eight-argument createFilePDF, with two differences. The output is always
        /// draft_trang_ca_nhan.pdf, so each draft that day replaces the last one. The image paths
        /// are used as given, with no fallback to the defaults.
        /// </summary>
        public String createDraftPDF(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu,
            String hang_gplx, String duong_dan_anh_chan_dung, String duong_dan_anh_chu_ky)
        {
            string newFile = "";
            // read config file storage path draft
            UnitOfWork unitOfWork = new UnitOfWork();
            string folder_name = unitOfWork.ConfigManagers.GetByKey(ConfigApp.PATH_VIEW_TRANG_CA_NHAN_ID).Value;
            folder_name = Path.Combine(folder_name, DateTime.Now.ToString("yyyyMMdd")) + Path.DirectorySeparatorChar;
            if (!Directory.Exists(folder_name))
            {
                Directory.CreateDirectory(folder_name);
            }

            // This config value is the separator for hang_gplx. char.Parse throws FormatException
            // unless the value is exactly one character.
            string cachet = unitOfWork.ConfigManagers.GetByKey(ConfigApp.cachet_char_id).Value;
            PdfReader reader = new PdfReader(PHOI_TEMPLATE_TRANG_CA_NHAN);
            Rectangle pageSize = new Rectangle(PageSize.A6);

            //draft for trang_ca_nhan
            string unique_name = "draft_trang_ca_nhan";
            PdfStamper stamperDraft = new PdfStamper(reader, new FileStream(
                newFile = folder_name + unique_name + ".pdf", FileMode.Create));
            PdfContentByte overContentDraft = stamperDraft.GetOverContent(1);
            overContentDraft.Rectangle(pageSize);
            string FONT = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Times.TTF");
            BaseFont baseFont = BaseFont.CreateFont(FONT, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            stamperDraft.AcroFields.AddSubstitutionFont(baseFont);
            AcroFields formDrafts = stamperDraft.AcroFields;
            formDrafts.SetField("nom", ten);
            formDrafts.SetField("prenom", ten_khac);
            formDrafts.SetField("lieude", noi_sinh);
            formDrafts.SetField("datede", ngay_sinh);
            formDrafts.SetField("lieudenormal", noi_cu_chu);
            // With ',' as the separator, "B1,C" draws marks at (100, 252) and (40, 227). An empty
            // hang_gplx yields a single empty code, which matches no case.
            string[] ListHangGPLX = hang_gplx.Split(char.Parse(cachet));
            for (int i = 0; i < ListHangGPLX.Length; i++)
            {
                printImage(overContentDraft, ListHangGPLX[i]);
            }
            Image chan_dungDraft = Image.GetInstance(duong_dan_anh_chan_dung);
            chan_dungDraft.SetAbsolutePosition(pCDx, pCDy);
            chan_dungDraft.ScaleAbsolute(bCDx, bCDy);
            overContentDraft.AddImage(chan_dungDraft);
            Image ky_tenDraft = Image.GetInstance(duong_dan_anh_chu_ky);
            ky_tenDraft.SetAbsolutePosition(pSx, pSy);
            ky_tenDraft.ScaleAbsolute(bSx, bSy);
            overContentDraft.AddImage(ky_tenDraft);


            stamperDraft.Close();
            reader.Close();

            return newFile;
        }
        /// <summary>
        /// A null or empty image path falls back to ANH_CHAN_DUNG or CHU_KY. The output is named
        /// after the trimmed ten plus a timestamp to the second.
        /// </summary>
        public String createFilePDF(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu,
         String hang_gplx, String duong_dan_anh_chan_dung, String duong_dan_anh_chu_ky)
        {
            string newFile = "";
            // read config file storage path
            UnitOfWork unitOfWork = new UnitOfWork();
            string folder_name = unitOfWork.ConfigManagers.GetByKey(ConfigApp.PATH_VIEW_TRANG_CA_NHAN_ID).Value;
            folder_name = Path.Combine(folder_name, DateTime.Now.ToString("yyyyMMdd")) + Path.DirectorySeparatorChar;
            if (!Directory.Exists(folder_name))
            {
                Directory.CreateDirectory(folder_name);
            }

            string cachet = unitOfWork.ConfigManagers.GetByKey(ConfigApp.cachet_char_id).Value;
            PdfReader reader = new PdfReader(PHOI_TEMPLATE_TRANG_CA_NHAN);
            Rectangle pageSize = new Rectangle(PageSize.A6);

            string unique_name = ten.Trim() + DateTime.Now.ToString("yyyyMMddHHmmss");
            PdfStamper stamperDraft = new PdfStamper(reader, new FileStream(
                newFile = folder_name + unique_name + ".pdf", FileMode.Create));
            PdfContentByte overContentDraft = stamperDraft.GetOverContent(1);
            overContentDraft.Rectangle(pageSize);
            string FONT = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Times.TTF");
            BaseFont baseFont = BaseFont.CreateFont(FONT, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            stamperDraft.AcroFields.AddSubstitutionFont(baseFont);
            AcroFields formDrafts = stamperDraft.AcroFields;
            formDrafts.SetField("nom", ten);
            formDrafts.SetField("prenom", ten_khac);
            formDrafts.SetField("lieude", noi_sinh);
            formDrafts.SetField("datede", ngay_sinh);
            formDrafts.SetField("lieudenormal", noi_cu_chu);
            string[] ListHangGPLX = hang_gplx.Split(char.Parse(cachet));
            for (int i = 0; i < ListHangGPLX.Length; i++)
            {
                printImage(overContentDraft, ListHangGPLX[i]);
            }
            if (duong_dan_anh_chan_dung == null || duong_dan_anh_chan_dung == "")
            {
                Image chan_dungDraft = Image.GetInstance(ANH_CHAN_DUNG);
                chan_dungDraft.SetAbsolutePosition(pCDx, pCDy);
                chan_dungDraft.ScaleAbsolute(bCDx, bCDy);
                overContentDraft.AddImage(chan_dungDraft);
            }
            else
            {
                Image chan_dungDraft = Image.GetInstance(duong_dan_anh_chan_dung);
                chan_dungDraft.SetAbsolutePosition(pCDx, pCDy);
                chan_dungDraft.ScaleAbsolute(bCDx, bCDy);
                overContentDraft.AddImage(chan_dungDraft);
            }
            if (duong_dan_anh_chu_ky == null || duong_dan_anh_chu_ky == "")
            {
                Image ky_tenDraft = Image.GetInstance(CHU_KY);
                ky_tenDraft.SetAbsolutePosition(pSx, pSy);
                ky_tenDraft.ScaleAbsolute(bSx, bSy);
                overContentDraft.AddImage(ky_tenDraft);
            }
            else
            {
                Image ky_tenDraft = Image.GetInstance(duong_dan_anh_chu_ky);
                ky_tenDraft.SetAbsolutePosition(pSx, pSy);
                ky_tenDraft.ScaleAbsolute(bSx, bSy);
                overContentDraft.AddImage(ky_tenDraft);
            }
            stamperDraft.Close();
            reader.Close();
            return newFile;
        }

        /// <summary>
        /// Process.Start with a file path goes through the shell, so the PDF opens in the program
        /// associated with .pdf. The call does not wait for it.
        /// </summary>
        public void viewPDF(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu)
        {
            string viewFile = createFilePDF(ten, ten_khac, noi_sinh, ngay_sinh, noi_cu_chu);
            Process.Start(viewFile);
        }
        /// <summary>
        /// Passing null for both image paths selects the default images. The file gets
        /// createFilePDF's timestamped name, not createDraftPDF's fixed one.
        /// </summary>
        public string createPathDraft(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu,
            String hang_gplx)
        {
            return createFilePDF(ten, ten_khac, noi_sinh, ngay_sinh, noi_cu_chu, hang_gplx, null, null);
        }
        public void viewPDF(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu,
            String hang_gplx)
        {
            string viewFile = createFilePDF(ten, ten_khac, noi_sinh, ngay_sinh, noi_cu_chu, hang_gplx, null, null);
            Process.Start(viewFile);
        }
        public string createPathDraft(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu,
            String hang_gplx, String duong_dan_anh_chan_dung, String duong_dan_anh_chu_ky)
        {
            return createFilePDF(ten, ten_khac, noi_sinh, ngay_sinh, noi_cu_chu, hang_gplx, duong_dan_anh_chan_dung, duong_dan_anh_chu_ky);
        }
        public void viewPDF(String ten, String ten_khac, String noi_sinh, String ngay_sinh, String noi_cu_chu,
            String hang_gplx, String duong_dan_anh_chan_dung, String duong_dan_anh_chu_ky)
        {
            string viewFile = createFilePDF(ten, ten_khac, noi_sinh, ngay_sinh, noi_cu_chu, hang_gplx, duong_dan_anh_chan_dung, duong_dan_anh_chu_ky);
            Process.Start(viewFile);
        }
    }
}

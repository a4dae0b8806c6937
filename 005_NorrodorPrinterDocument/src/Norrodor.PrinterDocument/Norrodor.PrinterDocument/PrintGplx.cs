/*
 * Prints two A6 pages, a cover page and a personal page, each as its own single-page print job
 * sent to a printer chosen by name. Each constructor stores only the fields its page draws and
 * computes that page's layout once, shifted by offsets from the caller. An instance is therefore
 * built for one page and then printed with the matching InTrangBia or InTrangCaNhan call. The
 * PrintPage handlers pass text positions and sizes through the Mono scale factors, while images
 * and the logo marks use unscaled coordinates. The personal page wraps the address with
 * getNoiCuTruCanIn and the StringUtils helpers, and stamps a logo at a fixed grid cell for each
 * code listed in HangGplxQt.
 */
namespace Norrodor.PrinterDocument
{
    using Norrodor.ReadJP2.LibJP2;
    using Norrodor.Utils;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    public class PrintGplx
    {
        private string SoGplxQT;
        private string GiaTriDen;
        private string CoQuanCap;
        private string NoiCap;
        private string NgayCap;
        private string SoGplxVN;
        private string KyThay;
        private string ChucVuNguoiKy;
        private Image AnhConDau;
        private string TenNguoiKy;
        private PointF SoGplxQTPostion;
        private PointF GiaTriDenPostion;
        private PointF CoQuanCapPostion;
        private PointF NoiCapPostion;
        private PointF NgayCapPostion;
        private PointF SoGplxVNPostion;
        private PointF KyThayPostion;
        private PointF ChucVuNguoiKyPostion;
        private PointF AnhConDauPostion;
        private PointF TenNguoiKyPostion;
        // Mono (libgdiplus) in chữ theo point với cỡ chữ lớn gấp 96/72, còn ảnh và khung theo 1/100 inch (như Windows):
        // chữ được vẽ tại 0.72 × toạ độ, cỡ 0.75 × cỡ chữ
        private static bool MONO = Environment.OSVersion.Platform == PlatformID.Unix;
        /// <summary>
        /// For example, on Unix a cover field laid out at (190, 240) is drawn at (136.8, 172.8).
        /// </summary>
        private static float TEXT_SCALE = MONO ? 0.72f : 1f;
        private static float FONT_SCALE = MONO ? 0.75f : 1f;
        private static string DEFAULT_FONT = "Times";
        /// <summary>
        /// The base sizes are in points, so on Mono the 11-point text becomes 8.25, the 9-point
        /// personal-page text becomes 6.75 and the 13-point number becomes 9.75.
        /// </summary>
        private static float DEFAULT_TEXTSIZE = 11 * FONT_SCALE;
        private static float DEFAULT_TEXTSIZE_TRANGCANHAN = 9 * FONT_SCALE;
        private static float DEFAULT_NUMBERSIZE = 13 * FONT_SCALE;
        /// <summary>
        /// The path ends with a separator so that a file name such as the logo can be appended
        /// directly.
        /// </summary>
        public static string PATH_TEMPLATE = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "templates") + Path.DirectorySeparatorChar;
        private static Brush DEFAULT_COLOR = Brushes.Black;
        private static Brush COLOR_RED = Brushes.Red;
        /// <summary>
        /// PaperSize measures in hundredths of an inch, so this page is 4.10 by 5.80 inches.
        /// </summary>
        private static PaperSize PAPER_SIZE_A6 = new PaperSize("A6", 410, 580);
        /// <summary>
        /// DiaChi_ChiTiet shortens NoiCuTru only when it is longer than this many characters.
        /// </summary>
        private static int LENGTH_DIACHI = 36;
        private string Ten;
        private string TenKhac;
        private string NoiSinh;
        private string NgaySinh;
        private string NoiCuTru;
        private string NoiCuTruChiTiet;
        private string HangGplxQt;
        private string DuongDanAnhChanDung;
        private string DuongDanAnhChuKy;
        private PointF TenPostion;
        private PointF TenKhacPostion;
        private PointF NoiSinhPostion;
        private PointF NgaySinhPostion;
        private PointF NoiCuTruChiTietPostion;
        private PointF NoiCuTruPostion;
        private PointF DuongDanAnhChanDungPostion;
        private PointF DuongDanAnhChuKyPostion;
        private Rectangle NoiCuTruRectangle;
        private int deltaTrangBiaX = 0;
        private int deltaTrangBiaY = 0;
        private int deltaTrangCaNhanX = 0;
        private int deltaTrangCaNhanY = 0;
        private int deltaNoiCuTruX = 0;
        private int deltaNoiCuTruY = 0;
        private int tmpStartConDauX = 0;
        private int tmpStartConDauY = 0;
        private int tmpDeltaConDauX = 0;
        private int tmpDeltaConDauY = 0;

        /// <summary>
        /// These are the base origin and step of the logo-mark grid used by createPointF.
        /// loadTrangCaNhan adds the caller's tmp offsets to them once. A cover-page instance never
        /// calls it, so there they keep these defaults.
        /// </summary>
        private int startConDauX = 81;
        private int startConDauY = 220;
        private int deltaConDauX = 80;
        private int deltaConDauY = 30;

        /// <summary>
        /// Builds an instance for the cover page. Five of the text fields pass through
        /// EntityUtils.ToUpper before they are stored, and the layout is computed at the end, so
        /// both offsets must already be set when it runs.
        /// </summary>
        public PrintGplx
            (
            string _SoGplxQT, 
            string _GiaTriDen, 
            string _CoQuanCap, 
            string _NoiCap, 
            string _NgayCap, 
            string _SoGplxVN, 
            string _KyThay, 
            string _ChucVuNguoiKy, 
            Image _AnhConDau, 
            string _TenNguoiKy,

            int _deltaTrangBiaX,
            int _deltaTrangBiaY
            )
        {
            SoGplxQT = _SoGplxQT;
            GiaTriDen = _GiaTriDen;
            CoQuanCap = EntityUtils.ToUpper(_CoQuanCap);
            NoiCap = EntityUtils.ToUpper(_NoiCap);
            NgayCap = EntityUtils.ToUpper(_NgayCap);
            SoGplxVN = _SoGplxVN;
            KyThay = EntityUtils.ToUpper(_KyThay);
            ChucVuNguoiKy = EntityUtils.ToUpper(_ChucVuNguoiKy);
            AnhConDau = _AnhConDau;
            TenNguoiKy = _TenNguoiKy;

            deltaTrangBiaX = _deltaTrangBiaX;
            deltaTrangBiaY = _deltaTrangBiaY;

            loadPointFTrangBia();
        }

        /// <summary>
        /// Each position is a fixed base point plus the same X/Y offset, so one calibration pair
        /// moves the whole cover layout together. For example, with offsets (5, -3) the first
        /// number lands at (195, 237) before any Mono scaling.
        /// </summary>
        private void loadPointFTrangBia() 
        {
            SoGplxQTPostion = new PointF(190 + deltaTrangBiaX, 240 + deltaTrangBiaY);
            GiaTriDenPostion = new PointF(150 + deltaTrangBiaX, 314 + deltaTrangBiaY);
            CoQuanCapPostion = new PointF(145 + deltaTrangBiaX, 349 + deltaTrangBiaY);
            NoiCapPostion = new PointF(120 + deltaTrangBiaX, 382 + deltaTrangBiaY);
            NgayCapPostion = new PointF(350 + deltaTrangBiaX, 382 + deltaTrangBiaY);
            SoGplxVNPostion = new PointF(275 + deltaTrangBiaX, 425 + deltaTrangBiaY);
            KyThayPostion = new PointF(182 + deltaTrangBiaX, 475 + deltaTrangBiaY);
            ChucVuNguoiKyPostion = new PointF(195 + deltaTrangBiaX, 490 + deltaTrangBiaY);
            AnhConDauPostion = new PointF(195 + deltaTrangBiaX, 485 + deltaTrangBiaY);
            TenNguoiKyPostion = new PointF(215 + deltaTrangBiaX, 565 + deltaTrangBiaY);
        }

        /// <summary>
        /// Builds an instance for the personal page. The page offsets move the text and images, a
        /// separate pair moves only the address box, and the tmp pairs adjust the origin and step
        /// of the logo-mark grid.
        /// </summary>
        public PrintGplx(
            string _Ten, 
            string _TenKhac, 
            string _NoiSinh, 
            string _NgaySinh, 
            string _NoiCuTru, 
            string _NoiCuTruChiTiet, 
            string _HangGplxQt, 
            string _DuongDanAnhChanDung, 
            string _DuongDanAnhChuKy,

            int _deltaTrangCaNhanX,
            int _deltaTrangCaNhanY,

            int _deltaNoiCuTruX,
            int _deltaNoiCuTruY,

            int _tmpStartConDauX,
            int _tmpStartConDauY,
            int _tmpDeltaConDauX,
            int _tmpDeltaConDauY
            )
        {
            Ten = _Ten;
            TenKhac = _TenKhac;
            NoiSinh = _NoiSinh;
            NgaySinh = _NgaySinh;
            NoiCuTru = _NoiCuTru;
            NoiCuTruChiTiet = _NoiCuTruChiTiet;
            HangGplxQt = _HangGplxQt;
            DuongDanAnhChanDung = _DuongDanAnhChanDung;
            DuongDanAnhChuKy = _DuongDanAnhChuKy;

            deltaTrangCaNhanX = _deltaTrangCaNhanX;
            deltaTrangCaNhanY = _deltaTrangCaNhanY;

            deltaNoiCuTruX = _deltaNoiCuTruX;
            deltaNoiCuTruY = _deltaNoiCuTruY;

            tmpStartConDauX = _tmpStartConDauX;
            tmpStartConDauY = _tmpStartConDauY;

            tmpDeltaConDauX = _tmpDeltaConDauX;
            tmpDeltaConDauY = _tmpDeltaConDauY;

            loadTrangCaNhan();
            
        }
        private void loadTrangCaNhan()
        {
            TenPostion = new PointF(100 + deltaTrangCaNhanX, 109 + deltaTrangCaNhanY);
            TenKhacPostion = new PointF(220 + deltaTrangCaNhanX, 127 + deltaTrangCaNhanY);
            NoiSinhPostion = new PointF(160 + deltaTrangCaNhanX, 140 + deltaTrangCaNhanY);
            NgaySinhPostion = new PointF(160 + deltaTrangCaNhanX, 157 + deltaTrangCaNhanY);
            NoiCuTruChiTietPostion = new PointF(227 + deltaTrangCaNhanX, 166 + deltaTrangCaNhanY);
            NoiCuTruPostion = new PointF(200 + deltaTrangCaNhanX, 173 + deltaTrangCaNhanY);
          
            DuongDanAnhChanDungPostion = new PointF(270  + deltaTrangCaNhanX, 213 + deltaTrangCaNhanY);
            // The signature sits 150 units below the portrait's row base: 223 + 150 = 373, plus
            // the Y offset.
            DuongDanAnhChuKyPostion = new PointF(270 + deltaTrangCaNhanX,  223 + deltaTrangCaNhanY + 150);
            // The address box ignores the page offsets and uses only deltaNoiCuTruX/Y. Its 190 ×
            // 56 size is fixed.
            NoiCuTruRectangle = new Rectangle(225 + deltaNoiCuTruX, 152 + deltaNoiCuTruY, 190, 56);

            // These additions change the fields in place, so this method must run only once per
            // instance. A second call would add the offsets again.
            startConDauX = startConDauX + tmpStartConDauX;
            startConDauY = startConDauY + tmpStartConDauY;

            deltaConDauX = deltaConDauX + tmpDeltaConDauX;
            deltaConDauY = deltaConDauY + tmpDeltaConDauY;
        }
        /// <summary>
        /// Text positions go through this helper, but image positions do not, because the Mono
        /// scaling applies only to strings.
        /// </summary>
        private static PointF textPoint(PointF point)
        {
            return new PointF(point.X * TEXT_SCALE, point.Y * TEXT_SCALE);
        }

        /// <summary>
        /// Prints on A6 paper to the printer named in tenmayin. StandardPrintController sends the
        /// job without a status dialog. The handler never sets HasMorePages, so exactly one page is
        /// printed.
        /// </summary>
        public void InTrangBia(string tenmayin)
        {
            PrintDocument printDocument1 = new PrintDocument();
            printDocument1.PrintPage += new PrintPageEventHandler(this.TaoTrangBia);
            printDocument1.PrinterSettings.PrinterName = tenmayin;
            printDocument1.DefaultPageSettings.PaperSize = PAPER_SIZE_A6;
            PrintController printController = new StandardPrintController();
            printDocument1.PrintController = printController;
            printDocument1.Print();
        }

        /// <summary>
        /// Draws the cover: the first number in bold red at the larger size, the other texts in
        /// black, and the stamp image. KyThay, ChucVuNguoiKy and TenNguoiKy are drawn after the
        /// image, so they appear on top of it.
        /// </summary>
        private void TaoTrangBia(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawString(SoGplxQT, new Font(DEFAULT_FONT, DEFAULT_NUMBERSIZE, FontStyle.Bold), COLOR_RED, textPoint(SoGplxQTPostion));
            e.Graphics.DrawString(GiaTriDen, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(GiaTriDenPostion));
            e.Graphics.DrawString(CoQuanCap, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(CoQuanCapPostion));
            e.Graphics.DrawString(NoiCap, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(NoiCapPostion));
            e.Graphics.DrawString(NgayCap, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(NgayCapPostion));
            e.Graphics.DrawString(SoGplxVN, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(SoGplxVNPostion));
            // A stamp image between 195 and 200 pixels wide and 86 to 90 pixels high is drawn at
            // its own size. Any other size is drawn as a copy made by Scale(180, 135), which is
            // disposed right after drawing.
            if (AnhConDau.Width >= 195 && AnhConDau.Width <= 200 && AnhConDau.Height >= 86 && AnhConDau.Height <= 90)
            {
                e.Graphics.DrawImage(AnhConDau, AnhConDauPostion);
            }
            else
            {
                Image resizedImage = AnhConDau.Scale(180, 135);
                e.Graphics.DrawImage(resizedImage, AnhConDauPostion);
                resizedImage.Dispose();
            }
            e.Graphics.DrawString(KyThay, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(KyThayPostion));
            e.Graphics.DrawString(ChucVuNguoiKy, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(ChucVuNguoiKyPostion));
            e.Graphics.DrawString(TenNguoiKy, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE), DEFAULT_COLOR, textPoint(TenNguoiKyPostion));
        }

        /// <summary>
        /// Uses the same print setup as InTrangBia, but the page is drawn by TaoTrangCaNhan.
        /// </summary>
        public void InTrangCaNhan(string tenmayin)
        {
            PrintDocument printDocument1 = new PrintDocument();
            printDocument1.PrintPage += new PrintPageEventHandler(this.TaoTrangCaNhan);
            printDocument1.PrinterSettings.PrinterName = tenmayin;
            printDocument1.DefaultPageSettings.PaperSize = PAPER_SIZE_A6;
            PrintController printController = new StandardPrintController();
            printDocument1.PrintController = printController;
            printDocument1.Print();
        }

        /// <summary>
        /// Draws the personal page in a fixed order: the name, birth place and birth date, then the
        /// wrapped address block, then the portrait and signature loaded from their paths, and
        /// finally one logo mark for each recognised code in HangGplxQt.
        /// </summary>
        private void TaoTrangCaNhan(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawString(Ten, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE_TRANGCANHAN), DEFAULT_COLOR, textPoint(TenPostion));
            e.Graphics.DrawString(NoiSinh, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE_TRANGCANHAN), DEFAULT_COLOR, textPoint(NoiSinhPostion));
            e.Graphics.DrawString(NgaySinh, new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE_TRANGCANHAN), DEFAULT_COLOR, textPoint(NgaySinhPostion));
            // The detail address and NoiCuTru are combined into up to four lines of about 30
            // characters each.
            string strNoiCuTruCanIn = getNoiCuTruCanIn(NoiCuTruChiTiet, NoiCuTru);
            StringFormat sf = new StringFormat();
            // The address lines are centred both across and down inside the box.
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            Font stringFont = new Font(DEFAULT_FONT, DEFAULT_TEXTSIZE_TRANGCANHAN, FontStyle.Regular, GraphicsUnit.Point);
            // On Mono, clipping is turned off so that text spilling past the scaled box is still
            // printed.
            if (MONO) sf.FormatFlags = StringFormatFlags.NoClip;

            // The box is scaled by TEXT_SCALE in both position and size, so it stays aligned with
            // the other text on Mono.
            e.Graphics.DrawString(strNoiCuTruCanIn, stringFont, System.Drawing.Brushes.Black, new RectangleF(textPoint(NoiCuTruRectangle.Location), new SizeF(NoiCuTruRectangle.Width * TEXT_SCALE, NoiCuTruRectangle.Height * TEXT_SCALE)), sf);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Transparent, NoiCuTruRectangle);


            // The portrait is read with LibRead.GetBitMap and drawn at 120 × 150. The loaded image
            // and its scaled copy are both disposed once drawn.
            Image imgDuongDanAnhChanDung = LibRead.GetBitMap(DuongDanAnhChanDung);
            Image resizedImage = imgDuongDanAnhChanDung.Scale(120, 150);
            e.Graphics.DrawImage(resizedImage, DuongDanAnhChanDungPostion);
            imgDuongDanAnhChanDung.Dispose();
            resizedImage.Dispose();

            Image imgDuongDanAnhChuKy = LibRead.GetBitMap(DuongDanAnhChuKy);
            // The signature is drawn at 120 × 36, at the offset position 150 units below the
            // portrait.
            Image resizedImageChuKy = imgDuongDanAnhChuKy.Scale(120, 36);
            e.Graphics.DrawImage(resizedImageChuKy, DuongDanAnhChuKyPostion);
            imgDuongDanAnhChuKy.Dispose();
            resizedImageChuKy.Dispose();

            // The logo is loaded once from the templates folder and reused for every mark. It is
            // disposed after the loop.
            Image logo = Image.FromFile(PATH_TEMPLATE + "logotongcuc.png");


            // Codes are separated by '|'. For example, "B|C1" draws two logos: one in the first
            // column, second row, and one in the second column, third row.
            string[] lstHangGplx = HangGplxQt.Split('|');
            if (lstHangGplx.Length > 0)
            {
                for (int i = 0; i < lstHangGplx.Length; i++)
                {
                    PointF diemDau = createPointF(lstHangGplx[i]);
                    // An unknown code makes createPointF return (0, 0), which counts as empty, so
                    // no logo is drawn for it.
                    if (!diemDau.IsEmpty)
                        e.Graphics.DrawImage(logo, diemDau);
                }
            }
            logo.Dispose();
        }

        /// <summary>
        /// Returns a new bitmap of the requested size with the source's DPI. The caller owns and
        /// must dispose it. SourceCopy replaces pixels rather than blending them, and the
        /// TileFlipXY wrap mode keeps bicubic sampling at the edges from pulling in outside pixels,
        /// which would show as a faint border.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }


        /// <summary>
        /// Maps a code to a cell of a two-column grid. The first column holds A, B, C, D, BE, CE
        /// and DE in rows 0 to 6. The second column, deltaConDauX further right, holds A1, B1, C1
        /// and D1 in rows 0 to 3, with C1E in row 5 and D1E in row 6. With the defaults, "C1" gives
        /// (81 + 80, 220 + 2 × 30) = (161, 280).
        /// </summary>
        private PointF createPointF(string HangGplxQt)
        {
            switch (HangGplxQt)
            {
                case "A":
                    return new PointF(startConDauX, startConDauY);
                case "B":
                    return new PointF(startConDauX, startConDauY + deltaConDauY);
                case "C":
                    return new PointF(startConDauX, startConDauY + (deltaConDauY * 2));
                case "D":
                    return new PointF(startConDauX, startConDauY + (deltaConDauY * 3));
                case "BE":
                    return new PointF(startConDauX, startConDauY + (deltaConDauY * 4));
                case "CE":
                    return new PointF(startConDauX, startConDauY + (deltaConDauY * 5));
                case "DE":
                    return new PointF(startConDauX, startConDauY + (deltaConDauY * 6));
                case "A1":
                    return new PointF(startConDauX + deltaConDauX, startConDauY);
                case "B1":
                    return new PointF(startConDauX + deltaConDauX, startConDauY + deltaConDauY);
                case "C1":
                    return new PointF(startConDauX + deltaConDauX, startConDauY + (deltaConDauY * 2));
                case "D1":
                    return new PointF(startConDauX + deltaConDauX, startConDauY + (deltaConDauY * 3));
                case "C1E":
                    return new PointF(startConDauX + deltaConDauX, startConDauY + (deltaConDauY * 5));
                case "D1E":
                    return new PointF(startConDauX + deltaConDauX, startConDauY + (deltaConDauY * 6));
                default:
                    return new PointF(0, 0);
            }
        }
        /// <summary>
        /// When NoiCuTru is longer than LENGTH_DIACHI, everything up to and including its first
        /// comma is dropped. For example, "X, Y, Z" becomes " Y, Z", keeping the leading space.
        /// </summary>
        private void DiaChi_ChiTiet(string strDiaChiChiTiet)
        {
            if (NoiCuTru.Length > LENGTH_DIACHI)
                NoiCuTru = SubString(NoiCuTru);
        }
        /// <summary>
        /// Computes flx as x1 plus half the length of ChiTiet, then subtracts half the length of
        /// NoiCuTru using integer division. For example, x1 = 100 with lengths 20 and 15 gives 110
        /// − 7 = 103. The Y value is 120 plus the page's Y offset.
        /// </summary>
        private PointF createPointF(float x1, string ChiTiet, string NoiCuTru)
        {
            float flx = (x1 + x1 + ChiTiet.Length) / 2;
            float x = flx - NoiCuTru.Length / 2;
            return new PointF(x, 120 + deltaTrangCaNhanY);
        }

        private string AddString(string str, string add)
        {
            return str + " " + add;
        }

        /// <summary>
        /// Returns the text before the first comma, or the whole string if there is no comma.
        /// </summary>
        private string SplitString(string str)
        {
            string[] result = str.Split(new char[] { ',' });
            if (result.Length > 0)
            {
                return result[0];
            }
            return "";
        }

        private string SubString(string str)
        {
            // Skips the first comma-separated part and its comma. The rest is returned untrimmed.
            int index = SplitString(str).Length + 1;
            return str.Substring(index, str.Length - index);
        }



        /// <summary>
        /// Splits each input in two at a position chosen by StringUtils, cleans leading separators
        /// from each part, and joins the non-empty parts with newlines in this order: detail head,
        /// detail tail, NoiCuTru head, NoiCuTru tail. A part of 30 characters or fewer gets split
        /// index 0, so the whole text becomes the tail. For example, a 45-character detail breaks
        /// at the first space, comma or period from index 15 onward.
        /// </summary>
        private string getNoiCuTruCanIn(string NoiCuTruChiTiet, string NoiCuTru)
        {
            int max = 30;
            // A null detail becomes empty, so Length and getPosNoiCtChiTiet can run. The split
            // itself happens only for non-empty text.
            NoiCuTruChiTiet = NoiCuTruChiTiet ?? "";
            int length = NoiCuTruChiTiet.Length;

            int indexkt1 = StringUtils.getPosNoiCtChiTiet(NoiCuTruChiTiet, max);

            String kt1 = null;
            String kt2 = null;
            if (!string.IsNullOrEmpty(NoiCuTruChiTiet))
            {
                kt1 = NoiCuTruChiTiet.Substring(0, indexkt1);
                kt1 = StringUtils.cleanPrefixOfString(kt1);

                kt2 = NoiCuTruChiTiet.Substring(indexkt1, length - indexkt1);
                kt2 = StringUtils.cleanPrefixOfString(kt2);
            }

            string dm1 = null;
            string dm2 = null;
            if (!string.IsNullOrEmpty(NoiCuTru))
            {
                // A NoiCuTru longer than 30 characters is split at its last comma. The comma
                // starts dm2 and is then removed by cleanPrefixOfString.
                int indexdm1 = StringUtils.getPosNoiCtDanhMuc(NoiCuTru, max);
                dm1 = NoiCuTru.Substring(0, indexdm1);
                dm1 = StringUtils.cleanPrefixOfString(dm1);
                dm2 = NoiCuTru.Substring(indexdm1, NoiCuTru.Length - indexdm1);
                dm2 = StringUtils.cleanPrefixOfString(dm2);
            }

            string strKq = "";
            if (!string.IsNullOrEmpty(kt1))
            {
                strKq += kt1;
            }
            if (!string.IsNullOrEmpty(kt2))
            {
                // A newline is inserted only when something already precedes this part, so empty
                // parts leave no blank lines.
                if (strKq.Length > 1)
                {
                    strKq += Environment.NewLine;
                }
                strKq += kt2;
            }
            if (!string.IsNullOrEmpty(dm1))
            {
                if (strKq.Length > 1)
                {
                    strKq += Environment.NewLine;
                }
                strKq += dm1;
            }
            if (!string.IsNullOrEmpty(dm2))
            {
                if (strKq.Length > 1)
                {
                    strKq += Environment.NewLine;
                }
                strKq += dm2;
            }
            return strKq;
        }
    }
}

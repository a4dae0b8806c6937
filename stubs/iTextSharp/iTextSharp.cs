// Stand-in for iTextSharp (not the real one): only the members that ViewFirstPagePDF and ViewDetailPDF call.
// It opens a PDF template, fills its form fields with the given font, draws images at absolute positions
// (PDF points, origin bottom left) and saves, handing the PDF work to PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using OpenJpeg;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace iTextSharp.text
{
    public class Rectangle
    {
        public float Width { get; private set; }
        public float Height { get; private set; }

        public Rectangle(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public Rectangle(Rectangle rectangle)
            : this(rectangle.Width, rectangle.Height)
        {
        }
    }

    public static class PageSize
    {
        public static readonly Rectangle A6 = new Rectangle(297, 420);
        public static readonly Rectangle A7 = new Rectangle(210, 297);
    }

    public class Image
    {
        internal XImage XImage { get; private set; }
        internal float X { get; private set; }
        internal float Y { get; private set; }
        internal float Width { get; private set; }
        internal float Height { get; private set; }

        public static Image GetInstance(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            Image image = new Image();
            image.XImage = XImage.FromStream(ToBmp24(IsJpeg2000(data) ? Jpeg2000ToBmp(data) : data));
            image.Width = image.XImage.PixelWidth;
            image.Height = image.XImage.PixelHeight;
            return image;
        }

        public void SetAbsolutePosition(float x, float y)
        {
            X = x;
            Y = y;
        }

        public void ScaleAbsolute(float width, float height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>Any image System.Drawing reads, as the 24-bit BMP that PDFsharp takes.</summary>
        static Stream ToBmp24(byte[] data)
        {
            using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(new MemoryStream(data)))
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(source.Width, source.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bmp))
                {
                    graphics.Clear(System.Drawing.Color.White);
                    graphics.DrawImage(source, 0, 0, source.Width, source.Height);
                }
                MemoryStream stream = new MemoryStream();
                bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                stream.Position = 0;
                return stream;
            }
        }

        static bool IsJpeg2000(byte[] data)
        {
            return (data.Length > 8 && data[4] == 'j' && data[5] == 'P') || (data.Length > 2 && data[0] == 0xFF && data[1] == 0x4F);
        }

        static byte[] Jpeg2000ToBmp(byte[] data)
        {
            CompressionInfo info = new CompressionInfo(true, data[0] == 0xFF ? CodecFormat.Jpeg2K : CodecFormat.Jpeg2P);
            info.SetupDecoder(info.OpenCIO(new MemoryStream(data), true), new DecompressionParameters());
            JPXImage image;
            if (!info.ReadHeader(out image) || !info.Decode(image) || !info.EndDecompress())
                throw new IOException("Cannot decode the JPEG 2000 image");
            MemoryStream bmp = new MemoryStream();
            image.ConvertToBMP(bmp, info);
            return bmp.ToArray();
        }
    }
}

namespace iTextSharp.text.pdf
{
    using iTextSharp.text;

    public class PdfReader
    {
        internal string Path { get; private set; }

        public PdfReader(string path)
        {
            if (!File.Exists(path))
                throw new IOException(path + " not found as file or resource.");
            Path = path;
        }

        /// <summary>
        /// This Close does nothing, unlike iTextSharp's PdfReader.Close, which releases the file
        /// the reader holds open; here the constructor only checks that the file exists and keeps
        /// its path, and the file is first opened when a PdfStamper is built from this reader.
        /// </summary>
        public void Close()
        {
        }
    }

    public class BaseFont
    {
        public const string IDENTITY_H = "Identity-H";
        public const bool EMBEDDED = true;

        internal string FamilyName { get; private set; }

        /// <summary>
        /// The encoding and embedded arguments are ignored here, unlike iTextSharp, which uses them
        /// to choose the font's encoding and whether it is embedded; this stub only registers the
        /// file with PDFsharp under its file name, and the text is always drawn with PDFsharp's
        /// Unicode font encoding.
        /// </summary>
        public static BaseFont CreateFont(string name, string encoding, bool embedded)
        {
            return new BaseFont { FamilyName = FileFonts.Register(name) };
        }
    }

    /// <summary>Serves PDFsharp the font files that BaseFont.CreateFont names.</summary>
    class FileFonts : IFontResolver
    {
        static readonly Dictionary<string, string> files = new Dictionary<string, string>();

        public static string Register(string path)
        {
            lock (files)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new FileFonts();
                string family = System.IO.Path.GetFileNameWithoutExtension(path);
                files[family] = path;
                return family;
            }
        }

        /// <summary>The font named, else (for the fonts the template itself names) the first one registered.</summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            lock (files)
            {
                foreach (string family in files.Keys)
                    if (family == familyName)
                        return new FontResolverInfo(family);
                foreach (string family in files.Keys)
                    return new FontResolverInfo(family);
                return null;
            }
        }

        public byte[] GetFont(string faceName)
        {
            lock (files)
                return File.ReadAllBytes(files[faceName]);
        }
    }

    public class PdfStamper
    {
        readonly PdfDocument document;
        readonly Stream output;
        readonly Dictionary<int, PdfContentByte> overContents = new Dictionary<int, PdfContentByte>();

        public AcroFields AcroFields { get; private set; }

        public PdfStamper(PdfReader reader, Stream output)
        {
            this.output = output;
            document = PdfSharp.Pdf.IO.PdfReader.Open(reader.Path, PdfDocumentOpenMode.Modify);
            AcroFields = new AcroFields(this, document);
        }

        public PdfContentByte GetOverContent(int pageNumber)
        {
            PdfContentByte content;
            if (!overContents.TryGetValue(pageNumber, out content))
            {
                content = new PdfContentByte(document.Pages[pageNumber - 1]);
                overContents[pageNumber] = content;
            }
            return content;
        }

        public void Close()
        {
            foreach (PdfContentByte content in overContents.Values)
                content.Close();
            document.Save(output, false);
            output.Close();
        }
    }

    public class PdfContentByte
    {
        readonly PdfPage page;
        XGraphics graphics;

        internal PdfContentByte(PdfPage page)
        {
            this.page = page;
        }

        internal XGraphics Graphics
        {
            get { return graphics ?? (graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append)); }
        }

        internal double PageHeight
        {
            get { return page.Height.Point; }
        }

        public void AddImage(Image image)
        {
            Graphics.DrawImage(image.XImage, image.X, PageHeight - image.Y - image.Height, image.Width, image.Height);
        }

        /// <summary>A rectangle with neither border nor background: nothing shows.</summary>
        public void Rectangle(Rectangle rectangle)
        {
        }

        internal void Close()
        {
            if (graphics != null)
                graphics.Dispose();
        }
    }

    /// <summary>
    /// Fills a field: its value (/V) is set and the text is drawn into the page where the field stands, with the
    /// substitution font; the field itself is hidden, so that no viewer draws the value a second time.
    /// </summary>
    public class AcroFields
    {
        readonly PdfStamper stamper;
        readonly PdfDocument document;
        BaseFont font;

        internal AcroFields(PdfStamper stamper, PdfDocument document)
        {
            this.stamper = stamper;
            this.document = document;
        }

        public void AddSubstitutionFont(BaseFont font)
        {
            this.font = font;
        }

        public bool SetField(string name, string value)
        {
            PdfAcroField field = document.AcroForm == null ? null : document.AcroForm.Fields[name];
            if (field == null)
                return false;
            field.Elements["/V"] = new PdfString(value ?? "", PdfStringEncoding.Unicode);
            field.Elements.Remove("/AP");
            field.Elements.SetInteger("/F", 2);

            PdfContentByte content = stamper.GetOverContent(PageNumber(field));
            PdfRectangle rect = field.Elements.GetRectangle("/Rect");
            Match size = Regex.Match(field.Elements.GetString("/DA") ?? "", @"([\d.]+)\s+Tf");
            double emSize = size.Success && double.Parse(size.Groups[1].Value) > 0 ? double.Parse(size.Groups[1].Value) : 9;
            XFont xfont = new XFont(font.FamilyName, emSize, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
            XRect box = new XRect(rect.X1 + 2, content.PageHeight - rect.Y2, rect.Width - 2, rect.Height);
            content.Graphics.DrawString(value ?? "", xfont, XBrushes.Black, box, XStringFormats.CenterLeft);
            return true;
        }

        int PageNumber(PdfAcroField field)
        {
            PdfReference page = field.Elements.GetReference("/P");
            for (int i = 0; i < document.Pages.Count; i++)
                if (page == null || document.Pages[i].Reference == page)
                    return i + 1;
            return 1;
        }
    }
}

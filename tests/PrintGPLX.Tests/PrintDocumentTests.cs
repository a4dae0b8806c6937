using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Norrodor.PrinterDocument;
using PrintGPLX.Config;
using PrintGPLX.ViewPDF;
using UglyToad.PdfPig;
using UglyToad.PdfPig.AcroForms;
using UglyToad.PdfPig.Content;
using Xunit;

namespace PrintGPLX.Tests
{
    public class PrintDocumentTests
    {
        static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        /// <summary>The templates beside the test assembly, where the program finds them beside its exe.</summary>
        static PrintDocumentTests()
        {
            UseTestTemplates();
        }

        public static void UseTestTemplates()
        {
            // Both classes keep their own PATH_TEMPLATE, so both are pointed at the same folder.
            string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templates") + Path.DirectorySeparatorChar;
            ConfigApp.PATH_TEMPLATE = templates;
            PrintGplx.PATH_TEMPLATE = templates;
        }

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null)
                .Invoke(target, args);
        }

        [Fact]
        public void PersonalPagePreviewHoldsTheTextsAndPlacesStampsPortraitAndSignature()
        {
            string file = new ViewDetailPDF().createPathDraft("Nguyễn Văn An", "An", "Hà Nội", "17/05/1990", "Số 12 ngõ 34, Thanh Xuân",
                "B|C1|DE", Data("red-blue-6x4.jp2"), Data("chuky-8x4.png"));

            using (PdfDocument pdf = PdfDocument.Open(file))
            {
                AcroForm form;
                Assert.True(pdf.TryGetForm(out form));
                // ToDictionary throws if two fields share a name.
                var fields = form.Fields.Select(f => f.GetFieldValue()).ToDictionary(f => f.Key, f => f.Value);
                Assert.Equal("Nguyễn Văn An", fields["nom"]);
                Assert.Equal("Số 12 ngõ 34, Thanh Xuân", fields["lieudenormal"]);
                // The name is also checked as drawn words, so it must appear on the page and not
                // only as a form value.
                Assert.Contains("Nguyễn", pdf.GetPage(1).GetWords().Select(w => w.Text));

                // Bounds are rounded to whole points and taken from the bottom-left corner, the
                // PDF origin. Fractional placement still matches.
                var placed = pdf.GetPage(1).GetImages().Select(i => new RectangleF((float)Math.Round(i.Bounds.Left), (float)Math.Round(i.Bounds.Bottom),
                    (float)Math.Round(i.Bounds.Width), (float)Math.Round(i.Bounds.Height))).ToList();
                // Two larger images plus one 20x18 stamp for each class in B|C1|DE. The slot at
                // 40,277 stays empty, giving five images in all.
                Assert.Contains(new RectangleF(168, 185, 98, 128), placed);
                Assert.Contains(new RectangleF(217, 125, 75, 23), placed);
                Assert.Contains(new RectangleF(40, 252, 20, 18), placed);
                Assert.Contains(new RectangleF(100, 227, 20, 18), placed);
                Assert.Contains(new RectangleF(40, 127, 20, 18), placed);
                Assert.DoesNotContain(new RectangleF(40, 277, 20, 18), placed);
                Assert.Equal(5, placed.Count);
            }
        }

        [Fact]
        public void CoverPreviewHoldsThePermitNumberAndDates()
        {
            string file = new ViewFirstPagePDF().createPathDraft("0123456", new DateTime(2029, 12, 10), "Sở GTVT Hà Nội", "Hà Nội", new DateTime(2026, 12, 10), "010123456789");

            using (PdfDocument pdf = PdfDocument.Open(file))
            {
                AcroForm form;
                Assert.True(pdf.TryGetForm(out form));
                var fields = form.Fields.Select(f => f.GetFieldValue()).ToDictionary(f => f.Key, f => f.Value);
                // The number field holds "084" in front of the entered number, not the raw input.
                Assert.Equal("0840123456", fields["number"]);
                Assert.Equal("10/12/2029", fields["validuntil"]);
                Assert.Equal("Sở GTVT Hà Nội", fields["issuedby"]);
                Assert.Equal("010123456789", fields["permit"]);
            }
        }

        [Fact]
        public void AddressIsSplitIntoDetailAndCatalogueLines()
        {
            PrintGplx page = new PrintGplx("Nguyễn Văn An", "", "Hà Nội", "17/05/1990", "Phường Thượng Đình, Quận Thanh Xuân, Hà Nội",
                "Số 12 ngõ 34 đường Nguyễn Trãi, phường Thượng Đình", "B", "", "", 0, 0, 0, 0, 0, 0, 0, 0);

            string lines = (string)Call(page, "getNoiCuTruCanIn", "Số 12 ngõ 34 đường Nguyễn Trãi, phường Thượng Đình", "Phường Thượng Đình, Quận Thanh Xuân, Hà Nội");

            // The detail address wraps into two lines at this width. The catalogue address breaks
            // before its last part, so "..., Quận Thanh Xuân" and "Hà Nội" are separate lines.
            Assert.Equal(new[] { "Số 12 ngõ 34 đường Nguyễn", "Trãi, phường Thượng Đình", "Phường Thượng Đình, Quận Thanh Xuân", "Hà Nội" },
                lines.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            // With no detail address, only the two catalogue lines remain.
            Assert.Equal("Phường Thượng Đình, Quận Thanh Xuân" + Environment.NewLine + "Hà Nội", typeof(PrintGplx).GetMethod("getNoiCuTruCanIn", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { null, "Phường Thượng Đình, Quận Thanh Xuân, Hà Nội" }));
        }

        [Fact]
        public void ClassStampsStandInTwoColumnsMovedByTheStampSettings()
        {
            PrintGplx page = new PrintGplx("", "", "", "", "", "", "", "", "", 0, 0, 0, 0, 5, -4, 2, 3);

            // The first column is at x 86 and rows are 33 apart from y 216, so DE in row 6 lands
            // at 216 + 198 = 414. C1 is in row 2 of the second column at x 86 + 82 = 168. An
            // unknown class such as B2 gets (0, 0).
            Assert.Equal(new PointF(86, 216), Call(page, "createPointF", "A"));
            Assert.Equal(new PointF(86, 216 + 33 * 6), Call(page, "createPointF", "DE"));
            Assert.Equal(new PointF(86 + 82, 216 + 33 * 2), Call(page, "createPointF", "C1"));
            Assert.Equal(new PointF(0, 0), Call(page, "createPointF", "B2"));
        }
    }
}

/*
 * Static helpers used by the forms: DataGridView extensions for numbering rows and reading cell
 * text, image loading from file, JPEG 2000 or Base64, path checks, and aspect-preserving scaling.
 * They hold no shared state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Norrodor.ReadJP2.LibJP2;

namespace Norrodor.Utils
{
    public static class EntityUtils
    {
        /// <summary>
        /// Đánh số thứ tự các dòng vào cột stt
        /// </summary>
        public static void setRowNumberDataGridView(this DataGridView dataGridView)
        {
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Numbering starts at 1. The grid must have a column named "stt", or the cell
                // lookup fails.
                row.Cells["stt"].Value = row.Index + 1;
            }
        }

        /// <summary>
        /// Giá trị của ô trong dòng, chuỗi rỗng nếu ô không có giá trị
        /// </summary>
        public static string getDataFromCell(this DataGridViewRow row, string columnName)
        {
            // A detached row, or a column the grid lacks, yields "" instead of throwing, so
            // callers can read optional columns freely.
            if (row == null || row.DataGridView == null || !row.DataGridView.Columns.Contains(columnName))
            {
                return "";
            }
            object value = row.Cells[columnName].Value;
            // A null cell value also becomes "", so callers test with string.IsNullOrEmpty rather
            // than null.
            return value == null ? "" : value.ToString();
        }

        public static Bitmap getBitmapJP2(string path)
        {
            return LibRead.GetBitMap(path);
        }

        public static Image Base64ToImage(string base64)
        {
            // An invalid Base64 string throws FormatException before any image is built.
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
        }

        public static string ToUpper(string value)
        {
            // Null passes through unchanged; the conversion uses the current culture.
            return value == null ? null : value.ToUpper();
        }

        /// <summary>
        /// Trả lại đường dẫn ảnh nếu ảnh tồn tại
        /// </summary>
        public static string CheckImagePath(string path)
        {
            // Null, empty and missing paths all throw, carrying the path in the exception.
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                throw new FileNotFoundException("Không tồn tại đường dẫn ảnh: " + path, path);
            }
            return path;
        }

        public static string StringBase64FromUrl(string path)
        {
            // A missing file gives "" rather than an exception.
            return File.Exists(path) ? Convert.ToBase64String(File.ReadAllBytes(path)) : "";
        }

        public static string GetFileNameAnh(string path)
        {
            return string.IsNullOrEmpty(path) ? "" : Path.GetFileName(path);
        }

        /// <summary>
        /// Thu ảnh vào khung width x height, giữ tỉ lệ
        /// </summary>
        public static Image Scale(this Image image, int width, int height)
        {
            // The smaller ratio makes both sides fit. For example, 400x300 into 200x200 gives
            // min(0.5, 0.667) = 0.5, so the result is 200x150.
            double ratio = Math.Min((double)width / image.Width, (double)height / image.Height);
            // Math.Max keeps at least one pixel per side when the ratio truncates a side to zero.
            Bitmap result = new Bitmap(Math.Max(1, (int)(image.Width * ratio)), Math.Max(1, (int)(image.Height * ratio)));
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.DrawImage(image, 0, 0, result.Width, result.Height);
            }
            return result;
        }
    }
}

/*
 * Loads an image file into a Bitmap. The bytes are checked for a JP2 box signature or a raw J2K
 * codestream marker. Those files are decoded through OpenJpeg into an in-memory BMP that Bitmap
 * then reads. Any other bytes go straight to the Bitmap constructor.
 */
using System.Drawing;
using System.IO;
using OpenJpeg;

namespace Norrodor.ReadJP2.LibJP2
{
    public class LibRead
    {
        /// <summary>
        /// Đọc ảnh (JPEG 2000 hoặc ảnh thường) thành Bitmap
        /// </summary>
        public static Bitmap GetBitMap(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            // The JP2 signature box type starts at offset 4, after its four-byte length; 0xFF 0x4F
            // is the codestream start marker.
            bool jp2 = data.Length > 8 && data[4] == 'j' && data[5] == 'P';
            bool j2k = data.Length > 2 && data[0] == 0xFF && data[1] == 0x4F;
            if (!jp2 && !j2k)
            {
                return new Bitmap(new MemoryStream(data));
            }
            CompressionInfo info = new CompressionInfo(true, jp2 ? CodecFormat.Jpeg2P : CodecFormat.Jpeg2K);
            info.SetupDecoder(info.OpenCIO(new MemoryStream(data), true), new DecompressionParameters());
            JPXImage image;
            // Failure at any stage (header read, decode or finishing) throws with the path in the
            // message.
            if (!info.ReadHeader(out image) || !info.Decode(image) || !info.EndDecompress())
            {
                throw new InvalidDataException("Không đọc được ảnh JPEG 2000: " + path);
            }
            MemoryStream bmp = new MemoryStream();
            image.ConvertToBMP(bmp, info);
            // Rewind, otherwise Bitmap would start reading at the end of the BMP just written.
            bmp.Position = 0;
            return new Bitmap(bmp);
        }
    }
}

using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using Norrodor.Utils;
namespace Norrodor.DigitalSigned
{
    public  class PrintSigned
    {
        /// <summary>
        /// Sign and verify both name this algorithm for SignHash and VerifyHash, and it must match
        /// the hash that calculateHash computes.
        /// </summary>
        private static string SIGN_ALGORITHM = "SHA1";
        /**
        *Hàm thực hiện công chữ ký số một đối tượng.
        *@param String tokenName :Tên (chính xác) usb token muốn sử dụng để ký
        *@param String thongtincoban :Chuỗi ký tự chứa thong tin cần hiển thị trên chữ ký
        *@param Bitmap anhCaNhan: Đối tượng Bitmap chứa anh cá nhân người kí
        *@param String anhChuKy: Đường dẫn đến ảnh chữ ký người kí
        *@return String Chuỗi ký tự đã được mã hóa base64 đại diện cho chữ ký của người kí
        */
        public static string digitalSign(string tokenName, string thongtincoban, Bitmap anhCaNhan, string anhChuKy)
        {
            // The hash covers the text bytes, then the portrait as BMP bytes, then the raw bytes
            // of the signature image file, in that order. digitalVerify must rebuild exactly the
            // same byte sequence, so changing the order or an encoding invalidates every existing
            // signature.
            byte[] data = calculateHash(appendBytes(getBytes(thongtincoban), imageToByteArray(anhCaNhan), imageToByteArray(anhChuKy)));
            try
            {
                return digitalSign(tokenName, data);
            }
            catch (CryptographicException ex)
            {
                throw ex;
            }
        }
        /**
        *Hàm thực hiện xác thực chữ ký số một đối tượng.
        *@param String certificate :Chuỗi chứa chứng thư (lấy từ file trên token)
        *@param String signature :Chuỗi chữ ký số đã được ký bằng usb token bởi hàm ở trên
        *@param String thongtincoban :Chuỗi ký tự chứa thong tin cần hiển thị trên chữ ký
        *@param Bitmap anhCaNhan: Đối tượng Bitmap chứa anh cá nhân người kí
        *@param String anhChuKy: Đường dẫn đến ảnh chữ ký người kí
        *@return Boolean True: xác thực thành công; False xác thực không thành công
        */
        public static bool digitalVerify(string certificate, string signature, string thongtincoban, Bitmap bitmap, string anhChuKy)
        {
            // Must use the same parts in the same order as the signing overload, or a valid
            // signature verifies as false.
            byte[] data = calculateHash(appendBytes(getBytes(thongtincoban), imageToByteArray(bitmap), imageToByteArray(anhChuKy)));
            try
            {
                return digitalVerify(certificate, signature, data);
            }
            catch (CryptographicException ex)
            {
                throw ex;
            }
        }
        /**
        *Hàm kiểm tra xem token được chỉ định đã được gắn vào thiết bị và cài đúng hay không?
        *@param String tokenName :Tên usb token muốn kiểm tra
        *@return Boolean True: Đã cài và gắn vào thiết bị; False: chưa gắn vào hoặc chưa cài đúng driver
        */
        public static bool isTokenAttached(string tokenName)
        {
            X509Store x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            x509Store.Open(OpenFlags.OpenExistingOnly);
            // The true argument keeps only certificates that pass validation, and tokenName is
            // matched against the subject distinguished name.
            X509Certificate2Collection Certificates = x509Store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, tokenName, true);
            x509Store.Close();
            return Certificates.Count > 0;
        }
        /**
        *Hàm tạo dữ liệu đã ký bằng USB Token 
        *@param String tokenName: Tên Token muốn sử dụng để ký
        *@param byte[] data: Dữ liệu (dạng byte[]) muốn sử dụng để ký
        *@return String Chuỗi ký tự đại diện cho chữ ký 
        */
        public static string digitalSign(string tokenName, byte[] data)
        {
            X509Store x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            x509Store.Open(OpenFlags.OpenExistingOnly);
            RSACryptoServiceProvider cryptoServiceProvider = null;
            X509Certificate2Collection Certificates = x509Store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, tokenName, true);
            x509Store.Close();
            if (!(Certificates.Count > 0))
            {
                throw new CryptographicException("Không tìm thấy USB Token");
            }
            try
            {
                // The first matching certificate is used. Its private key must be an
                // RSACryptoServiceProvider, or the cast throws InvalidCastException, which the
                // catch below does not handle.
                cryptoServiceProvider = (RSACryptoServiceProvider)Certificates[0].PrivateKey;
                // data must already be a SHA-1 hash (20 bytes), not the raw content, because
                // SignHash does not hash its input.
                byte[] rgbSignature = cryptoServiceProvider.SignHash(data, CryptoConfig.MapNameToOID(SIGN_ALGORITHM));
                return Convert.ToBase64String(rgbSignature);
            }
            catch (CryptographicException ex)
            {
                // Every cryptographic error from the key or signing step reaches the caller as
                // this one message.
                throw new CryptographicException("Có lỗi xác thực token");
            }
        }
        public static string digitalSign(string tokenName, string data)
        {
            return digitalSign(tokenName, calculateHash(getBytes(data)));
        }
        public static bool digitalVerify(string certificate, string signature, string data)
        {
            return digitalVerify(certificate, signature, calculateHash(getBytes(data)));
        }
        private static bool digitalVerify(string certificate, string signature, byte[] data)
        {
            try
            {
                X509Certificate2 Certificate = new X509Certificate2(Convert.FromBase64String(certificate));
                byte[] rgbSignature = Convert.FromBase64String(signature);
                // Any failure returns false instead of throwing, including bad base64, a non-RSA
                // key or a signature mismatch.
                RSACryptoServiceProvider PublicKey = (RSACryptoServiceProvider)Certificate.PublicKey.Key;
                return PublicKey.VerifyHash(data, CryptoConfig.MapNameToOID(SIGN_ALGORITHM), rgbSignature);
            }
            catch
            {
                return false;
            }
        }
        
        static byte[] calculateHash(byte[] data)
        {
            return new SHA1Managed().ComputeHash(data);
        }
        static byte[] appendBytes(byte[] a1, byte[] a2, byte[] a3)
        {
            // A null part adds zero bytes. No lengths or separators are written, so only the
            // combined byte sequence is signed.
            if (null == a1)
                a1 = new byte[0];
            if (null == a2)
                a2 = new byte[0];
            if (null == a3)
                a3 = new byte[0];
            byte[] bytes = new byte[a1.Length + a2.Length + a3.Length];
            Buffer.BlockCopy(a1, 0, bytes, 0, a1.Length);
            Buffer.BlockCopy(a2, 0, bytes, a1.Length, a2.Length);
            Buffer.BlockCopy(a3, 0, bytes, a1.Length + a2.Length, a3.Length);
            return bytes;
        }
        static byte[] imageToByteArray(Bitmap bitmap)
        {
            if (null == bitmap)
                return null;
            MemoryStream memoryStream = new MemoryStream();
            // The image is always saved as BMP, so signing and verifying encode the same Bitmap
            // the same way.
            bitmap.Save(memoryStream, ImageFormat.Bmp);
            return memoryStream.ToArray();
        }
        static byte[] imageToByteArray(string imagePath)
        {
            return File.ReadAllBytes(EntityUtils.CheckImagePath(imagePath));
        }
        static byte[] getBytes(string str)
        {
            if (null == str)
                str = "";
            // Each char is copied as its two in-memory bytes, so "AB" gives 4 bytes, and null
            // gives 0 bytes.
            byte[] bytes = new byte[str.Length * 2];
            Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }
    }
        
}

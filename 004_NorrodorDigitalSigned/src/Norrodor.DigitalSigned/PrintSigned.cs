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
            byte[] data1 = PrintSigned.appendBytes(PrintSigned.getBytes(thongtincoban), PrintSigned.imageToByteArray(anhCaNhan), PrintSigned.imageToByteArray(anhChuKy));
            byte[] data = PrintSigned.calculateHash(data1);
            try
            {
                return PrintSigned.digitalSign(tokenName, data);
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
            byte[] data1 = PrintSigned.appendBytes(PrintSigned.getBytes(thongtincoban), PrintSigned.imageToByteArray(bitmap), PrintSigned.imageToByteArray(anhChuKy));
            byte[] data = PrintSigned.calculateHash(data1);
            try
            {
                return PrintSigned.digitalVerify(certificate, signature, data);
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
            X509Certificate2Collection Certificates = x509Store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, (object)tokenName, true);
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
            RSACryptoServiceProvider cryptoServiceProvider = (RSACryptoServiceProvider)null;
            X509Certificate2Collection Certificates = x509Store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, (object)tokenName, true);
            x509Store.Close();
            if (!(Certificates.Count > 0))
            {
                throw new CryptographicException("Không tìm thấy USB Token");
            }
            try
            {
                cryptoServiceProvider = (RSACryptoServiceProvider)Certificates[0].PrivateKey;
                byte[] rgbSignature = cryptoServiceProvider.SignHash(data, CryptoConfig.MapNameToOID(PrintSigned.SIGN_ALGORITHM));
                return Convert.ToBase64String(rgbSignature);
            }
            catch (CryptographicException ex)
            {
                throw new CryptographicException("Có lỗi xác thực token");
            }
        }
        public static string digitalSign(string tokenName, string data)
        {
            return PrintSigned.digitalSign(tokenName, PrintSigned.calculateHash(PrintSigned.getBytes(data)));
        }
        public static bool digitalVerify(string certificate, string signature, string data)
        {
            return PrintSigned.digitalVerify(certificate, signature, PrintSigned.calculateHash(PrintSigned.getBytes(data)));
        }
        private static bool digitalVerify(string certificate, string signature, byte[] data)
        {
            try
            {
                X509Certificate2 Certificate = new X509Certificate2(Convert.FromBase64String(certificate));
                byte[] rgbSignature = Convert.FromBase64String(signature);
                RSACryptoServiceProvider PublicKey = (RSACryptoServiceProvider)Certificate.PublicKey.Key;
                bool flag = PublicKey.VerifyHash(data, CryptoConfig.MapNameToOID(PrintSigned.SIGN_ALGORITHM), rgbSignature);
                return flag;
            }
            catch
            {
                return false;
            }
        }
        
        static byte[] calculateHash(byte[] data)
        {
            SHA1Managed shA1Managed = new SHA1Managed();
            return shA1Managed.ComputeHash(data);
        }
        static byte[] appendBytes(byte[] a1, byte[] a2, byte[] a3)
        {
            if (null == a1)
                a1 = new byte[0];
            if (null == a2)
                a2 = new byte[0];
            if (null == a3)
                a3 = new byte[0];
            byte[] numArray = new byte[a1.Length + a2.Length + a3.Length];
            Buffer.BlockCopy((Array)a1, 0, (Array)numArray, 0, a1.Length);
            Buffer.BlockCopy((Array)a2, 0, (Array)numArray, a1.Length, a2.Length);
            Buffer.BlockCopy((Array)a3, 0, (Array)numArray, a1.Length + a2.Length, a3.Length);
            return numArray;
        }
        static byte[] imageToByteArray(Bitmap bitmap)
        {
            if (null == (object)bitmap)
                return (byte[])null;
            MemoryStream memoryStream = new MemoryStream();
            bitmap.Save((Stream)memoryStream, ImageFormat.Bmp);
            return memoryStream.ToArray();
        }
        static byte[] imageToByteArray(string imagePath)
        {
            string str = EntityUtils.CheckImagePath(imagePath);
            return File.ReadAllBytes(str);
        }
        static byte[] getBytes(string str)
        {
            if (null == (object)str)
                str = "";
            byte[] numArray = new byte[str.Length * 2];
            Buffer.BlockCopy((Array)str.ToCharArray(), 0, (Array)numArray, 0, numArray.Length);
            return numArray;
        }
    }
        
}

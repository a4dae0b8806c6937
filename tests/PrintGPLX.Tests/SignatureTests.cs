/*
 * Checks signing with a certificate token: data is signed for the token's subject name and
 * verified against the certificate's base64 DER bytes. The signature must fail with another
 * certificate or with altered data, and an unknown subject must not count as attached.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Norrodor.DigitalSigned;
using Xunit;

namespace PrintGPLX.Tests
{
    public class SignatureTests
    {
        /// <summary>The stand-in token of stubs/token/make-token.sh</summary>
        public const string TOKEN = "CN=Nguyen Van Ky, O=So GTVT Ha Noi, C=VN";

        /// <summary>
        /// Opens the current user's personal store and returns the raw bytes, in base64, of the
        /// first valid certificate whose subject exactly matches tokenName. The [0] index throws if
        /// no such certificate is installed.
        /// </summary>
        public static string VerifyKey(string tokenName)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            return Convert.ToBase64String(store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, tokenName, true)[0].RawData);
        }

        [Fact]
        public void StampSignedWithTheTokenVerifiesOnlyWithItsCertificateAndUnchanged()
        {
            // Five fixed bytes act as the stamp. The tampered copy below differs only in its last
            // byte.
            string conDau = Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5 });
            Assert.True(PrintSigned.isTokenAttached(TOKEN));

            string signed = PrintSigned.digitalSign(TOKEN, conDau);

            Assert.True(PrintSigned.digitalVerify(VerifyKey(TOKEN), signed, conDau));
            string other = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "other-signer.cer")));
            Assert.False(PrintSigned.digitalVerify(other, signed, conDau));
            Assert.False(PrintSigned.digitalVerify(VerifyKey(TOKEN), signed, Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 6 })));
            Assert.False(PrintSigned.isTokenAttached("CN=Khong Co, O=So GTVT Ha Noi, C=VN"));
        }
    }
}

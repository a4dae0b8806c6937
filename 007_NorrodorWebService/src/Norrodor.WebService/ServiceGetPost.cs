/*
 * Sends HTTP requests for the sync: GET returns a response body as text, and POST sends a JSON
 * string and reports whether the reply body is exactly "200". Service_DongBo joins StringJson with
 * POST, so callers pass an entity and get that bool back. Nothing is retried, and exceptions from
 * building or sending propagate to the caller.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using Norrodor.WebService.EntitiesWebService;
using System.Web.Script.Serialization;
using Norrodor.DBMapping.Models;
using Norrodor.WebService.EntitiesJson;

namespace Norrodor.WebService
{
    public class ServiceGetPost
    {
        /// <summary>
        /// OK is compared against the response body text, not the HTTP status code.
        /// </summary>
        static string OK = "200";
        static string ERROR = "500";

        public static string GET(string url)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            try
            {
                WebResponse webResponse = httpWebRequest.GetResponse();
                using (Stream stream = webResponse.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                WebResponse errorResponse = ex.Response;
                if (errorResponse != null)
                {
                    using (Stream responseStream = errorResponse.GetResponseStream())
                    using (StreamReader reader = new StreamReader(responseStream, Encoding.GetEncoding("utf-8")))
                    {
                        String errorText = reader.ReadToEnd();
                    }
                }
                // The bare throw rethrows the original WebException with its stack trace intact.
                throw;
            }
        }
        public static bool POST(string url, string json)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json; charset=utf-8";
            httpWebRequest.KeepAlive = true;

            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] byteArray = encoding.GetBytes(json);
            // ContentLength is the UTF-8 byte count, not the character count: "é" is one char but
            // two bytes. It must be set before GetRequestStream, and a mismatch with the bytes
            // written makes the request fail.
            httpWebRequest.ContentLength = byteArray.Length;

            using (Stream dataStream = httpWebRequest.GetRequestStream())
            {
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Flush();
            }
            // GetResponse throws WebException for error status codes such as 500, so a false
            // return means the server answered without an error status but with some body other
            // than "200".
            HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();
            //  Proccess the response
            Encoding enc = System.Text.Encoding.ASCII;
            using (var streamReader = new StreamReader(response.GetResponseStream(), enc))
            {
                string result = streamReader.ReadToEnd();
                // Equals is an exact ordinal match, so a body of "200\n" or "\"200\"" returns
                // false.
                return result.Equals(ServiceGetPost.OK);
            }
        }

    }

    public class Service_DongBo
    {
        public static bool POST_NguoiLX_GPLXQT(string url, NguoiLX_GPLXQT nguoilx, string nguoiDangNhap)
        {
            string json = StringJson.JsonNguoiLXGPLXQT(nguoilx,nguoiDangNhap);
            return ServiceGetPost.POST(url, json);
        }
        public static bool POST_HoSoLoi(string url, HoSoLois hoso)
        {
            string json = StringJson.JsonHoSoLoi(hoso);
            return ServiceGetPost.POST(url, json);
        }
    }
}

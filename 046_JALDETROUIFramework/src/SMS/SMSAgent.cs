/*
 * Sends an SMS through an HTTP gateway. SendSMS URL-encodes the message into a fixed set of form
 * fields, splits the number list on underscores and calls HttpPost once per number. HttpPost sends
 * one form-encoded POST to the configured address and reads the reply.
 */
using System;
using System.Text;
using System.Net;
using JALDETRO.UIFramework;
using System.IO;
using System.Web;
using System.Diagnostics;

namespace JALDETRO.UIFramework.SMS
{
    /// <summary>
    /// SMS 발송용 클래스 입니다.
    /// </summary>
    public class SMSAgent
    {
        /// <summary>
        /// The gateway's address: the application setting UMS_URL, else the gateway's own address.
        /// </summary>
        private readonly String umsurl = System.Configuration.ConfigurationManager.AppSettings["UMS_URL"] ?? "http://ums.sms-gateway.example:8080/ums/common/emergencySMS.jsp";

        /// <summary>
        /// Created lazily by Instance on first access and reused after that.
        /// </summary>
        private static SMSAgent _Instance;

        public static SMSAgent Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SMSAgent();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// SMS 발송용 메소드 입니다.
        /// </summary>
        /// <param name="systemcode">체계 코드</param>
        /// <param name="message">발송SMS 내용</param>
        /// <param name="numberlist">발송연락처 문자열듸</param>
        public void SendSMS(String systemcode, String message, String numberlist)
        {
            String msg = String.Empty;
            String nums = String.Empty;
            // If encoding fails, the message field is sent empty.
            try
            {
                msg = HttpUtility.UrlEncode(message);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }

            // Only the message is URL-encoded; systemcode is inserted as given, and the other
            // fields are fixed.
            String postArgs = "taskId=1&sysCode=" + systemcode + "&domainCode=111&taskCode=111&teamCode=9999&partCode=9999&userId=20021016&transSeq=1&contents=" + msg;

            // "A_B" yields two requests; an empty list yields one request with an empty phoneNum.
            String[] nulist = numberlist.Split(new Char[] { '_' });

            foreach (String num in nulist)
            {
                nums = "&phoneNum=" + num;
                // An exception here leaves the loop, so the numbers after it get no request; the
                // reply text is not used.
                HttpPost(postArgs + nums);
                nums = "";
            }
        }

        /// <summary>
        /// SMS 발송용 내부 메소드 입니다.
        /// </summary>
        /// <param name="postArgs">HTTP 전송용 문자열</param>
        /// <returns>HTTP 전송 결과 메시지</returns>
        private String HttpPost(String postArgs)
        {
            // ContentLength must equal the byte count and be set before the request stream is
            // opened.
            byte[] bArray = Encoding.GetEncoding(1252).GetBytes(postArgs);

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(umsurl);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.ContentLength = bArray.Length;

            Stream stReq = webRequest.GetRequestStream();
            stReq.Write(bArray, 0, bArray.Length);
            // The body stream is closed before the response is requested.
            stReq.Close();

            try
            {
                HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
                StreamReader strReader = new StreamReader(httpWebResponse.GetResponseStream());
                return strReader.ReadToEnd();
            }
            catch
            {
                // Response errors are rethrown unchanged to SendSMS and on to its caller.
                throw;
            }
        }
    }
}

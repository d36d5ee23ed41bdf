using System;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Text;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sso_test;

namespace ssolib
{
    // interface 연동 : java 방식
    /*
     * 1. 리턴데이터 암호화함.
     * 2. PUT/POST시 DTO.json 을 Encrypt.encrypt로 암호화해서 보냄.
     */

    /// <summary>
    /// SsoLib : 토크나이저SSO Agent 연동 방법
    /// type : 요청 유형 / SSO POST 방식에서는 encoding 하기 전 autokey값을 encoding 해야합니다.
    /// login, logout, check_login, userinfo, health, add_info, del_info, update_info, auto_login
    /// user_id : TALDEFEN 사용자 로그인 ID
    /// pw : TALDEFEN 사용자 비밀번호 ( type이 login일 때 필요)
    /// param : Agent 설치 시, #REMOTE_ADDR 이 127.0.0.1인 경우 param이 autokey / 서비스 사용자 ID (check_login, userinfo, logout 일 때 필요)
    /// port : Agent 설치 시, 지정한 통신 포트
    /// key : Agent와 통신 암호화 연동시 사용 key ( 별도 제공해 드리는 key 요청 )
    /// </summary>
    [Guid("7A674E49-90C8-4C7B-A989-4260BF58104D")]
    public class SsoLib : ISsoLib
    {
        private string domain = "http://localhost";
        private string port = "13750";
        public Encrypt enc = new Encrypt();

        //========================================[java 방식 - start]========================================//
        public SsoLib()
        {
        }
        /// <summary>
        /// Posts synchronously by blocking on Result. Any failure, including a missing dataMap or
        /// an undecryptable enc_d_a, returns the fixed agent.is.off JSON with the exception message
        /// instead of throwing.
        /// </summary>
        private string do_request(string url, string json_data)
        {
            try
            {
                string r;
                var httpClient = new HttpClient();
                // POST 방식 호출
                using (var response = httpClient.PostAsync(url, new StringContent(json_data, Encoding.UTF8, "application/json")).Result)
                {
                    r = response.Content.ReadAsStringAsync().Result;
                }

                JObject j = JObject.Parse(r);
                // A missing dataMap leaves null and the indexer throws. A non-object dataMap fails
                // the cast. Both are caught below.
                JObject dataMap = (JObject)j.GetValue("dataMap");
                JToken enc_d_a = dataMap["enc_d_a"];

                // Only encrypted replies are rewritten: the decrypted JSON replaces the whole
                // dataMap. Otherwise the raw response text is returned unchanged.
                if (enc_d_a != null)
                {
                    string jsonString = enc_d_a.ToString();
                    string data = enc.decryptSync(jsonString);
                    JObject newDataMap = JObject.Parse(data);
                    j["dataMap"] = newDataMap;

                    return j.ToString();
                }
                return r;
            }
            catch (Exception e)
            {
                return new JavaScriptSerializer().Serialize(new { result = false, code = "agent.is.off", message = "SSO agent를 설치 및 실행시켜주세요!", count = "0", error = e.Message, dataMap = new { } });
            }
        }
        //========================================[java 방식 - end]========================================//


        /// <summary>
        /// 웹가젯 우회 함수
        /// </summary>
        /// <param name="type">요청 유형 (login, logout, check_login, userinfo, health, setcookie, getcookie, add_info, del_info, update_info, auto_login)</param>
        /// <param name="user_id">TALDEFEN 사용자 로그인 ID</param>
        /// <param name="pw">TALDEFEN 사용자 비밀번호 ( type이 login일 때 필요)</param>
        /// <param name="param">서비스 사용자 ID (check_login, userinfo, logout 일 때 필요)</param>
        /// <param name="port">Agent 설치 시, 지정한 통신 포트</param>
        /// <param name="key">Agent와 암호화 통신 연동시 사용 key (별도 제공해 드리는 key 요청)</param>
        /// <returns></returns>
        public string call_sso(string type, string user_id = null, string pw = null, string param = null, string port = null, string key = null)
        {
            string req = null;

            // Key and port persist on this instance, so later calls that omit them reuse the last
            // values given.
            if (!string.IsNullOrEmpty(key))
            {
                enc.setCurrentEncKey(key);
            }

            if (!string.IsNullOrEmpty(port))
            {
                this.port = port;
            }

            string url = domain + ":" + this.port + "/call";

            string d = null; // data
            // Milliseconds since year 1 in local time, not Unix time, used only as a request id.
            string id = (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond).ToString();

            switch (type)
            {
                case "login":
                    // Anonymous property names become the JSON field names. param is sent as
                    // autokey, and only login sends user_id and pw.
                    d = new JavaScriptSerializer().Serialize(new { user_id, pw, autokey = param, svc = "Y", reqId = id });
                    break;
                case "userinfo":
                    d = new JavaScriptSerializer().Serialize(new { autokey = param, reqId = id });
                    break;
                case "check_login":
                    d = new JavaScriptSerializer().Serialize(new { autokey = param, svc = "Y", reqId = id });
                    break;
                case "logout":
                    d = new JavaScriptSerializer().Serialize(new { autokey = param, reqId = id });
                    break;
                // Any other type sends the same payload as userinfo and logout.
                default:
                    d = new JavaScriptSerializer().Serialize(new { autokey = param, reqId = id });
                    break;
            }

            // type and clientType are sent in clear. Only enc_d carries the payload, encrypted
            // with the current time window key.
            req = new JavaScriptSerializer().Serialize(new { type, clientType = "APP_HTTP", enc_d = enc.encryptSync(d) });

            return do_request(url, req); // result 반환
        }
    }
}

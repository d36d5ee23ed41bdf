/*
 * Helpers that prepare report input. MakeUDSParam builds an XML request string from name/value
 * pairs. GenXml serializes each report value object to its own temporary XML file and joins the
 * paths into one delimited string on the parameter object. GetExportFormat maps export formats to
 * a comma-separated list, and GenKey sends a report id to the getBCQreDocSerial web operation and
 * returns the string the service gives back. Files written by GenXml stay on disk until their
 * paths are passed to DeleteFiles, and every path is also added to the shared static
 * GetSaveFileName list.
 */
namespace OzReporter
{
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication;
    using JALDETRO.UIFramework.UI;

    using OzReporter.COMN.OzBCQreWS;

    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;


    public class OZUtil
    {
        private static Random random = new Random();
        private static String XML_FILE_DELIMITER = "@";

        /// <summary>
        /// Collects every path GenXml writes, across all calls; nothing in this class removes
        /// entries.
        /// </summary>
        public static List<string> GetSaveFileName = new List<string>();

        public static string MakeUDSParam(NameValueCollection param)
        {
            string sXml = "<REQUEST>";
            string s = "<{0} value=\"{1}\"/>";

            foreach (string key in param.Keys)
            {
                // Escape replaces characters such as &, <, > and quotes with entities in the
                // value, but the key is used as the element name as is; for example id = "a&b"
                // yields <REQUEST><id value="a&amp;b"/></REQUEST>.
                sXml += string.Format(s, key, System.Security.SecurityElement.Escape(param[key]));
            }

            sXml += "</REQUEST>";
            return sXml;
        }

        internal static string[] GenXml(OzReportParam ozParam)
        {
            string[] saveFileNames = new string[ozParam.VOType.Count];
            DateTime now = DateTime.Now;
            string path = System.IO.Path.GetTempPath();
            for (int i = 0; i < ozParam.VOType.Count; i++)
            {
                // The name is the type name without "[]", then "_", a timestamp down to
                // milliseconds and six random uppercase letters; for example type Foo[] gives
                // <temp>Foo_<timestamp>QWERTY.xml.
                saveFileNames[i] = path + ozParam.VOType[i].Name.Replace("[]", "") + "_" + now.ToString("yyyyMMddhhmmssfff") + RandomString(6,false) + ".xml";
            }

            // This loop runs over VO, not VOType, so VO must not have more entries than VOType or
            // saveFileNames[i] throws; extra VOType entries get a name in the result but no file.
            for (int i = 0; i < ozParam.VO.Count; i++)
            {
                XmlWriter writer = new XmlTextWriter(saveFileNames[i], System.Text.Encoding.UTF8);
                XmlSerializer xs = new XmlSerializer(ozParam.VOType[i]);
                xs.Serialize(writer, ozParam.VO[i]);
                writer.Close();
            }

            string concat_path = "";
            for (int i = 0; i < saveFileNames.Length; i++)
            {
                if (i == 0)
                {
                    concat_path = saveFileNames[i];
                }
                else
                {
                    concat_path = concat_path + XML_FILE_DELIMITER + saveFileNames[i];
                }
            }
            // Three files give "a@b@c", using the same "@" delimiter that OzReportConfig exposes.
            ozParam.XmlData = concat_path;

            GetSaveFileName.AddRange(saveFileNames);

            return saveFileNames;
        }

        internal static void DeleteFiles(string[] saveFileNames)
        { 
            foreach(var savedFileName in saveFileNames)
            {
                if(File.Exists(savedFileName))
                {
                    File.Delete(savedFileName);
                }
            }
        }

        internal static string GenKey(string reportId)
        {
            COMNOzBCQreWSPortTypeClient client = EndpointFactory.GetProxy<COMNOzBCQreWSPortTypeClient>("COMN.OzBCQreWS", null, new BehaviorParameterT());
            try
            {
                // The ref argument is sent as the request and then overwritten with the response
                // string, which is what this method returns.
                client.getBCQreDocSerial(ref reportId);
            }
            finally
            {
                // Disposing in finally closes the proxy even when the service call throws.
                if (client != null)
                    ((IDisposable)client).Dispose();
            }
            return reportId;
        }

        internal static string GetExportFormat(List<EXPROT_FORMAT> formatList)
        {
            string format = "";
            for (int i = 0; i < formatList.Count; i++)
            {
                switch (formatList[i])
                {
                    case EXPROT_FORMAT.PDF:
                        format += "pdf";
                        break;
                    case EXPROT_FORMAT.DOC:
                        format += "doc";
                        break;
                    case EXPROT_FORMAT.HWP:
                        format += "hwp";
                        break;
                    case EXPROT_FORMAT.JPG:
                        format += "jpg";
                        break;
                    case EXPROT_FORMAT.PPT:
                        format += "ppt";
                        break;
                    case EXPROT_FORMAT.TIF:
                        format += "tif";
                        break;
                    case EXPROT_FORMAT.TXT:
                        format += "txt";
                        break;
                    case EXPROT_FORMAT.XLS:
                        format += "xls";
                        break;
                    case EXPROT_FORMAT.CSV:
                        format += "csv";
                        break;
                }
                // A comma follows every entry but the last, so [PDF, XLS] gives "pdf,xls".
                if (i != formatList.Count - 1)
                {
                    format += ",";
                }
            }

            // An empty list falls back to "pdf", and so does a single value that matches no case.
            if ("".Equals(format))
                format = "pdf";

            return format;
        }

        public static string RandomString(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();
            char ch;
            for (int i = 0; i < size; i++)
            {
                // NextDouble is in [0, 1), so 26 * x + 65 floors to 65..90, the letters 'A' to
                // 'Z'; all calls share the one static Random.
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                builder.Append(ch);
            }
            if (lowerCase)
                return builder.ToString().ToLower();
            return builder.ToString();
        }

        /// <summary>
        /// The method is looked up at run time by type name and method name through
        /// ReflectionUtils, with the view as its only argument, and its result is returned
        /// unchanged.
        /// </summary>
        public object GetUserRegiSeq(TaskView view)
        {
            object[] param = new object[] { view };
            return ReflectionUtils.Instance.InvokeMethodResult("JALDETRO.UIFramework.JALDETROUserInfoUtil",
                            "GetUserRegiSeq", param);
        }
    }
}

namespace JALDETRO.UIFramework.Multilingual.Properties {
    using System;
    
    
    /// <summary>
    ///   一個強型別資源類別，用於尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    public partial class Resources {
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0016 {
            get {
                return ResourceManager.GetString("EXEC0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0017 {
            get {
                return ResourceManager.GetString("EXEC0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0018 {
            get {
                return ResourceManager.GetString("EXEC0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0019 {
            get {
                return ResourceManager.GetString("EXEC0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0020 {
            get {
                return ResourceManager.GetString("EXEC0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0021 {
            get {
                return ResourceManager.GetString("EXEC0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0022 {
            get {
                return ResourceManager.GetString("EXEC0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0023 {
            get {
                return ResourceManager.GetString("EXEC0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0024 {
            get {
                return ResourceManager.GetString("EXEC0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0025 {
            get {
                return ResourceManager.GetString("EXEC0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0026 {
            get {
                return ResourceManager.GetString("EXEC0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0027 {
            get {
                return ResourceManager.GetString("EXEC0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0028 {
            get {
                return ResourceManager.GetString("EXEC0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0029 {
            get {
                return ResourceManager.GetString("EXEC0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0030 {
            get {
                return ResourceManager.GetString("EXEC0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0031 {
            get {
                return ResourceManager.GetString("EXEC0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0032 {
            get {
                return ResourceManager.GetString("EXEC0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0033 {
            get {
                return ResourceManager.GetString("EXEC0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0034 {
            get {
                return ResourceManager.GetString("EXEC0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0035 {
            get {
                return ResourceManager.GetString("EXEC0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0036 {
            get {
                return ResourceManager.GetString("EXEC0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0037 {
            get {
                return ResourceManager.GetString("EXEC0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0038 {
            get {
                return ResourceManager.GetString("EXEC0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0039 {
            get {
                return ResourceManager.GetString("EXEC0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0040 {
            get {
                return ResourceManager.GetString("EXEC0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0041 {
            get {
                return ResourceManager.GetString("EXEC0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0042 {
            get {
                return ResourceManager.GetString("EXEC0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0043 {
            get {
                return ResourceManager.GetString("EXEC0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0044 {
            get {
                return ResourceManager.GetString("EXEC0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0045 {
            get {
                return ResourceManager.GetString("EXEC0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0046 {
            get {
                return ResourceManager.GetString("EXEC0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0047 {
            get {
                return ResourceManager.GetString("EXEC0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0048 {
            get {
                return ResourceManager.GetString("EXEC0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0049 {
            get {
                return ResourceManager.GetString("EXEC0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0050 {
            get {
                return ResourceManager.GetString("EXEC0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0051 {
            get {
                return ResourceManager.GetString("EXEC0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0052 {
            get {
                return ResourceManager.GetString("EXEC0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0053 {
            get {
                return ResourceManager.GetString("EXEC0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0054 {
            get {
                return ResourceManager.GetString("EXEC0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0100 {
            get {
                return ResourceManager.GetString("EXEC0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0101 {
            get {
                return ResourceManager.GetString("EXEC0101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0102 {
            get {
                return ResourceManager.GetString("EXEC0102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0103 {
            get {
                return ResourceManager.GetString("EXEC0103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0104 {
            get {
                return ResourceManager.GetString("EXEC0104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0105 {
            get {
                return ResourceManager.GetString("EXEC0105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0106 {
            get {
                return ResourceManager.GetString("EXEC0106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0107 {
            get {
                return ResourceManager.GetString("EXEC0107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0108 {
            get {
                return ResourceManager.GetString("EXEC0108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0109 {
            get {
                return ResourceManager.GetString("EXEC0109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0110 {
            get {
                return ResourceManager.GetString("EXEC0110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0111 {
            get {
                return ResourceManager.GetString("EXEC0111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0112 {
            get {
                return ResourceManager.GetString("EXEC0112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0113 {
            get {
                return ResourceManager.GetString("EXEC0113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0114 {
            get {
                return ResourceManager.GetString("EXEC0114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0115 {
            get {
                return ResourceManager.GetString("EXEC0115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0116 {
            get {
                return ResourceManager.GetString("EXEC0116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0117 {
            get {
                return ResourceManager.GetString("EXEC0117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0118 {
            get {
                return ResourceManager.GetString("EXEC0118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0119 {
            get {
                return ResourceManager.GetString("EXEC0119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0120 {
            get {
                return ResourceManager.GetString("EXEC0120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0121 {
            get {
                return ResourceManager.GetString("EXEC0121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0122 {
            get {
                return ResourceManager.GetString("EXEC0122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0123 {
            get {
                return ResourceManager.GetString("EXEC0123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0124 {
            get {
                return ResourceManager.GetString("EXEC0124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0125 {
            get {
                return ResourceManager.GetString("EXEC0125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0126 {
            get {
                return ResourceManager.GetString("EXEC0126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0127 {
            get {
                return ResourceManager.GetString("EXEC0127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0128 {
            get {
                return ResourceManager.GetString("EXEC0128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0129 {
            get {
                return ResourceManager.GetString("EXEC0129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0130 {
            get {
                return ResourceManager.GetString("EXEC0130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0131 {
            get {
                return ResourceManager.GetString("EXEC0131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0132 {
            get {
                return ResourceManager.GetString("EXEC0132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC0133 {
            get {
                return ResourceManager.GetString("EXEC0133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string EXEC4001 {
            get {
                return ResourceManager.GetString("EXEC4001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0001 {
            get {
                return ResourceManager.GetString("FEES0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0002 {
            get {
                return ResourceManager.GetString("FEES0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0003 {
            get {
                return ResourceManager.GetString("FEES0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0004 {
            get {
                return ResourceManager.GetString("FEES0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0005 {
            get {
                return ResourceManager.GetString("FEES0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0006 {
            get {
                return ResourceManager.GetString("FEES0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0007 {
            get {
                return ResourceManager.GetString("FEES0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0008 {
            get {
                return ResourceManager.GetString("FEES0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0009 {
            get {
                return ResourceManager.GetString("FEES0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0010 {
            get {
                return ResourceManager.GetString("FEES0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0011 {
            get {
                return ResourceManager.GetString("FEES0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0012 {
            get {
                return ResourceManager.GetString("FEES0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0013 {
            get {
                return ResourceManager.GetString("FEES0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FEES0014 {
            get {
                return ResourceManager.GetString("FEES0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0000 {
            get {
                return ResourceManager.GetString("FLED0000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0001 {
            get {
                return ResourceManager.GetString("FLED0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0002 {
            get {
                return ResourceManager.GetString("FLED0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0003 {
            get {
                return ResourceManager.GetString("FLED0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0004 {
            get {
                return ResourceManager.GetString("FLED0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0005 {
            get {
                return ResourceManager.GetString("FLED0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0006 {
            get {
                return ResourceManager.GetString("FLED0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0007 {
            get {
                return ResourceManager.GetString("FLED0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0008 {
            get {
                return ResourceManager.GetString("FLED0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0009 {
            get {
                return ResourceManager.GetString("FLED0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0010 {
            get {
                return ResourceManager.GetString("FLED0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0011 {
            get {
                return ResourceManager.GetString("FLED0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0012 {
            get {
                return ResourceManager.GetString("FLED0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0013 {
            get {
                return ResourceManager.GetString("FLED0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0014 {
            get {
                return ResourceManager.GetString("FLED0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0015 {
            get {
                return ResourceManager.GetString("FLED0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0016 {
            get {
                return ResourceManager.GetString("FLED0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0017 {
            get {
                return ResourceManager.GetString("FLED0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0018 {
            get {
                return ResourceManager.GetString("FLED0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0019 {
            get {
                return ResourceManager.GetString("FLED0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0020 {
            get {
                return ResourceManager.GetString("FLED0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0021 {
            get {
                return ResourceManager.GetString("FLED0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0022 {
            get {
                return ResourceManager.GetString("FLED0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0023 {
            get {
                return ResourceManager.GetString("FLED0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0024 {
            get {
                return ResourceManager.GetString("FLED0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0025 {
            get {
                return ResourceManager.GetString("FLED0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0026 {
            get {
                return ResourceManager.GetString("FLED0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0027 {
            get {
                return ResourceManager.GetString("FLED0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0028 {
            get {
                return ResourceManager.GetString("FLED0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0029 {
            get {
                return ResourceManager.GetString("FLED0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0030 {
            get {
                return ResourceManager.GetString("FLED0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0031 {
            get {
                return ResourceManager.GetString("FLED0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0032 {
            get {
                return ResourceManager.GetString("FLED0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0033 {
            get {
                return ResourceManager.GetString("FLED0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0034 {
            get {
                return ResourceManager.GetString("FLED0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0035 {
            get {
                return ResourceManager.GetString("FLED0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0036 {
            get {
                return ResourceManager.GetString("FLED0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0037 {
            get {
                return ResourceManager.GetString("FLED0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0038 {
            get {
                return ResourceManager.GetString("FLED0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0039 {
            get {
                return ResourceManager.GetString("FLED0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0040 {
            get {
                return ResourceManager.GetString("FLED0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0041 {
            get {
                return ResourceManager.GetString("FLED0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0042 {
            get {
                return ResourceManager.GetString("FLED0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0043 {
            get {
                return ResourceManager.GetString("FLED0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0044 {
            get {
                return ResourceManager.GetString("FLED0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0045 {
            get {
                return ResourceManager.GetString("FLED0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0046 {
            get {
                return ResourceManager.GetString("FLED0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0047 {
            get {
                return ResourceManager.GetString("FLED0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0048 {
            get {
                return ResourceManager.GetString("FLED0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0049 {
            get {
                return ResourceManager.GetString("FLED0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0050 {
            get {
                return ResourceManager.GetString("FLED0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0051 {
            get {
                return ResourceManager.GetString("FLED0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0052 {
            get {
                return ResourceManager.GetString("FLED0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0053 {
            get {
                return ResourceManager.GetString("FLED0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0054 {
            get {
                return ResourceManager.GetString("FLED0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0055 {
            get {
                return ResourceManager.GetString("FLED0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0056 {
            get {
                return ResourceManager.GetString("FLED0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0057 {
            get {
                return ResourceManager.GetString("FLED0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0058 {
            get {
                return ResourceManager.GetString("FLED0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0059 {
            get {
                return ResourceManager.GetString("FLED0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0060 {
            get {
                return ResourceManager.GetString("FLED0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0061 {
            get {
                return ResourceManager.GetString("FLED0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0062 {
            get {
                return ResourceManager.GetString("FLED0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0063 {
            get {
                return ResourceManager.GetString("FLED0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0064 {
            get {
                return ResourceManager.GetString("FLED0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0065 {
            get {
                return ResourceManager.GetString("FLED0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0066 {
            get {
                return ResourceManager.GetString("FLED0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0067 {
            get {
                return ResourceManager.GetString("FLED0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0068 {
            get {
                return ResourceManager.GetString("FLED0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0069 {
            get {
                return ResourceManager.GetString("FLED0069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0070 {
            get {
                return ResourceManager.GetString("FLED0070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0071 {
            get {
                return ResourceManager.GetString("FLED0071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0072 {
            get {
                return ResourceManager.GetString("FLED0072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0073 {
            get {
                return ResourceManager.GetString("FLED0073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0074 {
            get {
                return ResourceManager.GetString("FLED0074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0075 {
            get {
                return ResourceManager.GetString("FLED0075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0076 {
            get {
                return ResourceManager.GetString("FLED0076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0077 {
            get {
                return ResourceManager.GetString("FLED0077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0078 {
            get {
                return ResourceManager.GetString("FLED0078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0079 {
            get {
                return ResourceManager.GetString("FLED0079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0080 {
            get {
                return ResourceManager.GetString("FLED0080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0081 {
            get {
                return ResourceManager.GetString("FLED0081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0082 {
            get {
                return ResourceManager.GetString("FLED0082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0083 {
            get {
                return ResourceManager.GetString("FLED0083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0084 {
            get {
                return ResourceManager.GetString("FLED0084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0085 {
            get {
                return ResourceManager.GetString("FLED0085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0086 {
            get {
                return ResourceManager.GetString("FLED0086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0087 {
            get {
                return ResourceManager.GetString("FLED0087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0088 {
            get {
                return ResourceManager.GetString("FLED0088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0089 {
            get {
                return ResourceManager.GetString("FLED0089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0090 {
            get {
                return ResourceManager.GetString("FLED0090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0091 {
            get {
                return ResourceManager.GetString("FLED0091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0092 {
            get {
                return ResourceManager.GetString("FLED0092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0093 {
            get {
                return ResourceManager.GetString("FLED0093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0094 {
            get {
                return ResourceManager.GetString("FLED0094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0095 {
            get {
                return ResourceManager.GetString("FLED0095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0096 {
            get {
                return ResourceManager.GetString("FLED0096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0097 {
            get {
                return ResourceManager.GetString("FLED0097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0098 {
            get {
                return ResourceManager.GetString("FLED0098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0099 {
            get {
                return ResourceManager.GetString("FLED0099", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0100 {
            get {
                return ResourceManager.GetString("FLED0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0101 {
            get {
                return ResourceManager.GetString("FLED0101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0102 {
            get {
                return ResourceManager.GetString("FLED0102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0103 {
            get {
                return ResourceManager.GetString("FLED0103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0104 {
            get {
                return ResourceManager.GetString("FLED0104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0105 {
            get {
                return ResourceManager.GetString("FLED0105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0106 {
            get {
                return ResourceManager.GetString("FLED0106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0107 {
            get {
                return ResourceManager.GetString("FLED0107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0108 {
            get {
                return ResourceManager.GetString("FLED0108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0109 {
            get {
                return ResourceManager.GetString("FLED0109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0110 {
            get {
                return ResourceManager.GetString("FLED0110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0111 {
            get {
                return ResourceManager.GetString("FLED0111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0112 {
            get {
                return ResourceManager.GetString("FLED0112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0113 {
            get {
                return ResourceManager.GetString("FLED0113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0114 {
            get {
                return ResourceManager.GetString("FLED0114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0115 {
            get {
                return ResourceManager.GetString("FLED0115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0116 {
            get {
                return ResourceManager.GetString("FLED0116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0117 {
            get {
                return ResourceManager.GetString("FLED0117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0118 {
            get {
                return ResourceManager.GetString("FLED0118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0119 {
            get {
                return ResourceManager.GetString("FLED0119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0120 {
            get {
                return ResourceManager.GetString("FLED0120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0121 {
            get {
                return ResourceManager.GetString("FLED0121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0122 {
            get {
                return ResourceManager.GetString("FLED0122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0123 {
            get {
                return ResourceManager.GetString("FLED0123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0124 {
            get {
                return ResourceManager.GetString("FLED0124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0125 {
            get {
                return ResourceManager.GetString("FLED0125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0126 {
            get {
                return ResourceManager.GetString("FLED0126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0127 {
            get {
                return ResourceManager.GetString("FLED0127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0128 {
            get {
                return ResourceManager.GetString("FLED0128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0129 {
            get {
                return ResourceManager.GetString("FLED0129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0130 {
            get {
                return ResourceManager.GetString("FLED0130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0131 {
            get {
                return ResourceManager.GetString("FLED0131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0132 {
            get {
                return ResourceManager.GetString("FLED0132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0133 {
            get {
                return ResourceManager.GetString("FLED0133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0134 {
            get {
                return ResourceManager.GetString("FLED0134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0135 {
            get {
                return ResourceManager.GetString("FLED0135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0136 {
            get {
                return ResourceManager.GetString("FLED0136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0137 {
            get {
                return ResourceManager.GetString("FLED0137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0138 {
            get {
                return ResourceManager.GetString("FLED0138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0139 {
            get {
                return ResourceManager.GetString("FLED0139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0140 {
            get {
                return ResourceManager.GetString("FLED0140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0141 {
            get {
                return ResourceManager.GetString("FLED0141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0142 {
            get {
                return ResourceManager.GetString("FLED0142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0143 {
            get {
                return ResourceManager.GetString("FLED0143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0144 {
            get {
                return ResourceManager.GetString("FLED0144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0145 {
            get {
                return ResourceManager.GetString("FLED0145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0146 {
            get {
                return ResourceManager.GetString("FLED0146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0147 {
            get {
                return ResourceManager.GetString("FLED0147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED0148 {
            get {
                return ResourceManager.GetString("FLED0148", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED1001 {
            get {
                return ResourceManager.GetString("FLED1001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED1002 {
            get {
                return ResourceManager.GetString("FLED1002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED1003 {
            get {
                return ResourceManager.GetString("FLED1003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4000 {
            get {
                return ResourceManager.GetString("FLED4000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4001 {
            get {
                return ResourceManager.GetString("FLED4001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4002 {
            get {
                return ResourceManager.GetString("FLED4002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4003 {
            get {
                return ResourceManager.GetString("FLED4003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4004 {
            get {
                return ResourceManager.GetString("FLED4004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4005 {
            get {
                return ResourceManager.GetString("FLED4005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4006 {
            get {
                return ResourceManager.GetString("FLED4006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4007 {
            get {
                return ResourceManager.GetString("FLED4007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FLED4008 {
            get {
                return ResourceManager.GetString("FLED4008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0001 {
            get {
                return ResourceManager.GetString("FUTR0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0002 {
            get {
                return ResourceManager.GetString("FUTR0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0003 {
            get {
                return ResourceManager.GetString("FUTR0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0004 {
            get {
                return ResourceManager.GetString("FUTR0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0005 {
            get {
                return ResourceManager.GetString("FUTR0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0006 {
            get {
                return ResourceManager.GetString("FUTR0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0007 {
            get {
                return ResourceManager.GetString("FUTR0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0008 {
            get {
                return ResourceManager.GetString("FUTR0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0009 {
            get {
                return ResourceManager.GetString("FUTR0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0010 {
            get {
                return ResourceManager.GetString("FUTR0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0011 {
            get {
                return ResourceManager.GetString("FUTR0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0012 {
            get {
                return ResourceManager.GetString("FUTR0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0013 {
            get {
                return ResourceManager.GetString("FUTR0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0014 {
            get {
                return ResourceManager.GetString("FUTR0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   尋找類型為 System.String 的當地語系化資源字串。
        /// </summary>
        public static string FUTR0015 {
            get {
                return ResourceManager.GetString("FUTR0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string FUTR0030.
        /// </summary>
        public static string FUTR0030 {
            get {
                return ResourceManager.GetString("FUTR0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string FUTR0032.
        /// </summary>
        public static string FUTR0032 {
            get {
                return ResourceManager.GetString("FUTR0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string FUTR0037.
        /// </summary>
        public static string FUTR0037 {
            get {
                return ResourceManager.GetString("FUTR0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string FUTR0066.
        /// </summary>
        public static string FUTR0066 {
            get {
                return ResourceManager.GetString("FUTR0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string IODA0005.
        /// </summary>
        public static string IODA0005 {
            get {
                return ResourceManager.GetString("IODA0005", resourceCulture);
            }
        }
    }
}

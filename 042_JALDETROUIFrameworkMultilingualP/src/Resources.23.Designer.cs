namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string RSEK0401 {
            get {
                return ResourceManager.GetString("RSEK0401", resourceCulture);
            }
        }
        
        public static string RSEK0402 {
            get {
                return ResourceManager.GetString("RSEK0402", resourceCulture);
            }
        }
        
        public static string RSEK0403 {
            get {
                return ResourceManager.GetString("RSEK0403", resourceCulture);
            }
        }
        
        public static string RSEK0404 {
            get {
                return ResourceManager.GetString("RSEK0404", resourceCulture);
            }
        }
        
        public static string RSEK0405 {
            get {
                return ResourceManager.GetString("RSEK0405", resourceCulture);
            }
        }
        
        public static string SAED0001 {
            get {
                return ResourceManager.GetString("SAED0001", resourceCulture);
            }
        }
        
        public static string SAED0002 {
            get {
                return ResourceManager.GetString("SAED0002", resourceCulture);
            }
        }
        
        public static string SAED0003 {
            get {
                return ResourceManager.GetString("SAED0003", resourceCulture);
            }
        }
        
        public static string SAED0004 {
            get {
                return ResourceManager.GetString("SAED0004", resourceCulture);
            }
        }
        
        public static string SAED0005 {
            get {
                return ResourceManager.GetString("SAED0005", resourceCulture);
            }
        }
        
        public static string SAED0006 {
            get {
                return ResourceManager.GetString("SAED0006", resourceCulture);
            }
        }
        
        public static string SAED0007 {
            get {
                return ResourceManager.GetString("SAED0007", resourceCulture);
            }
        }
        
        public static string SAED0008 {
            get {
                return ResourceManager.GetString("SAED0008", resourceCulture);
            }
        }
        
        public static string SAED0009 {
            get {
                return ResourceManager.GetString("SAED0009", resourceCulture);
            }
        }
        
        public static string SAED0010 {
            get {
                return ResourceManager.GetString("SAED0010", resourceCulture);
            }
        }
        
        public static string SAED0011 {
            get {
                return ResourceManager.GetString("SAED0011", resourceCulture);
            }
        }
        
        public static string SAED0012 {
            get {
                return ResourceManager.GetString("SAED0012", resourceCulture);
            }
        }
        
        public static string SAED0013 {
            get {
                return ResourceManager.GetString("SAED0013", resourceCulture);
            }
        }
        
        public static string SAED0014 {
            get {
                return ResourceManager.GetString("SAED0014", resourceCulture);
            }
        }
        
        public static string SAED0015 {
            get {
                return ResourceManager.GetString("SAED0015", resourceCulture);
            }
        }
        
        public static string SAED0016 {
            get {
                return ResourceManager.GetString("SAED0016", resourceCulture);
            }
        }
        
        public static string SAED0017 {
            get {
                return ResourceManager.GetString("SAED0017", resourceCulture);
            }
        }
        
        public static string SAED0018 {
            get {
                return ResourceManager.GetString("SAED0018", resourceCulture);
            }
        }
        
        public static string SAED0019 {
            get {
                return ResourceManager.GetString("SAED0019", resourceCulture);
            }
        }
        
        public static string SAED0021 {
            get {
                return ResourceManager.GetString("SAED0021", resourceCulture);
            }
        }
        
        public static string SAED0022 {
            get {
                return ResourceManager.GetString("SAED0022", resourceCulture);
            }
        }
        
        public static string SAED0023 {
            get {
                return ResourceManager.GetString("SAED0023", resourceCulture);
            }
        }
        
        public static string SAED0024 {
            get {
                return ResourceManager.GetString("SAED0024", resourceCulture);
            }
        }
        
        public static string SAED0025 {
            get {
                return ResourceManager.GetString("SAED0025", resourceCulture);
            }
        }
        
        public static string SAED0026 {
            get {
                return ResourceManager.GetString("SAED0026", resourceCulture);
            }
        }
        
        public static string SAED0027 {
            get {
                return ResourceManager.GetString("SAED0027", resourceCulture);
            }
        }
        
        public static string SAED0028 {
            get {
                return ResourceManager.GetString("SAED0028", resourceCulture);
            }
        }
        
        public static string SAED0029 {
            get {
                return ResourceManager.GetString("SAED0029", resourceCulture);
            }
        }
        
        public static string SAED0030 {
            get {
                return ResourceManager.GetString("SAED0030", resourceCulture);
            }
        }
        
        public static string SAED0031 {
            get {
                return ResourceManager.GetString("SAED0031", resourceCulture);
            }
        }
        
        public static string SAED0032 {
            get {
                return ResourceManager.GetString("SAED0032", resourceCulture);
            }
        }
        
        public static string SAED0033 {
            get {
                return ResourceManager.GetString("SAED0033", resourceCulture);
            }
        }
        
        public static string SAED0034 {
            get {
                return ResourceManager.GetString("SAED0034", resourceCulture);
            }
        }
        
        public static string SAED0035 {
            get {
                return ResourceManager.GetString("SAED0035", resourceCulture);
            }
        }
        
        public static string SAED0036 {
            get {
                return ResourceManager.GetString("SAED0036", resourceCulture);
            }
        }
        
        public static string SAED0037 {
            get {
                return ResourceManager.GetString("SAED0037", resourceCulture);
            }
        }
        
        public static string SAED0038 {
            get {
                return ResourceManager.GetString("SAED0038", resourceCulture);
            }
        }
        
        public static string SAED0039 {
            get {
                return ResourceManager.GetString("SAED0039", resourceCulture);
            }
        }
        
        public static string SAED0040 {
            get {
                return ResourceManager.GetString("SAED0040", resourceCulture);
            }
        }
        
        public static string SAED0041 {
            get {
                return ResourceManager.GetString("SAED0041", resourceCulture);
            }
        }
        
        public static string SAED0042 {
            get {
                return ResourceManager.GetString("SAED0042", resourceCulture);
            }
        }
        
        public static string SAED0043 {
            get {
                return ResourceManager.GetString("SAED0043", resourceCulture);
            }
        }
        
        public static string SAED0044 {
            get {
                return ResourceManager.GetString("SAED0044", resourceCulture);
            }
        }
        
        public static string SAED0045 {
            get {
                return ResourceManager.GetString("SAED0045", resourceCulture);
            }
        }
        
        public static string SAED0046 {
            get {
                return ResourceManager.GetString("SAED0046", resourceCulture);
            }
        }
        
        public static string SAED0047 {
            get {
                return ResourceManager.GetString("SAED0047", resourceCulture);
            }
        }
        
        public static string SAED0048 {
            get {
                return ResourceManager.GetString("SAED0048", resourceCulture);
            }
        }
        
        public static string SAED0049 {
            get {
                return ResourceManager.GetString("SAED0049", resourceCulture);
            }
        }
        
        public static string SAED0050 {
            get {
                return ResourceManager.GetString("SAED0050", resourceCulture);
            }
        }
        
        public static string SAED0051 {
            get {
                return ResourceManager.GetString("SAED0051", resourceCulture);
            }
        }
        
        public static string SAED0052 {
            get {
                return ResourceManager.GetString("SAED0052", resourceCulture);
            }
        }
        
        public static string SAED0053 {
            get {
                return ResourceManager.GetString("SAED0053", resourceCulture);
            }
        }
        
        public static string SAED0054 {
            get {
                return ResourceManager.GetString("SAED0054", resourceCulture);
            }
        }
        
        public static string SAED0055 {
            get {
                return ResourceManager.GetString("SAED0055", resourceCulture);
            }
        }
        
        public static string SAED0056 {
            get {
                return ResourceManager.GetString("SAED0056", resourceCulture);
            }
        }
        
        public static string SAED0057 {
            get {
                return ResourceManager.GetString("SAED0057", resourceCulture);
            }
        }
        
        public static string SAED0058 {
            get {
                return ResourceManager.GetString("SAED0058", resourceCulture);
            }
        }
        
        public static string SAED0059 {
            get {
                return ResourceManager.GetString("SAED0059", resourceCulture);
            }
        }
        
        public static string SAED0060 {
            get {
                return ResourceManager.GetString("SAED0060", resourceCulture);
            }
        }
        
        public static string SAED0061 {
            get {
                return ResourceManager.GetString("SAED0061", resourceCulture);
            }
        }
        
        public static string SAED0062 {
            get {
                return ResourceManager.GetString("SAED0062", resourceCulture);
            }
        }
        
        public static string SAED0063 {
            get {
                return ResourceManager.GetString("SAED0063", resourceCulture);
            }
        }
        
        public static string SAED0064 {
            get {
                return ResourceManager.GetString("SAED0064", resourceCulture);
            }
        }
        
        public static string SAED0065 {
            get {
                return ResourceManager.GetString("SAED0065", resourceCulture);
            }
        }
        
        public static string SAED0066 {
            get {
                return ResourceManager.GetString("SAED0066", resourceCulture);
            }
        }
        
        public static string SAED0067 {
            get {
                return ResourceManager.GetString("SAED0067", resourceCulture);
            }
        }
        
        public static string SAED0068 {
            get {
                return ResourceManager.GetString("SAED0068", resourceCulture);
            }
        }
        
        public static string SAED0069 {
            get {
                return ResourceManager.GetString("SAED0069", resourceCulture);
            }
        }
        
        public static string SAED0070 {
            get {
                return ResourceManager.GetString("SAED0070", resourceCulture);
            }
        }
        
        public static string SAED0071 {
            get {
                return ResourceManager.GetString("SAED0071", resourceCulture);
            }
        }
        
        public static string SAED0072 {
            get {
                return ResourceManager.GetString("SAED0072", resourceCulture);
            }
        }
        
        public static string SAED0073 {
            get {
                return ResourceManager.GetString("SAED0073", resourceCulture);
            }
        }
        
        public static string SAED0074 {
            get {
                return ResourceManager.GetString("SAED0074", resourceCulture);
            }
        }
        
        public static string SAED0075 {
            get {
                return ResourceManager.GetString("SAED0075", resourceCulture);
            }
        }
        
        public static string SAED0076 {
            get {
                return ResourceManager.GetString("SAED0076", resourceCulture);
            }
        }
        
        public static string SAED0077 {
            get {
                return ResourceManager.GetString("SAED0077", resourceCulture);
            }
        }
        
        public static string SAED0078 {
            get {
                return ResourceManager.GetString("SAED0078", resourceCulture);
            }
        }
        
        public static string SAED0079 {
            get {
                return ResourceManager.GetString("SAED0079", resourceCulture);
            }
        }
        
        public static string SAED0080 {
            get {
                return ResourceManager.GetString("SAED0080", resourceCulture);
            }
        }
        
        public static string SAED0081 {
            get {
                return ResourceManager.GetString("SAED0081", resourceCulture);
            }
        }
        
        public static string SAED0082 {
            get {
                return ResourceManager.GetString("SAED0082", resourceCulture);
            }
        }
        
        public static string SAED0083 {
            get {
                return ResourceManager.GetString("SAED0083", resourceCulture);
            }
        }
        
        public static string SAED0084 {
            get {
                return ResourceManager.GetString("SAED0084", resourceCulture);
            }
        }
        
        public static string SAED0085 {
            get {
                return ResourceManager.GetString("SAED0085", resourceCulture);
            }
        }
        
        public static string SAED0086 {
            get {
                return ResourceManager.GetString("SAED0086", resourceCulture);
            }
        }
        
        public static string SAED0087 {
            get {
                return ResourceManager.GetString("SAED0087", resourceCulture);
            }
        }
        
        public static string SAED0088 {
            get {
                return ResourceManager.GetString("SAED0088", resourceCulture);
            }
        }
        
        public static string SAED0089 {
            get {
                return ResourceManager.GetString("SAED0089", resourceCulture);
            }
        }
        
        public static string SAED0090 {
            get {
                return ResourceManager.GetString("SAED0090", resourceCulture);
            }
        }
        
        public static string SAED0091 {
            get {
                return ResourceManager.GetString("SAED0091", resourceCulture);
            }
        }
        
        public static string SAED0092 {
            get {
                return ResourceManager.GetString("SAED0092", resourceCulture);
            }
        }
        
        public static string SAED0093 {
            get {
                return ResourceManager.GetString("SAED0093", resourceCulture);
            }
        }
        
        public static string SAED0094 {
            get {
                return ResourceManager.GetString("SAED0094", resourceCulture);
            }
        }
        
        public static string SAED0095 {
            get {
                return ResourceManager.GetString("SAED0095", resourceCulture);
            }
        }
        
        public static string SAED0096 {
            get {
                return ResourceManager.GetString("SAED0096", resourceCulture);
            }
        }
        
        public static string SCAG0001 {
            get {
                return ResourceManager.GetString("SCAG0001", resourceCulture);
            }
        }
        
        public static string SCAG0002 {
            get {
                return ResourceManager.GetString("SCAG0002", resourceCulture);
            }
        }
        
        public static string SCAG0003 {
            get {
                return ResourceManager.GetString("SCAG0003", resourceCulture);
            }
        }
        
        public static string SCAG0004 {
            get {
                return ResourceManager.GetString("SCAG0004", resourceCulture);
            }
        }
        
        public static string SCAG0005 {
            get {
                return ResourceManager.GetString("SCAG0005", resourceCulture);
            }
        }
        
        public static string SCAG0006 {
            get {
                return ResourceManager.GetString("SCAG0006", resourceCulture);
            }
        }
        
        public static string SCAG0007 {
            get {
                return ResourceManager.GetString("SCAG0007", resourceCulture);
            }
        }
        
        public static string SCAG0008 {
            get {
                return ResourceManager.GetString("SCAG0008", resourceCulture);
            }
        }
        
        public static string SCAG0009 {
            get {
                return ResourceManager.GetString("SCAG0009", resourceCulture);
            }
        }
        
        public static string SCAG0010 {
            get {
                return ResourceManager.GetString("SCAG0010", resourceCulture);
            }
        }
        
        public static string SCAG0011 {
            get {
                return ResourceManager.GetString("SCAG0011", resourceCulture);
            }
        }
        
        public static string SCAG0012 {
            get {
                return ResourceManager.GetString("SCAG0012", resourceCulture);
            }
        }
        
        public static string SCAG0013 {
            get {
                return ResourceManager.GetString("SCAG0013", resourceCulture);
            }
        }
        
        public static string SCAG0014 {
            get {
                return ResourceManager.GetString("SCAG0014", resourceCulture);
            }
        }
        
        public static string SCAG0015 {
            get {
                return ResourceManager.GetString("SCAG0015", resourceCulture);
            }
        }
        
        public static string SCAG0016 {
            get {
                return ResourceManager.GetString("SCAG0016", resourceCulture);
            }
        }
        
        public static string SCAG0017 {
            get {
                return ResourceManager.GetString("SCAG0017", resourceCulture);
            }
        }
        
        public static string SCAG0018 {
            get {
                return ResourceManager.GetString("SCAG0018", resourceCulture);
            }
        }
        
        public static string SCAG0019 {
            get {
                return ResourceManager.GetString("SCAG0019", resourceCulture);
            }
        }
        
        public static string SCAG0020 {
            get {
                return ResourceManager.GetString("SCAG0020", resourceCulture);
            }
        }
        
        public static string SCAG0021 {
            get {
                return ResourceManager.GetString("SCAG0021", resourceCulture);
            }
        }
        
        public static string SCAG0022 {
            get {
                return ResourceManager.GetString("SCAG0022", resourceCulture);
            }
        }
        
        public static string SCAG0023 {
            get {
                return ResourceManager.GetString("SCAG0023", resourceCulture);
            }
        }
        
        public static string SCAG0024 {
            get {
                return ResourceManager.GetString("SCAG0024", resourceCulture);
            }
        }
        
        public static string SCAG0025 {
            get {
                return ResourceManager.GetString("SCAG0025", resourceCulture);
            }
        }
        
        public static string SCAG0026 {
            get {
                return ResourceManager.GetString("SCAG0026", resourceCulture);
            }
        }
        
        public static string SCAG0027 {
            get {
                return ResourceManager.GetString("SCAG0027", resourceCulture);
            }
        }
        
        public static string SCAG0028 {
            get {
                return ResourceManager.GetString("SCAG0028", resourceCulture);
            }
        }
        
        public static string SCAG0029 {
            get {
                return ResourceManager.GetString("SCAG0029", resourceCulture);
            }
        }
        
        public static string SCAG0030 {
            get {
                return ResourceManager.GetString("SCAG0030", resourceCulture);
            }
        }
        
        public static string SCAG0031 {
            get {
                return ResourceManager.GetString("SCAG0031", resourceCulture);
            }
        }
        
        public static string SCAG0032 {
            get {
                return ResourceManager.GetString("SCAG0032", resourceCulture);
            }
        }
        
        public static string SCAG0033 {
            get {
                return ResourceManager.GetString("SCAG0033", resourceCulture);
            }
        }
        
        public static string SCAG0034 {
            get {
                return ResourceManager.GetString("SCAG0034", resourceCulture);
            }
        }
        
        public static string SCAG0035 {
            get {
                return ResourceManager.GetString("SCAG0035", resourceCulture);
            }
        }
        
        public static string SCAG0036 {
            get {
                return ResourceManager.GetString("SCAG0036", resourceCulture);
            }
        }
        
        public static string SCAG0037 {
            get {
                return ResourceManager.GetString("SCAG0037", resourceCulture);
            }
        }
        
        public static string SCAG0038 {
            get {
                return ResourceManager.GetString("SCAG0038", resourceCulture);
            }
        }
        
        public static string SCAG0039 {
            get {
                return ResourceManager.GetString("SCAG0039", resourceCulture);
            }
        }
        
        public static string SCAG0040 {
            get {
                return ResourceManager.GetString("SCAG0040", resourceCulture);
            }
        }
        
        public static string SCAG0041 {
            get {
                return ResourceManager.GetString("SCAG0041", resourceCulture);
            }
        }
        
        public static string SCAG0042 {
            get {
                return ResourceManager.GetString("SCAG0042", resourceCulture);
            }
        }
        
        public static string SCAG0043 {
            get {
                return ResourceManager.GetString("SCAG0043", resourceCulture);
            }
        }
        
        public static string SCAG0044 {
            get {
                return ResourceManager.GetString("SCAG0044", resourceCulture);
            }
        }
        
        public static string SCAG0045 {
            get {
                return ResourceManager.GetString("SCAG0045", resourceCulture);
            }
        }
        
        public static string SCAG0046 {
            get {
                return ResourceManager.GetString("SCAG0046", resourceCulture);
            }
        }
        
        public static string SCAG0047 {
            get {
                return ResourceManager.GetString("SCAG0047", resourceCulture);
            }
        }
        
        public static string SCAG0048 {
            get {
                return ResourceManager.GetString("SCAG0048", resourceCulture);
            }
        }
        
        public static string SCAG0049 {
            get {
                return ResourceManager.GetString("SCAG0049", resourceCulture);
            }
        }
        
        public static string SCAG0050 {
            get {
                return ResourceManager.GetString("SCAG0050", resourceCulture);
            }
        }
        
        public static string SCAG0051 {
            get {
                return ResourceManager.GetString("SCAG0051", resourceCulture);
            }
        }
        
        public static string SCAG0052 {
            get {
                return ResourceManager.GetString("SCAG0052", resourceCulture);
            }
        }
        
        public static string SCAG0053 {
            get {
                return ResourceManager.GetString("SCAG0053", resourceCulture);
            }
        }
        
        public static string SCAG0054 {
            get {
                return ResourceManager.GetString("SCAG0054", resourceCulture);
            }
        }
        
        public static string SCAG0055 {
            get {
                return ResourceManager.GetString("SCAG0055", resourceCulture);
            }
        }
        
        public static string SCAG0056 {
            get {
                return ResourceManager.GetString("SCAG0056", resourceCulture);
            }
        }
        
        public static string SCAG0057 {
            get {
                return ResourceManager.GetString("SCAG0057", resourceCulture);
            }
        }
        
        public static string SCAG0058 {
            get {
                return ResourceManager.GetString("SCAG0058", resourceCulture);
            }
        }
        
        public static string SCAG0059 {
            get {
                return ResourceManager.GetString("SCAG0059", resourceCulture);
            }
        }
        
        public static string SCAG0060 {
            get {
                return ResourceManager.GetString("SCAG0060", resourceCulture);
            }
        }
        
        public static string SCAG0061 {
            get {
                return ResourceManager.GetString("SCAG0061", resourceCulture);
            }
        }
        
        public static string SCAG0062 {
            get {
                return ResourceManager.GetString("SCAG0062", resourceCulture);
            }
        }
        
        public static string SCAG0063 {
            get {
                return ResourceManager.GetString("SCAG0063", resourceCulture);
            }
        }
        
        public static string SCAG0064 {
            get {
                return ResourceManager.GetString("SCAG0064", resourceCulture);
            }
        }
        
        public static string SCAG0065 {
            get {
                return ResourceManager.GetString("SCAG0065", resourceCulture);
            }
        }
        
        public static string SCAG0066 {
            get {
                return ResourceManager.GetString("SCAG0066", resourceCulture);
            }
        }
        
        public static string SCAG0067 {
            get {
                return ResourceManager.GetString("SCAG0067", resourceCulture);
            }
        }
        
        public static string SCAG0068 {
            get {
                return ResourceManager.GetString("SCAG0068", resourceCulture);
            }
        }
        
        public static string SCAG0069 {
            get {
                return ResourceManager.GetString("SCAG0069", resourceCulture);
            }
        }
        
        public static string SCAG0070 {
            get {
                return ResourceManager.GetString("SCAG0070", resourceCulture);
            }
        }
        
        public static string SCAG0071 {
            get {
                return ResourceManager.GetString("SCAG0071", resourceCulture);
            }
        }
        
        public static string SCAG0072 {
            get {
                return ResourceManager.GetString("SCAG0072", resourceCulture);
            }
        }
        
        public static string SCAG0073 {
            get {
                return ResourceManager.GetString("SCAG0073", resourceCulture);
            }
        }
        
        public static string SCAG0074 {
            get {
                return ResourceManager.GetString("SCAG0074", resourceCulture);
            }
        }
        
        public static string SCAG0075 {
            get {
                return ResourceManager.GetString("SCAG0075", resourceCulture);
            }
        }
        
        public static string SCAG0076 {
            get {
                return ResourceManager.GetString("SCAG0076", resourceCulture);
            }
        }
        
        public static string SCAG0077 {
            get {
                return ResourceManager.GetString("SCAG0077", resourceCulture);
            }
        }
        
        public static string SCAG0078 {
            get {
                return ResourceManager.GetString("SCAG0078", resourceCulture);
            }
        }
        
        public static string SCAG0079 {
            get {
                return ResourceManager.GetString("SCAG0079", resourceCulture);
            }
        }
        
        public static string SCAG0080 {
            get {
                return ResourceManager.GetString("SCAG0080", resourceCulture);
            }
        }
        
        public static string SCAG0081 {
            get {
                return ResourceManager.GetString("SCAG0081", resourceCulture);
            }
        }
        
        public static string SCAG0082 {
            get {
                return ResourceManager.GetString("SCAG0082", resourceCulture);
            }
        }
        
        public static string SCAG0083 {
            get {
                return ResourceManager.GetString("SCAG0083", resourceCulture);
            }
        }
        
        public static string SCAG0084 {
            get {
                return ResourceManager.GetString("SCAG0084", resourceCulture);
            }
        }
        
        public static string SCAG0085 {
            get {
                return ResourceManager.GetString("SCAG0085", resourceCulture);
            }
        }
        
        public static string SCAG0086 {
            get {
                return ResourceManager.GetString("SCAG0086", resourceCulture);
            }
        }
        
        public static string SCAG0087 {
            get {
                return ResourceManager.GetString("SCAG0087", resourceCulture);
            }
        }
        
        public static string SCAG0088 {
            get {
                return ResourceManager.GetString("SCAG0088", resourceCulture);
            }
        }
        
        public static string SCAG0089 {
            get {
                return ResourceManager.GetString("SCAG0089", resourceCulture);
            }
        }
        
        public static string SCAG0090 {
            get {
                return ResourceManager.GetString("SCAG0090", resourceCulture);
            }
        }
        
        public static string SCAG0091 {
            get {
                return ResourceManager.GetString("SCAG0091", resourceCulture);
            }
        }
        
        public static string SCAG0092 {
            get {
                return ResourceManager.GetString("SCAG0092", resourceCulture);
            }
        }
        
        public static string SCAG0093 {
            get {
                return ResourceManager.GetString("SCAG0093", resourceCulture);
            }
        }
        
        public static string SCAG0094 {
            get {
                return ResourceManager.GetString("SCAG0094", resourceCulture);
            }
        }
        
        public static string SCAG0095 {
            get {
                return ResourceManager.GetString("SCAG0095", resourceCulture);
            }
        }
        
        public static string SCAG0096 {
            get {
                return ResourceManager.GetString("SCAG0096", resourceCulture);
            }
        }
        
        public static string SCAG0097 {
            get {
                return ResourceManager.GetString("SCAG0097", resourceCulture);
            }
        }
        
        public static string SCAG0098 {
            get {
                return ResourceManager.GetString("SCAG0098", resourceCulture);
            }
        }
        
        public static string SCAG0099 {
            get {
                return ResourceManager.GetString("SCAG0099", resourceCulture);
            }
        }
        
        public static string SCAG0100 {
            get {
                return ResourceManager.GetString("SCAG0100", resourceCulture);
            }
        }
        
        public static string SCAG0101 {
            get {
                return ResourceManager.GetString("SCAG0101", resourceCulture);
            }
        }
        
        public static string SCAG0102 {
            get {
                return ResourceManager.GetString("SCAG0102", resourceCulture);
            }
        }
        
        public static string SCAG0103 {
            get {
                return ResourceManager.GetString("SCAG0103", resourceCulture);
            }
        }
        
        public static string SCAG0104 {
            get {
                return ResourceManager.GetString("SCAG0104", resourceCulture);
            }
        }
        
        public static string SCAG0105 {
            get {
                return ResourceManager.GetString("SCAG0105", resourceCulture);
            }
        }
        
        public static string SCAG0106 {
            get {
                return ResourceManager.GetString("SCAG0106", resourceCulture);
            }
        }
        
        public static string SCAG0107 {
            get {
                return ResourceManager.GetString("SCAG0107", resourceCulture);
            }
        }
        
        public static string SCAG0108 {
            get {
                return ResourceManager.GetString("SCAG0108", resourceCulture);
            }
        }
        
        public static string SCAG0109 {
            get {
                return ResourceManager.GetString("SCAG0109", resourceCulture);
            }
        }
        
        public static string SCAG0110 {
            get {
                return ResourceManager.GetString("SCAG0110", resourceCulture);
            }
        }
        
        public static string SCAG0111 {
            get {
                return ResourceManager.GetString("SCAG0111", resourceCulture);
            }
        }
        
        public static string SCAG0112 {
            get {
                return ResourceManager.GetString("SCAG0112", resourceCulture);
            }
        }
        
        public static string SCAG0113 {
            get {
                return ResourceManager.GetString("SCAG0113", resourceCulture);
            }
        }
        
        public static string SCAG0114 {
            get {
                return ResourceManager.GetString("SCAG0114", resourceCulture);
            }
        }
        
        public static string SCAG0115 {
            get {
                return ResourceManager.GetString("SCAG0115", resourceCulture);
            }
        }
        
        public static string SCAG0116 {
            get {
                return ResourceManager.GetString("SCAG0116", resourceCulture);
            }
        }
        
        public static string SCAG0117 {
            get {
                return ResourceManager.GetString("SCAG0117", resourceCulture);
            }
        }
        
        public static string SCAG0118 {
            get {
                return ResourceManager.GetString("SCAG0118", resourceCulture);
            }
        }
        
        public static string SCAG0119 {
            get {
                return ResourceManager.GetString("SCAG0119", resourceCulture);
            }
        }
        
        public static string SCAG0120 {
            get {
                return ResourceManager.GetString("SCAG0120", resourceCulture);
            }
        }
        
        public static string SCAG0121 {
            get {
                return ResourceManager.GetString("SCAG0121", resourceCulture);
            }
        }
        
        public static string SCAG0122 {
            get {
                return ResourceManager.GetString("SCAG0122", resourceCulture);
            }
        }
        
        public static string SCAG0123 {
            get {
                return ResourceManager.GetString("SCAG0123", resourceCulture);
            }
        }
        
        public static string SCAG0124 {
            get {
                return ResourceManager.GetString("SCAG0124", resourceCulture);
            }
        }
        
        public static string SCAG0125 {
            get {
                return ResourceManager.GetString("SCAG0125", resourceCulture);
            }
        }
        
        public static string SCAG0126 {
            get {
                return ResourceManager.GetString("SCAG0126", resourceCulture);
            }
        }
        
        public static string SCAG0127 {
            get {
                return ResourceManager.GetString("SCAG0127", resourceCulture);
            }
        }
        
        public static string SCAG0128 {
            get {
                return ResourceManager.GetString("SCAG0128", resourceCulture);
            }
        }
        
        public static string SCAG0129 {
            get {
                return ResourceManager.GetString("SCAG0129", resourceCulture);
            }
        }
        
        public static string SCAG0130 {
            get {
                return ResourceManager.GetString("SCAG0130", resourceCulture);
            }
        }
        
        public static string SCAG0131 {
            get {
                return ResourceManager.GetString("SCAG0131", resourceCulture);
            }
        }
        
        public static string SCAG0132 {
            get {
                return ResourceManager.GetString("SCAG0132", resourceCulture);
            }
        }
        
        public static string SCAG0133 {
            get {
                return ResourceManager.GetString("SCAG0133", resourceCulture);
            }
        }
        
        public static string SCAG0134 {
            get {
                return ResourceManager.GetString("SCAG0134", resourceCulture);
            }
        }
        
        public static string SCAG0135 {
            get {
                return ResourceManager.GetString("SCAG0135", resourceCulture);
            }
        }
        
        public static string SCAG0136 {
            get {
                return ResourceManager.GetString("SCAG0136", resourceCulture);
            }
        }
        
        public static string SCAG0137 {
            get {
                return ResourceManager.GetString("SCAG0137", resourceCulture);
            }
        }
        
        public static string SCAG0138 {
            get {
                return ResourceManager.GetString("SCAG0138", resourceCulture);
            }
        }
        
        public static string SCAG0139 {
            get {
                return ResourceManager.GetString("SCAG0139", resourceCulture);
            }
        }
        
        public static string SCAG0140 {
            get {
                return ResourceManager.GetString("SCAG0140", resourceCulture);
            }
        }
        
        public static string SCAG0141 {
            get {
                return ResourceManager.GetString("SCAG0141", resourceCulture);
            }
        }
        
        public static string SCAG0142 {
            get {
                return ResourceManager.GetString("SCAG0142", resourceCulture);
            }
        }
        
        public static string SCAG0143 {
            get {
                return ResourceManager.GetString("SCAG0143", resourceCulture);
            }
        }
        
        public static string SCAG0144 {
            get {
                return ResourceManager.GetString("SCAG0144", resourceCulture);
            }
        }
        
        public static string SCAG0145 {
            get {
                return ResourceManager.GetString("SCAG0145", resourceCulture);
            }
        }
        
        public static string SCAG0146 {
            get {
                return ResourceManager.GetString("SCAG0146", resourceCulture);
            }
        }
        
        public static string SCAG0147 {
            get {
                return ResourceManager.GetString("SCAG0147", resourceCulture);
            }
        }
        
        public static string SCAG0148 {
            get {
                return ResourceManager.GetString("SCAG0148", resourceCulture);
            }
        }
        
        public static string SCAG0149 {
            get {
                return ResourceManager.GetString("SCAG0149", resourceCulture);
            }
        }
        
        public static string SCAG0150 {
            get {
                return ResourceManager.GetString("SCAG0150", resourceCulture);
            }
        }
        
        public static string SCAG0151 {
            get {
                return ResourceManager.GetString("SCAG0151", resourceCulture);
            }
        }
        
        public static string SCAG0152 {
            get {
                return ResourceManager.GetString("SCAG0152", resourceCulture);
            }
        }
        
        public static string SCAG0153 {
            get {
                return ResourceManager.GetString("SCAG0153", resourceCulture);
            }
        }
        
        public static string SCAG0154 {
            get {
                return ResourceManager.GetString("SCAG0154", resourceCulture);
            }
        }
        
        public static string SCAG0155 {
            get {
                return ResourceManager.GetString("SCAG0155", resourceCulture);
            }
        }
        
        public static string SCAG0156 {
            get {
                return ResourceManager.GetString("SCAG0156", resourceCulture);
            }
        }
        
        public static string SCAG0157 {
            get {
                return ResourceManager.GetString("SCAG0157", resourceCulture);
            }
        }
        
        public static string SCAG0158 {
            get {
                return ResourceManager.GetString("SCAG0158", resourceCulture);
            }
        }
        
        public static string SCAG0159 {
            get {
                return ResourceManager.GetString("SCAG0159", resourceCulture);
            }
        }
        
        public static string SCAG0160 {
            get {
                return ResourceManager.GetString("SCAG0160", resourceCulture);
            }
        }
        
        public static string SCAG0161 {
            get {
                return ResourceManager.GetString("SCAG0161", resourceCulture);
            }
        }
    }
}

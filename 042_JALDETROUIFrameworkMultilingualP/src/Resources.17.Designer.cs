namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string JALDETROMessage_SelectionCompleteTitle {
            get {
                return ResourceManager.GetString("JALDETROMessage_SelectionCompleteTitle", resourceCulture);
            }
        }
        
        public static string LBRM0001 {
            get {
                return ResourceManager.GetString("LBRM0001", resourceCulture);
            }
        }
        
        public static string LBRM0002 {
            get {
                return ResourceManager.GetString("LBRM0002", resourceCulture);
            }
        }
        
        public static string LBRM0003 {
            get {
                return ResourceManager.GetString("LBRM0003", resourceCulture);
            }
        }
        
        public static string LBRM0004 {
            get {
                return ResourceManager.GetString("LBRM0004", resourceCulture);
            }
        }
        
        public static string LBRM0005 {
            get {
                return ResourceManager.GetString("LBRM0005", resourceCulture);
            }
        }
        
        public static string LBRM0006 {
            get {
                return ResourceManager.GetString("LBRM0006", resourceCulture);
            }
        }
        
        public static string LBRM0007 {
            get {
                return ResourceManager.GetString("LBRM0007", resourceCulture);
            }
        }
        
        public static string LBRM0008 {
            get {
                return ResourceManager.GetString("LBRM0008", resourceCulture);
            }
        }
        
        public static string LBRM0009 {
            get {
                return ResourceManager.GetString("LBRM0009", resourceCulture);
            }
        }
        
        public static string LBRM0010 {
            get {
                return ResourceManager.GetString("LBRM0010", resourceCulture);
            }
        }
        
        public static string LBRM0011 {
            get {
                return ResourceManager.GetString("LBRM0011", resourceCulture);
            }
        }
        
        public static string LBRM0012 {
            get {
                return ResourceManager.GetString("LBRM0012", resourceCulture);
            }
        }
        
        public static string LEDG0001 {
            get {
                return ResourceManager.GetString("LEDG0001", resourceCulture);
            }
        }
        
        public static string LEDG0002 {
            get {
                return ResourceManager.GetString("LEDG0002", resourceCulture);
            }
        }
        
        public static string LEDG0003 {
            get {
                return ResourceManager.GetString("LEDG0003", resourceCulture);
            }
        }
        
        public static string LEDG0004 {
            get {
                return ResourceManager.GetString("LEDG0004", resourceCulture);
            }
        }
        
        public static string LEDG0005 {
            get {
                return ResourceManager.GetString("LEDG0005", resourceCulture);
            }
        }
        
        public static string LEDG0006 {
            get {
                return ResourceManager.GetString("LEDG0006", resourceCulture);
            }
        }
        
        public static string LEDG0007 {
            get {
                return ResourceManager.GetString("LEDG0007", resourceCulture);
            }
        }
        
        public static string LEDG0008 {
            get {
                return ResourceManager.GetString("LEDG0008", resourceCulture);
            }
        }
        
        public static string LEDG0009 {
            get {
                return ResourceManager.GetString("LEDG0009", resourceCulture);
            }
        }
        
        public static string LEDG0010 {
            get {
                return ResourceManager.GetString("LEDG0010", resourceCulture);
            }
        }
        
        public static string LEDG0011 {
            get {
                return ResourceManager.GetString("LEDG0011", resourceCulture);
            }
        }
        
        public static string LEDG0012 {
            get {
                return ResourceManager.GetString("LEDG0012", resourceCulture);
            }
        }
        
        public static string LEDG0013 {
            get {
                return ResourceManager.GetString("LEDG0013", resourceCulture);
            }
        }
        
        public static string LEDG0014 {
            get {
                return ResourceManager.GetString("LEDG0014", resourceCulture);
            }
        }
        
        public static string LEDG0015 {
            get {
                return ResourceManager.GetString("LEDG0015", resourceCulture);
            }
        }
        
        public static string LEDG0016 {
            get {
                return ResourceManager.GetString("LEDG0016", resourceCulture);
            }
        }
        
        public static string LEDG0017 {
            get {
                return ResourceManager.GetString("LEDG0017", resourceCulture);
            }
        }
        
        public static string LEDG0018 {
            get {
                return ResourceManager.GetString("LEDG0018", resourceCulture);
            }
        }
        
        public static string LEDG0019 {
            get {
                return ResourceManager.GetString("LEDG0019", resourceCulture);
            }
        }
        
        public static string LEDG0020 {
            get {
                return ResourceManager.GetString("LEDG0020", resourceCulture);
            }
        }
        
        public static string LEDG0021 {
            get {
                return ResourceManager.GetString("LEDG0021", resourceCulture);
            }
        }
        
        public static string LEDG0022 {
            get {
                return ResourceManager.GetString("LEDG0022", resourceCulture);
            }
        }
        
        public static string LEDG0023 {
            get {
                return ResourceManager.GetString("LEDG0023", resourceCulture);
            }
        }
        
        public static string LEDG0026 {
            get {
                return ResourceManager.GetString("LEDG0026", resourceCulture);
            }
        }
        
        public static string LEDG0027 {
            get {
                return ResourceManager.GetString("LEDG0027", resourceCulture);
            }
        }
        
        public static string LEDG0028 {
            get {
                return ResourceManager.GetString("LEDG0028", resourceCulture);
            }
        }
        
        public static string LEDG0030 {
            get {
                return ResourceManager.GetString("LEDG0030", resourceCulture);
            }
        }
        
        public static string LEDG0031 {
            get {
                return ResourceManager.GetString("LEDG0031", resourceCulture);
            }
        }
        
        public static string LEDG0032 {
            get {
                return ResourceManager.GetString("LEDG0032", resourceCulture);
            }
        }
        
        public static string LEDG0033 {
            get {
                return ResourceManager.GetString("LEDG0033", resourceCulture);
            }
        }
        
        public static string LEDG0034 {
            get {
                return ResourceManager.GetString("LEDG0034", resourceCulture);
            }
        }
        
        public static string LEDG0035 {
            get {
                return ResourceManager.GetString("LEDG0035", resourceCulture);
            }
        }
        
        public static string LEDG0036 {
            get {
                return ResourceManager.GetString("LEDG0036", resourceCulture);
            }
        }
        
        public static string LEDG0037 {
            get {
                return ResourceManager.GetString("LEDG0037", resourceCulture);
            }
        }
        
        public static string LEDG0038 {
            get {
                return ResourceManager.GetString("LEDG0038", resourceCulture);
            }
        }
        
        public static string LEDG0039 {
            get {
                return ResourceManager.GetString("LEDG0039", resourceCulture);
            }
        }
        
        public static string LEDG0040 {
            get {
                return ResourceManager.GetString("LEDG0040", resourceCulture);
            }
        }
        
        public static string LEDG0041 {
            get {
                return ResourceManager.GetString("LEDG0041", resourceCulture);
            }
        }
        
        public static string LEDG0042 {
            get {
                return ResourceManager.GetString("LEDG0042", resourceCulture);
            }
        }
        
        public static string LEDG0043 {
            get {
                return ResourceManager.GetString("LEDG0043", resourceCulture);
            }
        }
        
        public static string LEDG0044 {
            get {
                return ResourceManager.GetString("LEDG0044", resourceCulture);
            }
        }
        
        public static string LEDG0045 {
            get {
                return ResourceManager.GetString("LEDG0045", resourceCulture);
            }
        }
        
        public static string LEDG0046 {
            get {
                return ResourceManager.GetString("LEDG0046", resourceCulture);
            }
        }
        
        public static string LEDG0047 {
            get {
                return ResourceManager.GetString("LEDG0047", resourceCulture);
            }
        }
        
        public static string LEDG0048 {
            get {
                return ResourceManager.GetString("LEDG0048", resourceCulture);
            }
        }
        
        public static string LEDG0049 {
            get {
                return ResourceManager.GetString("LEDG0049", resourceCulture);
            }
        }
        
        public static string LEDG0050 {
            get {
                return ResourceManager.GetString("LEDG0050", resourceCulture);
            }
        }
        
        public static string LEDG0051 {
            get {
                return ResourceManager.GetString("LEDG0051", resourceCulture);
            }
        }
        
        public static string LEDG0052 {
            get {
                return ResourceManager.GetString("LEDG0052", resourceCulture);
            }
        }
        
        public static string LEDG0053 {
            get {
                return ResourceManager.GetString("LEDG0053", resourceCulture);
            }
        }
        
        public static string LEDG0054 {
            get {
                return ResourceManager.GetString("LEDG0054", resourceCulture);
            }
        }
        
        public static string LEDG0055 {
            get {
                return ResourceManager.GetString("LEDG0055", resourceCulture);
            }
        }
        
        public static string LEDG0056 {
            get {
                return ResourceManager.GetString("LEDG0056", resourceCulture);
            }
        }
        
        public static string LEDG0057 {
            get {
                return ResourceManager.GetString("LEDG0057", resourceCulture);
            }
        }
        
        public static string LEDG0058 {
            get {
                return ResourceManager.GetString("LEDG0058", resourceCulture);
            }
        }
        
        public static string LEDG4001 {
            get {
                return ResourceManager.GetString("LEDG4001", resourceCulture);
            }
        }
        
        public static string LEDG4002 {
            get {
                return ResourceManager.GetString("LEDG4002", resourceCulture);
            }
        }
        
        public static string LEDG4003 {
            get {
                return ResourceManager.GetString("LEDG4003", resourceCulture);
            }
        }
        
        public static string LEDG4004 {
            get {
                return ResourceManager.GetString("LEDG4004", resourceCulture);
            }
        }
        
        public static string LEDG4005 {
            get {
                return ResourceManager.GetString("LEDG4005", resourceCulture);
            }
        }
        
        public static string LEDG4006 {
            get {
                return ResourceManager.GetString("LEDG4006", resourceCulture);
            }
        }
        
        public static string LEDG4007 {
            get {
                return ResourceManager.GetString("LEDG4007", resourceCulture);
            }
        }
        
        public static string MKST0001 {
            get {
                return ResourceManager.GetString("MKST0001", resourceCulture);
            }
        }
        
        public static string MKST0002 {
            get {
                return ResourceManager.GetString("MKST0002", resourceCulture);
            }
        }
        
        public static string MKST0003 {
            get {
                return ResourceManager.GetString("MKST0003", resourceCulture);
            }
        }
        
        public static string MKST0004 {
            get {
                return ResourceManager.GetString("MKST0004", resourceCulture);
            }
        }
        
        public static string MKST0005 {
            get {
                return ResourceManager.GetString("MKST0005", resourceCulture);
            }
        }
        
        public static string MKST0006 {
            get {
                return ResourceManager.GetString("MKST0006", resourceCulture);
            }
        }
        
        public static string MKST0007 {
            get {
                return ResourceManager.GetString("MKST0007", resourceCulture);
            }
        }
        
        public static string MKST0008 {
            get {
                return ResourceManager.GetString("MKST0008", resourceCulture);
            }
        }
        
        public static string MKST0009 {
            get {
                return ResourceManager.GetString("MKST0009", resourceCulture);
            }
        }
        
        public static string MKST0010 {
            get {
                return ResourceManager.GetString("MKST0010", resourceCulture);
            }
        }
        
        public static string MKST0011 {
            get {
                return ResourceManager.GetString("MKST0011", resourceCulture);
            }
        }
        
        public static string MKST0012 {
            get {
                return ResourceManager.GetString("MKST0012", resourceCulture);
            }
        }
        
        public static string MKST0013 {
            get {
                return ResourceManager.GetString("MKST0013", resourceCulture);
            }
        }
        
        public static string MKST0014 {
            get {
                return ResourceManager.GetString("MKST0014", resourceCulture);
            }
        }
        
        public static string MKST0015 {
            get {
                return ResourceManager.GetString("MKST0015", resourceCulture);
            }
        }
        
        public static string MKST0016 {
            get {
                return ResourceManager.GetString("MKST0016", resourceCulture);
            }
        }
        
        public static string MKST0017 {
            get {
                return ResourceManager.GetString("MKST0017", resourceCulture);
            }
        }
        
        public static string MKST0018 {
            get {
                return ResourceManager.GetString("MKST0018", resourceCulture);
            }
        }
        
        public static string MKST0019 {
            get {
                return ResourceManager.GetString("MKST0019", resourceCulture);
            }
        }
        
        public static string MKST0020 {
            get {
                return ResourceManager.GetString("MKST0020", resourceCulture);
            }
        }
        
        public static string MKST0021 {
            get {
                return ResourceManager.GetString("MKST0021", resourceCulture);
            }
        }
        
        public static string MKST0022 {
            get {
                return ResourceManager.GetString("MKST0022", resourceCulture);
            }
        }
        
        public static string MKST0023 {
            get {
                return ResourceManager.GetString("MKST0023", resourceCulture);
            }
        }
        
        public static string MKST0024 {
            get {
                return ResourceManager.GetString("MKST0024", resourceCulture);
            }
        }
        
        public static string MKST0025 {
            get {
                return ResourceManager.GetString("MKST0025", resourceCulture);
            }
        }
        
        public static string MKST0026 {
            get {
                return ResourceManager.GetString("MKST0026", resourceCulture);
            }
        }
        
        public static string MKST0027 {
            get {
                return ResourceManager.GetString("MKST0027", resourceCulture);
            }
        }
        
        public static string MKST0028 {
            get {
                return ResourceManager.GetString("MKST0028", resourceCulture);
            }
        }
        
        public static string MKST0029 {
            get {
                return ResourceManager.GetString("MKST0029", resourceCulture);
            }
        }
        
        public static string MKST0030 {
            get {
                return ResourceManager.GetString("MKST0030", resourceCulture);
            }
        }
        
        public static string MKST0031 {
            get {
                return ResourceManager.GetString("MKST0031", resourceCulture);
            }
        }
        
        public static string MKST0032 {
            get {
                return ResourceManager.GetString("MKST0032", resourceCulture);
            }
        }
        
        public static string MKST0033 {
            get {
                return ResourceManager.GetString("MKST0033", resourceCulture);
            }
        }
        
        public static string MKST0034 {
            get {
                return ResourceManager.GetString("MKST0034", resourceCulture);
            }
        }
        
        public static string MKST0035 {
            get {
                return ResourceManager.GetString("MKST0035", resourceCulture);
            }
        }
        
        public static string MKST0036 {
            get {
                return ResourceManager.GetString("MKST0036", resourceCulture);
            }
        }
        
        public static string MKST0037 {
            get {
                return ResourceManager.GetString("MKST0037", resourceCulture);
            }
        }
        
        public static string MKST0038 {
            get {
                return ResourceManager.GetString("MKST0038", resourceCulture);
            }
        }
        
        public static string MKST0039 {
            get {
                return ResourceManager.GetString("MKST0039", resourceCulture);
            }
        }
        
        public static string MKST0040 {
            get {
                return ResourceManager.GetString("MKST0040", resourceCulture);
            }
        }
        
        public static string MKST0041 {
            get {
                return ResourceManager.GetString("MKST0041", resourceCulture);
            }
        }
        
        public static string MKST0042 {
            get {
                return ResourceManager.GetString("MKST0042", resourceCulture);
            }
        }
        
        public static string MKST0043 {
            get {
                return ResourceManager.GetString("MKST0043", resourceCulture);
            }
        }
        
        public static string MKST0044 {
            get {
                return ResourceManager.GetString("MKST0044", resourceCulture);
            }
        }
        
        public static string MKST0045 {
            get {
                return ResourceManager.GetString("MKST0045", resourceCulture);
            }
        }
        
        public static string MKST0046 {
            get {
                return ResourceManager.GetString("MKST0046", resourceCulture);
            }
        }
        
        public static string MKST0047 {
            get {
                return ResourceManager.GetString("MKST0047", resourceCulture);
            }
        }
        
        public static string MKST0048 {
            get {
                return ResourceManager.GetString("MKST0048", resourceCulture);
            }
        }
        
        public static string MKST0049 {
            get {
                return ResourceManager.GetString("MKST0049", resourceCulture);
            }
        }
        
        public static string MKST0050 {
            get {
                return ResourceManager.GetString("MKST0050", resourceCulture);
            }
        }
        
        public static string MKST0051 {
            get {
                return ResourceManager.GetString("MKST0051", resourceCulture);
            }
        }
        
        public static string MKST0052 {
            get {
                return ResourceManager.GetString("MKST0052", resourceCulture);
            }
        }
        
        public static string MKST0053 {
            get {
                return ResourceManager.GetString("MKST0053", resourceCulture);
            }
        }
        
        public static string MKST0054 {
            get {
                return ResourceManager.GetString("MKST0054", resourceCulture);
            }
        }
        
        public static string MKST0055 {
            get {
                return ResourceManager.GetString("MKST0055", resourceCulture);
            }
        }
        
        public static string MKST0056 {
            get {
                return ResourceManager.GetString("MKST0056", resourceCulture);
            }
        }
        
        public static string MKST0057 {
            get {
                return ResourceManager.GetString("MKST0057", resourceCulture);
            }
        }
        
        public static string MKST0058 {
            get {
                return ResourceManager.GetString("MKST0058", resourceCulture);
            }
        }
        
        public static string MKST0059 {
            get {
                return ResourceManager.GetString("MKST0059", resourceCulture);
            }
        }
        
        public static string MKST0060 {
            get {
                return ResourceManager.GetString("MKST0060", resourceCulture);
            }
        }
        
        public static string MKST0061 {
            get {
                return ResourceManager.GetString("MKST0061", resourceCulture);
            }
        }
        
        public static string MKST0062 {
            get {
                return ResourceManager.GetString("MKST0062", resourceCulture);
            }
        }
        
        public static string MKST0063 {
            get {
                return ResourceManager.GetString("MKST0063", resourceCulture);
            }
        }
        
        public static string MKST0064 {
            get {
                return ResourceManager.GetString("MKST0064", resourceCulture);
            }
        }
        
        public static string MKST0065 {
            get {
                return ResourceManager.GetString("MKST0065", resourceCulture);
            }
        }
        
        public static string MKST0066 {
            get {
                return ResourceManager.GetString("MKST0066", resourceCulture);
            }
        }
        
        public static string MKST0067 {
            get {
                return ResourceManager.GetString("MKST0067", resourceCulture);
            }
        }
        
        public static string MKST0068 {
            get {
                return ResourceManager.GetString("MKST0068", resourceCulture);
            }
        }
        
        public static string MKST0069 {
            get {
                return ResourceManager.GetString("MKST0069", resourceCulture);
            }
        }
        
        public static string MKST0070 {
            get {
                return ResourceManager.GetString("MKST0070", resourceCulture);
            }
        }
        
        public static string MKST0071 {
            get {
                return ResourceManager.GetString("MKST0071", resourceCulture);
            }
        }
        
        public static string MKST0072 {
            get {
                return ResourceManager.GetString("MKST0072", resourceCulture);
            }
        }
        
        public static string MKST0073 {
            get {
                return ResourceManager.GetString("MKST0073", resourceCulture);
            }
        }
        
        public static string MKST0074 {
            get {
                return ResourceManager.GetString("MKST0074", resourceCulture);
            }
        }
        
        public static string MKST0075 {
            get {
                return ResourceManager.GetString("MKST0075", resourceCulture);
            }
        }
        
        public static string MKST0076 {
            get {
                return ResourceManager.GetString("MKST0076", resourceCulture);
            }
        }
        
        public static string MKST0077 {
            get {
                return ResourceManager.GetString("MKST0077", resourceCulture);
            }
        }
        
        public static string MKST0078 {
            get {
                return ResourceManager.GetString("MKST0078", resourceCulture);
            }
        }
        
        public static string MKST0079 {
            get {
                return ResourceManager.GetString("MKST0079", resourceCulture);
            }
        }
        
        public static string MKST0080 {
            get {
                return ResourceManager.GetString("MKST0080", resourceCulture);
            }
        }
        
        public static string MKST0081 {
            get {
                return ResourceManager.GetString("MKST0081", resourceCulture);
            }
        }
        
        public static string MKST0082 {
            get {
                return ResourceManager.GetString("MKST0082", resourceCulture);
            }
        }
        
        public static string MKST0083 {
            get {
                return ResourceManager.GetString("MKST0083", resourceCulture);
            }
        }
        
        public static string MKST0084 {
            get {
                return ResourceManager.GetString("MKST0084", resourceCulture);
            }
        }
        
        public static string MKST0085 {
            get {
                return ResourceManager.GetString("MKST0085", resourceCulture);
            }
        }
        
        public static string MKST0086 {
            get {
                return ResourceManager.GetString("MKST0086", resourceCulture);
            }
        }
        
        public static string MKST0087 {
            get {
                return ResourceManager.GetString("MKST0087", resourceCulture);
            }
        }
        
        public static string MKST0088 {
            get {
                return ResourceManager.GetString("MKST0088", resourceCulture);
            }
        }
        
        public static string MKST0089 {
            get {
                return ResourceManager.GetString("MKST0089", resourceCulture);
            }
        }
        
        public static string MKST0090 {
            get {
                return ResourceManager.GetString("MKST0090", resourceCulture);
            }
        }
        
        public static string MKST0091 {
            get {
                return ResourceManager.GetString("MKST0091", resourceCulture);
            }
        }
        
        public static string MKST0092 {
            get {
                return ResourceManager.GetString("MKST0092", resourceCulture);
            }
        }
        
        public static string MKST0093 {
            get {
                return ResourceManager.GetString("MKST0093", resourceCulture);
            }
        }
        
        public static string MKST0094 {
            get {
                return ResourceManager.GetString("MKST0094", resourceCulture);
            }
        }
        
        public static string MKST0095 {
            get {
                return ResourceManager.GetString("MKST0095", resourceCulture);
            }
        }
        
        public static string MKST0096 {
            get {
                return ResourceManager.GetString("MKST0096", resourceCulture);
            }
        }
        
        public static string MKST0097 {
            get {
                return ResourceManager.GetString("MKST0097", resourceCulture);
            }
        }
        
        public static string MKST0098 {
            get {
                return ResourceManager.GetString("MKST0098", resourceCulture);
            }
        }
        
        public static string MKST0099 {
            get {
                return ResourceManager.GetString("MKST0099", resourceCulture);
            }
        }
        
        public static string MKST0100 {
            get {
                return ResourceManager.GetString("MKST0100", resourceCulture);
            }
        }
        
        public static string MKST0101 {
            get {
                return ResourceManager.GetString("MKST0101", resourceCulture);
            }
        }
        
        public static string MKST0102 {
            get {
                return ResourceManager.GetString("MKST0102", resourceCulture);
            }
        }
        
        public static string MKST0103 {
            get {
                return ResourceManager.GetString("MKST0103", resourceCulture);
            }
        }
        
        public static string MKST0104 {
            get {
                return ResourceManager.GetString("MKST0104", resourceCulture);
            }
        }
        
        public static string MKST0105 {
            get {
                return ResourceManager.GetString("MKST0105", resourceCulture);
            }
        }
        
        public static string MKST0106 {
            get {
                return ResourceManager.GetString("MKST0106", resourceCulture);
            }
        }
        
        public static string MKST0107 {
            get {
                return ResourceManager.GetString("MKST0107", resourceCulture);
            }
        }
        
        public static string MKST0108 {
            get {
                return ResourceManager.GetString("MKST0108", resourceCulture);
            }
        }
        
        public static string MKST0109 {
            get {
                return ResourceManager.GetString("MKST0109", resourceCulture);
            }
        }
        
        public static string MKST0110 {
            get {
                return ResourceManager.GetString("MKST0110", resourceCulture);
            }
        }
        
        public static string MKST0111 {
            get {
                return ResourceManager.GetString("MKST0111", resourceCulture);
            }
        }
        
        public static string MKST0112 {
            get {
                return ResourceManager.GetString("MKST0112", resourceCulture);
            }
        }
        
        public static string MKST0113 {
            get {
                return ResourceManager.GetString("MKST0113", resourceCulture);
            }
        }
        
        public static string MKST0114 {
            get {
                return ResourceManager.GetString("MKST0114", resourceCulture);
            }
        }
        
        public static string MKST0115 {
            get {
                return ResourceManager.GetString("MKST0115", resourceCulture);
            }
        }
        
        public static string MKST0116 {
            get {
                return ResourceManager.GetString("MKST0116", resourceCulture);
            }
        }
        
        public static string MKST0117 {
            get {
                return ResourceManager.GetString("MKST0117", resourceCulture);
            }
        }
        
        public static string MKST0118 {
            get {
                return ResourceManager.GetString("MKST0118", resourceCulture);
            }
        }
        
        public static string MKST0119 {
            get {
                return ResourceManager.GetString("MKST0119", resourceCulture);
            }
        }
        
        public static string MKST0120 {
            get {
                return ResourceManager.GetString("MKST0120", resourceCulture);
            }
        }
        
        public static string MKST0121 {
            get {
                return ResourceManager.GetString("MKST0121", resourceCulture);
            }
        }
        
        public static string MKST0122 {
            get {
                return ResourceManager.GetString("MKST0122", resourceCulture);
            }
        }
        
        public static string MKST0123 {
            get {
                return ResourceManager.GetString("MKST0123", resourceCulture);
            }
        }
        
        public static string MKST0125 {
            get {
                return ResourceManager.GetString("MKST0125", resourceCulture);
            }
        }
        
        public static string MKST0126 {
            get {
                return ResourceManager.GetString("MKST0126", resourceCulture);
            }
        }
        
        public static string MKST0127 {
            get {
                return ResourceManager.GetString("MKST0127", resourceCulture);
            }
        }
        
        public static string MKST0128 {
            get {
                return ResourceManager.GetString("MKST0128", resourceCulture);
            }
        }
        
        public static string MKST0129 {
            get {
                return ResourceManager.GetString("MKST0129", resourceCulture);
            }
        }
        
        public static string MKST0130 {
            get {
                return ResourceManager.GetString("MKST0130", resourceCulture);
            }
        }
        
        public static string MKST0131 {
            get {
                return ResourceManager.GetString("MKST0131", resourceCulture);
            }
        }
        
        public static string MKST0132 {
            get {
                return ResourceManager.GetString("MKST0132", resourceCulture);
            }
        }
        
        public static string MKST0133 {
            get {
                return ResourceManager.GetString("MKST0133", resourceCulture);
            }
        }
        
        public static string MKST0134 {
            get {
                return ResourceManager.GetString("MKST0134", resourceCulture);
            }
        }
        
        public static string MKST0135 {
            get {
                return ResourceManager.GetString("MKST0135", resourceCulture);
            }
        }
        
        public static string MKST0137 {
            get {
                return ResourceManager.GetString("MKST0137", resourceCulture);
            }
        }
        
        public static string MKST0139 {
            get {
                return ResourceManager.GetString("MKST0139", resourceCulture);
            }
        }
        
        public static string MKST0140 {
            get {
                return ResourceManager.GetString("MKST0140", resourceCulture);
            }
        }
        
        public static string MKST0141 {
            get {
                return ResourceManager.GetString("MKST0141", resourceCulture);
            }
        }
        
        public static string MKST0142 {
            get {
                return ResourceManager.GetString("MKST0142", resourceCulture);
            }
        }
        
        public static string MKST0143 {
            get {
                return ResourceManager.GetString("MKST0143", resourceCulture);
            }
        }
        
        public static string MKST0144 {
            get {
                return ResourceManager.GetString("MKST0144", resourceCulture);
            }
        }
        
        public static string MKST0145 {
            get {
                return ResourceManager.GetString("MKST0145", resourceCulture);
            }
        }
        
        public static string MKST0146 {
            get {
                return ResourceManager.GetString("MKST0146", resourceCulture);
            }
        }
        
        public static string MKST0147 {
            get {
                return ResourceManager.GetString("MKST0147", resourceCulture);
            }
        }
        
        public static string MKST0148 {
            get {
                return ResourceManager.GetString("MKST0148", resourceCulture);
            }
        }
        
        public static string MKST0149 {
            get {
                return ResourceManager.GetString("MKST0149", resourceCulture);
            }
        }
        
        public static string MKST0150 {
            get {
                return ResourceManager.GetString("MKST0150", resourceCulture);
            }
        }
        
        public static string MKST0151 {
            get {
                return ResourceManager.GetString("MKST0151", resourceCulture);
            }
        }
        
        public static string MKST0152 {
            get {
                return ResourceManager.GetString("MKST0152", resourceCulture);
            }
        }
        
        public static string MKST0153 {
            get {
                return ResourceManager.GetString("MKST0153", resourceCulture);
            }
        }
        
        public static string MKST0154 {
            get {
                return ResourceManager.GetString("MKST0154", resourceCulture);
            }
        }
        
        public static string MKST0155 {
            get {
                return ResourceManager.GetString("MKST0155", resourceCulture);
            }
        }
        
        public static string MKST0156 {
            get {
                return ResourceManager.GetString("MKST0156", resourceCulture);
            }
        }
        
        public static string MKST0157 {
            get {
                return ResourceManager.GetString("MKST0157", resourceCulture);
            }
        }
        
        public static string MKST0158 {
            get {
                return ResourceManager.GetString("MKST0158", resourceCulture);
            }
        }
        
        public static string MKST0159 {
            get {
                return ResourceManager.GetString("MKST0159", resourceCulture);
            }
        }
        
        public static string MKST0160 {
            get {
                return ResourceManager.GetString("MKST0160", resourceCulture);
            }
        }
        
        public static string MKST0161 {
            get {
                return ResourceManager.GetString("MKST0161", resourceCulture);
            }
        }
        
        public static string MKST0162 {
            get {
                return ResourceManager.GetString("MKST0162", resourceCulture);
            }
        }
        
        public static string MKST0163 {
            get {
                return ResourceManager.GetString("MKST0163", resourceCulture);
            }
        }
        
        public static string MKST0164 {
            get {
                return ResourceManager.GetString("MKST0164", resourceCulture);
            }
        }
        
        public static string MKST0165 {
            get {
                return ResourceManager.GetString("MKST0165", resourceCulture);
            }
        }
        
        public static string MKST0166 {
            get {
                return ResourceManager.GetString("MKST0166", resourceCulture);
            }
        }
        
        public static string MKST0167 {
            get {
                return ResourceManager.GetString("MKST0167", resourceCulture);
            }
        }
        
        public static string MKST0168 {
            get {
                return ResourceManager.GetString("MKST0168", resourceCulture);
            }
        }
        
        public static string MKST0169 {
            get {
                return ResourceManager.GetString("MKST0169", resourceCulture);
            }
        }
        
        public static string MKST0170 {
            get {
                return ResourceManager.GetString("MKST0170", resourceCulture);
            }
        }
        
        public static string MKST0171 {
            get {
                return ResourceManager.GetString("MKST0171", resourceCulture);
            }
        }
        
        public static string MKST0172 {
            get {
                return ResourceManager.GetString("MKST0172", resourceCulture);
            }
        }
        
        public static string MKST0173 {
            get {
                return ResourceManager.GetString("MKST0173", resourceCulture);
            }
        }
        
        public static string MKST0174 {
            get {
                return ResourceManager.GetString("MKST0174", resourceCulture);
            }
        }
        
        public static string MKST0175 {
            get {
                return ResourceManager.GetString("MKST0175", resourceCulture);
            }
        }
        
        public static string MKST0176 {
            get {
                return ResourceManager.GetString("MKST0176", resourceCulture);
            }
        }
        
        public static string MKST0177 {
            get {
                return ResourceManager.GetString("MKST0177", resourceCulture);
            }
        }
        
        public static string MKST0178 {
            get {
                return ResourceManager.GetString("MKST0178", resourceCulture);
            }
        }
        
        public static string MKST0179 {
            get {
                return ResourceManager.GetString("MKST0179", resourceCulture);
            }
        }
        
        public static string MKST0180 {
            get {
                return ResourceManager.GetString("MKST0180", resourceCulture);
            }
        }
        
        public static string MKST0181 {
            get {
                return ResourceManager.GetString("MKST0181", resourceCulture);
            }
        }
        
        public static string MKST0182 {
            get {
                return ResourceManager.GetString("MKST0182", resourceCulture);
            }
        }
        
        public static string MKST0183 {
            get {
                return ResourceManager.GetString("MKST0183", resourceCulture);
            }
        }
        
        public static string MKST0184 {
            get {
                return ResourceManager.GetString("MKST0184", resourceCulture);
            }
        }
        
        public static string MKST0185 {
            get {
                return ResourceManager.GetString("MKST0185", resourceCulture);
            }
        }
        
        public static string MKST0186 {
            get {
                return ResourceManager.GetString("MKST0186", resourceCulture);
            }
        }
        
        public static string MKST0187 {
            get {
                return ResourceManager.GetString("MKST0187", resourceCulture);
            }
        }
        
        public static string MKST0188 {
            get {
                return ResourceManager.GetString("MKST0188", resourceCulture);
            }
        }
        
        public static string MKST0189 {
            get {
                return ResourceManager.GetString("MKST0189", resourceCulture);
            }
        }
        
        public static string MKST0190 {
            get {
                return ResourceManager.GetString("MKST0190", resourceCulture);
            }
        }
        
        public static string MKST0191 {
            get {
                return ResourceManager.GetString("MKST0191", resourceCulture);
            }
        }
        
        public static string MKST0192 {
            get {
                return ResourceManager.GetString("MKST0192", resourceCulture);
            }
        }
    }
}

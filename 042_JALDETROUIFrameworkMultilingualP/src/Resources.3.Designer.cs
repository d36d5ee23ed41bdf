namespace JALDETRO.UIFramework.Multilingual.Properties {
    /// <summary>
    ///   多語系資源強類型類別。
    /// </summary>
    public partial class Resources {
        
        public static string BCCM0173 {
            get {
                return ResourceManager.GetString("BCCM0173", resourceCulture);
            }
        }
        
        public static string BCCM0174 {
            get {
                return ResourceManager.GetString("BCCM0174", resourceCulture);
            }
        }
        
        public static string BCCM0175 {
            get {
                return ResourceManager.GetString("BCCM0175", resourceCulture);
            }
        }
        
        public static string BCCM0176 {
            get {
                return ResourceManager.GetString("BCCM0176", resourceCulture);
            }
        }
        
        public static string BCCM0177 {
            get {
                return ResourceManager.GetString("BCCM0177", resourceCulture);
            }
        }
        
        public static string BCCM0178 {
            get {
                return ResourceManager.GetString("BCCM0178", resourceCulture);
            }
        }
        
        public static string BCCM0179 {
            get {
                return ResourceManager.GetString("BCCM0179", resourceCulture);
            }
        }
        
        public static string BCCM0180 {
            get {
                return ResourceManager.GetString("BCCM0180", resourceCulture);
            }
        }
        
        public static string BCCM0181 {
            get {
                return ResourceManager.GetString("BCCM0181", resourceCulture);
            }
        }
        
        public static string BCCM0182 {
            get {
                return ResourceManager.GetString("BCCM0182", resourceCulture);
            }
        }
        
        public static string BCCM0183 {
            get {
                return ResourceManager.GetString("BCCM0183", resourceCulture);
            }
        }
        
        public static string BCCM0184 {
            get {
                return ResourceManager.GetString("BCCM0184", resourceCulture);
            }
        }
        
        public static string BCCM0185 {
            get {
                return ResourceManager.GetString("BCCM0185", resourceCulture);
            }
        }
        
        public static string BCER4001 {
            get {
                return ResourceManager.GetString("BCER4001", resourceCulture);
            }
        }
        
        public static string BCER4002 {
            get {
                return ResourceManager.GetString("BCER4002", resourceCulture);
            }
        }
        
        public static string BCER4003 {
            get {
                return ResourceManager.GetString("BCER4003", resourceCulture);
            }
        }
        
        public static string BCER4004 {
            get {
                return ResourceManager.GetString("BCER4004", resourceCulture);
            }
        }
        
        public static string BCER4005 {
            get {
                return ResourceManager.GetString("BCER4005", resourceCulture);
            }
        }
        
        public static string BCER4006 {
            get {
                return ResourceManager.GetString("BCER4006", resourceCulture);
            }
        }
        
        public static string BCER4007 {
            get {
                return ResourceManager.GetString("BCER4007", resourceCulture);
            }
        }
        
        public static string BCER4008 {
            get {
                return ResourceManager.GetString("BCER4008", resourceCulture);
            }
        }
        
        public static string BCER4009 {
            get {
                return ResourceManager.GetString("BCER4009", resourceCulture);
            }
        }
        
        public static string BCER4010 {
            get {
                return ResourceManager.GetString("BCER4010", resourceCulture);
            }
        }
        
        public static string BCER4011 {
            get {
                return ResourceManager.GetString("BCER4011", resourceCulture);
            }
        }
        
        public static string BCER4012 {
            get {
                return ResourceManager.GetString("BCER4012", resourceCulture);
            }
        }
        
        public static string BCER4013 {
            get {
                return ResourceManager.GetString("BCER4013", resourceCulture);
            }
        }
        
        public static string BCER4014 {
            get {
                return ResourceManager.GetString("BCER4014", resourceCulture);
            }
        }
        
        public static string BCER4015 {
            get {
                return ResourceManager.GetString("BCER4015", resourceCulture);
            }
        }
        
        public static string BCER4016 {
            get {
                return ResourceManager.GetString("BCER4016", resourceCulture);
            }
        }
        
        public static string BCER4017 {
            get {
                return ResourceManager.GetString("BCER4017", resourceCulture);
            }
        }
        
        public static string BCER4018 {
            get {
                return ResourceManager.GetString("BCER4018", resourceCulture);
            }
        }
        
        public static string BCER4019 {
            get {
                return ResourceManager.GetString("BCER4019", resourceCulture);
            }
        }
        
        public static string BCER4020 {
            get {
                return ResourceManager.GetString("BCER4020", resourceCulture);
            }
        }
        
        public static string BCER4021 {
            get {
                return ResourceManager.GetString("BCER4021", resourceCulture);
            }
        }
        
        public static string BCER4022 {
            get {
                return ResourceManager.GetString("BCER4022", resourceCulture);
            }
        }
        
        public static string BCER4023 {
            get {
                return ResourceManager.GetString("BCER4023", resourceCulture);
            }
        }
        
        public static string BCER4024 {
            get {
                return ResourceManager.GetString("BCER4024", resourceCulture);
            }
        }
        
        public static string BCER4025 {
            get {
                return ResourceManager.GetString("BCER4025", resourceCulture);
            }
        }
        
        public static string BCER4026 {
            get {
                return ResourceManager.GetString("BCER4026", resourceCulture);
            }
        }
        
        public static string BCER4027 {
            get {
                return ResourceManager.GetString("BCER4027", resourceCulture);
            }
        }
        
        public static string BCER4028 {
            get {
                return ResourceManager.GetString("BCER4028", resourceCulture);
            }
        }
        
        public static string BCER4029 {
            get {
                return ResourceManager.GetString("BCER4029", resourceCulture);
            }
        }
        
        public static string BCER4030 {
            get {
                return ResourceManager.GetString("BCER4030", resourceCulture);
            }
        }
        
        public static string BCER4031 {
            get {
                return ResourceManager.GetString("BCER4031", resourceCulture);
            }
        }
        
        public static string BCER4032 {
            get {
                return ResourceManager.GetString("BCER4032", resourceCulture);
            }
        }
        
        public static string BCER4033 {
            get {
                return ResourceManager.GetString("BCER4033", resourceCulture);
            }
        }
        
        public static string BCER4034 {
            get {
                return ResourceManager.GetString("BCER4034", resourceCulture);
            }
        }
        
        public static string BCER4035 {
            get {
                return ResourceManager.GetString("BCER4035", resourceCulture);
            }
        }
        
        public static string BCER4036 {
            get {
                return ResourceManager.GetString("BCER4036", resourceCulture);
            }
        }
        
        public static string BCER4037 {
            get {
                return ResourceManager.GetString("BCER4037", resourceCulture);
            }
        }
        
        public static string BCER4038 {
            get {
                return ResourceManager.GetString("BCER4038", resourceCulture);
            }
        }
        
        public static string BCER4039 {
            get {
                return ResourceManager.GetString("BCER4039", resourceCulture);
            }
        }
        
        public static string BCER4040 {
            get {
                return ResourceManager.GetString("BCER4040", resourceCulture);
            }
        }
        
        public static string BCER4041 {
            get {
                return ResourceManager.GetString("BCER4041", resourceCulture);
            }
        }
        
        public static string BCER4042 {
            get {
                return ResourceManager.GetString("BCER4042", resourceCulture);
            }
        }
        
        public static string BCER4043 {
            get {
                return ResourceManager.GetString("BCER4043", resourceCulture);
            }
        }
        
        public static string BCER4044 {
            get {
                return ResourceManager.GetString("BCER4044", resourceCulture);
            }
        }
        
        public static string BCER4045 {
            get {
                return ResourceManager.GetString("BCER4045", resourceCulture);
            }
        }
        
        public static string BCER4046 {
            get {
                return ResourceManager.GetString("BCER4046", resourceCulture);
            }
        }
        
        public static string BCRQ0001 {
            get {
                return ResourceManager.GetString("BCRQ0001", resourceCulture);
            }
        }
        
        public static string BCRQ0002 {
            get {
                return ResourceManager.GetString("BCRQ0002", resourceCulture);
            }
        }
        
        public static string BCRQ0003 {
            get {
                return ResourceManager.GetString("BCRQ0003", resourceCulture);
            }
        }
        
        public static string BCRQ0004 {
            get {
                return ResourceManager.GetString("BCRQ0004", resourceCulture);
            }
        }
        
        public static string BCRQ0005 {
            get {
                return ResourceManager.GetString("BCRQ0005", resourceCulture);
            }
        }
        
        public static string BCRQ0006 {
            get {
                return ResourceManager.GetString("BCRQ0006", resourceCulture);
            }
        }
        
        public static string BCRQ0007 {
            get {
                return ResourceManager.GetString("BCRQ0007", resourceCulture);
            }
        }
        
        public static string BCRQ0008 {
            get {
                return ResourceManager.GetString("BCRQ0008", resourceCulture);
            }
        }
        
        public static string BCRQ0009 {
            get {
                return ResourceManager.GetString("BCRQ0009", resourceCulture);
            }
        }
        
        public static string BCRQ0010 {
            get {
                return ResourceManager.GetString("BCRQ0010", resourceCulture);
            }
        }
        
        public static string BCRQ0011 {
            get {
                return ResourceManager.GetString("BCRQ0011", resourceCulture);
            }
        }
        
        public static string BCRQ0012 {
            get {
                return ResourceManager.GetString("BCRQ0012", resourceCulture);
            }
        }
        
        public static string BCRQ0013 {
            get {
                return ResourceManager.GetString("BCRQ0013", resourceCulture);
            }
        }
        
        public static string BCRQ0014 {
            get {
                return ResourceManager.GetString("BCRQ0014", resourceCulture);
            }
        }
        
        public static string BCRQ0015 {
            get {
                return ResourceManager.GetString("BCRQ0015", resourceCulture);
            }
        }
        
        public static string BCRQ0016 {
            get {
                return ResourceManager.GetString("BCRQ0016", resourceCulture);
            }
        }
        
        public static string BCRQ0017 {
            get {
                return ResourceManager.GetString("BCRQ0017", resourceCulture);
            }
        }
        
        public static string BCRQ0018 {
            get {
                return ResourceManager.GetString("BCRQ0018", resourceCulture);
            }
        }
        
        public static string BCRQ0019 {
            get {
                return ResourceManager.GetString("BCRQ0019", resourceCulture);
            }
        }
        
        public static string BCRQ0020 {
            get {
                return ResourceManager.GetString("BCRQ0020", resourceCulture);
            }
        }
        
        public static string BCRQ0021 {
            get {
                return ResourceManager.GetString("BCRQ0021", resourceCulture);
            }
        }
        
        public static string BCRQ0022 {
            get {
                return ResourceManager.GetString("BCRQ0022", resourceCulture);
            }
        }
        
        public static string BCRQ0023 {
            get {
                return ResourceManager.GetString("BCRQ0023", resourceCulture);
            }
        }
        
        public static string BCRQ0024 {
            get {
                return ResourceManager.GetString("BCRQ0024", resourceCulture);
            }
        }
        
        public static string BCRQ0025 {
            get {
                return ResourceManager.GetString("BCRQ0025", resourceCulture);
            }
        }
        
        public static string BCRQ0026 {
            get {
                return ResourceManager.GetString("BCRQ0026", resourceCulture);
            }
        }
        
        public static string BCRQ0027 {
            get {
                return ResourceManager.GetString("BCRQ0027", resourceCulture);
            }
        }
        
        public static string BCRQ0028 {
            get {
                return ResourceManager.GetString("BCRQ0028", resourceCulture);
            }
        }
        
        public static string BCRQ0029 {
            get {
                return ResourceManager.GetString("BCRQ0029", resourceCulture);
            }
        }
        
        public static string BCRQ0030 {
            get {
                return ResourceManager.GetString("BCRQ0030", resourceCulture);
            }
        }
        
        public static string BCRQ0031 {
            get {
                return ResourceManager.GetString("BCRQ0031", resourceCulture);
            }
        }
        
        public static string BCRQ0032 {
            get {
                return ResourceManager.GetString("BCRQ0032", resourceCulture);
            }
        }
        
        public static string BCRQ0033 {
            get {
                return ResourceManager.GetString("BCRQ0033", resourceCulture);
            }
        }
        
        public static string BCRQ0034 {
            get {
                return ResourceManager.GetString("BCRQ0034", resourceCulture);
            }
        }
        
        public static string BCRQ0035 {
            get {
                return ResourceManager.GetString("BCRQ0035", resourceCulture);
            }
        }
        
        public static string BCRQ0036 {
            get {
                return ResourceManager.GetString("BCRQ0036", resourceCulture);
            }
        }
        
        public static string BCRQ0037 {
            get {
                return ResourceManager.GetString("BCRQ0037", resourceCulture);
            }
        }
        
        public static string BCRQ0038 {
            get {
                return ResourceManager.GetString("BCRQ0038", resourceCulture);
            }
        }
        
        public static string BCRQ0039 {
            get {
                return ResourceManager.GetString("BCRQ0039", resourceCulture);
            }
        }
        
        public static string BCRQ0040 {
            get {
                return ResourceManager.GetString("BCRQ0040", resourceCulture);
            }
        }
        
        public static string BCRQ0041 {
            get {
                return ResourceManager.GetString("BCRQ0041", resourceCulture);
            }
        }
        
        public static string BCRQ0042 {
            get {
                return ResourceManager.GetString("BCRQ0042", resourceCulture);
            }
        }
        
        public static string BCRQ0043 {
            get {
                return ResourceManager.GetString("BCRQ0043", resourceCulture);
            }
        }
        
        public static string BCRQ0044 {
            get {
                return ResourceManager.GetString("BCRQ0044", resourceCulture);
            }
        }
        
        public static string BCRQ0045 {
            get {
                return ResourceManager.GetString("BCRQ0045", resourceCulture);
            }
        }
        
        public static string BCRQ0046 {
            get {
                return ResourceManager.GetString("BCRQ0046", resourceCulture);
            }
        }
        
        public static string BCRQ0047 {
            get {
                return ResourceManager.GetString("BCRQ0047", resourceCulture);
            }
        }
        
        public static string BCRQ0048 {
            get {
                return ResourceManager.GetString("BCRQ0048", resourceCulture);
            }
        }
        
        public static string BCRQ0049 {
            get {
                return ResourceManager.GetString("BCRQ0049", resourceCulture);
            }
        }
        
        public static string BCRQ0050 {
            get {
                return ResourceManager.GetString("BCRQ0050", resourceCulture);
            }
        }
        
        public static string BCRQ0051 {
            get {
                return ResourceManager.GetString("BCRQ0051", resourceCulture);
            }
        }
        
        public static string BCRQ0052 {
            get {
                return ResourceManager.GetString("BCRQ0052", resourceCulture);
            }
        }
        
        public static string BCRQ0053 {
            get {
                return ResourceManager.GetString("BCRQ0053", resourceCulture);
            }
        }
        
        public static string BCRQ0054 {
            get {
                return ResourceManager.GetString("BCRQ0054", resourceCulture);
            }
        }
        
        public static string BCRQ0055 {
            get {
                return ResourceManager.GetString("BCRQ0055", resourceCulture);
            }
        }
        
        public static string BCRQ0056 {
            get {
                return ResourceManager.GetString("BCRQ0056", resourceCulture);
            }
        }
        
        public static string BCRQ0057 {
            get {
                return ResourceManager.GetString("BCRQ0057", resourceCulture);
            }
        }
        
        public static string BCRQ0058 {
            get {
                return ResourceManager.GetString("BCRQ0058", resourceCulture);
            }
        }
        
        public static string BCRQ0059 {
            get {
                return ResourceManager.GetString("BCRQ0059", resourceCulture);
            }
        }
        
        public static string BCRQ0060 {
            get {
                return ResourceManager.GetString("BCRQ0060", resourceCulture);
            }
        }
        
        public static string BCRQ0061 {
            get {
                return ResourceManager.GetString("BCRQ0061", resourceCulture);
            }
        }
        
        public static string BCRQ0062 {
            get {
                return ResourceManager.GetString("BCRQ0062", resourceCulture);
            }
        }
        
        public static string BCRQ0063 {
            get {
                return ResourceManager.GetString("BCRQ0063", resourceCulture);
            }
        }
        
        public static string BCRQ0064 {
            get {
                return ResourceManager.GetString("BCRQ0064", resourceCulture);
            }
        }
        
        public static string BCRQ0065 {
            get {
                return ResourceManager.GetString("BCRQ0065", resourceCulture);
            }
        }
        
        public static string BCRQ0066 {
            get {
                return ResourceManager.GetString("BCRQ0066", resourceCulture);
            }
        }
        
        public static string BCRQ0067 {
            get {
                return ResourceManager.GetString("BCRQ0067", resourceCulture);
            }
        }
        
        public static string BCRQ0068 {
            get {
                return ResourceManager.GetString("BCRQ0068", resourceCulture);
            }
        }
        
        public static string BCRQ0069 {
            get {
                return ResourceManager.GetString("BCRQ0069", resourceCulture);
            }
        }
        
        public static string BCRQ0070 {
            get {
                return ResourceManager.GetString("BCRQ0070", resourceCulture);
            }
        }
        
        public static string BCRQ0071 {
            get {
                return ResourceManager.GetString("BCRQ0071", resourceCulture);
            }
        }
        
        public static string BCRQ0072 {
            get {
                return ResourceManager.GetString("BCRQ0072", resourceCulture);
            }
        }
        
        public static string BCRQ0073 {
            get {
                return ResourceManager.GetString("BCRQ0073", resourceCulture);
            }
        }
        
        public static string BCRQ0074 {
            get {
                return ResourceManager.GetString("BCRQ0074", resourceCulture);
            }
        }
        
        public static string BCRQ0075 {
            get {
                return ResourceManager.GetString("BCRQ0075", resourceCulture);
            }
        }
        
        public static string BCRQ0076 {
            get {
                return ResourceManager.GetString("BCRQ0076", resourceCulture);
            }
        }
        
        public static string BCRQ0077 {
            get {
                return ResourceManager.GetString("BCRQ0077", resourceCulture);
            }
        }
        
        public static string BCRQ0078 {
            get {
                return ResourceManager.GetString("BCRQ0078", resourceCulture);
            }
        }
        
        public static string BCRQ0079 {
            get {
                return ResourceManager.GetString("BCRQ0079", resourceCulture);
            }
        }
        
        public static string BCRQ0080 {
            get {
                return ResourceManager.GetString("BCRQ0080", resourceCulture);
            }
        }
        
        public static string BCRQ0081 {
            get {
                return ResourceManager.GetString("BCRQ0081", resourceCulture);
            }
        }
        
        public static string BCRQ0082 {
            get {
                return ResourceManager.GetString("BCRQ0082", resourceCulture);
            }
        }
        
        public static string BCRQ0083 {
            get {
                return ResourceManager.GetString("BCRQ0083", resourceCulture);
            }
        }
        
        public static string BCRQ0084 {
            get {
                return ResourceManager.GetString("BCRQ0084", resourceCulture);
            }
        }
        
        public static string BCRQ0085 {
            get {
                return ResourceManager.GetString("BCRQ0085", resourceCulture);
            }
        }
        
        public static string BCRQ0086 {
            get {
                return ResourceManager.GetString("BCRQ0086", resourceCulture);
            }
        }
        
        public static string BCRQ0087 {
            get {
                return ResourceManager.GetString("BCRQ0087", resourceCulture);
            }
        }
        
        public static string BCRQ0088 {
            get {
                return ResourceManager.GetString("BCRQ0088", resourceCulture);
            }
        }
        
        public static string BCRQ0089 {
            get {
                return ResourceManager.GetString("BCRQ0089", resourceCulture);
            }
        }
        
        public static string BCRQ0090 {
            get {
                return ResourceManager.GetString("BCRQ0090", resourceCulture);
            }
        }
        
        public static string BCRQ0091 {
            get {
                return ResourceManager.GetString("BCRQ0091", resourceCulture);
            }
        }
        
        public static string BCRQ0092 {
            get {
                return ResourceManager.GetString("BCRQ0092", resourceCulture);
            }
        }
        
        public static string BCRQ0093 {
            get {
                return ResourceManager.GetString("BCRQ0093", resourceCulture);
            }
        }
        
        public static string BCRQ0094 {
            get {
                return ResourceManager.GetString("BCRQ0094", resourceCulture);
            }
        }
        
        public static string BCRQ0095 {
            get {
                return ResourceManager.GetString("BCRQ0095", resourceCulture);
            }
        }
        
        public static string BCRQ0096 {
            get {
                return ResourceManager.GetString("BCRQ0096", resourceCulture);
            }
        }
        
        public static string BCRQ0097 {
            get {
                return ResourceManager.GetString("BCRQ0097", resourceCulture);
            }
        }
        
        public static string BCRQ0098 {
            get {
                return ResourceManager.GetString("BCRQ0098", resourceCulture);
            }
        }
        
        public static string BCRQ0099 {
            get {
                return ResourceManager.GetString("BCRQ0099", resourceCulture);
            }
        }
        
        public static string BCRQ0100 {
            get {
                return ResourceManager.GetString("BCRQ0100", resourceCulture);
            }
        }
        
        public static string BCRQ0101 {
            get {
                return ResourceManager.GetString("BCRQ0101", resourceCulture);
            }
        }
        
        public static string BCRQ0102 {
            get {
                return ResourceManager.GetString("BCRQ0102", resourceCulture);
            }
        }
        
        public static string BCRQ0103 {
            get {
                return ResourceManager.GetString("BCRQ0103", resourceCulture);
            }
        }
        
        public static string BCRQ0104 {
            get {
                return ResourceManager.GetString("BCRQ0104", resourceCulture);
            }
        }
        
        public static string BCRQ0105 {
            get {
                return ResourceManager.GetString("BCRQ0105", resourceCulture);
            }
        }
        
        public static string BCRQ0106 {
            get {
                return ResourceManager.GetString("BCRQ0106", resourceCulture);
            }
        }
        
        public static string BCRQ0107 {
            get {
                return ResourceManager.GetString("BCRQ0107", resourceCulture);
            }
        }
        
        public static string BCRQ0108 {
            get {
                return ResourceManager.GetString("BCRQ0108", resourceCulture);
            }
        }
        
        public static string BCRQ0109 {
            get {
                return ResourceManager.GetString("BCRQ0109", resourceCulture);
            }
        }
        
        public static string BCRQ0110 {
            get {
                return ResourceManager.GetString("BCRQ0110", resourceCulture);
            }
        }
        
        public static string BCRQ0111 {
            get {
                return ResourceManager.GetString("BCRQ0111", resourceCulture);
            }
        }
        
        public static string BCRQ0112 {
            get {
                return ResourceManager.GetString("BCRQ0112", resourceCulture);
            }
        }
        
        public static string BCRQ0113 {
            get {
                return ResourceManager.GetString("BCRQ0113", resourceCulture);
            }
        }
        
        public static string BCRQ0114 {
            get {
                return ResourceManager.GetString("BCRQ0114", resourceCulture);
            }
        }
        
        public static string BCRQ0115 {
            get {
                return ResourceManager.GetString("BCRQ0115", resourceCulture);
            }
        }
        
        public static string BCRQ0116 {
            get {
                return ResourceManager.GetString("BCRQ0116", resourceCulture);
            }
        }
        
        public static string BCRQ0117 {
            get {
                return ResourceManager.GetString("BCRQ0117", resourceCulture);
            }
        }
        
        public static string BCRQ0118 {
            get {
                return ResourceManager.GetString("BCRQ0118", resourceCulture);
            }
        }
        
        public static string BCRQ0119 {
            get {
                return ResourceManager.GetString("BCRQ0119", resourceCulture);
            }
        }
        
        public static string BCRQ0120 {
            get {
                return ResourceManager.GetString("BCRQ0120", resourceCulture);
            }
        }
        
        public static string BCRQ0121 {
            get {
                return ResourceManager.GetString("BCRQ0121", resourceCulture);
            }
        }
        
        public static string BCRQ0122 {
            get {
                return ResourceManager.GetString("BCRQ0122", resourceCulture);
            }
        }
        
        public static string BCRQ0123 {
            get {
                return ResourceManager.GetString("BCRQ0123", resourceCulture);
            }
        }
        
        public static string BCRQ0124 {
            get {
                return ResourceManager.GetString("BCRQ0124", resourceCulture);
            }
        }
        
        public static string BCRQ0125 {
            get {
                return ResourceManager.GetString("BCRQ0125", resourceCulture);
            }
        }
        
        public static string BCRQ0126 {
            get {
                return ResourceManager.GetString("BCRQ0126", resourceCulture);
            }
        }
        
        public static string BCRQ0127 {
            get {
                return ResourceManager.GetString("BCRQ0127", resourceCulture);
            }
        }
        
        public static string BCRQ0128 {
            get {
                return ResourceManager.GetString("BCRQ0128", resourceCulture);
            }
        }
        
        public static string BCRQ0129 {
            get {
                return ResourceManager.GetString("BCRQ0129", resourceCulture);
            }
        }
        
        public static string BCRQ0130 {
            get {
                return ResourceManager.GetString("BCRQ0130", resourceCulture);
            }
        }
        
        public static string BCRQ0131 {
            get {
                return ResourceManager.GetString("BCRQ0131", resourceCulture);
            }
        }
        
        public static string BCRQ0132 {
            get {
                return ResourceManager.GetString("BCRQ0132", resourceCulture);
            }
        }
        
        public static string BCRQ0133 {
            get {
                return ResourceManager.GetString("BCRQ0133", resourceCulture);
            }
        }
        
        public static string BCRQ0134 {
            get {
                return ResourceManager.GetString("BCRQ0134", resourceCulture);
            }
        }
        
        public static string BCRQ0135 {
            get {
                return ResourceManager.GetString("BCRQ0135", resourceCulture);
            }
        }
        
        public static string BCRQ0136 {
            get {
                return ResourceManager.GetString("BCRQ0136", resourceCulture);
            }
        }
        
        public static string BCRQ0137 {
            get {
                return ResourceManager.GetString("BCRQ0137", resourceCulture);
            }
        }
        
        public static string BCRQ0138 {
            get {
                return ResourceManager.GetString("BCRQ0138", resourceCulture);
            }
        }
        
        public static string BCRQ0139 {
            get {
                return ResourceManager.GetString("BCRQ0139", resourceCulture);
            }
        }
        
        public static string BCRQ0140 {
            get {
                return ResourceManager.GetString("BCRQ0140", resourceCulture);
            }
        }
        
        public static string BCRQ0141 {
            get {
                return ResourceManager.GetString("BCRQ0141", resourceCulture);
            }
        }
        
        public static string BCRQ0142 {
            get {
                return ResourceManager.GetString("BCRQ0142", resourceCulture);
            }
        }
        
        public static string BCRQ0143 {
            get {
                return ResourceManager.GetString("BCRQ0143", resourceCulture);
            }
        }
        
        public static string BCRQ0144 {
            get {
                return ResourceManager.GetString("BCRQ0144", resourceCulture);
            }
        }
        
        public static string BCRQ0145 {
            get {
                return ResourceManager.GetString("BCRQ0145", resourceCulture);
            }
        }
        
        public static string BCRQ0146 {
            get {
                return ResourceManager.GetString("BCRQ0146", resourceCulture);
            }
        }
        
        public static string BCRQ0147 {
            get {
                return ResourceManager.GetString("BCRQ0147", resourceCulture);
            }
        }
        
        public static string BCRQ0148 {
            get {
                return ResourceManager.GetString("BCRQ0148", resourceCulture);
            }
        }
        
        public static string BCRQ0149 {
            get {
                return ResourceManager.GetString("BCRQ0149", resourceCulture);
            }
        }
        
        public static string BCRQ0150 {
            get {
                return ResourceManager.GetString("BCRQ0150", resourceCulture);
            }
        }
        
        public static string BCRQ0151 {
            get {
                return ResourceManager.GetString("BCRQ0151", resourceCulture);
            }
        }
        
        public static string BCRQ0152 {
            get {
                return ResourceManager.GetString("BCRQ0152", resourceCulture);
            }
        }
        
        public static string BCRQ0153 {
            get {
                return ResourceManager.GetString("BCRQ0153", resourceCulture);
            }
        }
        
        public static string BCRQ0154 {
            get {
                return ResourceManager.GetString("BCRQ0154", resourceCulture);
            }
        }
        
        public static string BCRQ0155 {
            get {
                return ResourceManager.GetString("BCRQ0155", resourceCulture);
            }
        }
        
        public static string BCRQ0156 {
            get {
                return ResourceManager.GetString("BCRQ0156", resourceCulture);
            }
        }
        
        public static string BCRQ0157 {
            get {
                return ResourceManager.GetString("BCRQ0157", resourceCulture);
            }
        }
        
        public static string BCRQ0158 {
            get {
                return ResourceManager.GetString("BCRQ0158", resourceCulture);
            }
        }
        
        public static string BCRQ0159 {
            get {
                return ResourceManager.GetString("BCRQ0159", resourceCulture);
            }
        }
        
        public static string BCRQ0160 {
            get {
                return ResourceManager.GetString("BCRQ0160", resourceCulture);
            }
        }
        
        public static string BCRQ0161 {
            get {
                return ResourceManager.GetString("BCRQ0161", resourceCulture);
            }
        }
        
        public static string BCRQ0162 {
            get {
                return ResourceManager.GetString("BCRQ0162", resourceCulture);
            }
        }
        
        public static string BCRQ0163 {
            get {
                return ResourceManager.GetString("BCRQ0163", resourceCulture);
            }
        }
        
        public static string BCRQ0164 {
            get {
                return ResourceManager.GetString("BCRQ0164", resourceCulture);
            }
        }
        
        public static string BCRQ0165 {
            get {
                return ResourceManager.GetString("BCRQ0165", resourceCulture);
            }
        }
        
        public static string BCRQ0166 {
            get {
                return ResourceManager.GetString("BCRQ0166", resourceCulture);
            }
        }
        
        public static string BCRQ0167 {
            get {
                return ResourceManager.GetString("BCRQ0167", resourceCulture);
            }
        }
        
        public static string BCRQ0168 {
            get {
                return ResourceManager.GetString("BCRQ0168", resourceCulture);
            }
        }
        
        public static string BCRQ0169 {
            get {
                return ResourceManager.GetString("BCRQ0169", resourceCulture);
            }
        }
        
        public static string BCRQ0170 {
            get {
                return ResourceManager.GetString("BCRQ0170", resourceCulture);
            }
        }
        
        public static string BCRQ0171 {
            get {
                return ResourceManager.GetString("BCRQ0171", resourceCulture);
            }
        }
        
        public static string BCRQ0172 {
            get {
                return ResourceManager.GetString("BCRQ0172", resourceCulture);
            }
        }
        
        public static string BCRQ0173 {
            get {
                return ResourceManager.GetString("BCRQ0173", resourceCulture);
            }
        }
        
        public static string BCRQ0174 {
            get {
                return ResourceManager.GetString("BCRQ0174", resourceCulture);
            }
        }
        
        public static string BCRQ0175 {
            get {
                return ResourceManager.GetString("BCRQ0175", resourceCulture);
            }
        }
        
        public static string BCRQ0176 {
            get {
                return ResourceManager.GetString("BCRQ0176", resourceCulture);
            }
        }
        
        public static string BCRQ0177 {
            get {
                return ResourceManager.GetString("BCRQ0177", resourceCulture);
            }
        }
        
        public static string BCRQ0178 {
            get {
                return ResourceManager.GetString("BCRQ0178", resourceCulture);
            }
        }
        
        public static string BCRQ0179 {
            get {
                return ResourceManager.GetString("BCRQ0179", resourceCulture);
            }
        }
        
        public static string BCRQ0180 {
            get {
                return ResourceManager.GetString("BCRQ0180", resourceCulture);
            }
        }
        
        public static string BCRQ0181 {
            get {
                return ResourceManager.GetString("BCRQ0181", resourceCulture);
            }
        }
        
        public static string BCRQ0182 {
            get {
                return ResourceManager.GetString("BCRQ0182", resourceCulture);
            }
        }
        
        public static string BCRQ0183 {
            get {
                return ResourceManager.GetString("BCRQ0183", resourceCulture);
            }
        }
        
        public static string BCRQ0184 {
            get {
                return ResourceManager.GetString("BCRQ0184", resourceCulture);
            }
        }
        
        public static string BCRQ0185 {
            get {
                return ResourceManager.GetString("BCRQ0185", resourceCulture);
            }
        }
        
        public static string BCRQ0186 {
            get {
                return ResourceManager.GetString("BCRQ0186", resourceCulture);
            }
        }
        
        public static string BCRQ0187 {
            get {
                return ResourceManager.GetString("BCRQ0187", resourceCulture);
            }
        }
        
        public static string BCRQ0188 {
            get {
                return ResourceManager.GetString("BCRQ0188", resourceCulture);
            }
        }
        
        public static string BCRQ0189 {
            get {
                return ResourceManager.GetString("BCRQ0189", resourceCulture);
            }
        }
        
        public static string BCRQ0190 {
            get {
                return ResourceManager.GetString("BCRQ0190", resourceCulture);
            }
        }
        
        public static string BCRQ0191 {
            get {
                return ResourceManager.GetString("BCRQ0191", resourceCulture);
            }
        }
        
        public static string BCRQ0192 {
            get {
                return ResourceManager.GetString("BCRQ0192", resourceCulture);
            }
        }
        
        public static string BCRQ0193 {
            get {
                return ResourceManager.GetString("BCRQ0193", resourceCulture);
            }
        }
    }
}

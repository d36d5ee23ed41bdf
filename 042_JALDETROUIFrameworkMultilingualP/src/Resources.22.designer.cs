namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string REPO0173 {
            get {
                return ResourceManager.GetString("REPO0173", resourceCulture);
            }
        }
        
        public static string REPO0174 {
            get {
                return ResourceManager.GetString("REPO0174", resourceCulture);
            }
        }
        
        public static string REPO0175 {
            get {
                return ResourceManager.GetString("REPO0175", resourceCulture);
            }
        }
        
        public static string REPO0176 {
            get {
                return ResourceManager.GetString("REPO0176", resourceCulture);
            }
        }
        
        public static string REPO0177 {
            get {
                return ResourceManager.GetString("REPO0177", resourceCulture);
            }
        }
        
        public static string REPO0178 {
            get {
                return ResourceManager.GetString("REPO0178", resourceCulture);
            }
        }
        
        public static string REPO0179 {
            get {
                return ResourceManager.GetString("REPO0179", resourceCulture);
            }
        }
        
        public static string REPO0180 {
            get {
                return ResourceManager.GetString("REPO0180", resourceCulture);
            }
        }
        
        public static string REPO0181 {
            get {
                return ResourceManager.GetString("REPO0181", resourceCulture);
            }
        }
        
        public static string REPO0182 {
            get {
                return ResourceManager.GetString("REPO0182", resourceCulture);
            }
        }
        
        public static string REPO0183 {
            get {
                return ResourceManager.GetString("REPO0183", resourceCulture);
            }
        }
        
        public static string REPO0184 {
            get {
                return ResourceManager.GetString("REPO0184", resourceCulture);
            }
        }
        
        public static string REPO0185 {
            get {
                return ResourceManager.GetString("REPO0185", resourceCulture);
            }
        }
        
        public static string REPO0186 {
            get {
                return ResourceManager.GetString("REPO0186", resourceCulture);
            }
        }
        
        public static string REPO0187 {
            get {
                return ResourceManager.GetString("REPO0187", resourceCulture);
            }
        }
        
        public static string REPO0188 {
            get {
                return ResourceManager.GetString("REPO0188", resourceCulture);
            }
        }
        
        public static string REPO0189 {
            get {
                return ResourceManager.GetString("REPO0189", resourceCulture);
            }
        }
        
        public static string REPO0190 {
            get {
                return ResourceManager.GetString("REPO0190", resourceCulture);
            }
        }
        
        public static string REPO0191 {
            get {
                return ResourceManager.GetString("REPO0191", resourceCulture);
            }
        }
        
        public static string REPO0192 {
            get {
                return ResourceManager.GetString("REPO0192", resourceCulture);
            }
        }
        
        public static string REPO0193 {
            get {
                return ResourceManager.GetString("REPO0193", resourceCulture);
            }
        }
        
        public static string REPO0194 {
            get {
                return ResourceManager.GetString("REPO0194", resourceCulture);
            }
        }
        
        public static string REPO0195 {
            get {
                return ResourceManager.GetString("REPO0195", resourceCulture);
            }
        }
        
        public static string REPO0196 {
            get {
                return ResourceManager.GetString("REPO0196", resourceCulture);
            }
        }
        
        public static string REPO0197 {
            get {
                return ResourceManager.GetString("REPO0197", resourceCulture);
            }
        }
        
        public static string REPO0198 {
            get {
                return ResourceManager.GetString("REPO0198", resourceCulture);
            }
        }
        
        public static string REPO0199 {
            get {
                return ResourceManager.GetString("REPO0199", resourceCulture);
            }
        }
        
        public static string REPO0200 {
            get {
                return ResourceManager.GetString("REPO0200", resourceCulture);
            }
        }
        
        public static string REPO0201 {
            get {
                return ResourceManager.GetString("REPO0201", resourceCulture);
            }
        }
        
        public static string REPO0202 {
            get {
                return ResourceManager.GetString("REPO0202", resourceCulture);
            }
        }
        
        public static string REPO0203 {
            get {
                return ResourceManager.GetString("REPO0203", resourceCulture);
            }
        }
        
        public static string REPO0204 {
            get {
                return ResourceManager.GetString("REPO0204", resourceCulture);
            }
        }
        
        public static string REPO0205 {
            get {
                return ResourceManager.GetString("REPO0205", resourceCulture);
            }
        }
        
        public static string REPO0206 {
            get {
                return ResourceManager.GetString("REPO0206", resourceCulture);
            }
        }
        
        public static string REPO0207 {
            get {
                return ResourceManager.GetString("REPO0207", resourceCulture);
            }
        }
        
        public static string REPO0208 {
            get {
                return ResourceManager.GetString("REPO0208", resourceCulture);
            }
        }
        
        public static string REPO0209 {
            get {
                return ResourceManager.GetString("REPO0209", resourceCulture);
            }
        }
        
        public static string REPO0210 {
            get {
                return ResourceManager.GetString("REPO0210", resourceCulture);
            }
        }
        
        public static string REPO0211 {
            get {
                return ResourceManager.GetString("REPO0211", resourceCulture);
            }
        }
        
        public static string RFPN0001 {
            get {
                return ResourceManager.GetString("RFPN0001", resourceCulture);
            }
        }
        
        public static string RFPN0002 {
            get {
                return ResourceManager.GetString("RFPN0002", resourceCulture);
            }
        }
        
        public static string RFPN0003 {
            get {
                return ResourceManager.GetString("RFPN0003", resourceCulture);
            }
        }

		public static string RFPN0004 {
			get {
				return ResourceManager.GetString("RFPN0004", resourceCulture);
			}
		}
        
        public static string RFPN0005 {
            get {
                return ResourceManager.GetString("RFPN0005", resourceCulture);
            }
        }
        
        public static string RFPN0006 {
            get {
                return ResourceManager.GetString("RFPN0006", resourceCulture);
            }
        }
        
        public static string RFPN0007 {
            get {
                return ResourceManager.GetString("RFPN0007", resourceCulture);
            }
        }
        
        public static string RFPN0008 {
            get {
                return ResourceManager.GetString("RFPN0008", resourceCulture);
            }
        }
        
        public static string RFPN0009 {
            get {
                return ResourceManager.GetString("RFPN0009", resourceCulture);
            }
        }
        
        public static string RFPN0010 {
            get {
                return ResourceManager.GetString("RFPN0010", resourceCulture);
            }
        }
        
        public static string RFPN0011 {
            get {
                return ResourceManager.GetString("RFPN0011", resourceCulture);
            }
        }
        
        public static string RFPN0012 {
            get {
                return ResourceManager.GetString("RFPN0012", resourceCulture);
            }
        }
        
        public static string RFRP0001 {
            get {
                return ResourceManager.GetString("RFRP0001", resourceCulture);
            }
        }
        
        public static string RFRP0002 {
            get {
                return ResourceManager.GetString("RFRP0002", resourceCulture);
            }
        }
        
        public static string RFRP0003 {
            get {
                return ResourceManager.GetString("RFRP0003", resourceCulture);
            }
        }
        
        public static string RFRP0004 {
            get {
                return ResourceManager.GetString("RFRP0004", resourceCulture);
            }
        }
        
        public static string RFRP0005 {
            get {
                return ResourceManager.GetString("RFRP0005", resourceCulture);
            }
        }
        
        public static string RFRP0006 {
            get {
                return ResourceManager.GetString("RFRP0006", resourceCulture);
            }
        }
        
        public static string RFRP0007 {
            get {
                return ResourceManager.GetString("RFRP0007", resourceCulture);
            }
        }
        
        public static string RFRP0008 {
            get {
                return ResourceManager.GetString("RFRP0008", resourceCulture);
            }
        }
        
        public static string RFRP0009 {
            get {
                return ResourceManager.GetString("RFRP0009", resourceCulture);
            }
        }
        
        public static string RFRP0010 {
            get {
                return ResourceManager.GetString("RFRP0010", resourceCulture);
            }
        }
        
        public static string RFRP0011 {
            get {
                return ResourceManager.GetString("RFRP0011", resourceCulture);
            }
        }
        
        public static string RFRP0012 {
            get {
                return ResourceManager.GetString("RFRP0012", resourceCulture);
            }
        }
        
        public static string RFRP0013 {
            get {
                return ResourceManager.GetString("RFRP0013", resourceCulture);
            }
        }
        
        public static string RFRP0014 {
            get {
                return ResourceManager.GetString("RFRP0014", resourceCulture);
            }
        }
        
        public static string RFRP0015 {
            get {
                return ResourceManager.GetString("RFRP0015", resourceCulture);
            }
        }
        
        public static string RFRP0016 {
            get {
                return ResourceManager.GetString("RFRP0016", resourceCulture);
            }
        }
        
        public static string RFRP0017 {
            get {
                return ResourceManager.GetString("RFRP0017", resourceCulture);
            }
        }
        
        public static string RFRP0018 {
            get {
                return ResourceManager.GetString("RFRP0018", resourceCulture);
            }
        }
        
        public static string RFRP0019 {
            get {
                return ResourceManager.GetString("RFRP0019", resourceCulture);
            }
        }
        
        public static string RFRP0020 {
            get {
                return ResourceManager.GetString("RFRP0020", resourceCulture);
            }
        }
        
        public static string RFRP0021 {
            get {
                return ResourceManager.GetString("RFRP0021", resourceCulture);
            }
        }
        
        public static string RGST0001 {
            get {
                return ResourceManager.GetString("RGST0001", resourceCulture);
            }
        }
        
        public static string RGST0002 {
            get {
                return ResourceManager.GetString("RGST0002", resourceCulture);
            }
        }
        
        public static string RGST0003 {
            get {
                return ResourceManager.GetString("RGST0003", resourceCulture);
            }
        }
        
        public static string RGST0004 {
            get {
                return ResourceManager.GetString("RGST0004", resourceCulture);
            }
        }
        
        public static string RGST0005 {
            get {
                return ResourceManager.GetString("RGST0005", resourceCulture);
            }
        }
        
        public static string RGTR0077 {
            get {
                return ResourceManager.GetString("RGTR0077", resourceCulture);
            }
        }
        
        public static string RGTS0001 {
            get {
                return ResourceManager.GetString("RGTS0001", resourceCulture);
            }
        }
        
        public static string RGTS0002 {
            get {
                return ResourceManager.GetString("RGTS0002", resourceCulture);
            }
        }
        
        public static string RGTS0003 {
            get {
                return ResourceManager.GetString("RGTS0003", resourceCulture);
            }
        }
        
        public static string RGTS0004 {
            get {
                return ResourceManager.GetString("RGTS0004", resourceCulture);
            }
        }
        
        public static string RGTS0005 {
            get {
                return ResourceManager.GetString("RGTS0005", resourceCulture);
            }
        }
        
        public static string RGTS0006 {
            get {
                return ResourceManager.GetString("RGTS0006", resourceCulture);
            }
        }
        
        public static string RGTS0007 {
            get {
                return ResourceManager.GetString("RGTS0007", resourceCulture);
            }
        }
        
        public static string RGTS0008 {
            get {
                return ResourceManager.GetString("RGTS0008", resourceCulture);
            }
        }
        
        public static string RGTS0009 {
            get {
                return ResourceManager.GetString("RGTS0009", resourceCulture);
            }
        }
        
        public static string RGTS0010 {
            get {
                return ResourceManager.GetString("RGTS0010", resourceCulture);
            }
        }
        
        public static string RGTS0011 {
            get {
                return ResourceManager.GetString("RGTS0011", resourceCulture);
            }
        }
        
        public static string RGTS0012 {
            get {
                return ResourceManager.GetString("RGTS0012", resourceCulture);
            }
        }
        
        public static string RGTS0013 {
            get {
                return ResourceManager.GetString("RGTS0013", resourceCulture);
            }
        }
        
        public static string RGTS0014 {
            get {
                return ResourceManager.GetString("RGTS0014", resourceCulture);
            }
        }
        
        public static string RGTS0015 {
            get {
                return ResourceManager.GetString("RGTS0015", resourceCulture);
            }
        }
        
        public static string RGTS0016 {
            get {
                return ResourceManager.GetString("RGTS0016", resourceCulture);
            }
        }
        
        public static string RGTS0017 {
            get {
                return ResourceManager.GetString("RGTS0017", resourceCulture);
            }
        }
        
        public static string RGTS0018 {
            get {
                return ResourceManager.GetString("RGTS0018", resourceCulture);
            }
        }
        
        public static string RGTS0019 {
            get {
                return ResourceManager.GetString("RGTS0019", resourceCulture);
            }
        }
        
        public static string RGTS0020 {
            get {
                return ResourceManager.GetString("RGTS0020", resourceCulture);
            }
        }
        
        public static string RGTS0021 {
            get {
                return ResourceManager.GetString("RGTS0021", resourceCulture);
            }
        }
        
        public static string RGTS0022 {
            get {
                return ResourceManager.GetString("RGTS0022", resourceCulture);
            }
        }
        
        public static string RGTS0023 {
            get {
                return ResourceManager.GetString("RGTS0023", resourceCulture);
            }
        }
        
        public static string RGTS0024 {
            get {
                return ResourceManager.GetString("RGTS0024", resourceCulture);
            }
        }
        
        public static string RGTS0025 {
            get {
                return ResourceManager.GetString("RGTS0025", resourceCulture);
            }
        }
        
        public static string RGTS0026 {
            get {
                return ResourceManager.GetString("RGTS0026", resourceCulture);
            }
        }
        
        public static string RGTS0027 {
            get {
                return ResourceManager.GetString("RGTS0027", resourceCulture);
            }
        }
        
        public static string RGTS0028 {
            get {
                return ResourceManager.GetString("RGTS0028", resourceCulture);
            }
        }
        
        public static string RGTS0029 {
            get {
                return ResourceManager.GetString("RGTS0029", resourceCulture);
            }
        }
        
        public static string RGTS0030 {
            get {
                return ResourceManager.GetString("RGTS0030", resourceCulture);
            }
        }
        
        public static string RGTS0031 {
            get {
                return ResourceManager.GetString("RGTS0031", resourceCulture);
            }
        }
        
        public static string RGTS0032 {
            get {
                return ResourceManager.GetString("RGTS0032", resourceCulture);
            }
        }
        
        public static string RGTS0033 {
            get {
                return ResourceManager.GetString("RGTS0033", resourceCulture);
            }
        }
        
        public static string RGTS0034 {
            get {
                return ResourceManager.GetString("RGTS0034", resourceCulture);
            }
        }
        
        public static string RGTS0036 {
            get {
                return ResourceManager.GetString("RGTS0036", resourceCulture);
            }
        }
        
        public static string RGTS0038 {
            get {
                return ResourceManager.GetString("RGTS0038", resourceCulture);
            }
        }
        
        public static string RGTS0039 {
            get {
                return ResourceManager.GetString("RGTS0039", resourceCulture);
            }
        }
        
        public static string RGTS0040 {
            get {
                return ResourceManager.GetString("RGTS0040", resourceCulture);
            }
        }
        
        public static string RGTS0041 {
            get {
                return ResourceManager.GetString("RGTS0041", resourceCulture);
            }
        }
        
        public static string RGTS0044 {
            get {
                return ResourceManager.GetString("RGTS0044", resourceCulture);
            }
        }
        
        public static string RGTS0045 {
            get {
                return ResourceManager.GetString("RGTS0045", resourceCulture);
            }
        }
        
        public static string RGTS0046 {
            get {
                return ResourceManager.GetString("RGTS0046", resourceCulture);
            }
        }
        
        public static string RGTS0047 {
            get {
                return ResourceManager.GetString("RGTS0047", resourceCulture);
            }
        }
        
        public static string RGTS0048 {
            get {
                return ResourceManager.GetString("RGTS0048", resourceCulture);
            }
        }
        
        public static string RGTS0049 {
            get {
                return ResourceManager.GetString("RGTS0049", resourceCulture);
            }
        }
        
        public static string RGTS0050 {
            get {
                return ResourceManager.GetString("RGTS0050", resourceCulture);
            }
        }
        
        public static string RGTS0051 {
            get {
                return ResourceManager.GetString("RGTS0051", resourceCulture);
            }
        }
        
        public static string RGTS0052 {
            get {
                return ResourceManager.GetString("RGTS0052", resourceCulture);
            }
        }
        
        public static string RGTS0053 {
            get {
                return ResourceManager.GetString("RGTS0053", resourceCulture);
            }
        }
        
        public static string RGTS0054 {
            get {
                return ResourceManager.GetString("RGTS0054", resourceCulture);
            }
        }
        
        public static string RGTS0055 {
            get {
                return ResourceManager.GetString("RGTS0055", resourceCulture);
            }
        }
        
        public static string RGTS0056 {
            get {
                return ResourceManager.GetString("RGTS0056", resourceCulture);
            }
        }
        
        public static string RGTS0057 {
            get {
                return ResourceManager.GetString("RGTS0057", resourceCulture);
            }
        }
        
        public static string RGTS0058 {
            get {
                return ResourceManager.GetString("RGTS0058", resourceCulture);
            }
        }
        
        public static string RGTS0059 {
            get {
                return ResourceManager.GetString("RGTS0059", resourceCulture);
            }
        }
        
        public static string RGTS0060 {
            get {
                return ResourceManager.GetString("RGTS0060", resourceCulture);
            }
        }
        
        public static string RGTS0061 {
            get {
                return ResourceManager.GetString("RGTS0061", resourceCulture);
            }
        }
        
        public static string RGTS0062 {
            get {
                return ResourceManager.GetString("RGTS0062", resourceCulture);
            }
        }
        
        public static string RGTS0063 {
            get {
                return ResourceManager.GetString("RGTS0063", resourceCulture);
            }
        }
        
        public static string RGTS0064 {
            get {
                return ResourceManager.GetString("RGTS0064", resourceCulture);
            }
        }
        
        public static string RGTS0065 {
            get {
                return ResourceManager.GetString("RGTS0065", resourceCulture);
            }
        }
        
        public static string RGTS0066 {
            get {
                return ResourceManager.GetString("RGTS0066", resourceCulture);
            }
        }
        
        public static string RGTS0067 {
            get {
                return ResourceManager.GetString("RGTS0067", resourceCulture);
            }
        }
        
        public static string RGTS0068 {
            get {
                return ResourceManager.GetString("RGTS0068", resourceCulture);
            }
        }
        
        public static string RGTS0069 {
            get {
                return ResourceManager.GetString("RGTS0069", resourceCulture);
            }
        }
        
        public static string RGTS0070 {
            get {
                return ResourceManager.GetString("RGTS0070", resourceCulture);
            }
        }
        
        public static string RGTS0071 {
            get {
                return ResourceManager.GetString("RGTS0071", resourceCulture);
            }
        }
        
        public static string RGTS0072 {
            get {
                return ResourceManager.GetString("RGTS0072", resourceCulture);
            }
        }
        
        public static string RGTS0073 {
            get {
                return ResourceManager.GetString("RGTS0073", resourceCulture);
            }
        }
        
        public static string RGTS0074 {
            get {
                return ResourceManager.GetString("RGTS0074", resourceCulture);
            }
        }
        
        public static string RGTS0075 {
            get {
                return ResourceManager.GetString("RGTS0075", resourceCulture);
            }
        }
        
        public static string RGTS0076 {
            get {
                return ResourceManager.GetString("RGTS0076", resourceCulture);
            }
        }
        
        public static string RGTS0077 {
            get {
                return ResourceManager.GetString("RGTS0077", resourceCulture);
            }
        }
        
        public static string RGTS0078 {
            get {
                return ResourceManager.GetString("RGTS0078", resourceCulture);
            }
        }
        
        public static string RGTS0079 {
            get {
                return ResourceManager.GetString("RGTS0079", resourceCulture);
            }
        }
        
        public static string RGTS0080 {
            get {
                return ResourceManager.GetString("RGTS0080", resourceCulture);
            }
        }
        
        public static string RGTS0081 {
            get {
                return ResourceManager.GetString("RGTS0081", resourceCulture);
            }
        }
        
        public static string RGTS0082 {
            get {
                return ResourceManager.GetString("RGTS0082", resourceCulture);
            }
        }
        
        public static string RGTS0083 {
            get {
                return ResourceManager.GetString("RGTS0083", resourceCulture);
            }
        }
        
        public static string RGTS0084 {
            get {
                return ResourceManager.GetString("RGTS0084", resourceCulture);
            }
        }
        
        public static string RGTS0085 {
            get {
                return ResourceManager.GetString("RGTS0085", resourceCulture);
            }
        }
        
        public static string RGTS0086 {
            get {
                return ResourceManager.GetString("RGTS0086", resourceCulture);
            }
        }
        
        public static string RGTS0087 {
            get {
                return ResourceManager.GetString("RGTS0087", resourceCulture);
            }
        }
        
        public static string RGTS0088 {
            get {
                return ResourceManager.GetString("RGTS0088", resourceCulture);
            }
        }
        
        public static string RGTS0089 {
            get {
                return ResourceManager.GetString("RGTS0089", resourceCulture);
            }
        }
        
        public static string RGTS0090 {
            get {
                return ResourceManager.GetString("RGTS0090", resourceCulture);
            }
        }
        
        public static string RGTS0091 {
            get {
                return ResourceManager.GetString("RGTS0091", resourceCulture);
            }
        }
        
        public static string RGTS0092 {
            get {
                return ResourceManager.GetString("RGTS0092", resourceCulture);
            }
        }
        
        public static string RGTS0093 {
            get {
                return ResourceManager.GetString("RGTS0093", resourceCulture);
            }
        }
        
        public static string RGTS0094 {
            get {
                return ResourceManager.GetString("RGTS0094", resourceCulture);
            }
        }
        
        public static string RGTS0095 {
            get {
                return ResourceManager.GetString("RGTS0095", resourceCulture);
            }
        }
        
        public static string RGTS0096 {
            get {
                return ResourceManager.GetString("RGTS0096", resourceCulture);
            }
        }
        
        public static string RGTS0097 {
            get {
                return ResourceManager.GetString("RGTS0097", resourceCulture);
            }
        }
        
        public static string RGTS0098 {
            get {
                return ResourceManager.GetString("RGTS0098", resourceCulture);
            }
        }
        
        public static string RGTS0099 {
            get {
                return ResourceManager.GetString("RGTS0099", resourceCulture);
            }
        }
        
        public static string RGTS0100 {
            get {
                return ResourceManager.GetString("RGTS0100", resourceCulture);
            }
        }
        
        public static string RGTS0101 {
            get {
                return ResourceManager.GetString("RGTS0101", resourceCulture);
            }
        }
        
        public static string RGTS0102 {
            get {
                return ResourceManager.GetString("RGTS0102", resourceCulture);
            }
        }
        
        public static string RGTS0103 {
            get {
                return ResourceManager.GetString("RGTS0103", resourceCulture);
            }
        }
        
        public static string RGTS0104 {
            get {
                return ResourceManager.GetString("RGTS0104", resourceCulture);
            }
        }
        
        public static string RGTS0105 {
            get {
                return ResourceManager.GetString("RGTS0105", resourceCulture);
            }
        }
        
        public static string RGTS0106 {
            get {
                return ResourceManager.GetString("RGTS0106", resourceCulture);
            }
        }
        
        public static string RGTS0107 {
            get {
                return ResourceManager.GetString("RGTS0107", resourceCulture);
            }
        }
        
        public static string RGTS0108 {
            get {
                return ResourceManager.GetString("RGTS0108", resourceCulture);
            }
        }
        
        public static string RGTS0109 {
            get {
                return ResourceManager.GetString("RGTS0109", resourceCulture);
            }
        }
        
        public static string RGTS0110 {
            get {
                return ResourceManager.GetString("RGTS0110", resourceCulture);
            }
        }
        
        public static string RGTS0111 {
            get {
                return ResourceManager.GetString("RGTS0111", resourceCulture);
            }
        }
        
        public static string RGTS0112 {
            get {
                return ResourceManager.GetString("RGTS0112", resourceCulture);
            }
        }
        
        public static string RGTS0113 {
            get {
                return ResourceManager.GetString("RGTS0113", resourceCulture);
            }
        }
        
        public static string RGTS0114 {
            get {
                return ResourceManager.GetString("RGTS0114", resourceCulture);
            }
        }
        
        public static string RGTS0115 {
            get {
                return ResourceManager.GetString("RGTS0115", resourceCulture);
            }
        }
        
        public static string RGTS0116 {
            get {
                return ResourceManager.GetString("RGTS0116", resourceCulture);
            }
        }
        
        public static string RGTS0117 {
            get {
                return ResourceManager.GetString("RGTS0117", resourceCulture);
            }
        }
        
        public static string RGTS0118 {
            get {
                return ResourceManager.GetString("RGTS0118", resourceCulture);
            }
        }
        
        public static string RGTS0119 {
            get {
                return ResourceManager.GetString("RGTS0119", resourceCulture);
            }
        }
        
        public static string RGTS0120 {
            get {
                return ResourceManager.GetString("RGTS0120", resourceCulture);
            }
        }
        
        public static string RGTS0121 {
            get {
                return ResourceManager.GetString("RGTS0121", resourceCulture);
            }
        }
        
        public static string RGTS0122 {
            get {
                return ResourceManager.GetString("RGTS0122", resourceCulture);
            }
        }
        
        public static string RGTS0123 {
            get {
                return ResourceManager.GetString("RGTS0123", resourceCulture);
            }
        }
        
        public static string RGTS0124 {
            get {
                return ResourceManager.GetString("RGTS0124", resourceCulture);
            }
        }
        
        public static string RGTS0125 {
            get {
                return ResourceManager.GetString("RGTS0125", resourceCulture);
            }
        }
        
        public static string RGTS0126 {
            get {
                return ResourceManager.GetString("RGTS0126", resourceCulture);
            }
        }
        
        public static string RGTS0127 {
            get {
                return ResourceManager.GetString("RGTS0127", resourceCulture);
            }
        }
        
        public static string RGTS0128 {
            get {
                return ResourceManager.GetString("RGTS0128", resourceCulture);
            }
        }
        
        public static string RGTS0129 {
            get {
                return ResourceManager.GetString("RGTS0129", resourceCulture);
            }
        }
        
        public static string RGTS0130 {
            get {
                return ResourceManager.GetString("RGTS0130", resourceCulture);
            }
        }
        
        public static string RGTS0131 {
            get {
                return ResourceManager.GetString("RGTS0131", resourceCulture);
            }
        }
        
        public static string RGTS0132 {
            get {
                return ResourceManager.GetString("RGTS0132", resourceCulture);
            }
        }
        
        public static string RGTS0133 {
            get {
                return ResourceManager.GetString("RGTS0133", resourceCulture);
            }
        }
        
        public static string RGTS0134 {
            get {
                return ResourceManager.GetString("RGTS0134", resourceCulture);
            }
        }
        
        public static string RGTS0135 {
            get {
                return ResourceManager.GetString("RGTS0135", resourceCulture);
            }
        }
        
        public static string RGTS0136 {
            get {
                return ResourceManager.GetString("RGTS0136", resourceCulture);
            }
        }
        
        public static string RGTS0137 {
            get {
                return ResourceManager.GetString("RGTS0137", resourceCulture);
            }
        }
        
        public static string RGTS0138 {
            get {
                return ResourceManager.GetString("RGTS0138", resourceCulture);
            }
        }
        
        public static string RGTS0139 {
            get {
                return ResourceManager.GetString("RGTS0139", resourceCulture);
            }
        }
        
        public static string RIGT0001 {
            get {
                return ResourceManager.GetString("RIGT0001", resourceCulture);
            }
        }
        
        public static string RIGT0002 {
            get {
                return ResourceManager.GetString("RIGT0002", resourceCulture);
            }
        }
        
        public static string RIGT0003 {
            get {
                return ResourceManager.GetString("RIGT0003", resourceCulture);
            }
        }
        
        public static string RIGT0004 {
            get {
                return ResourceManager.GetString("RIGT0004", resourceCulture);
            }
        }
        
        public static string RIGT0005 {
            get {
                return ResourceManager.GetString("RIGT0005", resourceCulture);
            }
        }
        
        public static string RIGT0006 {
            get {
                return ResourceManager.GetString("RIGT0006", resourceCulture);
            }
        }
        
        public static string RIGT0007 {
            get {
                return ResourceManager.GetString("RIGT0007", resourceCulture);
            }
        }
        
        public static string RIGT0008 {
            get {
                return ResourceManager.GetString("RIGT0008", resourceCulture);
            }
        }
        
        public static string RIGT0009 {
            get {
                return ResourceManager.GetString("RIGT0009", resourceCulture);
            }
        }
        
        public static string RIGT0010 {
            get {
                return ResourceManager.GetString("RIGT0010", resourceCulture);
            }
        }
        
        public static string RIGT0011 {
            get {
                return ResourceManager.GetString("RIGT0011", resourceCulture);
            }
        }
        
        public static string RIGT4001 {
            get {
                return ResourceManager.GetString("RIGT4001", resourceCulture);
            }
        }
        
        public static string RIUS0001 {
            get {
                return ResourceManager.GetString("RIUS0001", resourceCulture);
            }
        }
        
        public static string RIUS0002 {
            get {
                return ResourceManager.GetString("RIUS0002", resourceCulture);
            }
        }
        
        public static string RIUS0003 {
            get {
                return ResourceManager.GetString("RIUS0003", resourceCulture);
            }
        }
        
        public static string RIUS0004 {
            get {
                return ResourceManager.GetString("RIUS0004", resourceCulture);
            }
        }
        
        public static string RIUS0005 {
            get {
                return ResourceManager.GetString("RIUS0005", resourceCulture);
            }
        }
        
        public static string RIUS0006 {
            get {
                return ResourceManager.GetString("RIUS0006", resourceCulture);
            }
        }
        
        public static string RMDM0001 {
            get {
                return ResourceManager.GetString("RMDM0001", resourceCulture);
            }
        }
        
        public static string RMDM0002 {
            get {
                return ResourceManager.GetString("RMDM0002", resourceCulture);
            }
        }
        
        public static string RMDM4001 {
            get {
                return ResourceManager.GetString("RMDM4001", resourceCulture);
            }
        }
        
        public static string RSEK0001 {
            get {
                return ResourceManager.GetString("RSEK0001", resourceCulture);
            }
        }
        
        public static string RSEK0002 {
            get {
                return ResourceManager.GetString("RSEK0002", resourceCulture);
            }
        }
        
        public static string RSEK0003 {
            get {
                return ResourceManager.GetString("RSEK0003", resourceCulture);
            }
        }
        
        public static string RSEK0004 {
            get {
                return ResourceManager.GetString("RSEK0004", resourceCulture);
            }
        }
        
        public static string RSEK0005 {
            get {
                return ResourceManager.GetString("RSEK0005", resourceCulture);
            }
        }
        
        public static string RSEK0006 {
            get {
                return ResourceManager.GetString("RSEK0006", resourceCulture);
            }
        }
        
        public static string RSEK0007 {
            get {
                return ResourceManager.GetString("RSEK0007", resourceCulture);
            }
        }
        
        public static string RSEK0100 {
            get {
                return ResourceManager.GetString("RSEK0100", resourceCulture);
            }
        }
        
        public static string RSEK0101 {
            get {
                return ResourceManager.GetString("RSEK0101", resourceCulture);
            }
        }
        
        public static string RSEK0102 {
            get {
                return ResourceManager.GetString("RSEK0102", resourceCulture);
            }
        }
        
        public static string RSEK0103 {
            get {
                return ResourceManager.GetString("RSEK0103", resourceCulture);
            }
        }
        
        public static string RSEK0104 {
            get {
                return ResourceManager.GetString("RSEK0104", resourceCulture);
            }
        }
        
        public static string RSEK0200 {
            get {
                return ResourceManager.GetString("RSEK0200", resourceCulture);
            }
        }
        
        public static string RSEK0201 {
            get {
                return ResourceManager.GetString("RSEK0201", resourceCulture);
            }
        }
        
        public static string RSEK0202 {
            get {
                return ResourceManager.GetString("RSEK0202", resourceCulture);
            }
        }
        
        public static string RSEK0203 {
            get {
                return ResourceManager.GetString("RSEK0203", resourceCulture);
            }
        }
        
        public static string RSEK0204 {
            get {
                return ResourceManager.GetString("RSEK0204", resourceCulture);
            }
        }
        
        public static string RSEK0205 {
            get {
                return ResourceManager.GetString("RSEK0205", resourceCulture);
            }
        }
        
        public static string RSEK0300 {
            get {
                return ResourceManager.GetString("RSEK0300", resourceCulture);
            }
        }
        
        public static string RSEK0301 {
            get {
                return ResourceManager.GetString("RSEK0301", resourceCulture);
            }
        }
        
        public static string RSEK0302 {
            get {
                return ResourceManager.GetString("RSEK0302", resourceCulture);
            }
        }
        
        public static string RSEK0303 {
            get {
                return ResourceManager.GetString("RSEK0303", resourceCulture);
            }
        }
        
        public static string RSEK0304 {
            get {
                return ResourceManager.GetString("RSEK0304", resourceCulture);
            }
        }
        
        public static string RSEK0305 {
            get {
                return ResourceManager.GetString("RSEK0305", resourceCulture);
            }
        }
        
        public static string RSEK0400 {
            get {
                return ResourceManager.GetString("RSEK0400", resourceCulture);
            }
        }
    }
}

namespace JALDETRO.UIFramework.Multilingual.Properties {
    
    
    public partial class Resources {
        
        public static string CIRG0082 {
            get {
                return ResourceManager.GetString("CIRG0082", resourceCulture);
            }
        }
        
        public static string CIRG0083 {
            get {
                return ResourceManager.GetString("CIRG0083", resourceCulture);
            }
        }
        
        public static string CIRG0084 {
            get {
                return ResourceManager.GetString("CIRG0084", resourceCulture);
            }
        }
        
        public static string CIRG0085 {
            get {
                return ResourceManager.GetString("CIRG0085", resourceCulture);
            }
        }
        
        public static string CIRG0086 {
            get {
                return ResourceManager.GetString("CIRG0086", resourceCulture);
            }
        }
        
        public static string CIRG0087 {
            get {
                return ResourceManager.GetString("CIRG0087", resourceCulture);
            }
        }
        
        public static string CIRG0088 {
            get {
                return ResourceManager.GetString("CIRG0088", resourceCulture);
            }
        }
        
        public static string CIRG0089 {
            get {
                return ResourceManager.GetString("CIRG0089", resourceCulture);
            }
        }
        
        public static string CIRG0090 {
            get {
                return ResourceManager.GetString("CIRG0090", resourceCulture);
            }
        }
        
        public static string CIRG0091 {
            get {
                return ResourceManager.GetString("CIRG0091", resourceCulture);
            }
        }
        
        public static string CIRG0092 {
            get {
                return ResourceManager.GetString("CIRG0092", resourceCulture);
            }
        }
        
        public static string CIRG0093 {
            get {
                return ResourceManager.GetString("CIRG0093", resourceCulture);
            }
        }
        
        public static string CIRG0094 {
            get {
                return ResourceManager.GetString("CIRG0094", resourceCulture);
            }
        }
        
        public static string CIRG0095 {
            get {
                return ResourceManager.GetString("CIRG0095", resourceCulture);
            }
        }
        
        public static string CIRG0096 {
            get {
                return ResourceManager.GetString("CIRG0096", resourceCulture);
            }
        }
        
        public static string CIRG0097 {
            get {
                return ResourceManager.GetString("CIRG0097", resourceCulture);
            }
        }
        
        public static string CIRG0098 {
            get {
                return ResourceManager.GetString("CIRG0098", resourceCulture);
            }
        }
        
        public static string CIRG0099 {
            get {
                return ResourceManager.GetString("CIRG0099", resourceCulture);
            }
        }
        
        public static string CIRG0100 {
            get {
                return ResourceManager.GetString("CIRG0100", resourceCulture);
            }
        }
        
        public static string CIRG0101 {
            get {
                return ResourceManager.GetString("CIRG0101", resourceCulture);
            }
        }
        
        public static string CIRG0102 {
            get {
                return ResourceManager.GetString("CIRG0102", resourceCulture);
            }
        }
        
        public static string CIRG0103 {
            get {
                return ResourceManager.GetString("CIRG0103", resourceCulture);
            }
        }
        
        public static string CIRG0104 {
            get {
                return ResourceManager.GetString("CIRG0104", resourceCulture);
            }
        }
        
        public static string CIRG0105 {
            get {
                return ResourceManager.GetString("CIRG0105", resourceCulture);
            }
        }
        
        public static string CIRG0106 {
            get {
                return ResourceManager.GetString("CIRG0106", resourceCulture);
            }
        }
        
        public static string CIRG0107 {
            get {
                return ResourceManager.GetString("CIRG0107", resourceCulture);
            }
        }
        
        public static string CIRG0108 {
            get {
                return ResourceManager.GetString("CIRG0108", resourceCulture);
            }
        }
        
        public static string CIRG0109 {
            get {
                return ResourceManager.GetString("CIRG0109", resourceCulture);
            }
        }
        
        public static string CIRG0110 {
            get {
                return ResourceManager.GetString("CIRG0110", resourceCulture);
            }
        }
        
        public static string CIRG0111 {
            get {
                return ResourceManager.GetString("CIRG0111", resourceCulture);
            }
        }
        
        public static string CIRG0112 {
            get {
                return ResourceManager.GetString("CIRG0112", resourceCulture);
            }
        }
        
        public static string CIRG0113 {
            get {
                return ResourceManager.GetString("CIRG0113", resourceCulture);
            }
        }
        
        public static string CIRG0114 {
            get {
                return ResourceManager.GetString("CIRG0114", resourceCulture);
            }
        }
        
        public static string CIRG0115 {
            get {
                return ResourceManager.GetString("CIRG0115", resourceCulture);
            }
        }
        
        public static string CIRG0116 {
            get {
                return ResourceManager.GetString("CIRG0116", resourceCulture);
            }
        }
        
        public static string CIRG0117 {
            get {
                return ResourceManager.GetString("CIRG0117", resourceCulture);
            }
        }
        
        public static string CIRG0118 {
            get {
                return ResourceManager.GetString("CIRG0118", resourceCulture);
            }
        }
        
        public static string CIRG0119 {
            get {
                return ResourceManager.GetString("CIRG0119", resourceCulture);
            }
        }
        
        public static string CIRG0120 {
            get {
                return ResourceManager.GetString("CIRG0120", resourceCulture);
            }
        }
        
        public static string CIRG0121 {
            get {
                return ResourceManager.GetString("CIRG0121", resourceCulture);
            }
        }
        
        public static string CIRG0122 {
            get {
                return ResourceManager.GetString("CIRG0122", resourceCulture);
            }
        }
        
        public static string CIRG0123 {
            get {
                return ResourceManager.GetString("CIRG0123", resourceCulture);
            }
        }
        
        public static string CIRG0124 {
            get {
                return ResourceManager.GetString("CIRG0124", resourceCulture);
            }
        }
        
        public static string CIRG0125 {
            get {
                return ResourceManager.GetString("CIRG0125", resourceCulture);
            }
        }
        
        public static string CIRG0126 {
            get {
                return ResourceManager.GetString("CIRG0126", resourceCulture);
            }
        }
        
        public static string CIRG0127 {
            get {
                return ResourceManager.GetString("CIRG0127", resourceCulture);
            }
        }
        
        public static string CIRG0128 {
            get {
                return ResourceManager.GetString("CIRG0128", resourceCulture);
            }
        }
        
        public static string CIRG0129 {
            get {
                return ResourceManager.GetString("CIRG0129", resourceCulture);
            }
        }
        
        public static string CIRG0130 {
            get {
                return ResourceManager.GetString("CIRG0130", resourceCulture);
            }
        }
        
        public static string CIRG0131 {
            get {
                return ResourceManager.GetString("CIRG0131", resourceCulture);
            }
        }
        
        public static string CIRG0132 {
            get {
                return ResourceManager.GetString("CIRG0132", resourceCulture);
            }
        }
        
        public static string CIRG0133 {
            get {
                return ResourceManager.GetString("CIRG0133", resourceCulture);
            }
        }
        
        public static string CIRG0134 {
            get {
                return ResourceManager.GetString("CIRG0134", resourceCulture);
            }
        }
        
        public static string CIRG0135 {
            get {
                return ResourceManager.GetString("CIRG0135", resourceCulture);
            }
        }
        
        public static string CIRG0136 {
            get {
                return ResourceManager.GetString("CIRG0136", resourceCulture);
            }
        }
        
        public static string CIRG0137 {
            get {
                return ResourceManager.GetString("CIRG0137", resourceCulture);
            }
        }
        
        public static string CIRG0138 {
            get {
                return ResourceManager.GetString("CIRG0138", resourceCulture);
            }
        }
        
        public static string CIRG0139 {
            get {
                return ResourceManager.GetString("CIRG0139", resourceCulture);
            }
        }
        
        public static string COMM4001 {
            get {
                return ResourceManager.GetString("COMM4001", resourceCulture);
            }
        }
        
        public static string COMM8001 {
            get {
                return ResourceManager.GetString("COMM8001", resourceCulture);
            }
        }
        
        public static string COMM8002 {
            get {
                return ResourceManager.GetString("COMM8002", resourceCulture);
            }
        }
        
        public static string COMM8003 {
            get {
                return ResourceManager.GetString("COMM8003", resourceCulture);
            }
        }
        
        public static string COMM8004 {
            get {
                return ResourceManager.GetString("COMM8004", resourceCulture);
            }
        }
        
        public static string COMM8005 {
            get {
                return ResourceManager.GetString("COMM8005", resourceCulture);
            }
        }
        
        public static string COMM8006 {
            get {
                return ResourceManager.GetString("COMM8006", resourceCulture);
            }
        }
        
        public static string COMM8007 {
            get {
                return ResourceManager.GetString("COMM8007", resourceCulture);
            }
        }
        
        public static string COMM8008 {
            get {
                return ResourceManager.GetString("COMM8008", resourceCulture);
            }
        }
        
        public static string COMM8009 {
            get {
                return ResourceManager.GetString("COMM8009", resourceCulture);
            }
        }
        
        public static string COMM8010 {
            get {
                return ResourceManager.GetString("COMM8010", resourceCulture);
            }
        }
        
        public static string COMM8011 {
            get {
                return ResourceManager.GetString("COMM8011", resourceCulture);
            }
        }
        
        public static string COMM8012 {
            get {
                return ResourceManager.GetString("COMM8012", resourceCulture);
            }
        }
        
        public static string COMM8013 {
            get {
                return ResourceManager.GetString("COMM8013", resourceCulture);
            }
        }
        
        public static string COMM8014 {
            get {
                return ResourceManager.GetString("COMM8014", resourceCulture);
            }
        }
        
        public static string COMM8015 {
            get {
                return ResourceManager.GetString("COMM8015", resourceCulture);
            }
        }
        
        public static string COMM8016 {
            get {
                return ResourceManager.GetString("COMM8016", resourceCulture);
            }
        }
        
        public static string COMM8017 {
            get {
                return ResourceManager.GetString("COMM8017", resourceCulture);
            }
        }
        
        public static string COMM8018 {
            get {
                return ResourceManager.GetString("COMM8018", resourceCulture);
            }
        }
        
        public static string COMM8019 {
            get {
                return ResourceManager.GetString("COMM8019", resourceCulture);
            }
        }
        
        public static string COMM8020 {
            get {
                return ResourceManager.GetString("COMM8020", resourceCulture);
            }
        }
        
        public static string COMM8021 {
            get {
                return ResourceManager.GetString("COMM8021", resourceCulture);
            }
        }
        
        public static string COMM8022 {
            get {
                return ResourceManager.GetString("COMM8022", resourceCulture);
            }
        }
        
        public static string COMM8023 {
            get {
                return ResourceManager.GetString("COMM8023", resourceCulture);
            }
        }
        
        public static string COMM9001 {
            get {
                return ResourceManager.GetString("COMM9001", resourceCulture);
            }
        }
        
        public static string COMM9002 {
            get {
                return ResourceManager.GetString("COMM9002", resourceCulture);
            }
        }
        
        public static string COMM9003 {
            get {
                return ResourceManager.GetString("COMM9003", resourceCulture);
            }
        }
        
        public static string COMM9004 {
            get {
                return ResourceManager.GetString("COMM9004", resourceCulture);
            }
        }
        
        public static string COMM9005 {
            get {
                return ResourceManager.GetString("COMM9005", resourceCulture);
            }
        }
        
        public static string COMM9006 {
            get {
                return ResourceManager.GetString("COMM9006", resourceCulture);
            }
        }
        
        public static string COMM9007 {
            get {
                return ResourceManager.GetString("COMM9007", resourceCulture);
            }
        }
        
        public static string COMM9008 {
            get {
                return ResourceManager.GetString("COMM9008", resourceCulture);
            }
        }
        
        public static string COMM9009 {
            get {
                return ResourceManager.GetString("COMM9009", resourceCulture);
            }
        }
        
        public static string COMM9010 {
            get {
                return ResourceManager.GetString("COMM9010", resourceCulture);
            }
        }
        
        public static string COMM9011 {
            get {
                return ResourceManager.GetString("COMM9011", resourceCulture);
            }
        }
        
        public static string COMM9012 {
            get {
                return ResourceManager.GetString("COMM9012", resourceCulture);
            }
        }
        
        public static string COMM9013 {
            get {
                return ResourceManager.GetString("COMM9013", resourceCulture);
            }
        }
        
        public static string COMM9014 {
            get {
                return ResourceManager.GetString("COMM9014", resourceCulture);
            }
        }
        
        public static string COMM9901 {
            get {
                return ResourceManager.GetString("COMM9901", resourceCulture);
            }
        }
        
        public static string COMM9902 {
            get {
                return ResourceManager.GetString("COMM9902", resourceCulture);
            }
        }
        
        public static string COMM9903 {
            get {
                return ResourceManager.GetString("COMM9903", resourceCulture);
            }
        }
        
        public static string COMM9904 {
            get {
                return ResourceManager.GetString("COMM9904", resourceCulture);
            }
        }
        
        public static string COMM9905 {
            get {
                return ResourceManager.GetString("COMM9905", resourceCulture);
            }
        }
        
        public static string COMM9906 {
            get {
                return ResourceManager.GetString("COMM9906", resourceCulture);
            }
        }
        
        public static string COMM9907 {
            get {
                return ResourceManager.GetString("COMM9907", resourceCulture);
            }
        }
        
        public static string COMM9908 {
            get {
                return ResourceManager.GetString("COMM9908", resourceCulture);
            }
        }
        
        public static string COMM9909 {
            get {
                return ResourceManager.GetString("COMM9909", resourceCulture);
            }
        }
        
        public static string COMM9910 {
            get {
                return ResourceManager.GetString("COMM9910", resourceCulture);
            }
        }
        
        public static string COMM9911 {
            get {
                return ResourceManager.GetString("COMM9911", resourceCulture);
            }
        }
        
        public static string COMM9912 {
            get {
                return ResourceManager.GetString("COMM9912", resourceCulture);
            }
        }
        
        public static string COMM9913 {
            get {
                return ResourceManager.GetString("COMM9913", resourceCulture);
            }
        }
        
        public static string COMM9914 {
            get {
                return ResourceManager.GetString("COMM9914", resourceCulture);
            }
        }
        
        public static string COMM9915 {
            get {
                return ResourceManager.GetString("COMM9915", resourceCulture);
            }
        }
        
        public static string COMM9916 {
            get {
                return ResourceManager.GetString("COMM9916", resourceCulture);
            }
        }
        
        public static string COMN0000 {
            get {
                return ResourceManager.GetString("COMN0000", resourceCulture);
            }
        }
        
        public static string COMN0001 {
            get {
                return ResourceManager.GetString("COMN0001", resourceCulture);
            }
        }
        
        public static string COMN0002 {
            get {
                return ResourceManager.GetString("COMN0002", resourceCulture);
            }
        }
        
        public static string COMN0003 {
            get {
                return ResourceManager.GetString("COMN0003", resourceCulture);
            }
        }
        
        public static string COMN0004 {
            get {
                return ResourceManager.GetString("COMN0004", resourceCulture);
            }
        }
        
        public static string COMN0005 {
            get {
                return ResourceManager.GetString("COMN0005", resourceCulture);
            }
        }
        
        public static string COMN0006 {
            get {
                return ResourceManager.GetString("COMN0006", resourceCulture);
            }
        }
        
        public static string COMN0007 {
            get {
                return ResourceManager.GetString("COMN0007", resourceCulture);
            }
        }
        
        public static string COMN0008 {
            get {
                return ResourceManager.GetString("COMN0008", resourceCulture);
            }
        }
        
        public static string COMN0009 {
            get {
                return ResourceManager.GetString("COMN0009", resourceCulture);
            }
        }
        
        public static string COMN0010 {
            get {
                return ResourceManager.GetString("COMN0010", resourceCulture);
            }
        }
        
        public static string COMN0011 {
            get {
                return ResourceManager.GetString("COMN0011", resourceCulture);
            }
        }
        
        public static string COMN0012 {
            get {
                return ResourceManager.GetString("COMN0012", resourceCulture);
            }
        }
        
        public static string COMN0013 {
            get {
                return ResourceManager.GetString("COMN0013", resourceCulture);
            }
        }
        
        public static string COMN0014 {
            get {
                return ResourceManager.GetString("COMN0014", resourceCulture);
            }
        }
        
        public static string COMN0015 {
            get {
                return ResourceManager.GetString("COMN0015", resourceCulture);
            }
        }
        
        public static string COMN0016 {
            get {
                return ResourceManager.GetString("COMN0016", resourceCulture);
            }
        }
        
        public static string COMN0017 {
            get {
                return ResourceManager.GetString("COMN0017", resourceCulture);
            }
        }
        
        public static string COMN0018 {
            get {
                return ResourceManager.GetString("COMN0018", resourceCulture);
            }
        }
        
        public static string COMN0019 {
            get {
                return ResourceManager.GetString("COMN0019", resourceCulture);
            }
        }
        
        public static string COMN0020 {
            get {
                return ResourceManager.GetString("COMN0020", resourceCulture);
            }
        }
        
        public static string COMN0021 {
            get {
                return ResourceManager.GetString("COMN0021", resourceCulture);
            }
        }
        
        public static string COMN0022 {
            get {
                return ResourceManager.GetString("COMN0022", resourceCulture);
            }
        }
        
        public static string COMN0023 {
            get {
                return ResourceManager.GetString("COMN0023", resourceCulture);
            }
        }
        
        public static string COMN0024 {
            get {
                return ResourceManager.GetString("COMN0024", resourceCulture);
            }
        }
        
        public static string COMN0025 {
            get {
                return ResourceManager.GetString("COMN0025", resourceCulture);
            }
        }
        
        public static string COMN0026 {
            get {
                return ResourceManager.GetString("COMN0026", resourceCulture);
            }
        }
        
        public static string COMN0030 {
            get {
                return ResourceManager.GetString("COMN0030", resourceCulture);
            }
        }
        
        public static string COMN0031 {
            get {
                return ResourceManager.GetString("COMN0031", resourceCulture);
            }
        }
        
        public static string COMN0032 {
            get {
                return ResourceManager.GetString("COMN0032", resourceCulture);
            }
        }
        
        public static string COMN0033 {
            get {
                return ResourceManager.GetString("COMN0033", resourceCulture);
            }
        }
        
        public static string COMN0034 {
            get {
                return ResourceManager.GetString("COMN0034", resourceCulture);
            }
        }
        
        public static string COMN4001 {
            get {
                return ResourceManager.GetString("COMN4001", resourceCulture);
            }
        }
        
        public static string COMN4002 {
            get {
                return ResourceManager.GetString("COMN4002", resourceCulture);
            }
        }
        
        public static string COMN9004 {
            get {
                return ResourceManager.GetString("COMN9004", resourceCulture);
            }
        }
        
        public static string COMN9005 {
            get {
                return ResourceManager.GetString("COMN9005", resourceCulture);
            }
        }
        
        public static string COMN9010 {
            get {
                return ResourceManager.GetString("COMN9010", resourceCulture);
            }
        }
        
        public static string COMN9014 {
            get {
                return ResourceManager.GetString("COMN9014", resourceCulture);
            }
        }
        
        public static string CPAC0001 {
            get {
                return ResourceManager.GetString("CPAC0001", resourceCulture);
            }
        }
        
        public static string CPAC0002 {
            get {
                return ResourceManager.GetString("CPAC0002", resourceCulture);
            }
        }
        
        public static string CPAC0003 {
            get {
                return ResourceManager.GetString("CPAC0003", resourceCulture);
            }
        }
        
        public static string CPAC0004 {
            get {
                return ResourceManager.GetString("CPAC0004", resourceCulture);
            }
        }
        
        public static string CPAC0005 {
            get {
                return ResourceManager.GetString("CPAC0005", resourceCulture);
            }
        }
        
        public static string CPAC0006 {
            get {
                return ResourceManager.GetString("CPAC0006", resourceCulture);
            }
        }
        
        public static string CPAC0007 {
            get {
                return ResourceManager.GetString("CPAC0007", resourceCulture);
            }
        }
        
        public static string CPAC0008 {
            get {
                return ResourceManager.GetString("CPAC0008", resourceCulture);
            }
        }
        
        public static string CPAC0009 {
            get {
                return ResourceManager.GetString("CPAC0009", resourceCulture);
            }
        }
        
        public static string CPAC0010 {
            get {
                return ResourceManager.GetString("CPAC0010", resourceCulture);
            }
        }
        
        public static string CPAC0011 {
            get {
                return ResourceManager.GetString("CPAC0011", resourceCulture);
            }
        }
        
        public static string CPAC0012 {
            get {
                return ResourceManager.GetString("CPAC0012", resourceCulture);
            }
        }
        
        public static string CPAC0013 {
            get {
                return ResourceManager.GetString("CPAC0013", resourceCulture);
            }
        }
        
        public static string CPAC0014 {
            get {
                return ResourceManager.GetString("CPAC0014", resourceCulture);
            }
        }
        
        public static string CPAC0015 {
            get {
                return ResourceManager.GetString("CPAC0015", resourceCulture);
            }
        }
        
        public static string CPAC0016 {
            get {
                return ResourceManager.GetString("CPAC0016", resourceCulture);
            }
        }
        
        public static string CPAC0017 {
            get {
                return ResourceManager.GetString("CPAC0017", resourceCulture);
            }
        }
        
        public static string CPAC0018 {
            get {
                return ResourceManager.GetString("CPAC0018", resourceCulture);
            }
        }
        
        public static string CPAC0019 {
            get {
                return ResourceManager.GetString("CPAC0019", resourceCulture);
            }
        }
        
        public static string CPAC0020 {
            get {
                return ResourceManager.GetString("CPAC0020", resourceCulture);
            }
        }
        
        public static string CPAC0021 {
            get {
                return ResourceManager.GetString("CPAC0021", resourceCulture);
            }
        }
        
        public static string CPAC0022 {
            get {
                return ResourceManager.GetString("CPAC0022", resourceCulture);
            }
        }
        
        public static string CPAC0023 {
            get {
                return ResourceManager.GetString("CPAC0023", resourceCulture);
            }
        }
        
        public static string CPAC0024 {
            get {
                return ResourceManager.GetString("CPAC0024", resourceCulture);
            }
        }
        
        public static string CPAC0025 {
            get {
                return ResourceManager.GetString("CPAC0025", resourceCulture);
            }
        }
        
        public static string CPAC0026 {
            get {
                return ResourceManager.GetString("CPAC0026", resourceCulture);
            }
        }
        
        public static string CPAC0027 {
            get {
                return ResourceManager.GetString("CPAC0027", resourceCulture);
            }
        }
        
        public static string CPAC0028 {
            get {
                return ResourceManager.GetString("CPAC0028", resourceCulture);
            }
        }
        
        public static string CPAC0029 {
            get {
                return ResourceManager.GetString("CPAC0029", resourceCulture);
            }
        }
        
        public static string CPAC0030 {
            get {
                return ResourceManager.GetString("CPAC0030", resourceCulture);
            }
        }
        
        public static string CPAC0031 {
            get {
                return ResourceManager.GetString("CPAC0031", resourceCulture);
            }
        }
        
        public static string CPAC0032 {
            get {
                return ResourceManager.GetString("CPAC0032", resourceCulture);
            }
        }
        
        public static string CPAC0033 {
            get {
                return ResourceManager.GetString("CPAC0033", resourceCulture);
            }
        }
        
        public static string CPAC0034 {
            get {
                return ResourceManager.GetString("CPAC0034", resourceCulture);
            }
        }
        
        public static string CPAC0035 {
            get {
                return ResourceManager.GetString("CPAC0035", resourceCulture);
            }
        }
        
        public static string CPAC0036 {
            get {
                return ResourceManager.GetString("CPAC0036", resourceCulture);
            }
        }
        
        public static string CPAC0037 {
            get {
                return ResourceManager.GetString("CPAC0037", resourceCulture);
            }
        }
        
        public static string CPAC0038 {
            get {
                return ResourceManager.GetString("CPAC0038", resourceCulture);
            }
        }
        
        public static string CPAC0039 {
            get {
                return ResourceManager.GetString("CPAC0039", resourceCulture);
            }
        }
        
        public static string CPAC0040 {
            get {
                return ResourceManager.GetString("CPAC0040", resourceCulture);
            }
        }
        
        public static string CPAC0041 {
            get {
                return ResourceManager.GetString("CPAC0041", resourceCulture);
            }
        }
        
        public static string CPAC0042 {
            get {
                return ResourceManager.GetString("CPAC0042", resourceCulture);
            }
        }
        
        public static string CPAC0043 {
            get {
                return ResourceManager.GetString("CPAC0043", resourceCulture);
            }
        }
        
        public static string CPAC0044 {
            get {
                return ResourceManager.GetString("CPAC0044", resourceCulture);
            }
        }
        
        public static string CPAC0045 {
            get {
                return ResourceManager.GetString("CPAC0045", resourceCulture);
            }
        }
        
        public static string CPAC0046 {
            get {
                return ResourceManager.GetString("CPAC0046", resourceCulture);
            }
        }
        
        public static string CPAC0047 {
            get {
                return ResourceManager.GetString("CPAC0047", resourceCulture);
            }
        }
        
        public static string CPAC0048 {
            get {
                return ResourceManager.GetString("CPAC0048", resourceCulture);
            }
        }
        
        public static string CPAC0049 {
            get {
                return ResourceManager.GetString("CPAC0049", resourceCulture);
            }
        }
        
        public static string CPAC0050 {
            get {
                return ResourceManager.GetString("CPAC0050", resourceCulture);
            }
        }
        
        public static string CPAC0051 {
            get {
                return ResourceManager.GetString("CPAC0051", resourceCulture);
            }
        }
        
        public static string CPAC0052 {
            get {
                return ResourceManager.GetString("CPAC0052", resourceCulture);
            }
        }
        
        public static string CPAC0053 {
            get {
                return ResourceManager.GetString("CPAC0053", resourceCulture);
            }
        }
        
        public static string CPAC0054 {
            get {
                return ResourceManager.GetString("CPAC0054", resourceCulture);
            }
        }
        
        public static string CPAC0055 {
            get {
                return ResourceManager.GetString("CPAC0055", resourceCulture);
            }
        }
        
        public static string CPAC0056 {
            get {
                return ResourceManager.GetString("CPAC0056", resourceCulture);
            }
        }
        
        public static string CPAC0057 {
            get {
                return ResourceManager.GetString("CPAC0057", resourceCulture);
            }
        }
        
        public static string CPAC0058 {
            get {
                return ResourceManager.GetString("CPAC0058", resourceCulture);
            }
        }
        
        public static string CPAC0059 {
            get {
                return ResourceManager.GetString("CPAC0059", resourceCulture);
            }
        }
        
        public static string CPAC0062 {
            get {
                return ResourceManager.GetString("CPAC0062", resourceCulture);
            }
        }
        
        public static string CPAC0065 {
            get {
                return ResourceManager.GetString("CPAC0065", resourceCulture);
            }
        }
        
        public static string CPAC0067 {
            get {
                return ResourceManager.GetString("CPAC0067", resourceCulture);
            }
        }
        
        public static string CPAC0068 {
            get {
                return ResourceManager.GetString("CPAC0068", resourceCulture);
            }
        }
        
        public static string CPAC0069 {
            get {
                return ResourceManager.GetString("CPAC0069", resourceCulture);
            }
        }
        
        public static string CPAC0070 {
            get {
                return ResourceManager.GetString("CPAC0070", resourceCulture);
            }
        }
        
        public static string CPAC0071 {
            get {
                return ResourceManager.GetString("CPAC0071", resourceCulture);
            }
        }
        
        public static string CPAC0072 {
            get {
                return ResourceManager.GetString("CPAC0072", resourceCulture);
            }
        }
        
        public static string CPAC0073 {
            get {
                return ResourceManager.GetString("CPAC0073", resourceCulture);
            }
        }
        
        public static string CPAC0074 {
            get {
                return ResourceManager.GetString("CPAC0074", resourceCulture);
            }
        }
        
        public static string CPAC0075 {
            get {
                return ResourceManager.GetString("CPAC0075", resourceCulture);
            }
        }
        
        public static string CPAC0076 {
            get {
                return ResourceManager.GetString("CPAC0076", resourceCulture);
            }
        }
        
        public static string CPAC0077 {
            get {
                return ResourceManager.GetString("CPAC0077", resourceCulture);
            }
        }
        
        public static string CPAC0078 {
            get {
                return ResourceManager.GetString("CPAC0078", resourceCulture);
            }
        }
        
        public static string CPAC0079 {
            get {
                return ResourceManager.GetString("CPAC0079", resourceCulture);
            }
        }
        
        public static string CPAC0080 {
            get {
                return ResourceManager.GetString("CPAC0080", resourceCulture);
            }
        }
        
        public static string CPAC0081 {
            get {
                return ResourceManager.GetString("CPAC0081", resourceCulture);
            }
        }
        
        public static string CPAC0082 {
            get {
                return ResourceManager.GetString("CPAC0082", resourceCulture);
            }
        }
        
        public static string CPAC0083 {
            get {
                return ResourceManager.GetString("CPAC0083", resourceCulture);
            }
        }
        
        public static string CPAC0084 {
            get {
                return ResourceManager.GetString("CPAC0084", resourceCulture);
            }
        }
        
        public static string CPAC0085 {
            get {
                return ResourceManager.GetString("CPAC0085", resourceCulture);
            }
        }
        
        public static string CPAC0086 {
            get {
                return ResourceManager.GetString("CPAC0086", resourceCulture);
            }
        }
        
        public static string CPAC0087 {
            get {
                return ResourceManager.GetString("CPAC0087", resourceCulture);
            }
        }
        
        public static string CPAC0088 {
            get {
                return ResourceManager.GetString("CPAC0088", resourceCulture);
            }
        }
        
        public static string CPAC0089 {
            get {
                return ResourceManager.GetString("CPAC0089", resourceCulture);
            }
        }
        
        public static string CPAC0090 {
            get {
                return ResourceManager.GetString("CPAC0090", resourceCulture);
            }
        }
        
        public static string CPAC0091 {
            get {
                return ResourceManager.GetString("CPAC0091", resourceCulture);
            }
        }
        
        public static string CPAC0092 {
            get {
                return ResourceManager.GetString("CPAC0092", resourceCulture);
            }
        }
        
        public static string CPAC0093 {
            get {
                return ResourceManager.GetString("CPAC0093", resourceCulture);
            }
        }
        
        public static string CPAC0094 {
            get {
                return ResourceManager.GetString("CPAC0094", resourceCulture);
            }
        }
        
        public static string CPAC0095 {
            get {
                return ResourceManager.GetString("CPAC0095", resourceCulture);
            }
        }
        
        public static string CPAC0096 {
            get {
                return ResourceManager.GetString("CPAC0096", resourceCulture);
            }
        }
        
        public static string CPAC0097 {
            get {
                return ResourceManager.GetString("CPAC0097", resourceCulture);
            }
        }
        
        public static string CPAC0098 {
            get {
                return ResourceManager.GetString("CPAC0098", resourceCulture);
            }
        }
        
        public static string CPAC0099 {
            get {
                return ResourceManager.GetString("CPAC0099", resourceCulture);
            }
        }
        
        public static string CPAC0100 {
            get {
                return ResourceManager.GetString("CPAC0100", resourceCulture);
            }
        }
        
        public static string CPAC0101 {
            get {
                return ResourceManager.GetString("CPAC0101", resourceCulture);
            }
        }
        
        public static string CPAC0102 {
            get {
                return ResourceManager.GetString("CPAC0102", resourceCulture);
            }
        }
        
        public static string CPAC0103 {
            get {
                return ResourceManager.GetString("CPAC0103", resourceCulture);
            }
        }
        
        public static string CPAC0104 {
            get {
                return ResourceManager.GetString("CPAC0104", resourceCulture);
            }
        }
        
        public static string CPAC0105 {
            get {
                return ResourceManager.GetString("CPAC0105", resourceCulture);
            }
        }
        
        public static string CPAC0106 {
            get {
                return ResourceManager.GetString("CPAC0106", resourceCulture);
            }
        }
        
        public static string CPAC0107 {
            get {
                return ResourceManager.GetString("CPAC0107", resourceCulture);
            }
        }
        
        public static string CPAC0108 {
            get {
                return ResourceManager.GetString("CPAC0108", resourceCulture);
            }
        }
        
        public static string CPAC0109 {
            get {
                return ResourceManager.GetString("CPAC0109", resourceCulture);
            }
        }
        
        public static string CPAC0110 {
            get {
                return ResourceManager.GetString("CPAC0110", resourceCulture);
            }
        }
        
        public static string CPAC0111 {
            get {
                return ResourceManager.GetString("CPAC0111", resourceCulture);
            }
        }
        
        public static string CPAC0112 {
            get {
                return ResourceManager.GetString("CPAC0112", resourceCulture);
            }
        }
        
        public static string CPAC0113 {
            get {
                return ResourceManager.GetString("CPAC0113", resourceCulture);
            }
        }
        
        public static string CPAC0114 {
            get {
                return ResourceManager.GetString("CPAC0114", resourceCulture);
            }
        }
        
        public static string CPAC0115 {
            get {
                return ResourceManager.GetString("CPAC0115", resourceCulture);
            }
        }
        
        public static string CPAC0116 {
            get {
                return ResourceManager.GetString("CPAC0116", resourceCulture);
            }
        }
    }
}

namespace JALDETRO.UIFramework.Multilingual.Properties {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class Resources {
        
        public static string DataModel_ShortcutKey_ShowPulldownMenu {
            get {
                return ResourceManager.GetString("DataModel_ShortcutKey_ShowPulldownMenu", resourceCulture);
            }
        }
        
        public static string DataModel_ShortcutKey_ShowTreeMenu {
            get {
                return ResourceManager.GetString("DataModel_ShortcutKey_ShowTreeMenu", resourceCulture);
            }
        }
        
        public static string DataModel_ShortcutKey_ShowWorkHistoryList {
            get {
                return ResourceManager.GetString("DataModel_ShortcutKey_ShowWorkHistoryList", resourceCulture);
            }
        }
        
        public static string DataModel_ShortcutKey_Tab {
            get {
                return ResourceManager.GetString("DataModel_ShortcutKey_Tab", resourceCulture);
            }
        }
        
        public static string DataModel_ShortcutKey_Tool {
            get {
                return ResourceManager.GetString("DataModel_ShortcutKey_Tool", resourceCulture);
            }
        }
        
        public static string DataModel_ShortcutKey_View {
            get {
                return ResourceManager.GetString("DataModel_ShortcutKey_View", resourceCulture);
            }
        }
        
        public static string DataModel_ShortcutKey_WorkHistory {
            get {
                return ResourceManager.GetString("DataModel_ShortcutKey_WorkHistory", resourceCulture);
            }
        }
        
        public static string Deployment_ErrorInDocument {
            get {
                return ResourceManager.GetString("Deployment_ErrorInDocument", resourceCulture);
            }
        }
        
        public static string DEPO0001 {
            get {
                return ResourceManager.GetString("DEPO0001", resourceCulture);
            }
        }
        
        public static string DEPO0002 {
            get {
                return ResourceManager.GetString("DEPO0002", resourceCulture);
            }
        }
        
        public static string DEPO0003 {
            get {
                return ResourceManager.GetString("DEPO0003", resourceCulture);
            }
        }
        
        public static string DEPO0004 {
            get {
                return ResourceManager.GetString("DEPO0004", resourceCulture);
            }
        }
        
        public static string DEPO0005 {
            get {
                return ResourceManager.GetString("DEPO0005", resourceCulture);
            }
        }
        
        public static string DEPO0006 {
            get {
                return ResourceManager.GetString("DEPO0006", resourceCulture);
            }
        }
        
        public static string DEPO0007 {
            get {
                return ResourceManager.GetString("DEPO0007", resourceCulture);
            }
        }
        
        public static string DEPO0008 {
            get {
                return ResourceManager.GetString("DEPO0008", resourceCulture);
            }
        }
        
        public static string DEPO0009 {
            get {
                return ResourceManager.GetString("DEPO0009", resourceCulture);
            }
        }
        
        public static string DEPO0010 {
            get {
                return ResourceManager.GetString("DEPO0010", resourceCulture);
            }
        }
        
        public static string DEPO0011 {
            get {
                return ResourceManager.GetString("DEPO0011", resourceCulture);
            }
        }
        
        public static string DEPO0012 {
            get {
                return ResourceManager.GetString("DEPO0012", resourceCulture);
            }
        }
        
        public static string DEPO0013 {
            get {
                return ResourceManager.GetString("DEPO0013", resourceCulture);
            }
        }
        
        public static string DEPO0014 {
            get {
                return ResourceManager.GetString("DEPO0014", resourceCulture);
            }
        }
        
        public static string DEPO0015 {
            get {
                return ResourceManager.GetString("DEPO0015", resourceCulture);
            }
        }
        
        public static string DEPO0016 {
            get {
                return ResourceManager.GetString("DEPO0016", resourceCulture);
            }
        }
        
        public static string DEPO0017 {
            get {
                return ResourceManager.GetString("DEPO0017", resourceCulture);
            }
        }
        
        public static string DEPO0018 {
            get {
                return ResourceManager.GetString("DEPO0018", resourceCulture);
            }
        }
        
        public static string DEPO0019 {
            get {
                return ResourceManager.GetString("DEPO0019", resourceCulture);
            }
        }
        
        public static string DEPO0020 {
            get {
                return ResourceManager.GetString("DEPO0020", resourceCulture);
            }
        }
        
        public static string DEPO0021 {
            get {
                return ResourceManager.GetString("DEPO0021", resourceCulture);
            }
        }
        
        public static string DEPO0022 {
            get {
                return ResourceManager.GetString("DEPO0022", resourceCulture);
            }
        }
        
        public static string DEPO0023 {
            get {
                return ResourceManager.GetString("DEPO0023", resourceCulture);
            }
        }
        
        public static string DEPO0024 {
            get {
                return ResourceManager.GetString("DEPO0024", resourceCulture);
            }
        }
        
        public static string DEPO0025 {
            get {
                return ResourceManager.GetString("DEPO0025", resourceCulture);
            }
        }
        
        public static string DEPO0026 {
            get {
                return ResourceManager.GetString("DEPO0026", resourceCulture);
            }
        }
        
        public static string DEPO0027 {
            get {
                return ResourceManager.GetString("DEPO0027", resourceCulture);
            }
        }
        
        public static string DEPO0028 {
            get {
                return ResourceManager.GetString("DEPO0028", resourceCulture);
            }
        }
        
        public static string DEPO0029 {
            get {
                return ResourceManager.GetString("DEPO0029", resourceCulture);
            }
        }
        
        public static string DEPO0030 {
            get {
                return ResourceManager.GetString("DEPO0030", resourceCulture);
            }
        }
        
        public static string DEPO0031 {
            get {
                return ResourceManager.GetString("DEPO0031", resourceCulture);
            }
        }
        
        public static string DEPO0032 {
            get {
                return ResourceManager.GetString("DEPO0032", resourceCulture);
            }
        }
        
        public static string DEPO0033 {
            get {
                return ResourceManager.GetString("DEPO0033", resourceCulture);
            }
        }
        
        public static string DEPO0035 {
            get {
                return ResourceManager.GetString("DEPO0035", resourceCulture);
            }
        }
        
        public static string DEPO0036 {
            get {
                return ResourceManager.GetString("DEPO0036", resourceCulture);
            }
        }
        
        public static string DEPO0037 {
            get {
                return ResourceManager.GetString("DEPO0037", resourceCulture);
            }
        }
        
        public static string DEPO0038 {
            get {
                return ResourceManager.GetString("DEPO0038", resourceCulture);
            }
        }
        
        public static string DEPO0039 {
            get {
                return ResourceManager.GetString("DEPO0039", resourceCulture);
            }
        }
        
        public static string DEPO0040 {
            get {
                return ResourceManager.GetString("DEPO0040", resourceCulture);
            }
        }
        
        public static string DEPO0041 {
            get {
                return ResourceManager.GetString("DEPO0041", resourceCulture);
            }
        }
        
        public static string DEPO0042 {
            get {
                return ResourceManager.GetString("DEPO0042", resourceCulture);
            }
        }
        
        public static string DEPO0043 {
            get {
                return ResourceManager.GetString("DEPO0043", resourceCulture);
            }
        }
        
        public static string DEPO0044 {
            get {
                return ResourceManager.GetString("DEPO0044", resourceCulture);
            }
        }
        
        public static string DEPO0045 {
            get {
                return ResourceManager.GetString("DEPO0045", resourceCulture);
            }
        }
        
        public static string DEPO0046 {
            get {
                return ResourceManager.GetString("DEPO0046", resourceCulture);
            }
        }
        
        public static string DEPO0047 {
            get {
                return ResourceManager.GetString("DEPO0047", resourceCulture);
            }
        }
        
        public static string DEPO0048 {
            get {
                return ResourceManager.GetString("DEPO0048", resourceCulture);
            }
        }
        
        public static string DEPO0049 {
            get {
                return ResourceManager.GetString("DEPO0049", resourceCulture);
            }
        }
        
        public static string DEPO0050 {
            get {
                return ResourceManager.GetString("DEPO0050", resourceCulture);
            }
        }
        
        public static string DEPO0051 {
            get {
                return ResourceManager.GetString("DEPO0051", resourceCulture);
            }
        }
        
        public static string DEPO0052 {
            get {
                return ResourceManager.GetString("DEPO0052", resourceCulture);
            }
        }
        
        public static string DEPO0053 {
            get {
                return ResourceManager.GetString("DEPO0053", resourceCulture);
            }
        }
        
        public static string DEPO0054 {
            get {
                return ResourceManager.GetString("DEPO0054", resourceCulture);
            }
        }
        
        public static string DEPO0055 {
            get {
                return ResourceManager.GetString("DEPO0055", resourceCulture);
            }
        }
        
        public static string DEPO0056 {
            get {
                return ResourceManager.GetString("DEPO0056", resourceCulture);
            }
        }
        
        public static string DEPO0057 {
            get {
                return ResourceManager.GetString("DEPO0057", resourceCulture);
            }
        }
        
        public static string DEPO0058 {
            get {
                return ResourceManager.GetString("DEPO0058", resourceCulture);
            }
        }
        
        public static string DEPO0059 {
            get {
                return ResourceManager.GetString("DEPO0059", resourceCulture);
            }
        }
        
        public static string DEPO0060 {
            get {
                return ResourceManager.GetString("DEPO0060", resourceCulture);
            }
        }
        
        public static string DEPO0061 {
            get {
                return ResourceManager.GetString("DEPO0061", resourceCulture);
            }
        }
        
        public static string DEPO0062 {
            get {
                return ResourceManager.GetString("DEPO0062", resourceCulture);
            }
        }
        
        public static string DEPO0063 {
            get {
                return ResourceManager.GetString("DEPO0063", resourceCulture);
            }
        }
        
        public static string DEPO0064 {
            get {
                return ResourceManager.GetString("DEPO0064", resourceCulture);
            }
        }
        
        public static string DEPO0065 {
            get {
                return ResourceManager.GetString("DEPO0065", resourceCulture);
            }
        }
        
        public static string DEPO0066 {
            get {
                return ResourceManager.GetString("DEPO0066", resourceCulture);
            }
        }
        
        public static string DEPO0067 {
            get {
                return ResourceManager.GetString("DEPO0067", resourceCulture);
            }
        }
        
        public static string DEPO0068 {
            get {
                return ResourceManager.GetString("DEPO0068", resourceCulture);
            }
        }
        
        public static string DEPO0069 {
            get {
                return ResourceManager.GetString("DEPO0069", resourceCulture);
            }
        }
        
        public static string DEPO0070 {
            get {
                return ResourceManager.GetString("DEPO0070", resourceCulture);
            }
        }
        
        public static string DEPO0071 {
            get {
                return ResourceManager.GetString("DEPO0071", resourceCulture);
            }
        }
        
        public static string DEPO0072 {
            get {
                return ResourceManager.GetString("DEPO0072", resourceCulture);
            }
        }
        
        public static string DEPO0073 {
            get {
                return ResourceManager.GetString("DEPO0073", resourceCulture);
            }
        }
        
        public static string DEPO0074 {
            get {
                return ResourceManager.GetString("DEPO0074", resourceCulture);
            }
        }
        
        public static string DEPO0075 {
            get {
                return ResourceManager.GetString("DEPO0075", resourceCulture);
            }
        }
        
        public static string DEPO0076 {
            get {
                return ResourceManager.GetString("DEPO0076", resourceCulture);
            }
        }
        
        public static string DEPO0077 {
            get {
                return ResourceManager.GetString("DEPO0077", resourceCulture);
            }
        }
        
        public static string DEPO0078 {
            get {
                return ResourceManager.GetString("DEPO0078", resourceCulture);
            }
        }
        
        public static string DEPO0079 {
            get {
                return ResourceManager.GetString("DEPO0079", resourceCulture);
            }
        }
        
        public static string DEPO0080 {
            get {
                return ResourceManager.GetString("DEPO0080", resourceCulture);
            }
        }
        
        public static string DEPO0081 {
            get {
                return ResourceManager.GetString("DEPO0081", resourceCulture);
            }
        }
        
        public static string DEPO0082 {
            get {
                return ResourceManager.GetString("DEPO0082", resourceCulture);
            }
        }
        
        public static string DEPO0083 {
            get {
                return ResourceManager.GetString("DEPO0083", resourceCulture);
            }
        }
        
        public static string DEPO0084 {
            get {
                return ResourceManager.GetString("DEPO0084", resourceCulture);
            }
        }
        
        public static string DEPO0085 {
            get {
                return ResourceManager.GetString("DEPO0085", resourceCulture);
            }
        }
        
        public static string DEPO0086 {
            get {
                return ResourceManager.GetString("DEPO0086", resourceCulture);
            }
        }
        
        public static string DEPO0087 {
            get {
                return ResourceManager.GetString("DEPO0087", resourceCulture);
            }
        }
        
        public static string DEPO0088 {
            get {
                return ResourceManager.GetString("DEPO0088", resourceCulture);
            }
        }
        
        public static string DEPO0089 {
            get {
                return ResourceManager.GetString("DEPO0089", resourceCulture);
            }
        }
        
        public static string DEPO0090 {
            get {
                return ResourceManager.GetString("DEPO0090", resourceCulture);
            }
        }
        
        public static string DEPO0091 {
            get {
                return ResourceManager.GetString("DEPO0091", resourceCulture);
            }
        }
        
        public static string DEPO0092 {
            get {
                return ResourceManager.GetString("DEPO0092", resourceCulture);
            }
        }
        
        public static string DEPO0093 {
            get {
                return ResourceManager.GetString("DEPO0093", resourceCulture);
            }
        }
        
        public static string DEPO0094 {
            get {
                return ResourceManager.GetString("DEPO0094", resourceCulture);
            }
        }
        
        public static string DEPO0095 {
            get {
                return ResourceManager.GetString("DEPO0095", resourceCulture);
            }
        }
        
        public static string DEPO0096 {
            get {
                return ResourceManager.GetString("DEPO0096", resourceCulture);
            }
        }
        
        public static string DEPO0097 {
            get {
                return ResourceManager.GetString("DEPO0097", resourceCulture);
            }
        }
        
        public static string DEPO0098 {
            get {
                return ResourceManager.GetString("DEPO0098", resourceCulture);
            }
        }
        
        public static string DEPO0099 {
            get {
                return ResourceManager.GetString("DEPO0099", resourceCulture);
            }
        }
        
        public static string DEPO0100 {
            get {
                return ResourceManager.GetString("DEPO0100", resourceCulture);
            }
        }
        
        public static string DEPO0101 {
            get {
                return ResourceManager.GetString("DEPO0101", resourceCulture);
            }
        }
        
        public static string DEPO0102 {
            get {
                return ResourceManager.GetString("DEPO0102", resourceCulture);
            }
        }
        
        public static string DEPO0103 {
            get {
                return ResourceManager.GetString("DEPO0103", resourceCulture);
            }
        }
        
        public static string DEPO0104 {
            get {
                return ResourceManager.GetString("DEPO0104", resourceCulture);
            }
        }
        
        public static string DEPO0105 {
            get {
                return ResourceManager.GetString("DEPO0105", resourceCulture);
            }
        }
        
        public static string DEPO0106 {
            get {
                return ResourceManager.GetString("DEPO0106", resourceCulture);
            }
        }
        
        public static string DEPO0107 {
            get {
                return ResourceManager.GetString("DEPO0107", resourceCulture);
            }
        }
        
        public static string DEPO0108 {
            get {
                return ResourceManager.GetString("DEPO0108", resourceCulture);
            }
        }
        
        public static string DEPO0109 {
            get {
                return ResourceManager.GetString("DEPO0109", resourceCulture);
            }
        }
        
        public static string DEPO0110 {
            get {
                return ResourceManager.GetString("DEPO0110", resourceCulture);
            }
        }
        
        public static string DEPO0111 {
            get {
                return ResourceManager.GetString("DEPO0111", resourceCulture);
            }
        }
        
        public static string DEPO0112 {
            get {
                return ResourceManager.GetString("DEPO0112", resourceCulture);
            }
        }
        
        public static string DEPO0113 {
            get {
                return ResourceManager.GetString("DEPO0113", resourceCulture);
            }
        }
        
        public static string DEPO0114 {
            get {
                return ResourceManager.GetString("DEPO0114", resourceCulture);
            }
        }
        
        public static string DEPO0115 {
            get {
                return ResourceManager.GetString("DEPO0115", resourceCulture);
            }
        }
        
        public static string DEPO0116 {
            get {
                return ResourceManager.GetString("DEPO0116", resourceCulture);
            }
        }
        
        public static string DEPO0117 {
        	get {
        		return ResourceManager.GetString("DEPO0117", resourceCulture);
        	}
        }
        
        public static string DEPO0118 {
        	get {
        		return ResourceManager.GetString("DEPO0118", resourceCulture);
        	}
        }
        
        public static string DEPO0119 {
            get {
                return ResourceManager.GetString("DEPO0119", resourceCulture);
            }
        }
        
        public static string DEPO0120 {
            get {
                return ResourceManager.GetString("DEPO0120", resourceCulture);
            }
        }
        
        public static string DEPO0121 {
            get {
                return ResourceManager.GetString("DEPO0121", resourceCulture);
            }
        }
        
        public static string DEPO0122 {
            get {
                return ResourceManager.GetString("DEPO0122", resourceCulture);
            }
        }
        
        public static string DEPO0123 {
            get {
                return ResourceManager.GetString("DEPO0123", resourceCulture);
            }
        }
        
        public static string DEPO0124 {
            get {
                return ResourceManager.GetString("DEPO0124", resourceCulture);
            }
        }
        
        public static string DEPO0125 {
            get {
                return ResourceManager.GetString("DEPO0125", resourceCulture);
            }
        }
        
        public static string DEPO0126 {
            get {
                return ResourceManager.GetString("DEPO0126", resourceCulture);
            }
        }
        
        public static string DEPO0127 {
            get {
                return ResourceManager.GetString("DEPO0127", resourceCulture);
            }
        }
        
        public static string DEPO0128 {
            get {
                return ResourceManager.GetString("DEPO0128", resourceCulture);
            }
        }

        public static string DEPO0130 {
            get {
                return ResourceManager.GetString("DEPO0130", resourceCulture);
            }
        }
        
        public static string DEPO0131 {
            get {
                return ResourceManager.GetString("DEPO0131", resourceCulture);
            }
        }
        
        public static string DEPO0132 {
            get {
                return ResourceManager.GetString("DEPO0132", resourceCulture);
            }
        }
        
        public static string DEPO0133 {
            get {
                return ResourceManager.GetString("DEPO0133", resourceCulture);
            }
        }
        
        public static string DEPO0134 {
            get {
                return ResourceManager.GetString("DEPO0134", resourceCulture);
            }
        }
        
        public static string DEPO0135 {
            get {
                return ResourceManager.GetString("DEPO0135", resourceCulture);
            }
        }
        
        public static string DEPO0136 {
            get {
                return ResourceManager.GetString("DEPO0136", resourceCulture);
            }
        }
        
        public static string DEPO0137 {
            get {
                return ResourceManager.GetString("DEPO0137", resourceCulture);
            }
        }
        
        public static string DEPO0138 {
            get {
                return ResourceManager.GetString("DEPO0138", resourceCulture);
            }
        }
        
        public static string DEPO0139 {
            get {
                return ResourceManager.GetString("DEPO0139", resourceCulture);
            }
        }
        
        public static string DEPO0140 {
            get {
                return ResourceManager.GetString("DEPO0140", resourceCulture);
            }
        }
        
        public static string DEPO0141 {
            get {
                return ResourceManager.GetString("DEPO0141", resourceCulture);
            }
        }
        
        public static string DEPO0142 {
            get {
                return ResourceManager.GetString("DEPO0142", resourceCulture);
            }
        }
        
        public static string DEPO0143 {
            get {
                return ResourceManager.GetString("DEPO0143", resourceCulture);
            }
        }
        
        public static string DEPO0144 {
            get {
                return ResourceManager.GetString("DEPO0144", resourceCulture);
            }
        }
        
        public static string DEPO0145 {
            get {
                return ResourceManager.GetString("DEPO0145", resourceCulture);
            }
        }
        
        public static string DEPO0146 {
            get {
                return ResourceManager.GetString("DEPO0146", resourceCulture);
            }
        }
        
        public static string DEPO0147 {
            get {
                return ResourceManager.GetString("DEPO0147", resourceCulture);
            }
        }
        
        public static string DEPO0148 {
            get {
                return ResourceManager.GetString("DEPO0148", resourceCulture);
            }
        }
        
        public static string DEPO0149 {
            get {
                return ResourceManager.GetString("DEPO0149", resourceCulture);
            }
        }
        
        public static string DEPO0150 {
            get {
                return ResourceManager.GetString("DEPO0150", resourceCulture);
            }
        }
        
        public static string DEPO0151 {
            get {
                return ResourceManager.GetString("DEPO0151", resourceCulture);
            }
        }
        
        public static string DEPO0152 {
            get {
                return ResourceManager.GetString("DEPO0152", resourceCulture);
            }
        }
        
        public static string DEPO0153 {
            get {
                return ResourceManager.GetString("DEPO0153", resourceCulture);
            }
        }
        
        public static string DEPO0154 {
            get {
                return ResourceManager.GetString("DEPO0154", resourceCulture);
            }
        }
        
        public static string DEPO0155 {
            get {
                return ResourceManager.GetString("DEPO0155", resourceCulture);
            }
        }
        
        public static string DEPO0156 {
            get {
                return ResourceManager.GetString("DEPO0156", resourceCulture);
            }
        }
        
        public static string DEPO0157 {
            get {
                return ResourceManager.GetString("DEPO0157", resourceCulture);
            }
        }
        
        public static string DEPO0158 {
            get {
                return ResourceManager.GetString("DEPO0158", resourceCulture);
            }
        }
        
        public static string DEPO0159 {
            get {
                return ResourceManager.GetString("DEPO0159", resourceCulture);
            }
        }
        
        public static string DEPO0160 {
            get {
                return ResourceManager.GetString("DEPO0160", resourceCulture);
            }
        }
        
        public static string DEPO0161 {
            get {
                return ResourceManager.GetString("DEPO0161", resourceCulture);
            }
        }
        
        public static string DEPO0162 {
            get {
                return ResourceManager.GetString("DEPO0162", resourceCulture);
            }
        }
        
        public static string DEPO0163 {
            get {
                return ResourceManager.GetString("DEPO0163", resourceCulture);
            }
        }
        
        public static string DEPO0164 {
            get {
                return ResourceManager.GetString("DEPO0164", resourceCulture);
            }
        }
        
        public static string DEPO0165 {
            get {
                return ResourceManager.GetString("DEPO0165", resourceCulture);
            }
        }
        
        public static string DEPO0166 {
            get {
                return ResourceManager.GetString("DEPO0166", resourceCulture);
            }
        }
        
        public static string DEPO0167 {
            get {
                return ResourceManager.GetString("DEPO0167", resourceCulture);
            }
        }
        
        public static string DEPO0168 {
            get {
                return ResourceManager.GetString("DEPO0168", resourceCulture);
            }
        }
        
        public static string DEPO0169 {
            get {
                return ResourceManager.GetString("DEPO0169", resourceCulture);
            }
        }
        
        public static string DEPO0170 {
            get {
                return ResourceManager.GetString("DEPO0170", resourceCulture);
            }
        }
        
        public static string DEPO0171 {
            get {
                return ResourceManager.GetString("DEPO0171", resourceCulture);
            }
        }
        
        public static string DEPO0172 {
            get {
                return ResourceManager.GetString("DEPO0172", resourceCulture);
            }
        }
        
        public static string DEPO0173 {
            get {
                return ResourceManager.GetString("DEPO0173", resourceCulture);
            }
        }
        
        public static string DEPO0174 {
            get {
                return ResourceManager.GetString("DEPO0174", resourceCulture);
            }
        }
        
        public static string DEPO0175 {
            get {
                return ResourceManager.GetString("DEPO0175", resourceCulture);
            }
        }
        
        public static string DEPO0176 {
            get {
                return ResourceManager.GetString("DEPO0176", resourceCulture);
            }
        }
        
        public static string DEPO0177 {
            get {
                return ResourceManager.GetString("DEPO0177", resourceCulture);
            }
        }
        
        public static string DEPO0178 {
            get {
                return ResourceManager.GetString("DEPO0178", resourceCulture);
            }
        }
        
        public static string DEPO0179 {
            get {
                return ResourceManager.GetString("DEPO0179", resourceCulture);
            }
        }
        
        public static string DEPO0180 {
            get {
                return ResourceManager.GetString("DEPO0180", resourceCulture);
            }
        }
        
        public static string DEPO0181 {
            get {
                return ResourceManager.GetString("DEPO0181", resourceCulture);
            }
        }
        
        public static string DEPO0182 {
            get {
                return ResourceManager.GetString("DEPO0182", resourceCulture);
            }
        }
        
        public static string DEPO0183 {
            get {
                return ResourceManager.GetString("DEPO0183", resourceCulture);
            }
        }
        
        public static string DEPO0184 {
            get {
                return ResourceManager.GetString("DEPO0184", resourceCulture);
            }
        }
        
        public static string DEPO0185 {
            get {
                return ResourceManager.GetString("DEPO0185", resourceCulture);
            }
        }
        
        public static string DEPO0186 {
            get {
                return ResourceManager.GetString("DEPO0186", resourceCulture);
            }
        }
        
        public static string DEPO0187 {
            get {
                return ResourceManager.GetString("DEPO0187", resourceCulture);
            }
        }
        
        public static string DEPO0188 {
            get {
                return ResourceManager.GetString("DEPO0188", resourceCulture);
            }
        }
        
        public static string DEPO0189 {
            get {
                return ResourceManager.GetString("DEPO0189", resourceCulture);
            }
        }
        
        public static string DEPO0190 {
            get {
                return ResourceManager.GetString("DEPO0190", resourceCulture);
            }
        }
        
        public static string DEPO0191 {
            get {
                return ResourceManager.GetString("DEPO0191", resourceCulture);
            }
        }
        
        public static string DEPO0192 {
            get {
                return ResourceManager.GetString("DEPO0192", resourceCulture);
            }
        }
        
        public static string DEPO0193 {
            get {
                return ResourceManager.GetString("DEPO0193", resourceCulture);
            }
        }
        
        public static string DEPO0194 {
            get {
                return ResourceManager.GetString("DEPO0194", resourceCulture);
            }
        }
        
        public static string DEPO0195 {
            get {
                return ResourceManager.GetString("DEPO0195", resourceCulture);
            }
        }
        
        public static string DEPO0196 {
            get {
                return ResourceManager.GetString("DEPO0196", resourceCulture);
            }
        }
        
        public static string DEPO0197 {
            get {
                return ResourceManager.GetString("DEPO0197", resourceCulture);
            }
        }
        
        public static string DEPO0198 {
            get {
                return ResourceManager.GetString("DEPO0198", resourceCulture);
            }
        }
        
        public static string DEPO0199 {
            get {
                return ResourceManager.GetString("DEPO0199", resourceCulture);
            }
        }
        
        public static string DEPO0200 {
            get {
                return ResourceManager.GetString("DEPO0200", resourceCulture);
            }
        }
        
        public static string DEPO0201 {
            get {
                return ResourceManager.GetString("DEPO0201", resourceCulture);
            }
        }
        
        public static string DEPO0202 {
            get {
                return ResourceManager.GetString("DEPO0202", resourceCulture);
            }
        }
        
        public static string DEPO0203 {
            get {
                return ResourceManager.GetString("DEPO0203", resourceCulture);
            }
        }
        
        public static string DEPO0204 {
            get {
                return ResourceManager.GetString("DEPO0204", resourceCulture);
            }
        }
        
        public static string DEPO0205 {
            get {
                return ResourceManager.GetString("DEPO0205", resourceCulture);
            }
        }
        
        public static string DEPO0206 {
            get {
                return ResourceManager.GetString("DEPO0206", resourceCulture);
            }
        }
        
        public static string DEPO0207 {
            get {
                return ResourceManager.GetString("DEPO0207", resourceCulture);
            }
        }
        
        public static string DEPO0208 {
            get {
                return ResourceManager.GetString("DEPO0208", resourceCulture);
            }
        }
        
        public static string DEPO0209 {
            get {
                return ResourceManager.GetString("DEPO0209", resourceCulture);
            }
        }
        
        public static string DEPO0210 {
            get {
                return ResourceManager.GetString("DEPO0210", resourceCulture);
            }
        }
        
        public static string DEPO4001 {
            get {
                return ResourceManager.GetString("DEPO4001", resourceCulture);
            }
        }
        
        public static string DEPO4002 {
            get {
                return ResourceManager.GetString("DEPO4002", resourceCulture);
            }
        }
        
        public static string DEPO4003 {
            get {
                return ResourceManager.GetString("DEPO4003", resourceCulture);
            }
        }
        
        public static string DEPO4004 {
            get {
                return ResourceManager.GetString("DEPO4004", resourceCulture);
            }
        }
        
        public static string DEPO4005 {
            get {
                return ResourceManager.GetString("DEPO4005", resourceCulture);
            }
        }
        
        public static string DEPO4006 {
            get {
                return ResourceManager.GetString("DEPO4006", resourceCulture);
            }
        }
        
        public static string DEPO4007 {
            get {
                return ResourceManager.GetString("DEPO4007", resourceCulture);
            }
        }
        
        public static string DEPO4008 {
            get {
                return ResourceManager.GetString("DEPO4008", resourceCulture);
            }
        }
        
        public static string DEPO4009 {
            get {
                return ResourceManager.GetString("DEPO4009", resourceCulture);
            }
        }
        
        public static string DEPO4010 {
            get {
                return ResourceManager.GetString("DEPO4010", resourceCulture);
            }
        }
        
        public static string DEPO4011 {
            get {
                return ResourceManager.GetString("DEPO4011", resourceCulture);
            }
        }
        
        public static string DEPO4012 {
            get {
                return ResourceManager.GetString("DEPO4012", resourceCulture);
            }
        }
        
        public static string DEPO4013 {
            get {
                return ResourceManager.GetString("DEPO4013", resourceCulture);
            }
        }
        
        public static string DEPO4014 {
            get {
                return ResourceManager.GetString("DEPO4014", resourceCulture);
            }
        }
        
        public static string DEPO4015 {
            get {
                return ResourceManager.GetString("DEPO4015", resourceCulture);
            }
        }
        
        public static string DEPO4016 {
            get {
                return ResourceManager.GetString("DEPO4016", resourceCulture);
            }
        }
        
        public static string DEPO4017 {
            get {
                return ResourceManager.GetString("DEPO4017", resourceCulture);
            }
        }
        
        public static string DEPO4018 {
            get {
                return ResourceManager.GetString("DEPO4018", resourceCulture);
            }
        }
        
        public static string DEPO4019 {
            get {
                return ResourceManager.GetString("DEPO4019", resourceCulture);
            }
        }
        
        public static string DEPO4020 {
            get {
                return ResourceManager.GetString("DEPO4020", resourceCulture);
            }
        }
        
        public static string DEPO4021 {
            get {
                return ResourceManager.GetString("DEPO4021", resourceCulture);
            }
        }
        
        public static string DEPO4022 {
            get {
                return ResourceManager.GetString("DEPO4022", resourceCulture);
            }
        }
        
        public static string DEPO4023 {
            get {
                return ResourceManager.GetString("DEPO4023", resourceCulture);
            }
        }
        
        public static string DEPO4024 {
            get {
                return ResourceManager.GetString("DEPO4024", resourceCulture);
            }
        }
        
        public static string DEPO4025 {
            get {
                return ResourceManager.GetString("DEPO4025", resourceCulture);
            }
        }
        
        public static string DEPO4026 {
            get {
                return ResourceManager.GetString("DEPO4026", resourceCulture);
            }
        }
        
        public static string DEPO4027 {
            get {
                return ResourceManager.GetString("DEPO4027", resourceCulture);
            }
        }
        
        public static string DEPO4028 {
            get {
                return ResourceManager.GetString("DEPO4028", resourceCulture);
            }
        }
        
        public static string DEPO4029 {
            get {
                return ResourceManager.GetString("DEPO4029", resourceCulture);
            }
        }
        
        public static string DEPO4030 {
            get {
                return ResourceManager.GetString("DEPO4030", resourceCulture);
            }
        }
        
        public static string DEPO4031 {
            get {
                return ResourceManager.GetString("DEPO4031", resourceCulture);
            }
        }
        
        public static string DEPO4032 {
            get {
                return ResourceManager.GetString("DEPO4032", resourceCulture);
            }
        }
        
        public static string DEPO4033 {
            get {
                return ResourceManager.GetString("DEPO4033", resourceCulture);
            }
        }
        
        public static string DEPO4034 {
            get {
                return ResourceManager.GetString("DEPO4034", resourceCulture);
            }
        }
        
        public static string DEPO4035 {
            get {
                return ResourceManager.GetString("DEPO4035", resourceCulture);
            }
        }
        
        public static string DEPO4036 {
            get {
                return ResourceManager.GetString("DEPO4036", resourceCulture);
            }
        }
        
        public static string DEPO4037 {
            get {
                return ResourceManager.GetString("DEPO4037", resourceCulture);
            }
        }
        
        public static string DEPO4038 {
            get {
                return ResourceManager.GetString("DEPO4038", resourceCulture);
            }
        }
    }
}

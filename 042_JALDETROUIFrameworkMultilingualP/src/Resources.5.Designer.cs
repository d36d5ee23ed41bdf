namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string BDRG0129 {
            get {
                return ResourceManager.GetString("BDRG0129", resourceCulture);
            }
        }
        
        public static string BDRG0130 {
            get {
                return ResourceManager.GetString("BDRG0130", resourceCulture);
            }
        }
        
        public static string BDRG0131 {
            get {
                return ResourceManager.GetString("BDRG0131", resourceCulture);
            }
        }
        
        public static string BDRG0132 {
            get {
                return ResourceManager.GetString("BDRG0132", resourceCulture);
            }
        }
        
        public static string BDRG0133 {
            get {
                return ResourceManager.GetString("BDRG0133", resourceCulture);
            }
        }
        
        public static string BDRG0134 {
            get {
                return ResourceManager.GetString("BDRG0134", resourceCulture);
            }
        }
        
        public static string BDRG0135 {
            get {
                return ResourceManager.GetString("BDRG0135", resourceCulture);
            }
        }
        
        public static string BDRG0136 {
            get {
                return ResourceManager.GetString("BDRG0136", resourceCulture);
            }
        }
        
        public static string BDRG0137 {
            get {
                return ResourceManager.GetString("BDRG0137", resourceCulture);
            }
        }
        
        public static string BDRG0138 {
            get {
                return ResourceManager.GetString("BDRG0138", resourceCulture);
            }
        }
        
        public static string BDRG0139 {
            get {
                return ResourceManager.GetString("BDRG0139", resourceCulture);
            }
        }
        
        public static string BDRG0140 {
            get {
                return ResourceManager.GetString("BDRG0140", resourceCulture);
            }
        }
        
        public static string BDRG0141 {
            get {
                return ResourceManager.GetString("BDRG0141", resourceCulture);
            }
        }
        
        public static string BDRG0142 {
            get {
                return ResourceManager.GetString("BDRG0142", resourceCulture);
            }
        }
        
        public static string BDRG0143 {
            get {
                return ResourceManager.GetString("BDRG0143", resourceCulture);
            }
        }
        
        public static string BDRG0144 {
            get {
                return ResourceManager.GetString("BDRG0144", resourceCulture);
            }
        }
        
        public static string BDRG0145 {
            get {
                return ResourceManager.GetString("BDRG0145", resourceCulture);
            }
        }
        
        public static string BDRG0146 {
            get {
                return ResourceManager.GetString("BDRG0146", resourceCulture);
            }
        }
        
        public static string BDRG0147 {
            get {
                return ResourceManager.GetString("BDRG0147", resourceCulture);
            }
        }
        
        public static string BDRG0148 {
            get {
                return ResourceManager.GetString("BDRG0148", resourceCulture);
            }
        }
        
        public static string BDRG0149 {
            get {
                return ResourceManager.GetString("BDRG0149", resourceCulture);
            }
        }
        
        public static string BDRG0150 {
            get {
                return ResourceManager.GetString("BDRG0150", resourceCulture);
            }
        }
        
        public static string BDRG0151 {
            get {
                return ResourceManager.GetString("BDRG0151", resourceCulture);
            }
        }
        
        public static string BDRG0152 {
            get {
                return ResourceManager.GetString("BDRG0152", resourceCulture);
            }
        }
        
        public static string BDRG0153 {
            get {
                return ResourceManager.GetString("BDRG0153", resourceCulture);
            }
        }
        
        public static string BDRG0154 {
            get {
                return ResourceManager.GetString("BDRG0154", resourceCulture);
            }
        }
        
        public static string BDRG0155 {
            get {
                return ResourceManager.GetString("BDRG0155", resourceCulture);
            }
        }
        
        public static string BDRG0156 {
            get {
                return ResourceManager.GetString("BDRG0156", resourceCulture);
            }
        }
        
        public static string BDRG0157 {
            get {
                return ResourceManager.GetString("BDRG0157", resourceCulture);
            }
        }
        
        public static string BDRG0158 {
            get {
                return ResourceManager.GetString("BDRG0158", resourceCulture);
            }
        }
        
        public static string BDRG0159 {
            get {
                return ResourceManager.GetString("BDRG0159", resourceCulture);
            }
        }
        
        public static string BDRG0160 {
            get {
                return ResourceManager.GetString("BDRG0160", resourceCulture);
            }
        }
        
        public static string BDRG0161 {
            get {
                return ResourceManager.GetString("BDRG0161", resourceCulture);
            }
        }
        
        public static string BDRG0162 {
            get {
                return ResourceManager.GetString("BDRG0162", resourceCulture);
            }
        }
        
        public static string BDRG0163 {
            get {
                return ResourceManager.GetString("BDRG0163", resourceCulture);
            }
        }
        
        public static string BDRG0164 {
            get {
                return ResourceManager.GetString("BDRG0164", resourceCulture);
            }
        }
        
        public static string BDRG0165 {
            get {
                return ResourceManager.GetString("BDRG0165", resourceCulture);
            }
        }
        
        public static string BDRG0166 {
            get {
                return ResourceManager.GetString("BDRG0166", resourceCulture);
            }
        }
        
        public static string BDRG0167 {
            get {
                return ResourceManager.GetString("BDRG0167", resourceCulture);
            }
        }
        
        public static string BDRG0168 {
            get {
                return ResourceManager.GetString("BDRG0168", resourceCulture);
            }
        }
        
        public static string BDRG0169 {
            get {
                return ResourceManager.GetString("BDRG0169", resourceCulture);
            }
        }
        
        public static string BDRG0170 {
            get {
                return ResourceManager.GetString("BDRG0170", resourceCulture);
            }
        }
        
        public static string BDRG0171 {
            get {
                return ResourceManager.GetString("BDRG0171", resourceCulture);
            }
        }
        
        public static string BDRG0172 {
            get {
                return ResourceManager.GetString("BDRG0172", resourceCulture);
            }
        }
        
        public static string BDRG0173 {
            get {
                return ResourceManager.GetString("BDRG0173", resourceCulture);
            }
        }
        
        public static string BDRG0174 {
            get {
                return ResourceManager.GetString("BDRG0174", resourceCulture);
            }
        }
        
        public static string BDRG0175 {
            get {
                return ResourceManager.GetString("BDRG0175", resourceCulture);
            }
        }
        
        public static string BDRG0176 {
            get {
                return ResourceManager.GetString("BDRG0176", resourceCulture);
            }
        }
        
        public static string BDRG0177 {
            get {
                return ResourceManager.GetString("BDRG0177", resourceCulture);
            }
        }
        
        public static string BDRG0178 {
            get {
                return ResourceManager.GetString("BDRG0178", resourceCulture);
            }
        }
        
        public static string BDRG0179 {
            get {
                return ResourceManager.GetString("BDRG0179", resourceCulture);
            }
        }
        
        public static string BDRG0200 {
            get {
                return ResourceManager.GetString("BDRG0200", resourceCulture);
            }
        }
        
        public static string BDRG0201 {
            get {
                return ResourceManager.GetString("BDRG0201", resourceCulture);
            }
        }
        
        public static string BDRG0202 {
            get {
                return ResourceManager.GetString("BDRG0202", resourceCulture);
            }
        }
        
        public static string BDRG0203 {
            get {
                return ResourceManager.GetString("BDRG0203", resourceCulture);
            }
        }
        
        public static string BDRG4001 {
            get {
                return ResourceManager.GetString("BDRG4001", resourceCulture);
            }
        }
        
        public static string BDRG4002 {
            get {
                return ResourceManager.GetString("BDRG4002", resourceCulture);
            }
        }
        
        public static string BDRG4003 {
            get {
                return ResourceManager.GetString("BDRG4003", resourceCulture);
            }
        }
        
        public static string BDRG4004 {
            get {
                return ResourceManager.GetString("BDRG4004", resourceCulture);
            }
        }
        
        public static string BDRG4005 {
            get {
                return ResourceManager.GetString("BDRG4005", resourceCulture);
            }
        }
        
        public static string BDRG4006 {
            get {
                return ResourceManager.GetString("BDRG4006", resourceCulture);
            }
        }
        
        public static string BDRG4007 {
            get {
                return ResourceManager.GetString("BDRG4007", resourceCulture);
            }
        }
        
        public static string BDRG4008 {
            get {
                return ResourceManager.GetString("BDRG4008", resourceCulture);
            }
        }
        
        public static string BDRG4009 {
            get {
                return ResourceManager.GetString("BDRG4009", resourceCulture);
            }
        }
        
        public static string BDRG4010 {
            get {
                return ResourceManager.GetString("BDRG4010", resourceCulture);
            }
        }
        
        public static string BDRG4011 {
            get {
                return ResourceManager.GetString("BDRG4011", resourceCulture);
            }
        }
        
        public static string BDRG4012 {
            get {
                return ResourceManager.GetString("BDRG4012", resourceCulture);
            }
        }
        
        public static string BDRG4013 {
            get {
                return ResourceManager.GetString("BDRG4013", resourceCulture);
            }
        }
        
        public static string BDRG4014 {
            get {
                return ResourceManager.GetString("BDRG4014", resourceCulture);
            }
        }
        
        public static string BDRG4015 {
            get {
                return ResourceManager.GetString("BDRG4015", resourceCulture);
            }
        }
        
        public static string BDRG4016 {
            get {
                return ResourceManager.GetString("BDRG4016", resourceCulture);
            }
        }
        
        public static string BDRG4017 {
            get {
                return ResourceManager.GetString("BDRG4017", resourceCulture);
            }
        }
        
        public static string BDRG4018 {
            get {
                return ResourceManager.GetString("BDRG4018", resourceCulture);
            }
        }
        
        public static string BDRG4019 {
            get {
                return ResourceManager.GetString("BDRG4019", resourceCulture);
            }
        }
        
        public static string BDRG4020 {
            get {
                return ResourceManager.GetString("BDRG4020", resourceCulture);
            }
        }
        
        public static string BDRG4021 {
            get {
                return ResourceManager.GetString("BDRG4021", resourceCulture);
            }
        }
        
        public static string BDRG4022 {
            get {
                return ResourceManager.GetString("BDRG4022", resourceCulture);
            }
        }
        
        public static string BDRG4023 {
            get {
                return ResourceManager.GetString("BDRG4023", resourceCulture);
            }
        }
        
        public static string BDRG4024 {
            get {
                return ResourceManager.GetString("BDRG4024", resourceCulture);
            }
        }
        
        public static string BDRG4025 {
            get {
                return ResourceManager.GetString("BDRG4025", resourceCulture);
            }
        }
        
        public static string BDRG4026 {
            get {
                return ResourceManager.GetString("BDRG4026", resourceCulture);
            }
        }
        
        public static string BDRG4027 {
            get {
                return ResourceManager.GetString("BDRG4027", resourceCulture);
            }
        }
        
        public static string BDRG4028 {
            get {
                return ResourceManager.GetString("BDRG4028", resourceCulture);
            }
        }
        
        public static string BDRG4029 {
            get {
                return ResourceManager.GetString("BDRG4029", resourceCulture);
            }
        }
        
        public static string BDRG4030 {
            get {
                return ResourceManager.GetString("BDRG4030", resourceCulture);
            }
        }
        
        public static string BDRG4031 {
            get {
                return ResourceManager.GetString("BDRG4031", resourceCulture);
            }
        }
        
        public static string BNBU1001 {
            get {
                return ResourceManager.GetString("BNBU1001", resourceCulture);
            }
        }
        
        public static string BNBU1002 {
            get {
                return ResourceManager.GetString("BNBU1002", resourceCulture);
            }
        }
        
        public static string BNBU2100 {
            get {
                return ResourceManager.GetString("BNBU2100", resourceCulture);
            }
        }
        
        public static string BNBU2101 {
            get {
                return ResourceManager.GetString("BNBU2101", resourceCulture);
            }
        }
        
        public static string BNBU2102 {
            get {
                return ResourceManager.GetString("BNBU2102", resourceCulture);
            }
        }
        
        public static string BNBU2103 {
            get {
                return ResourceManager.GetString("BNBU2103", resourceCulture);
            }
        }
        
        public static string BNBU2104 {
            get {
                return ResourceManager.GetString("BNBU2104", resourceCulture);
            }
        }
        
        public static string BNBU2105 {
            get {
                return ResourceManager.GetString("BNBU2105", resourceCulture);
            }
        }
        
        public static string BNBU2106 {
            get {
                return ResourceManager.GetString("BNBU2106", resourceCulture);
            }
        }
        
        public static string BNBU2107 {
            get {
                return ResourceManager.GetString("BNBU2107", resourceCulture);
            }
        }
        
        public static string BNBU2108 {
            get {
                return ResourceManager.GetString("BNBU2108", resourceCulture);
            }
        }
        
        public static string BNBU2109 {
            get {
                return ResourceManager.GetString("BNBU2109", resourceCulture);
            }
        }
        
        public static string BNBU2110 {
            get {
                return ResourceManager.GetString("BNBU2110", resourceCulture);
            }
        }
        
        public static string BNBU2111 {
            get {
                return ResourceManager.GetString("BNBU2111", resourceCulture);
            }
        }
        
        public static string BNBU2112 {
            get {
                return ResourceManager.GetString("BNBU2112", resourceCulture);
            }
        }
        
        public static string BNBU2113 {
            get {
                return ResourceManager.GetString("BNBU2113", resourceCulture);
            }
        }
        
        public static string BNBU2114 {
            get {
                return ResourceManager.GetString("BNBU2114", resourceCulture);
            }
        }
        
        public static string BNBU2115 {
            get {
                return ResourceManager.GetString("BNBU2115", resourceCulture);
            }
        }
        
        public static string BNBU2116 {
            get {
                return ResourceManager.GetString("BNBU2116", resourceCulture);
            }
        }
        
        public static string BNBU2117 {
            get {
                return ResourceManager.GetString("BNBU2117", resourceCulture);
            }
        }
        
        public static string BNBU2118 {
            get {
                return ResourceManager.GetString("BNBU2118", resourceCulture);
            }
        }
        
        public static string BNBU2119 {
            get {
                return ResourceManager.GetString("BNBU2119", resourceCulture);
            }
        }
        
        public static string BNBU2120 {
            get {
                return ResourceManager.GetString("BNBU2120", resourceCulture);
            }
        }
        
        public static string BNBU2121 {
            get {
                return ResourceManager.GetString("BNBU2121", resourceCulture);
            }
        }
        
        public static string BNBU2122 {
            get {
                return ResourceManager.GetString("BNBU2122", resourceCulture);
            }
        }
        
        public static string BNBU2123 {
            get {
                return ResourceManager.GetString("BNBU2123", resourceCulture);
            }
        }
        
        public static string BNBU2124 {
            get {
                return ResourceManager.GetString("BNBU2124", resourceCulture);
            }
        }
        
        public static string BNBU2125 {
            get {
                return ResourceManager.GetString("BNBU2125", resourceCulture);
            }
        }
        
        public static string BNBU2127 {
            get {
                return ResourceManager.GetString("BNBU2127", resourceCulture);
            }
        }
        
        public static string BNBU2128 {
            get {
                return ResourceManager.GetString("BNBU2128", resourceCulture);
            }
        }
        
        public static string BNBU2129 {
            get {
                return ResourceManager.GetString("BNBU2129", resourceCulture);
            }
        }
        
        public static string BNBU2130 {
            get {
                return ResourceManager.GetString("BNBU2130", resourceCulture);
            }
        }
        
        public static string BNBU2131 {
            get {
                return ResourceManager.GetString("BNBU2131", resourceCulture);
            }
        }
        
        public static string BNBU2132 {
            get {
                return ResourceManager.GetString("BNBU2132", resourceCulture);
            }
        }
        
        public static string BNBU2133 {
            get {
                return ResourceManager.GetString("BNBU2133", resourceCulture);
            }
        }
        
        public static string BNBU2134 {
            get {
                return ResourceManager.GetString("BNBU2134", resourceCulture);
            }
        }
        
        public static string BNBU2135 {
            get {
                return ResourceManager.GetString("BNBU2135", resourceCulture);
            }
        }
        
        public static string BNBU2136 {
            get {
                return ResourceManager.GetString("BNBU2136", resourceCulture);
            }
        }
        
        public static string BNBU2300 {
            get {
                return ResourceManager.GetString("BNBU2300", resourceCulture);
            }
        }
        
        public static string BNBU2301 {
            get {
                return ResourceManager.GetString("BNBU2301", resourceCulture);
            }
        }
        
        public static string BNBU2302 {
            get {
                return ResourceManager.GetString("BNBU2302", resourceCulture);
            }
        }
        
        public static string BNBU2303 {
            get {
                return ResourceManager.GetString("BNBU2303", resourceCulture);
            }
        }
        
        public static string BNBU2304 {
            get {
                return ResourceManager.GetString("BNBU2304", resourceCulture);
            }
        }
        
        public static string BNBU2305 {
            get {
                return ResourceManager.GetString("BNBU2305", resourceCulture);
            }
        }
        
        public static string BNBU2306 {
            get {
                return ResourceManager.GetString("BNBU2306", resourceCulture);
            }
        }
        
        public static string BNBU2307 {
            get {
                return ResourceManager.GetString("BNBU2307", resourceCulture);
            }
        }
        
        public static string BNBU2308 {
            get {
                return ResourceManager.GetString("BNBU2308", resourceCulture);
            }
        }
        
        public static string BNBU2309 {
            get {
                return ResourceManager.GetString("BNBU2309", resourceCulture);
            }
        }
        
        public static string BNBU2310 {
            get {
                return ResourceManager.GetString("BNBU2310", resourceCulture);
            }
        }
        
        public static string BNBU2311 {
            get {
                return ResourceManager.GetString("BNBU2311", resourceCulture);
            }
        }
        
        public static string BNBU2312 {
            get {
                return ResourceManager.GetString("BNBU2312", resourceCulture);
            }
        }
        
        public static string BNBU2313 {
            get {
                return ResourceManager.GetString("BNBU2313", resourceCulture);
            }
        }
        
        public static string BNBU2314 {
            get {
                return ResourceManager.GetString("BNBU2314", resourceCulture);
            }
        }
        
        public static string BNBU2315 {
            get {
                return ResourceManager.GetString("BNBU2315", resourceCulture);
            }
        }
        
        public static string BNBU2600 {
            get {
                return ResourceManager.GetString("BNBU2600", resourceCulture);
            }
        }
        
        public static string BNBU2601 {
            get {
                return ResourceManager.GetString("BNBU2601", resourceCulture);
            }
        }
        
        public static string BNBU2602 {
            get {
                return ResourceManager.GetString("BNBU2602", resourceCulture);
            }
        }
        
        public static string BNBU2603 {
            get {
                return ResourceManager.GetString("BNBU2603", resourceCulture);
            }
        }
        
        public static string BNBU2604 {
            get {
                return ResourceManager.GetString("BNBU2604", resourceCulture);
            }
        }
        
        public static string BNBU2605 {
            get {
                return ResourceManager.GetString("BNBU2605", resourceCulture);
            }
        }
        
        public static string BNBU2606 {
            get {
                return ResourceManager.GetString("BNBU2606", resourceCulture);
            }
        }
        
        public static string BNBU2607 {
            get {
                return ResourceManager.GetString("BNBU2607", resourceCulture);
            }
        }
        
        public static string BNBU2608 {
            get {
                return ResourceManager.GetString("BNBU2608", resourceCulture);
            }
        }
        
        public static string BNBU2609 {
            get {
                return ResourceManager.GetString("BNBU2609", resourceCulture);
            }
        }
        
        public static string BNBU2610 {
            get {
                return ResourceManager.GetString("BNBU2610", resourceCulture);
            }
        }
        
        public static string BNBU2611 {
            get {
                return ResourceManager.GetString("BNBU2611", resourceCulture);
            }
        }
        
        public static string BNBU2612 {
            get {
                return ResourceManager.GetString("BNBU2612", resourceCulture);
            }
        }
        
        public static string BNBU2613 {
            get {
                return ResourceManager.GetString("BNBU2613", resourceCulture);
            }
        }
        
        public static string BNBU2614 {
            get {
                return ResourceManager.GetString("BNBU2614", resourceCulture);
            }
        }
        
        public static string BNBU2615 {
            get {
                return ResourceManager.GetString("BNBU2615", resourceCulture);
            }
        }
        
        public static string BNBU2616 {
            get {
                return ResourceManager.GetString("BNBU2616", resourceCulture);
            }
        }
        
        public static string BNBU2617 {
            get {
                return ResourceManager.GetString("BNBU2617", resourceCulture);
            }
        }
        
        public static string BNBU2618 {
            get {
                return ResourceManager.GetString("BNBU2618", resourceCulture);
            }
        }
        
        public static string BNBU2619 {
            get {
                return ResourceManager.GetString("BNBU2619", resourceCulture);
            }
        }
        
        public static string BNBU2620 {
            get {
                return ResourceManager.GetString("BNBU2620", resourceCulture);
            }
        }
        
        public static string BNBU2621 {
            get {
                return ResourceManager.GetString("BNBU2621", resourceCulture);
            }
        }
        
        public static string BNBU2622 {
            get {
                return ResourceManager.GetString("BNBU2622", resourceCulture);
            }
        }
        
        public static string BNBU2623 {
            get {
                return ResourceManager.GetString("BNBU2623", resourceCulture);
            }
        }
        
        public static string BNBU2624 {
            get {
                return ResourceManager.GetString("BNBU2624", resourceCulture);
            }
        }
        
        public static string BNBU2625 {
            get {
                return ResourceManager.GetString("BNBU2625", resourceCulture);
            }
        }
        
        public static string BNBU2626 {
            get {
                return ResourceManager.GetString("BNBU2626", resourceCulture);
            }
        }
        
        public static string BNBU2627 {
            get {
                return ResourceManager.GetString("BNBU2627", resourceCulture);
            }
        }
        
        public static string BNBU2628 {
            get {
                return ResourceManager.GetString("BNBU2628", resourceCulture);
            }
        }
        
        public static string BNBU2629 {
            get {
                return ResourceManager.GetString("BNBU2629", resourceCulture);
            }
        }
        
        public static string BNBU3100 {
            get {
                return ResourceManager.GetString("BNBU3100", resourceCulture);
            }
        }
        
        public static string BNBU3101 {
            get {
                return ResourceManager.GetString("BNBU3101", resourceCulture);
            }
        }
        
        public static string BNBU3102 {
            get {
                return ResourceManager.GetString("BNBU3102", resourceCulture);
            }
        }
        
        public static string BNBU3103 {
            get {
                return ResourceManager.GetString("BNBU3103", resourceCulture);
            }
        }
        
        public static string BNBU3104 {
            get {
                return ResourceManager.GetString("BNBU3104", resourceCulture);
            }
        }
        
        public static string BNBU3105 {
            get {
                return ResourceManager.GetString("BNBU3105", resourceCulture);
            }
        }
        
        public static string BNBU3106 {
            get {
                return ResourceManager.GetString("BNBU3106", resourceCulture);
            }
        }
        
        public static string BNBU3107 {
            get {
                return ResourceManager.GetString("BNBU3107", resourceCulture);
            }
        }
        
        public static string BNBU5000 {
            get {
                return ResourceManager.GetString("BNBU5000", resourceCulture);
            }
        }
        
        public static string BNBU5001 {
            get {
                return ResourceManager.GetString("BNBU5001", resourceCulture);
            }
        }
        
        public static string BNBU5002 {
            get {
                return ResourceManager.GetString("BNBU5002", resourceCulture);
            }
        }
        
        public static string BNBU5003 {
            get {
                return ResourceManager.GetString("BNBU5003", resourceCulture);
            }
        }
        
        public static string BNBU5004 {
            get {
                return ResourceManager.GetString("BNBU5004", resourceCulture);
            }
        }
        
        public static string BNBU5110 {
            get {
                return ResourceManager.GetString("BNBU5110", resourceCulture);
            }
        }
        
        public static string BNBU5210 {
            get {
                return ResourceManager.GetString("BNBU5210", resourceCulture);
            }
        }
        
        public static string BNBU5211 {
            get {
                return ResourceManager.GetString("BNBU5211", resourceCulture);
            }
        }
        
        public static string BNBU5212 {
            get {
                return ResourceManager.GetString("BNBU5212", resourceCulture);
            }
        }
        
        public static string BNBU5213 {
            get {
                return ResourceManager.GetString("BNBU5213", resourceCulture);
            }
        }
        
        public static string BNBU5214 {
            get {
                return ResourceManager.GetString("BNBU5214", resourceCulture);
            }
        }
        
        public static string BNBU5215 {
            get {
                return ResourceManager.GetString("BNBU5215", resourceCulture);
            }
        }
        
        public static string BNBU5216 {
            get {
                return ResourceManager.GetString("BNBU5216", resourceCulture);
            }
        }
        
        public static string BNBU5217 {
            get {
                return ResourceManager.GetString("BNBU5217", resourceCulture);
            }
        }
        
        public static string BNBU5300 {
            get {
                return ResourceManager.GetString("BNBU5300", resourceCulture);
            }
        }
        
        public static string BNBU5500 {
            get {
                return ResourceManager.GetString("BNBU5500", resourceCulture);
            }
        }
        
        public static string BNBU5501 {
            get {
                return ResourceManager.GetString("BNBU5501", resourceCulture);
            }
        }
        
        public static string BNBU5502 {
            get {
                return ResourceManager.GetString("BNBU5502", resourceCulture);
            }
        }
        
        public static string BNBU5503 {
            get {
                return ResourceManager.GetString("BNBU5503", resourceCulture);
            }
        }
        
        public static string BNBU5504 {
            get {
                return ResourceManager.GetString("BNBU5504", resourceCulture);
            }
        }
        
        public static string BNBU5505 {
            get {
                return ResourceManager.GetString("BNBU5505", resourceCulture);
            }
        }
        
        public static string BNBU5506 {
            get {
                return ResourceManager.GetString("BNBU5506", resourceCulture);
            }
        }
        
        public static string BNBU5507 {
            get {
                return ResourceManager.GetString("BNBU5507", resourceCulture);
            }
        }
        
        public static string BNBU5508 {
            get {
                return ResourceManager.GetString("BNBU5508", resourceCulture);
            }
        }
        
        public static string BZSP0001 {
            get {
                return ResourceManager.GetString("BZSP0001", resourceCulture);
            }
        }
        
        public static string BZSP0002 {
            get {
                return ResourceManager.GetString("BZSP0002", resourceCulture);
            }
        }
        
        public static string BZSP0003 {
            get {
                return ResourceManager.GetString("BZSP0003", resourceCulture);
            }
        }
        
        public static string BZSP0004 {
            get {
                return ResourceManager.GetString("BZSP0004", resourceCulture);
            }
        }
        
        public static string BZSP0005 {
            get {
                return ResourceManager.GetString("BZSP0005", resourceCulture);
            }
        }
        
        public static string BZSP0006 {
            get {
                return ResourceManager.GetString("BZSP0006", resourceCulture);
            }
        }
        
        public static string BZSP0007 {
            get {
                return ResourceManager.GetString("BZSP0007", resourceCulture);
            }
        }
        
        public static string BZSP0008 {
            get {
                return ResourceManager.GetString("BZSP0008", resourceCulture);
            }
        }
        
        public static string BZSP0009 {
            get {
                return ResourceManager.GetString("BZSP0009", resourceCulture);
            }
        }
        
        public static string BZSP0010 {
            get {
                return ResourceManager.GetString("BZSP0010", resourceCulture);
            }
        }
        
        public static string BZSP0011 {
            get {
                return ResourceManager.GetString("BZSP0011", resourceCulture);
            }
        }
        
        public static string BZSP0012 {
            get {
                return ResourceManager.GetString("BZSP0012", resourceCulture);
            }
        }
        
        public static string BZSP0013 {
            get {
                return ResourceManager.GetString("BZSP0013", resourceCulture);
            }
        }
        
        public static string BZSP0014 {
            get {
                return ResourceManager.GetString("BZSP0014", resourceCulture);
            }
        }
        
        public static string BZSP0015 {
            get {
                return ResourceManager.GetString("BZSP0015", resourceCulture);
            }
        }
        
        public static string BZSP0016 {
            get {
                return ResourceManager.GetString("BZSP0016", resourceCulture);
            }
        }
        
        public static string BZSP0017 {
            get {
                return ResourceManager.GetString("BZSP0017", resourceCulture);
            }
        }
        
        public static string BZSP0018 {
            get {
                return ResourceManager.GetString("BZSP0018", resourceCulture);
            }
        }
        
        public static string BZSP0019 {
            get {
                return ResourceManager.GetString("BZSP0019", resourceCulture);
            }
        }
        
        public static string BZSP0020 {
            get {
                return ResourceManager.GetString("BZSP0020", resourceCulture);
            }
        }
        
        public static string BZSP0021 {
            get {
                return ResourceManager.GetString("BZSP0021", resourceCulture);
            }
        }
        
        public static string BZSP0022 {
            get {
                return ResourceManager.GetString("BZSP0022", resourceCulture);
            }
        }
        
        public static string BZSP0023 {
            get {
                return ResourceManager.GetString("BZSP0023", resourceCulture);
            }
        }
        
        public static string BZSP0024 {
            get {
                return ResourceManager.GetString("BZSP0024", resourceCulture);
            }
        }
        
        public static string BZSP0025 {
            get {
                return ResourceManager.GetString("BZSP0025", resourceCulture);
            }
        }
        
        public static string BZSP0026 {
            get {
                return ResourceManager.GetString("BZSP0026", resourceCulture);
            }
        }
        
        public static string BZSP0027 {
            get {
                return ResourceManager.GetString("BZSP0027", resourceCulture);
            }
        }
        
        public static string BZSP0028 {
            get {
                return ResourceManager.GetString("BZSP0028", resourceCulture);
            }
        }
        
        public static string BZSP0029 {
            get {
                return ResourceManager.GetString("BZSP0029", resourceCulture);
            }
        }
        
        public static string BZSP0030 {
            get {
                return ResourceManager.GetString("BZSP0030", resourceCulture);
            }
        }
        
        public static string BZSP0031 {
            get {
                return ResourceManager.GetString("BZSP0031", resourceCulture);
            }
        }
        
        public static string BZSP0032 {
            get {
                return ResourceManager.GetString("BZSP0032", resourceCulture);
            }
        }
        
        public static string BZSP0033 {
            get {
                return ResourceManager.GetString("BZSP0033", resourceCulture);
            }
        }
        
        public static string BZSP0034 {
            get {
                return ResourceManager.GetString("BZSP0034", resourceCulture);
            }
        }
        
        public static string BZSP0035 {
            get {
                return ResourceManager.GetString("BZSP0035", resourceCulture);
            }
        }
        
        public static string BZSP0036 {
            get {
                return ResourceManager.GetString("BZSP0036", resourceCulture);
            }
        }
        
        public static string BZSP0037 {
            get {
                return ResourceManager.GetString("BZSP0037", resourceCulture);
            }
        }
        
        public static string BZSP0038 {
            get {
                return ResourceManager.GetString("BZSP0038", resourceCulture);
            }
        }
        
        public static string BZSP0039 {
            get {
                return ResourceManager.GetString("BZSP0039", resourceCulture);
            }
        }
        
        public static string BZSP0040 {
            get {
                return ResourceManager.GetString("BZSP0040", resourceCulture);
            }
        }
        
        public static string BZSP0041 {
            get {
                return ResourceManager.GetString("BZSP0041", resourceCulture);
            }
        }
        
        public static string BZSP0042 {
            get {
                return ResourceManager.GetString("BZSP0042", resourceCulture);
            }
        }
        
        public static string BZSP0043 {
            get {
                return ResourceManager.GetString("BZSP0043", resourceCulture);
            }
        }
        
        public static string BZSP0044 {
            get {
                return ResourceManager.GetString("BZSP0044", resourceCulture);
            }
        }
        
        public static string BZSP0045 {
            get {
                return ResourceManager.GetString("BZSP0045", resourceCulture);
            }
        }
        
        public static string BZSP0046 {
            get {
                return ResourceManager.GetString("BZSP0046", resourceCulture);
            }
        }
        
        public static string BZSP0047 {
            get {
                return ResourceManager.GetString("BZSP0047", resourceCulture);
            }
        }
        
        public static string BZSP0048 {
            get {
                return ResourceManager.GetString("BZSP0048", resourceCulture);
            }
        }
        
        public static string BZSP0049 {
            get {
                return ResourceManager.GetString("BZSP0049", resourceCulture);
            }
        }
        
        public static string BZSP0050 {
            get {
                return ResourceManager.GetString("BZSP0050", resourceCulture);
            }
        }
        
        public static string BZSP0051 {
            get {
                return ResourceManager.GetString("BZSP0051", resourceCulture);
            }
        }
        
        public static string BZSP0052 {
            get {
                return ResourceManager.GetString("BZSP0052", resourceCulture);
            }
        }
        
        public static string BZSP0053 {
            get {
                return ResourceManager.GetString("BZSP0053", resourceCulture);
            }
        }
        
        public static string BZSP0054 {
            get {
                return ResourceManager.GetString("BZSP0054", resourceCulture);
            }
        }
        
        public static string BZSP0055 {
            get {
                return ResourceManager.GetString("BZSP0055", resourceCulture);
            }
        }
    }
}

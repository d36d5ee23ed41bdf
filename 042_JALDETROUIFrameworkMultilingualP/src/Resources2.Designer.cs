namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string DWSR7007 {
            get {
                return ResourceManager.GetString("DWSR7007", resourceCulture);
            }
        }
        
        public static string DWSR7008 {
            get {
                return ResourceManager.GetString("DWSR7008", resourceCulture);
            }
        }
        
        public static string DWSR7009 {
            get {
                return ResourceManager.GetString("DWSR7009", resourceCulture);
            }
        }
        
        public static string DWSR7010 {
            get {
                return ResourceManager.GetString("DWSR7010", resourceCulture);
            }
        }
        
        public static string DWSR7011 {
            get {
                return ResourceManager.GetString("DWSR7011", resourceCulture);
            }
        }
        
        public static string DWSR7012 {
            get {
                return ResourceManager.GetString("DWSR7012", resourceCulture);
            }
        }
        
        public static string DWSR7013 {
            get {
                return ResourceManager.GetString("DWSR7013", resourceCulture);
            }
        }
        
        public static string DWSR7014 {
            get {
                return ResourceManager.GetString("DWSR7014", resourceCulture);
            }
        }
        
        public static string DWSR7015 {
            get {
                return ResourceManager.GetString("DWSR7015", resourceCulture);
            }
        }
        
        public static string DWSR7016 {
            get {
                return ResourceManager.GetString("DWSR7016", resourceCulture);
            }
        }
        
        public static string DWSR7017 {
            get {
                return ResourceManager.GetString("DWSR7017", resourceCulture);
            }
        }
        
        public static string DWSR7018 {
            get {
                return ResourceManager.GetString("DWSR7018", resourceCulture);
            }
        }
        
        public static string DWSR7019 {
            get {
                return ResourceManager.GetString("DWSR7019", resourceCulture);
            }
        }
        
        public static string DWSR7020 {
            get {
                return ResourceManager.GetString("DWSR7020", resourceCulture);
            }
        }
        
        public static string DWSR7021 {
            get {
                return ResourceManager.GetString("DWSR7021", resourceCulture);
            }
        }
        
        public static string DWSR7022 {
            get {
                return ResourceManager.GetString("DWSR7022", resourceCulture);
            }
        }
        
        public static string DWSR7023 {
            get {
                return ResourceManager.GetString("DWSR7023", resourceCulture);
            }
        }
        
        public static string DWSR7024 {
            get {
                return ResourceManager.GetString("DWSR7024", resourceCulture);
            }
        }
        
        public static string DWSR7025 {
            get {
                return ResourceManager.GetString("DWSR7025", resourceCulture);
            }
        }
        
        public static string DWSR7026 {
            get {
                return ResourceManager.GetString("DWSR7026", resourceCulture);
            }
        }
        
        public static string DWSR7027 {
            get {
                return ResourceManager.GetString("DWSR7027", resourceCulture);
            }
        }
        
        public static string DWSR7028 {
            get {
                return ResourceManager.GetString("DWSR7028", resourceCulture);
            }
        }
        
        public static string DWSR7029 {
            get {
                return ResourceManager.GetString("DWSR7029", resourceCulture);
            }
        }
        
        public static string DWSR7030 {
            get {
                return ResourceManager.GetString("DWSR7030", resourceCulture);
            }
        }
        
        public static string DWSR7031 {
            get {
                return ResourceManager.GetString("DWSR7031", resourceCulture);
            }
        }
        
        public static string DWSR7032 {
            get {
                return ResourceManager.GetString("DWSR7032", resourceCulture);
            }
        }
        
        public static string DWSR7033 {
            get {
                return ResourceManager.GetString("DWSR7033", resourceCulture);
            }
        }
        
        public static string DWSR7034 {
            get {
                return ResourceManager.GetString("DWSR7034", resourceCulture);
            }
        }
        
        public static string DWSR7035 {
            get {
                return ResourceManager.GetString("DWSR7035", resourceCulture);
            }
        }
        
        public static string DWSR7036 {
            get {
                return ResourceManager.GetString("DWSR7036", resourceCulture);
            }
        }
        
        public static string DWSR8000 {
            get {
                return ResourceManager.GetString("DWSR8000", resourceCulture);
            }
        }
        
        public static string DWSR8001 {
            get {
                return ResourceManager.GetString("DWSR8001", resourceCulture);
            }
        }
        
        public static string DWSR8002 {
            get {
                return ResourceManager.GetString("DWSR8002", resourceCulture);
            }
        }
        
        public static string DWSR8003 {
            get {
                return ResourceManager.GetString("DWSR8003", resourceCulture);
            }
        }
        
        public static string ELVT0078 {
            get {
                return ResourceManager.GetString("ELVT0078", resourceCulture);
            }
        }
        
        public static string ELVT0079 {
            get {
                return ResourceManager.GetString("ELVT0079", resourceCulture);
            }
        }
        
        public static string ELVT0080 {
            get {
                return ResourceManager.GetString("ELVT0080", resourceCulture);
            }
        }
        
        public static string ELVT0081 {
            get {
                return ResourceManager.GetString("ELVT0081", resourceCulture);
            }
        }
        
        public static string ELVT0082 {
            get {
                return ResourceManager.GetString("ELVT0082", resourceCulture);
            }
        }
        
        public static string ELVT0101 {
            get {
                return ResourceManager.GetString("ELVT0101", resourceCulture);
            }
        }
        
        public static string ELVT0102 {
            get {
                return ResourceManager.GetString("ELVT0102", resourceCulture);
            }
        }
        
        public static string ELVT0103 {
            get {
                return ResourceManager.GetString("ELVT0103", resourceCulture);
            }
        }
        
        public static string ELVT0104 {
            get {
                return ResourceManager.GetString("ELVT0104", resourceCulture);
            }
        }
        
        public static string ELVT0105 {
            get {
                return ResourceManager.GetString("ELVT0105", resourceCulture);
            }
        }
        
        public static string ELVT0106 {
            get {
                return ResourceManager.GetString("ELVT0106", resourceCulture);
            }
        }
        
        public static string ELVT0107 {
            get {
                return ResourceManager.GetString("ELVT0107", resourceCulture);
            }
        }
        
        public static string ELVT0108 {
            get {
                return ResourceManager.GetString("ELVT0108", resourceCulture);
            }
        }
        
        public static string ELVT0109 {
            get {
                return ResourceManager.GetString("ELVT0109", resourceCulture);
            }
        }
        
        public static string ELVT0110 {
            get {
                return ResourceManager.GetString("ELVT0110", resourceCulture);
            }
        }
        
        public static string ELVT0111 {
            get {
                return ResourceManager.GetString("ELVT0111", resourceCulture);
            }
        }
        
        public static string ELVT0112 {
            get {
                return ResourceManager.GetString("ELVT0112", resourceCulture);
            }
        }
        
        public static string ELVT0113 {
            get {
                return ResourceManager.GetString("ELVT0113", resourceCulture);
            }
        }
        
        public static string ELVT0114 {
            get {
                return ResourceManager.GetString("ELVT0114", resourceCulture);
            }
        }
        
        public static string ELVT0115 {
            get {
                return ResourceManager.GetString("ELVT0115", resourceCulture);
            }
        }
        
        public static string ELVT0117 {
            get {
                return ResourceManager.GetString("ELVT0117", resourceCulture);
            }
        }
        
        public static string ELVT0118 {
            get {
                return ResourceManager.GetString("ELVT0118", resourceCulture);
            }
        }
        
        public static string ELVT0119 {
            get {
                return ResourceManager.GetString("ELVT0119", resourceCulture);
            }
        }
        
        public static string ELVT0120 {
            get {
                return ResourceManager.GetString("ELVT0120", resourceCulture);
            }
        }
        
        public static string ELVT0121 {
            get {
                return ResourceManager.GetString("ELVT0121", resourceCulture);
            }
        }
        
        public static string ELVT0122 {
            get {
                return ResourceManager.GetString("ELVT0122", resourceCulture);
            }
        }
        
        public static string ELVT0123 {
            get {
                return ResourceManager.GetString("ELVT0123", resourceCulture);
            }
        }
        
        public static string ELVT0124 {
            get {
                return ResourceManager.GetString("ELVT0124", resourceCulture);
            }
        }
        
        public static string ELVT0125 {
            get {
                return ResourceManager.GetString("ELVT0125", resourceCulture);
            }
        }
        
        public static string ELVT0140 {
            get {
                return ResourceManager.GetString("ELVT0140", resourceCulture);
            }
        }
        
        public static string ELVT0141 {
            get {
                return ResourceManager.GetString("ELVT0141", resourceCulture);
            }
        }
        
        public static string ELVT0143 {
            get {
                return ResourceManager.GetString("ELVT0143", resourceCulture);
            }
        }
        
        public static string ELVT0160 {
            get {
                return ResourceManager.GetString("ELVT0160", resourceCulture);
            }
        }
        
        public static string ELVT0170 {
            get {
                return ResourceManager.GetString("ELVT0170", resourceCulture);
            }
        }
        
        public static string ELVT0171 {
            get {
                return ResourceManager.GetString("ELVT0171", resourceCulture);
            }
        }
        
        public static string ELVT0180 {
            get {
                return ResourceManager.GetString("ELVT0180", resourceCulture);
            }
        }
        
        public static string ELVT0181 {
            get {
                return ResourceManager.GetString("ELVT0181", resourceCulture);
            }
        }
        
        public static string ELVT0182 {
            get {
                return ResourceManager.GetString("ELVT0182", resourceCulture);
            }
        }
        
        public static string ELVT0183 {
            get {
                return ResourceManager.GetString("ELVT0183", resourceCulture);
            }
        }
        
        public static string ELVT0200 {
            get {
                return ResourceManager.GetString("ELVT0200", resourceCulture);
            }
        }
        
        public static string ELVT0201 {
            get {
                return ResourceManager.GetString("ELVT0201", resourceCulture);
            }
        }
        
        public static string ELVT0202 {
            get {
                return ResourceManager.GetString("ELVT0202", resourceCulture);
            }
        }
        
        public static string ELVT0203 {
            get {
                return ResourceManager.GetString("ELVT0203", resourceCulture);
            }
        }
        
        public static string ELVT0204 {
            get {
                return ResourceManager.GetString("ELVT0204", resourceCulture);
            }
        }
        
        public static string ELVT0205 {
            get {
                return ResourceManager.GetString("ELVT0205", resourceCulture);
            }
        }
        
        public static string ELVT0206 {
            get {
                return ResourceManager.GetString("ELVT0206", resourceCulture);
            }
        }
        
        public static string ELVT0207 {
            get {
                return ResourceManager.GetString("ELVT0207", resourceCulture);
            }
        }
        
        public static string ELVT0208 {
            get {
                return ResourceManager.GetString("ELVT0208", resourceCulture);
            }
        }
        
        public static string ELVT0209 {
            get {
                return ResourceManager.GetString("ELVT0209", resourceCulture);
            }
        }
        
        public static string ELVT0210 {
            get {
                return ResourceManager.GetString("ELVT0210", resourceCulture);
            }
        }
        
        public static string ELVT0211 {
            get {
                return ResourceManager.GetString("ELVT0211", resourceCulture);
            }
        }
        
        public static string ELVT0212 {
            get {
                return ResourceManager.GetString("ELVT0212", resourceCulture);
            }
        }
        
        public static string ELVT0213 {
            get {
                return ResourceManager.GetString("ELVT0213", resourceCulture);
            }
        }
        
        public static string ELVT0214 {
            get {
                return ResourceManager.GetString("ELVT0214", resourceCulture);
            }
        }
        
        public static string ELVT0215 {
            get {
                return ResourceManager.GetString("ELVT0215", resourceCulture);
            }
        }
        
        public static string ELVT0216 {
            get {
                return ResourceManager.GetString("ELVT0216", resourceCulture);
            }
        }
        
        public static string ELVT0220 {
            get {
                return ResourceManager.GetString("ELVT0220", resourceCulture);
            }
        }
        
        public static string ELVT0240 {
            get {
                return ResourceManager.GetString("ELVT0240", resourceCulture);
            }
        }
        
        public static string ELVT0241 {
            get {
                return ResourceManager.GetString("ELVT0241", resourceCulture);
            }
        }
        
        public static string ELVT0242 {
            get {
                return ResourceManager.GetString("ELVT0242", resourceCulture);
            }
        }
        
        public static string ELVT0245 {
            get {
                return ResourceManager.GetString("ELVT0245", resourceCulture);
            }
        }
        
        public static string ELVT0260 {
            get {
                return ResourceManager.GetString("ELVT0260", resourceCulture);
            }
        }
        
        public static string ELVT0280 {
            get {
                return ResourceManager.GetString("ELVT0280", resourceCulture);
            }
        }
        
        public static string ELVT0281 {
            get {
                return ResourceManager.GetString("ELVT0281", resourceCulture);
            }
        }
        
        public static string ELVT0282 {
            get {
                return ResourceManager.GetString("ELVT0282", resourceCulture);
            }
        }
        
        public static string ELVT0283 {
            get {
                return ResourceManager.GetString("ELVT0283", resourceCulture);
            }
        }
        
        public static string ELVT0284 {
            get {
                return ResourceManager.GetString("ELVT0284", resourceCulture);
            }
        }
        
        public static string ELVT0285 {
            get {
                return ResourceManager.GetString("ELVT0285", resourceCulture);
            }
        }
        
        public static string ELVT0286 {
            get {
                return ResourceManager.GetString("ELVT0286", resourceCulture);
            }
        }
        
        public static string ELVT0287 {
            get {
                return ResourceManager.GetString("ELVT0287", resourceCulture);
            }
        }
        
        public static string ELVT0288 {
            get {
                return ResourceManager.GetString("ELVT0288", resourceCulture);
            }
        }
        
        public static string ELVT0289 {
            get {
                return ResourceManager.GetString("ELVT0289", resourceCulture);
            }
        }
        
        public static string ELVT0290 {
            get {
                return ResourceManager.GetString("ELVT0290", resourceCulture);
            }
        }
        
        public static string ELVT0291 {
            get {
                return ResourceManager.GetString("ELVT0291", resourceCulture);
            }
        }
        
        public static string ELVT0292 {
            get {
                return ResourceManager.GetString("ELVT0292", resourceCulture);
            }
        }
        
        public static string ELVT0293 {
            get {
                return ResourceManager.GetString("ELVT0293", resourceCulture);
            }
        }
        
        public static string ELVT0294 {
            get {
                return ResourceManager.GetString("ELVT0294", resourceCulture);
            }
        }
        
        public static string ELVT0295 {
            get {
                return ResourceManager.GetString("ELVT0295", resourceCulture);
            }
        }
        
        public static string ELVT0296 {
            get {
                return ResourceManager.GetString("ELVT0296", resourceCulture);
            }
        }
        
        public static string ELVT0297 {
            get {
                return ResourceManager.GetString("ELVT0297", resourceCulture);
            }
        }
        
        public static string ELVT0298 {
            get {
                return ResourceManager.GetString("ELVT0298", resourceCulture);
            }
        }
        
        public static string ELVT0299 {
            get {
                return ResourceManager.GetString("ELVT0299", resourceCulture);
            }
        }
        
        public static string ELVT0300 {
            get {
                return ResourceManager.GetString("ELVT0300", resourceCulture);
            }
        }
        
        public static string ELVT0301 {
            get {
                return ResourceManager.GetString("ELVT0301", resourceCulture);
            }
        }
        
        public static string ELVT0302 {
            get {
                return ResourceManager.GetString("ELVT0302", resourceCulture);
            }
        }
        
        public static string ELVT0303 {
            get {
                return ResourceManager.GetString("ELVT0303", resourceCulture);
            }
        }
        
        public static string ELVT0304 {
            get {
                return ResourceManager.GetString("ELVT0304", resourceCulture);
            }
        }
        
        public static string ELVT0305 {
            get {
                return ResourceManager.GetString("ELVT0305", resourceCulture);
            }
        }
        
        public static string ELVT0306 {
            get {
                return ResourceManager.GetString("ELVT0306", resourceCulture);
            }
        }
        
        public static string ELVT0307 {
            get {
                return ResourceManager.GetString("ELVT0307", resourceCulture);
            }
        }
        
        public static string ELVT0308 {
            get {
                return ResourceManager.GetString("ELVT0308", resourceCulture);
            }
        }
        
        public static string ELVT0309 {
            get {
                return ResourceManager.GetString("ELVT0309", resourceCulture);
            }
        }
        
        public static string ELVT0310 {
            get {
                return ResourceManager.GetString("ELVT0310", resourceCulture);
            }
        }
        
        public static string ELVT0311 {
            get {
                return ResourceManager.GetString("ELVT0311", resourceCulture);
            }
        }
        
        public static string ELVT0312 {
            get {
                return ResourceManager.GetString("ELVT0312", resourceCulture);
            }
        }
        
        public static string ELVT0313 {
            get {
                return ResourceManager.GetString("ELVT0313", resourceCulture);
            }
        }
        
        public static string ELVT0314 {
            get {
                return ResourceManager.GetString("ELVT0314", resourceCulture);
            }
        }
        
        public static string ELVT0315 {
            get {
                return ResourceManager.GetString("ELVT0315", resourceCulture);
            }
        }
        
        public static string ELVT0316 {
            get {
                return ResourceManager.GetString("ELVT0316", resourceCulture);
            }
        }
        
        public static string ELVT0317 {
            get {
                return ResourceManager.GetString("ELVT0317", resourceCulture);
            }
        }
        
        public static string ELVT0318 {
            get {
                return ResourceManager.GetString("ELVT0318", resourceCulture);
            }
        }
        
        public static string ELVT0319 {
            get {
                return ResourceManager.GetString("ELVT0319", resourceCulture);
            }
        }
        
        public static string ELVT0320 {
            get {
                return ResourceManager.GetString("ELVT0320", resourceCulture);
            }
        }
        
        public static string ELVT0321 {
            get {
                return ResourceManager.GetString("ELVT0321", resourceCulture);
            }
        }
        
        public static string ELVT0322 {
            get {
                return ResourceManager.GetString("ELVT0322", resourceCulture);
            }
        }
        
        public static string ELVT0323 {
            get {
                return ResourceManager.GetString("ELVT0323", resourceCulture);
            }
        }
        
        public static string ELVT0324 {
            get {
                return ResourceManager.GetString("ELVT0324", resourceCulture);
            }
        }
        
        public static string ELVT0325 {
            get {
                return ResourceManager.GetString("ELVT0325", resourceCulture);
            }
        }
        
        public static string ELVT0326 {
            get {
                return ResourceManager.GetString("ELVT0326", resourceCulture);
            }
        }
        
        public static string ELVT0327 {
            get {
                return ResourceManager.GetString("ELVT0327", resourceCulture);
            }
        }
        
        public static string ELVT0328 {
            get {
                return ResourceManager.GetString("ELVT0328", resourceCulture);
            }
        }
        
        public static string ELVT0329 {
            get {
                return ResourceManager.GetString("ELVT0329", resourceCulture);
            }
        }
        
        public static string ELVT0330 {
            get {
                return ResourceManager.GetString("ELVT0330", resourceCulture);
            }
        }
        
        public static string ELVT0331 {
            get {
                return ResourceManager.GetString("ELVT0331", resourceCulture);
            }
        }
        
        public static string ELVT0332 {
            get {
                return ResourceManager.GetString("ELVT0332", resourceCulture);
            }
        }
        
        public static string ELVT0333 {
            get {
                return ResourceManager.GetString("ELVT0333", resourceCulture);
            }
        }
        
        public static string ELVT0334 {
            get {
                return ResourceManager.GetString("ELVT0334", resourceCulture);
            }
        }
        
        public static string ELVT0335 {
            get {
                return ResourceManager.GetString("ELVT0335", resourceCulture);
            }
        }
        
        public static string ELVT0336 {
            get {
                return ResourceManager.GetString("ELVT0336", resourceCulture);
            }
        }
        
        public static string ELVT0337 {
            get {
                return ResourceManager.GetString("ELVT0337", resourceCulture);
            }
        }
        
        public static string ELVT0338 {
            get {
                return ResourceManager.GetString("ELVT0338", resourceCulture);
            }
        }
        
        public static string ELVT0339 {
            get {
                return ResourceManager.GetString("ELVT0339", resourceCulture);
            }
        }
        
        public static string ELVT0340 {
            get {
                return ResourceManager.GetString("ELVT0340", resourceCulture);
            }
        }
        
        public static string ELVT0341 {
            get {
                return ResourceManager.GetString("ELVT0341", resourceCulture);
            }
        }
        
        public static string ELVT0342 {
            get {
                return ResourceManager.GetString("ELVT0342", resourceCulture);
            }
        }
        
        public static string ELVT0343 {
            get {
                return ResourceManager.GetString("ELVT0343", resourceCulture);
            }
        }
        
        public static string ELVT0344 {
            get {
                return ResourceManager.GetString("ELVT0344", resourceCulture);
            }
        }
        
        public static string ELVT0345 {
            get {
                return ResourceManager.GetString("ELVT0345", resourceCulture);
            }
        }
        
        public static string ELVT0346 {
            get {
                return ResourceManager.GetString("ELVT0346", resourceCulture);
            }
        }
        
        public static string ELVT0347 {
            get {
                return ResourceManager.GetString("ELVT0347", resourceCulture);
            }
        }
        
        public static string ELVT0348 {
            get {
                return ResourceManager.GetString("ELVT0348", resourceCulture);
            }
        }
        
        public static string ELVT0349 {
            get {
                return ResourceManager.GetString("ELVT0349", resourceCulture);
            }
        }
        
        public static string ELVT0350 {
            get {
                return ResourceManager.GetString("ELVT0350", resourceCulture);
            }
        }
        
        public static string ELVT0351 {
            get {
                return ResourceManager.GetString("ELVT0351", resourceCulture);
            }
        }
        
        public static string ELVT0352 {
            get {
                return ResourceManager.GetString("ELVT0352", resourceCulture);
            }
        }
        
        public static string ELVT0353 {
            get {
                return ResourceManager.GetString("ELVT0353", resourceCulture);
            }
        }
        
        public static string ELVT0354 {
            get {
                return ResourceManager.GetString("ELVT0354", resourceCulture);
            }
        }
        
        public static string ELVT0355 {
            get {
                return ResourceManager.GetString("ELVT0355", resourceCulture);
            }
        }
        
        public static string ELVT0356 {
            get {
                return ResourceManager.GetString("ELVT0356", resourceCulture);
            }
        }
        
        public static string ELVT0357 {
            get {
                return ResourceManager.GetString("ELVT0357", resourceCulture);
            }
        }
        
        public static string ELVT0358 {
            get {
                return ResourceManager.GetString("ELVT0358", resourceCulture);
            }
        }
        
        public static string ELVT0359 {
            get {
                return ResourceManager.GetString("ELVT0359", resourceCulture);
            }
        }
        
        public static string ELVT0360 {
            get {
                return ResourceManager.GetString("ELVT0360", resourceCulture);
            }
        }
        
        public static string ELVT0361 {
            get {
                return ResourceManager.GetString("ELVT0361", resourceCulture);
            }
        }
        
        public static string ELVT0362 {
            get {
                return ResourceManager.GetString("ELVT0362", resourceCulture);
            }
        }
        
        public static string ELVT0363 {
            get {
                return ResourceManager.GetString("ELVT0363", resourceCulture);
            }
        }
        
        public static string ELVT0364 {
            get {
                return ResourceManager.GetString("ELVT0364", resourceCulture);
            }
        }
        
        public static string ELVT0365 {
            get {
                return ResourceManager.GetString("ELVT0365", resourceCulture);
            }
        }
        
        public static string ELVT0366 {
            get {
                return ResourceManager.GetString("ELVT0366", resourceCulture);
            }
        }
        
        public static string ELVT0367 {
            get {
                return ResourceManager.GetString("ELVT0367", resourceCulture);
            }
        }
        
        public static string ELVT0368 {
            get {
                return ResourceManager.GetString("ELVT0368", resourceCulture);
            }
        }
        
        public static string ELVT0369 {
            get {
                return ResourceManager.GetString("ELVT0369", resourceCulture);
            }
        }
        
        public static string ELVT0370 {
            get {
                return ResourceManager.GetString("ELVT0370", resourceCulture);
            }
        }
        
        public static string ELVT0371 {
            get {
                return ResourceManager.GetString("ELVT0371", resourceCulture);
            }
        }
        
        public static string ELVT0372 {
            get {
                return ResourceManager.GetString("ELVT0372", resourceCulture);
            }
        }
        
        public static string ELVT0373 {
            get {
                return ResourceManager.GetString("ELVT0373", resourceCulture);
            }
        }
        
        public static string ELVT0374 {
            get {
                return ResourceManager.GetString("ELVT0374", resourceCulture);
            }
        }
        
        public static string ELVT0375 {
            get {
                return ResourceManager.GetString("ELVT0375", resourceCulture);
            }
        }
        
        public static string ELVT0376 {
            get {
                return ResourceManager.GetString("ELVT0376", resourceCulture);
            }
        }
        
        public static string ELVT0377 {
            get {
                return ResourceManager.GetString("ELVT0377", resourceCulture);
            }
        }
        
        public static string ELVT0378 {
            get {
                return ResourceManager.GetString("ELVT0378", resourceCulture);
            }
        }
        
        public static string ELVT0379 {
            get {
                return ResourceManager.GetString("ELVT0379", resourceCulture);
            }
        }
        
        public static string ELVT0380 {
            get {
                return ResourceManager.GetString("ELVT0380", resourceCulture);
            }
        }
        
        public static string ELVT0381 {
            get {
                return ResourceManager.GetString("ELVT0381", resourceCulture);
            }
        }
        
        public static string ELVT0382 {
            get {
                return ResourceManager.GetString("ELVT0382", resourceCulture);
            }
        }
        
        public static string ELVT0383 {
            get {
                return ResourceManager.GetString("ELVT0383", resourceCulture);
            }
        }
        
        public static string ELVT0384 {
            get {
                return ResourceManager.GetString("ELVT0384", resourceCulture);
            }
        }
        
        public static string ELVT0385 {
            get {
                return ResourceManager.GetString("ELVT0385", resourceCulture);
            }
        }
        
        public static string ELVT0386 {
            get {
                return ResourceManager.GetString("ELVT0386", resourceCulture);
            }
        }
        
        public static string ELVT0387 {
            get {
                return ResourceManager.GetString("ELVT0387", resourceCulture);
            }
        }
        
        public static string ELVT0388 {
            get {
                return ResourceManager.GetString("ELVT0388", resourceCulture);
            }
        }
        
        public static string ELVT0389 {
            get {
                return ResourceManager.GetString("ELVT0389", resourceCulture);
            }
        }
        
        public static string ELVT0390 {
            get {
                return ResourceManager.GetString("ELVT0390", resourceCulture);
            }
        }
        
        public static string ELVT0391 {
            get {
                return ResourceManager.GetString("ELVT0391", resourceCulture);
            }
        }
        
        public static string ELVT0392 {
            get {
                return ResourceManager.GetString("ELVT0392", resourceCulture);
            }
        }
        
        public static string ELVT0393 {
            get {
                return ResourceManager.GetString("ELVT0393", resourceCulture);
            }
        }
        
        public static string ELVT0394 {
            get {
                return ResourceManager.GetString("ELVT0394", resourceCulture);
            }
        }
        
        public static string ELVT0395 {
            get {
                return ResourceManager.GetString("ELVT0395", resourceCulture);
            }
        }
        
        public static string ELVT0396 {
            get {
                return ResourceManager.GetString("ELVT0396", resourceCulture);
            }
        }
        
        public static string ELVT0397 {
            get {
                return ResourceManager.GetString("ELVT0397", resourceCulture);
            }
        }
        
        public static string ELVT0398 {
            get {
                return ResourceManager.GetString("ELVT0398", resourceCulture);
            }
        }
        
        public static string ELVT0399 {
            get {
                return ResourceManager.GetString("ELVT0399", resourceCulture);
            }
        }
        
        public static string ELVT0400 {
            get {
                return ResourceManager.GetString("ELVT0400", resourceCulture);
            }
        }
        
        public static string ELVT0401 {
            get {
                return ResourceManager.GetString("ELVT0401", resourceCulture);
            }
        }
        
        public static string ELVT0402 {
            get {
                return ResourceManager.GetString("ELVT0402", resourceCulture);
            }
        }
        
        public static string ELVT0403 {
            get {
                return ResourceManager.GetString("ELVT0403", resourceCulture);
            }
        }
        
        public static string ELVT0404 {
            get {
                return ResourceManager.GetString("ELVT0404", resourceCulture);
            }
        }
        
        public static string ELVT0405 {
            get {
                return ResourceManager.GetString("ELVT0405", resourceCulture);
            }
        }
        
        public static string ELVT0406 {
            get {
                return ResourceManager.GetString("ELVT0406", resourceCulture);
            }
        }
        
        public static string ELVT0407 {
            get {
                return ResourceManager.GetString("ELVT0407", resourceCulture);
            }
        }
        
        public static string ELVT0408 {
            get {
                return ResourceManager.GetString("ELVT0408", resourceCulture);
            }
        }
        
        public static string ELVT0409 {
            get {
                return ResourceManager.GetString("ELVT0409", resourceCulture);
            }
        }
        
        public static string ELVT0410 {
            get {
                return ResourceManager.GetString("ELVT0410", resourceCulture);
            }
        }
        
        public static string ELVT0411 {
            get {
                return ResourceManager.GetString("ELVT0411", resourceCulture);
            }
        }
        
        public static string ELVT0412 {
            get {
                return ResourceManager.GetString("ELVT0412", resourceCulture);
            }
        }
        
        public static string ELVT0413 {
            get {
                return ResourceManager.GetString("ELVT0413", resourceCulture);
            }
        }
        
        public static string ELVT0414 {
            get {
                return ResourceManager.GetString("ELVT0414", resourceCulture);
            }
        }
        
        public static string ELVT0415 {
            get {
                return ResourceManager.GetString("ELVT0415", resourceCulture);
            }
        }
        
        public static string ELVT0416 {
            get {
                return ResourceManager.GetString("ELVT0416", resourceCulture);
            }
        }
        
        public static string ELVT0417 {
            get {
                return ResourceManager.GetString("ELVT0417", resourceCulture);
            }
        }
        
        public static string ELVT0418 {
            get {
                return ResourceManager.GetString("ELVT0418", resourceCulture);
            }
        }
        
        public static string ELVT0419 {
            get {
                return ResourceManager.GetString("ELVT0419", resourceCulture);
            }
        }
        
        public static string ELVT0420 {
            get {
                return ResourceManager.GetString("ELVT0420", resourceCulture);
            }
        }
        
        public static string ELVT0421 {
            get {
                return ResourceManager.GetString("ELVT0421", resourceCulture);
            }
        }
        
        public static string ELVT0422 {
            get {
                return ResourceManager.GetString("ELVT0422", resourceCulture);
            }
        }
        
        public static string ELVT0424 {
            get {
                return ResourceManager.GetString("ELVT0424", resourceCulture);
            }
        }
        
        public static string ELVT0425 {
            get {
                return ResourceManager.GetString("ELVT0425", resourceCulture);
            }
        }
        
        public static string ELVT0426 {
            get {
                return ResourceManager.GetString("ELVT0426", resourceCulture);
            }
        }
        
        public static string ELVT0427 {
            get {
                return ResourceManager.GetString("ELVT0427", resourceCulture);
            }
        }
        
        public static string ELVT0428 {
            get {
                return ResourceManager.GetString("ELVT0428", resourceCulture);
            }
        }
        
        public static string ELVT0429 {
            get {
                return ResourceManager.GetString("ELVT0429", resourceCulture);
            }
        }
        
        public static string ELVT0430 {
            get {
                return ResourceManager.GetString("ELVT0430", resourceCulture);
            }
        }
        
        public static string ELVT0431 {
            get {
                return ResourceManager.GetString("ELVT0431", resourceCulture);
            }
        }
        
        public static string ELVT0432 {
            get {
                return ResourceManager.GetString("ELVT0432", resourceCulture);
            }
        }
        
        public static string ELVT0433 {
            get {
                return ResourceManager.GetString("ELVT0433", resourceCulture);
            }
        }
        
        public static string ELVT0434 {
            get {
                return ResourceManager.GetString("ELVT0434", resourceCulture);
            }
        }
        
        public static string ELVT0435 {
            get {
                return ResourceManager.GetString("ELVT0435", resourceCulture);
            }
        }
        
        public static string ELVT0436 {
            get {
                return ResourceManager.GetString("ELVT0436", resourceCulture);
            }
        }
        
        public static string ELVT0437 {
            get {
                return ResourceManager.GetString("ELVT0437", resourceCulture);
            }
        }
        
        public static string ELVT0438 {
            get {
                return ResourceManager.GetString("ELVT0438", resourceCulture);
            }
        }
        
        public static string ELVT0439 {
            get {
                return ResourceManager.GetString("ELVT0439", resourceCulture);
            }
        }
        
        public static string ELVT0440 {
            get {
                return ResourceManager.GetString("ELVT0440", resourceCulture);
            }
        }
        
        public static string ELVT0441 {
            get {
                return ResourceManager.GetString("ELVT0441", resourceCulture);
            }
        }
    }
}

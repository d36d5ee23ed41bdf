namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        public static string AGNT0152 {
            get {
                return ResourceManager.GetString("AGNT0152", resourceCulture);
            }
        }
        public static string AGNT0153 {
            get {
                return ResourceManager.GetString("AGNT0153", resourceCulture);
            }
        }
        public static string AGNT0154 {
            get {
                return ResourceManager.GetString("AGNT0154", resourceCulture);
            }
        }
        public static string AGNT0155 {
            get {
                return ResourceManager.GetString("AGNT0155", resourceCulture);
            }
        }
        public static string AGNT0156 {
            get {
                return ResourceManager.GetString("AGNT0156", resourceCulture);
            }
        }
        public static string AGNT0157 {
            get {
                return ResourceManager.GetString("AGNT0157", resourceCulture);
            }
        }
        public static string AGNT0158 {
            get {
                return ResourceManager.GetString("AGNT0158", resourceCulture);
            }
        }
        public static string AGNT0159 {
            get {
                return ResourceManager.GetString("AGNT0159", resourceCulture);
            }
        }
        public static string AGNT0160 {
            get {
                return ResourceManager.GetString("AGNT0160", resourceCulture);
            }
        }
        public static string AGNT0161 {
            get {
                return ResourceManager.GetString("AGNT0161", resourceCulture);
            }
        }
        public static string AGNT0162 {
            get {
                return ResourceManager.GetString("AGNT0162", resourceCulture);
            }
        }
        public static string AGNT0163 {
            get {
                return ResourceManager.GetString("AGNT0163", resourceCulture);
            }
        }
        public static string AGNT0164 {
            get {
                return ResourceManager.GetString("AGNT0164", resourceCulture);
            }
        }
        public static string AGNT0165 {
            get {
                return ResourceManager.GetString("AGNT0165", resourceCulture);
            }
        }
        public static string AGNT0166 {
            get {
                return ResourceManager.GetString("AGNT0166", resourceCulture);
            }
        }
        public static string AGNT0167 {
            get {
                return ResourceManager.GetString("AGNT0167", resourceCulture);
            }
        }
        public static string AGNT0168 {
            get {
                return ResourceManager.GetString("AGNT0168", resourceCulture);
            }
        }
        public static string AGNT0169 {
            get {
                return ResourceManager.GetString("AGNT0169", resourceCulture);
            }
        }
        public static string AGNT0170 {
            get {
                return ResourceManager.GetString("AGNT0170", resourceCulture);
            }
        }
        public static string AGNT0171 {
            get {
                return ResourceManager.GetString("AGNT0171", resourceCulture);
            }
        }
        public static string AGNT0172 {
            get {
                return ResourceManager.GetString("AGNT0172", resourceCulture);
            }
        }
        public static string AGNT0173 {
            get {
                return ResourceManager.GetString("AGNT0173", resourceCulture);
            }
        }
        public static string AGNT0174 {
            get {
                return ResourceManager.GetString("AGNT0174", resourceCulture);
            }
        }
        public static string AGNT0175 {
            get {
                return ResourceManager.GetString("AGNT0175", resourceCulture);
            }
        }
        public static string AGNT0176 {
            get {
                return ResourceManager.GetString("AGNT0176", resourceCulture);
            }
        }
        public static string AGNT0177 {
            get {
                return ResourceManager.GetString("AGNT0177", resourceCulture);
            }
        }
        public static string AGNT0178 {
            get {
                return ResourceManager.GetString("AGNT0178", resourceCulture);
            }
        }
        public static string AGNT0179 {
            get {
                return ResourceManager.GetString("AGNT0179", resourceCulture);
            }
        }
        public static string AGNT0180 {
            get {
                return ResourceManager.GetString("AGNT0180", resourceCulture);
            }
        }
        public static string AGNT0181 {
            get {
                return ResourceManager.GetString("AGNT0181", resourceCulture);
            }
        }
        public static string AGNT0182 {
            get {
                return ResourceManager.GetString("AGNT0182", resourceCulture);
            }
        }
        public static string AGNT0183 {
            get {
                return ResourceManager.GetString("AGNT0183", resourceCulture);
            }
        }
        public static string AGNT0184 {
            get {
                return ResourceManager.GetString("AGNT0184", resourceCulture);
            }
        }
        public static string AGNT0185 {
            get {
                return ResourceManager.GetString("AGNT0185", resourceCulture);
            }
        }
        public static string AGNT0186 {
            get {
                return ResourceManager.GetString("AGNT0186", resourceCulture);
            }
        }
        public static string AGNT0187 {
            get {
                return ResourceManager.GetString("AGNT0187", resourceCulture);
            }
        }
        public static string AGNT0188 {
            get {
                return ResourceManager.GetString("AGNT0188", resourceCulture);
            }
        }
        public static string AGNT0189 {
            get {
                return ResourceManager.GetString("AGNT0189", resourceCulture);
            }
        }
        public static string AGNT0190 {
            get {
                return ResourceManager.GetString("AGNT0190", resourceCulture);
            }
        }
        public static string AGNT0191 {
            get {
                return ResourceManager.GetString("AGNT0191", resourceCulture);
            }
        }
        public static string AGNT0192 {
            get {
                return ResourceManager.GetString("AGNT0192", resourceCulture);
            }
        }
        public static string AGNT0193 {
            get {
                return ResourceManager.GetString("AGNT0193", resourceCulture);
            }
        }
        public static string AGNT0195 {
            get {
                return ResourceManager.GetString("AGNT0195", resourceCulture);
            }
        }
        public static string AGNT0196 {
            get {
                return ResourceManager.GetString("AGNT0196", resourceCulture);
            }
        }
        public static string AGNT0197 {
            get {
                return ResourceManager.GetString("AGNT0197", resourceCulture);
            }
        }
        public static string AGNT0198 {
            get {
                return ResourceManager.GetString("AGNT0198", resourceCulture);
            }
        }
        public static string AGNT0199 {
            get {
                return ResourceManager.GetString("AGNT0199", resourceCulture);
            }
        }
        public static string AGNT0200 {
            get {
                return ResourceManager.GetString("AGNT0200", resourceCulture);
            }
        }
        public static string AGNT0201 {
            get {
                return ResourceManager.GetString("AGNT0201", resourceCulture);
            }
        }
        public static string AGNT0202 {
            get {
                return ResourceManager.GetString("AGNT0202", resourceCulture);
            }
        }
        public static string AGNT0203 {
            get {
                return ResourceManager.GetString("AGNT0203", resourceCulture);
            }
        }
        public static string AGNT0204 {
            get {
                return ResourceManager.GetString("AGNT0204", resourceCulture);
            }
        }
        public static string AGNT0205 {
            get {
                return ResourceManager.GetString("AGNT0205", resourceCulture);
            }
        }
        public static string AGNT0206 {
            get {
                return ResourceManager.GetString("AGNT0206", resourceCulture);
            }
        }
        public static string AGNT0207 {
            get {
                return ResourceManager.GetString("AGNT0207", resourceCulture);
            }
        }
        public static string AGNT0208 {
            get {
                return ResourceManager.GetString("AGNT0208", resourceCulture);
            }
        }
        public static string AGNT0209 {
            get {
                return ResourceManager.GetString("AGNT0209", resourceCulture);
            }
        }
        public static string AGNT0210 {
            get {
                return ResourceManager.GetString("AGNT0210", resourceCulture);
            }
        }
        public static string AGNT0211 {
            get {
                return ResourceManager.GetString("AGNT0211", resourceCulture);
            }
        }
        public static string AGNT0212 {
            get {
                return ResourceManager.GetString("AGNT0212", resourceCulture);
            }
        }
        public static string AGNT0213 {
            get {
                return ResourceManager.GetString("AGNT0213", resourceCulture);
            }
        }
        public static string AGNT0214 {
            get {
                return ResourceManager.GetString("AGNT0214", resourceCulture);
            }
        }
        public static string AGNT0215 {
            get {
                return ResourceManager.GetString("AGNT0215", resourceCulture);
            }
        }
        public static string AGNT0216 {
            get {
                return ResourceManager.GetString("AGNT0216", resourceCulture);
            }
        }
        public static string AGNT0217 {
            get {
                return ResourceManager.GetString("AGNT0217", resourceCulture);
            }
        }
        public static string AGNT0218 {
            get {
                return ResourceManager.GetString("AGNT0218", resourceCulture);
            }
        }
        public static string AGNT0219 {
            get {
                return ResourceManager.GetString("AGNT0219", resourceCulture);
            }
        }
        public static string AGNT0220 {
            get {
                return ResourceManager.GetString("AGNT0220", resourceCulture);
            }
        }
        public static string AGNT0221 {
            get {
                return ResourceManager.GetString("AGNT0221", resourceCulture);
            }
        }
        public static string AGNT0222 {
            get {
                return ResourceManager.GetString("AGNT0222", resourceCulture);
            }
        }
        public static string AGNT0223 {
            get {
                return ResourceManager.GetString("AGNT0223", resourceCulture);
            }
        }
        public static string AGNT0224 {
            get {
                return ResourceManager.GetString("AGNT0224", resourceCulture);
            }
        }
        public static string AGNT0225 {
            get {
                return ResourceManager.GetString("AGNT0225", resourceCulture);
            }
        }
        public static string AGNT0226 {
            get {
                return ResourceManager.GetString("AGNT0226", resourceCulture);
            }
        }
        public static string AGNT0227 {
            get {
                return ResourceManager.GetString("AGNT0227", resourceCulture);
            }
        }
        public static string AGNT0228 {
            get {
                return ResourceManager.GetString("AGNT0228", resourceCulture);
            }
        }
        public static string AGNT0229 {
            get {
                return ResourceManager.GetString("AGNT0229", resourceCulture);
            }
        }
        public static string AGNT0230 {
            get {
                return ResourceManager.GetString("AGNT0230", resourceCulture);
            }
        }
        public static string AGNT0231 {
            get {
                return ResourceManager.GetString("AGNT0231", resourceCulture);
            }
        }
        public static string AGNT0232 {
            get {
                return ResourceManager.GetString("AGNT0232", resourceCulture);
            }
        }
        public static string AGNT0233 {
            get {
                return ResourceManager.GetString("AGNT0233", resourceCulture);
            }
        }
        public static string AGNT0235 {
            get {
                return ResourceManager.GetString("AGNT0235", resourceCulture);
            }
        }
        public static string AGNT0236 {
            get {
                return ResourceManager.GetString("AGNT0236", resourceCulture);
            }
        }
        public static string AGNT0237 {
            get {
                return ResourceManager.GetString("AGNT0237", resourceCulture);
            }
        }
        public static string AGNT0238 {
            get {
                return ResourceManager.GetString("AGNT0238", resourceCulture);
            }
        }
        public static string AGNT0239 {
            get {
                return ResourceManager.GetString("AGNT0239", resourceCulture);
            }
        }
        public static string AGNT0240 {
            get {
                return ResourceManager.GetString("AGNT0240", resourceCulture);
            }
        }
        public static string AGNT0241 {
            get {
                return ResourceManager.GetString("AGNT0241", resourceCulture);
            }
        }
        public static string AGNT0242 {
            get {
                return ResourceManager.GetString("AGNT0242", resourceCulture);
            }
        }
        public static string AGNT0243 {
            get {
                return ResourceManager.GetString("AGNT0243", resourceCulture);
            }
        }
        public static string AGNT0244 {
            get {
                return ResourceManager.GetString("AGNT0244", resourceCulture);
            }
        }
        public static string AGNT0245 {
            get {
                return ResourceManager.GetString("AGNT0245", resourceCulture);
            }
        }
        public static string AGNT0246 {
            get {
                return ResourceManager.GetString("AGNT0246", resourceCulture);
            }
        }
        public static string AGNT0247 {
            get {
                return ResourceManager.GetString("AGNT0247", resourceCulture);
            }
        }
        public static string AGNT0248 {
            get {
                return ResourceManager.GetString("AGNT0248", resourceCulture);
            }
        }
        public static string AGNT0249 {
            get {
                return ResourceManager.GetString("AGNT0249", resourceCulture);
            }
        }
        public static string AGNT0250 {
            get {
                return ResourceManager.GetString("AGNT0250", resourceCulture);
            }
        }
        public static string AGNT0251 {
            get {
                return ResourceManager.GetString("AGNT0251", resourceCulture);
            }
        }
        public static string AGNT0252 {
            get {
                return ResourceManager.GetString("AGNT0252", resourceCulture);
            }
        }
        public static string AGNT0253 {
            get {
                return ResourceManager.GetString("AGNT0253", resourceCulture);
            }
        }
        public static string AGNT0254 {
            get {
                return ResourceManager.GetString("AGNT0254", resourceCulture);
            }
        }
        public static string AGNT0255 {
            get {
                return ResourceManager.GetString("AGNT0255", resourceCulture);
            }
        }
        public static string AGNT0256 {
            get {
                return ResourceManager.GetString("AGNT0256", resourceCulture);
            }
        }
        public static string AGNT0257 {
            get {
                return ResourceManager.GetString("AGNT0257", resourceCulture);
            }
        }
        public static string AGNT0258 {
            get {
                return ResourceManager.GetString("AGNT0258", resourceCulture);
            }
        }
        public static string AGNT0259 {
            get {
                return ResourceManager.GetString("AGNT0259", resourceCulture);
            }
        }
        public static string AGNT0260 {
            get {
                return ResourceManager.GetString("AGNT0260", resourceCulture);
            }
        }
        public static string AGNT0261 {
            get {
                return ResourceManager.GetString("AGNT0261", resourceCulture);
            }
        }
        public static string AGNT0262 {
            get {
                return ResourceManager.GetString("AGNT0262", resourceCulture);
            }
        }
        public static string AGNT0263 {
            get {
                return ResourceManager.GetString("AGNT0263", resourceCulture);
            }
        }
        public static string AGNT0264 {
            get {
                return ResourceManager.GetString("AGNT0264", resourceCulture);
            }
        }
        public static string AGNT0265 {
            get {
                return ResourceManager.GetString("AGNT0265", resourceCulture);
            }
        }
        public static string AGNT0266 {
            get {
                return ResourceManager.GetString("AGNT0266", resourceCulture);
            }
        }
        public static string AGNT0267 {
            get {
                return ResourceManager.GetString("AGNT0267", resourceCulture);
            }
        }
        public static string AGNT0268 {
            get {
                return ResourceManager.GetString("AGNT0268", resourceCulture);
            }
        }
        public static string AGNT0269 {
            get {
                return ResourceManager.GetString("AGNT0269", resourceCulture);
            }
        }
        public static string AGNT0270 {
            get {
                return ResourceManager.GetString("AGNT0270", resourceCulture);
            }
        }
        public static string AGNT0271 {
            get {
                return ResourceManager.GetString("AGNT0271", resourceCulture);
            }
        }
        public static string AGNT0272 {
            get {
                return ResourceManager.GetString("AGNT0272", resourceCulture);
            }
        }
        public static string AGNT0273 {
            get {
                return ResourceManager.GetString("AGNT0273", resourceCulture);
            }
        }
        public static string AGNT0274 {
            get {
                return ResourceManager.GetString("AGNT0274", resourceCulture);
            }
        }
        public static string AGNT0275 {
            get {
                return ResourceManager.GetString("AGNT0275", resourceCulture);
            }
        }
        public static string AGNT0276 {
            get {
                return ResourceManager.GetString("AGNT0276", resourceCulture);
            }
        }
        public static string AGNT0277 {
            get {
                return ResourceManager.GetString("AGNT0277", resourceCulture);
            }
        }
        public static string AGNT0278 {
            get {
                return ResourceManager.GetString("AGNT0278", resourceCulture);
            }
        }
        public static string AGNT0279 {
            get {
                return ResourceManager.GetString("AGNT0279", resourceCulture);
            }
        }
        public static string AGNT0280 {
            get {
                return ResourceManager.GetString("AGNT0280", resourceCulture);
            }
        }
        public static string AGNT0281 {
            get {
                return ResourceManager.GetString("AGNT0281", resourceCulture);
            }
        }
        public static string AGNT0282 {
            get {
                return ResourceManager.GetString("AGNT0282", resourceCulture);
            }
        }
        public static string AGNT0283 {
            get {
                return ResourceManager.GetString("AGNT0283", resourceCulture);
            }
        }
        public static string AGNT0284 {
            get {
                return ResourceManager.GetString("AGNT0284", resourceCulture);
            }
        }
        public static string AGNT0285 {
            get {
                return ResourceManager.GetString("AGNT0285", resourceCulture);
            }
        }
        public static string AGNT0286 {
            get {
                return ResourceManager.GetString("AGNT0286", resourceCulture);
            }
        }
        public static string AGNT0287 {
            get {
                return ResourceManager.GetString("AGNT0287", resourceCulture);
            }
        }
        public static string AGNT0288 {
            get {
                return ResourceManager.GetString("AGNT0288", resourceCulture);
            }
        }
        public static string AGNT0289 {
            get {
                return ResourceManager.GetString("AGNT0289", resourceCulture);
            }
        }
        public static string AGNT0290 {
            get {
                return ResourceManager.GetString("AGNT0290", resourceCulture);
            }
        }
        public static string AGNT0291 {
            get {
                return ResourceManager.GetString("AGNT0291", resourceCulture);
            }
        }
        public static string AGNT0292 {
            get {
                return ResourceManager.GetString("AGNT0292", resourceCulture);
            }
        }
        public static string AGNT0293 {
            get {
                return ResourceManager.GetString("AGNT0293", resourceCulture);
            }
        }
        public static string AGNT0294 {
            get {
                return ResourceManager.GetString("AGNT0294", resourceCulture);
            }
        }
        public static string AGNT0295 {
            get {
                return ResourceManager.GetString("AGNT0295", resourceCulture);
            }
        }
        public static string AGNT0296 {
            get {
                return ResourceManager.GetString("AGNT0296", resourceCulture);
            }
        }
        public static string AGNT0297 {
            get {
                return ResourceManager.GetString("AGNT0297", resourceCulture);
            }
        }
        public static string AGNT0298 {
            get {
                return ResourceManager.GetString("AGNT0298", resourceCulture);
            }
        }
        public static string AGNT0299 {
            get {
                return ResourceManager.GetString("AGNT0299", resourceCulture);
            }
        }
        public static string AGNT0300 {
            get {
                return ResourceManager.GetString("AGNT0300", resourceCulture);
            }
        }
        public static string AGNT0301 {
            get {
                return ResourceManager.GetString("AGNT0301", resourceCulture);
            }
        }
        public static string AGNT0302 {
            get {
                return ResourceManager.GetString("AGNT0302", resourceCulture);
            }
        }
        public static string AGNT0303 {
            get {
                return ResourceManager.GetString("AGNT0303", resourceCulture);
            }
        }
        public static string AGNT0304 {
            get {
                return ResourceManager.GetString("AGNT0304", resourceCulture);
            }
        }
        public static string AGNT0305 {
            get {
                return ResourceManager.GetString("AGNT0305", resourceCulture);
            }
        }
        public static string AGNT0306 {
            get {
                return ResourceManager.GetString("AGNT0306", resourceCulture);
            }
        }
        public static string AGNT0307 {
            get {
                return ResourceManager.GetString("AGNT0307", resourceCulture);
            }
        }
        public static string AGNT0308 {
            get {
                return ResourceManager.GetString("AGNT0308", resourceCulture);
            }
        }
        public static string AGNT0309 {
            get {
                return ResourceManager.GetString("AGNT0309", resourceCulture);
            }
        }
        public static string AGNT0310 {
            get {
                return ResourceManager.GetString("AGNT0310", resourceCulture);
            }
        }
        public static string AGNT0311 {
            get {
                return ResourceManager.GetString("AGNT0311", resourceCulture);
            }
        }
        public static string AGNT0312 {
            get {
                return ResourceManager.GetString("AGNT0312", resourceCulture);
            }
        }
        public static string AGNT0313 {
            get {
                return ResourceManager.GetString("AGNT0313", resourceCulture);
            }
        }
        public static string AGNT0314 {
            get {
                return ResourceManager.GetString("AGNT0314", resourceCulture);
            }
        }
        public static string AGNT0315 {
            get {
                return ResourceManager.GetString("AGNT0315", resourceCulture);
            }
        }
        public static string AGNT0316 {
            get {
                return ResourceManager.GetString("AGNT0316", resourceCulture);
            }
        }
        public static string AGNT0317 {
            get {
                return ResourceManager.GetString("AGNT0317", resourceCulture);
            }
        }
        public static string AGNT0318 {
            get {
                return ResourceManager.GetString("AGNT0318", resourceCulture);
            }
        }
        public static string AGNT0319 {
            get {
                return ResourceManager.GetString("AGNT0319", resourceCulture);
            }
        }
        public static string AGNT0320 {
            get {
                return ResourceManager.GetString("AGNT0320", resourceCulture);
            }
        }
        public static string AGNT0321 {
            get {
                return ResourceManager.GetString("AGNT0321", resourceCulture);
            }
        }
        public static string AGNT0322 {
            get {
                return ResourceManager.GetString("AGNT0322", resourceCulture);
            }
        }
        public static string AGNT0323 {
            get {
                return ResourceManager.GetString("AGNT0323", resourceCulture);
            }
        }
        public static string AGNT0324 {
            get {
                return ResourceManager.GetString("AGNT0324", resourceCulture);
            }
        }
        public static string AGNT0325 {
            get {
                return ResourceManager.GetString("AGNT0325", resourceCulture);
            }
        }
        public static string AGNT0326 {
            get {
                return ResourceManager.GetString("AGNT0326", resourceCulture);
            }
        }
        public static string AGNT0327 {
            get {
                return ResourceManager.GetString("AGNT0327", resourceCulture);
            }
        }
        public static string AGNT0328 {
            get {
                return ResourceManager.GetString("AGNT0328", resourceCulture);
            }
        }
        public static string AGNT0329 {
            get {
                return ResourceManager.GetString("AGNT0329", resourceCulture);
            }
        }
        public static string AGNT0330 {
            get {
                return ResourceManager.GetString("AGNT0330", resourceCulture);
            }
        }
        public static string AGNT0331 {
            get {
                return ResourceManager.GetString("AGNT0331", resourceCulture);
            }
        }
        public static string AGNT0332 {
            get {
                return ResourceManager.GetString("AGNT0332", resourceCulture);
            }
        }
        public static string AGNT0333 {
            get {
                return ResourceManager.GetString("AGNT0333", resourceCulture);
            }
        }
        public static string AGNT0334 {
            get {
                return ResourceManager.GetString("AGNT0334", resourceCulture);
            }
        }
        public static string AGNT0335 {
            get {
                return ResourceManager.GetString("AGNT0335", resourceCulture);
            }
        }
        public static string AGNT0336 {
            get {
                return ResourceManager.GetString("AGNT0336", resourceCulture);
            }
        }
        public static string AGNT0337 {
            get {
                return ResourceManager.GetString("AGNT0337", resourceCulture);
            }
        }
        public static string AGNT0338 {
            get {
                return ResourceManager.GetString("AGNT0338", resourceCulture);
            }
        }
        public static string AGNT0339 {
            get {
                return ResourceManager.GetString("AGNT0339", resourceCulture);
            }
        }
        public static string AGNT0340 {
            get {
                return ResourceManager.GetString("AGNT0340", resourceCulture);
            }
        }
        public static string AGNT0341 {
            get {
                return ResourceManager.GetString("AGNT0341", resourceCulture);
            }
        }
        public static string AGNT0342 {
            get {
                return ResourceManager.GetString("AGNT0342", resourceCulture);
            }
        }
        public static string AGNT0343 {
            get {
                return ResourceManager.GetString("AGNT0343", resourceCulture);
            }
        }
        public static string AGNT0344 {
            get {
                return ResourceManager.GetString("AGNT0344", resourceCulture);
            }
        }
        public static string AGNT0345 {
            get {
                return ResourceManager.GetString("AGNT0345", resourceCulture);
            }
        }
        public static string AGNT0346 {
            get {
                return ResourceManager.GetString("AGNT0346", resourceCulture);
            }
        }
        public static string AGNT0347 {
            get {
                return ResourceManager.GetString("AGNT0347", resourceCulture);
            }
        }
        public static string AGNT0348 {
            get {
                return ResourceManager.GetString("AGNT0348", resourceCulture);
            }
        }
        public static string AGNT0349 {
            get {
                return ResourceManager.GetString("AGNT0349", resourceCulture);
            }
        }
        public static string AGNT0350 {
            get {
                return ResourceManager.GetString("AGNT0350", resourceCulture);
            }
        }
        public static string AGNT0351 {
            get {
                return ResourceManager.GetString("AGNT0351", resourceCulture);
            }
        }
        public static string AGNT0352 {
            get {
                return ResourceManager.GetString("AGNT0352", resourceCulture);
            }
        }
        public static string AGNT0353 {
            get {
                return ResourceManager.GetString("AGNT0353", resourceCulture);
            }
        }
        public static string AGNT0354 {
            get {
                return ResourceManager.GetString("AGNT0354", resourceCulture);
            }
        }
        public static string AGNT0355 {
            get {
                return ResourceManager.GetString("AGNT0355", resourceCulture);
            }
        }
        public static string AGNT0356 {
            get {
                return ResourceManager.GetString("AGNT0356", resourceCulture);
            }
        }
        public static string AGNT0357 {
            get {
                return ResourceManager.GetString("AGNT0357", resourceCulture);
            }
        }
        public static string AGNT0358 {
            get {
                return ResourceManager.GetString("AGNT0358", resourceCulture);
            }
        }
        public static string AGNT0359 {
            get {
                return ResourceManager.GetString("AGNT0359", resourceCulture);
            }
        }
        public static string AGNT0360 {
            get {
                return ResourceManager.GetString("AGNT0360", resourceCulture);
            }
        }
        public static string AGNT0361 {
            get {
                return ResourceManager.GetString("AGNT0361", resourceCulture);
            }
        }
        public static string AGNT0362 {
            get {
                return ResourceManager.GetString("AGNT0362", resourceCulture);
            }
        }
        public static string AGNT0363 {
            get {
                return ResourceManager.GetString("AGNT0363", resourceCulture);
            }
        }
        public static string AGNT0364 {
            get {
                return ResourceManager.GetString("AGNT0364", resourceCulture);
            }
        }
        public static string AGNT0365 {
            get {
                return ResourceManager.GetString("AGNT0365", resourceCulture);
            }
        }
        public static string AGNT0366 {
            get {
                return ResourceManager.GetString("AGNT0366", resourceCulture);
            }
        }
        public static string AGNT0367 {
            get {
                return ResourceManager.GetString("AGNT0367", resourceCulture);
            }
        }
        public static string AGNT0368 {
            get {
                return ResourceManager.GetString("AGNT0368", resourceCulture);
            }
        }
        public static string AGNT0369 {
            get {
                return ResourceManager.GetString("AGNT0369", resourceCulture);
            }
        }
        public static string AGNT0370 {
            get {
                return ResourceManager.GetString("AGNT0370", resourceCulture);
            }
        }
        public static string AGNT0371 {
            get {
                return ResourceManager.GetString("AGNT0371", resourceCulture);
            }
        }
        public static string AGNT0372 {
            get {
                return ResourceManager.GetString("AGNT0372", resourceCulture);
            }
        }
        public static string AGNT0373 {
            get {
                return ResourceManager.GetString("AGNT0373", resourceCulture);
            }
        }
        public static string AGNT0374 {
            get {
                return ResourceManager.GetString("AGNT0374", resourceCulture);
            }
        }
        public static string AGNT0375 {
            get {
                return ResourceManager.GetString("AGNT0375", resourceCulture);
            }
        }
        public static string AGNT0376 {
            get {
                return ResourceManager.GetString("AGNT0376", resourceCulture);
            }
        }
        public static string AGNT0377 {
            get {
                return ResourceManager.GetString("AGNT0377", resourceCulture);
            }
        }
        public static string AGNT0378 {
            get {
                return ResourceManager.GetString("AGNT0378", resourceCulture);
            }
        }
        public static string AGNT0379 {
            get {
                return ResourceManager.GetString("AGNT0379", resourceCulture);
            }
        }
        public static string AGNT0380 {
            get {
                return ResourceManager.GetString("AGNT0380", resourceCulture);
            }
        }
        public static string AGNT0381 {
            get {
                return ResourceManager.GetString("AGNT0381", resourceCulture);
            }
        }
        public static string AGNT0382 {
            get {
                return ResourceManager.GetString("AGNT0382", resourceCulture);
            }
        }
        public static string AGNT0383 {
            get {
                return ResourceManager.GetString("AGNT0383", resourceCulture);
            }
        }
        public static string AGNT0384 {
            get {
                return ResourceManager.GetString("AGNT0384", resourceCulture);
            }
        }
        public static string AGNT0385 {
            get {
                return ResourceManager.GetString("AGNT0385", resourceCulture);
            }
        }
        public static string AGNT0386 {
            get {
                return ResourceManager.GetString("AGNT0386", resourceCulture);
            }
        }
        public static string AGNT0387 {
            get {
                return ResourceManager.GetString("AGNT0387", resourceCulture);
            }
        }
        public static string AGNT0388 {
            get {
                return ResourceManager.GetString("AGNT0388", resourceCulture);
            }
        }
        public static string AGNT0389 {
            get {
                return ResourceManager.GetString("AGNT0389", resourceCulture);
            }
        }
        public static string AGNT0390 {
            get {
                return ResourceManager.GetString("AGNT0390", resourceCulture);
            }
        }
        public static string AGNT0391 {
            get {
                return ResourceManager.GetString("AGNT0391", resourceCulture);
            }
        }
        public static string AGNT0392 {
            get {
                return ResourceManager.GetString("AGNT0392", resourceCulture);
            }
        }
        public static string AGNT0393 {
            get {
                return ResourceManager.GetString("AGNT0393", resourceCulture);
            }
        }
        public static string AGNT0394 {
            get {
                return ResourceManager.GetString("AGNT0394", resourceCulture);
            }
        }
        public static string AGNT0395 {
            get {
                return ResourceManager.GetString("AGNT0395", resourceCulture);
            }
        }
        public static string AGNT0396 {
            get {
                return ResourceManager.GetString("AGNT0396", resourceCulture);
            }
        }
        public static string AGNT0397 {
            get {
                return ResourceManager.GetString("AGNT0397", resourceCulture);
            }
        }
        public static string AGNT0398 {
            get {
                return ResourceManager.GetString("AGNT0398", resourceCulture);
            }
        }
        public static string AGNT0399 {
            get {
                return ResourceManager.GetString("AGNT0399", resourceCulture);
            }
        }
        public static string AGNT0400 {
            get {
                return ResourceManager.GetString("AGNT0400", resourceCulture);
            }
        }
        public static string AGNT0401 {
            get {
                return ResourceManager.GetString("AGNT0401", resourceCulture);
            }
        }
        public static string AGNT0402 {
            get {
                return ResourceManager.GetString("AGNT0402", resourceCulture);
            }
        }
        public static string AGNT0403 {
            get {
                return ResourceManager.GetString("AGNT0403", resourceCulture);
            }
        }
        public static string AGNT0404 {
            get {
                return ResourceManager.GetString("AGNT0404", resourceCulture);
            }
        }
        public static string AGNT0405 {
            get {
                return ResourceManager.GetString("AGNT0405", resourceCulture);
            }
        }
        public static string AGNT0406 {
            get {
                return ResourceManager.GetString("AGNT0406", resourceCulture);
            }
        }
        public static string AGNT0407 {
            get {
                return ResourceManager.GetString("AGNT0407", resourceCulture);
            }
        }
        public static string AGNT0408 {
            get {
                return ResourceManager.GetString("AGNT0408", resourceCulture);
            }
        }
        public static string AGNT0409 {
            get {
                return ResourceManager.GetString("AGNT0409", resourceCulture);
            }
        }
        public static string AGNT0410 {
            get {
                return ResourceManager.GetString("AGNT0410", resourceCulture);
            }
        }
    }
}

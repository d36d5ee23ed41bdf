namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string ORST0166 {
            get {
                return ResourceManager.GetString("ORST0166", resourceCulture);
            }
        }


        public static string ORST0167 {
            get {
                return ResourceManager.GetString("ORST0167", resourceCulture);
            }
        }


        public static string ORST0168 {
            get {
                return ResourceManager.GetString("ORST0168", resourceCulture);
            }
        }


        public static string ORST0169 {
            get {
                return ResourceManager.GetString("ORST0169", resourceCulture);
            }
        }


        public static string ORST0170 {
            get {
                return ResourceManager.GetString("ORST0170", resourceCulture);
            }
        }


        public static string ORST0171 {
            get {
                return ResourceManager.GetString("ORST0171", resourceCulture);
            }
        }


        public static string ORST0172 {
            get {
                return ResourceManager.GetString("ORST0172", resourceCulture);
            }
        }


        public static string ORST0173 {
            get {
                return ResourceManager.GetString("ORST0173", resourceCulture);
            }
        }


        public static string ORST0174 {
            get {
                return ResourceManager.GetString("ORST0174", resourceCulture);
            }
        }


        public static string ORST0175 {
            get {
                return ResourceManager.GetString("ORST0175", resourceCulture);
            }
        }


        public static string ORST0176 {
            get {
                return ResourceManager.GetString("ORST0176", resourceCulture);
            }
        }


        public static string ORST0177 {
            get {
                return ResourceManager.GetString("ORST0177", resourceCulture);
            }
        }


        public static string ORST0178 {
            get {
                return ResourceManager.GetString("ORST0178", resourceCulture);
            }
        }


        public static string ORST0179 {
            get {
                return ResourceManager.GetString("ORST0179", resourceCulture);
            }
        }


        public static string ORST0180 {
            get {
                return ResourceManager.GetString("ORST0180", resourceCulture);
            }
        }


        public static string ORST0181 {
            get {
                return ResourceManager.GetString("ORST0181", resourceCulture);
            }
        }


        public static string ORST0182 {
            get {
                return ResourceManager.GetString("ORST0182", resourceCulture);
            }
        }


        public static string ORST0183 {
            get {
                return ResourceManager.GetString("ORST0183", resourceCulture);
            }
        }


        public static string ORST0184 {
            get {
                return ResourceManager.GetString("ORST0184", resourceCulture);
            }
        }


        public static string ORST0185 {
            get {
                return ResourceManager.GetString("ORST0185", resourceCulture);
            }
        }


        public static string ORST0186 {
            get {
                return ResourceManager.GetString("ORST0186", resourceCulture);
            }
        }


        public static string ORST0187 {
            get {
                return ResourceManager.GetString("ORST0187", resourceCulture);
            }
        }


        public static string ORST0188 {
            get {
                return ResourceManager.GetString("ORST0188", resourceCulture);
            }
        }


        public static string ORST0189 {
            get {
                return ResourceManager.GetString("ORST0189", resourceCulture);
            }
        }


        public static string ORST0190 {
            get {
                return ResourceManager.GetString("ORST0190", resourceCulture);
            }
        }


        public static string ORST0191 {
            get {
                return ResourceManager.GetString("ORST0191", resourceCulture);
            }
        }


        public static string ORST0192 {
            get {
                return ResourceManager.GetString("ORST0192", resourceCulture);
            }
        }


        public static string ORST0193 {
            get {
                return ResourceManager.GetString("ORST0193", resourceCulture);
            }
        }


        public static string ORST0194 {
            get {
                return ResourceManager.GetString("ORST0194", resourceCulture);
            }
        }


        public static string ORST0195 {
            get {
                return ResourceManager.GetString("ORST0195", resourceCulture);
            }
        }


        public static string ORST0196 {
            get {
                return ResourceManager.GetString("ORST0196", resourceCulture);
            }
        }


        public static string ORST0197 {
            get {
                return ResourceManager.GetString("ORST0197", resourceCulture);
            }
        }


        public static string ORST0198 {
            get {
                return ResourceManager.GetString("ORST0198", resourceCulture);
            }
        }


        public static string ORST0199 {
            get {
                return ResourceManager.GetString("ORST0199", resourceCulture);
            }
        }


        public static string ORST0200 {
            get {
                return ResourceManager.GetString("ORST0200", resourceCulture);
            }
        }


        public static string ORST0201 {
            get {
                return ResourceManager.GetString("ORST0201", resourceCulture);
            }
        }


        public static string ORST0202 {
            get {
                return ResourceManager.GetString("ORST0202", resourceCulture);
            }
        }


        public static string ORST0203 {
            get {
                return ResourceManager.GetString("ORST0203", resourceCulture);
            }
        }


        public static string ORST0204 {
            get {
                return ResourceManager.GetString("ORST0204", resourceCulture);
            }
        }


        public static string ORST0205 {
            get {
                return ResourceManager.GetString("ORST0205", resourceCulture);
            }
        }


        public static string ORST0206 {
            get {
                return ResourceManager.GetString("ORST0206", resourceCulture);
            }
        }


        public static string ORST0207 {
            get {
                return ResourceManager.GetString("ORST0207", resourceCulture);
            }
        }


        public static string ORST0208 {
            get {
                return ResourceManager.GetString("ORST0208", resourceCulture);
            }
        }


        public static string ORST0209 {
            get {
                return ResourceManager.GetString("ORST0209", resourceCulture);
            }
        }


        public static string ORST0210 {
            get {
                return ResourceManager.GetString("ORST0210", resourceCulture);
            }
        }


        public static string ORST0211 {
            get {
                return ResourceManager.GetString("ORST0211", resourceCulture);
            }
        }


        public static string ORST0212 {
            get {
                return ResourceManager.GetString("ORST0212", resourceCulture);
            }
        }


        public static string ORST0213 {
            get {
                return ResourceManager.GetString("ORST0213", resourceCulture);
            }
        }


        public static string ORST0214 {
            get {
                return ResourceManager.GetString("ORST0214", resourceCulture);
            }
        }


        public static string ORST0215 {
            get {
                return ResourceManager.GetString("ORST0215", resourceCulture);
            }
        }


        public static string ORST0216 {
            get {
                return ResourceManager.GetString("ORST0216", resourceCulture);
            }
        }


        public static string ORST0217 {
            get {
                return ResourceManager.GetString("ORST0217", resourceCulture);
            }
        }


        public static string ORST0218 {
            get {
                return ResourceManager.GetString("ORST0218", resourceCulture);
            }
        }


        public static string ORST0219 {
            get {
                return ResourceManager.GetString("ORST0219", resourceCulture);
            }
        }


        public static string ORST0220 {
            get {
                return ResourceManager.GetString("ORST0220", resourceCulture);
            }
        }


        public static string ORST0221 {
            get {
                return ResourceManager.GetString("ORST0221", resourceCulture);
            }
        }


        public static string ORST0222 {
            get {
                return ResourceManager.GetString("ORST0222", resourceCulture);
            }
        }


        public static string ORST0223 {
            get {
                return ResourceManager.GetString("ORST0223", resourceCulture);
            }
        }


        public static string ORST0224 {
            get {
                return ResourceManager.GetString("ORST0224", resourceCulture);
            }
        }


        public static string ORST0225 {
            get {
                return ResourceManager.GetString("ORST0225", resourceCulture);
            }
        }


        public static string ORST0226 {
            get {
                return ResourceManager.GetString("ORST0226", resourceCulture);
            }
        }


        public static string ORST0227 {
            get {
                return ResourceManager.GetString("ORST0227", resourceCulture);
            }
        }


        public static string ORST0228 {
            get {
                return ResourceManager.GetString("ORST0228", resourceCulture);
            }
        }


        public static string ORST0229 {
            get {
                return ResourceManager.GetString("ORST0229", resourceCulture);
            }
        }


        public static string ORST0230 {
            get {
                return ResourceManager.GetString("ORST0230", resourceCulture);
            }
        }


        public static string ORST0231 {
            get {
                return ResourceManager.GetString("ORST0231", resourceCulture);
            }
        }


        public static string ORST0232 {
            get {
                return ResourceManager.GetString("ORST0232", resourceCulture);
            }
        }


        public static string ORST0233 {
            get {
                return ResourceManager.GetString("ORST0233", resourceCulture);
            }
        }


        public static string ORST0234 {
            get {
                return ResourceManager.GetString("ORST0234", resourceCulture);
            }
        }


        public static string ORST0235 {
            get {
                return ResourceManager.GetString("ORST0235", resourceCulture);
            }
        }


        public static string ORST0236 {
            get {
                return ResourceManager.GetString("ORST0236", resourceCulture);
            }
        }


        public static string ORST0237 {
            get {
                return ResourceManager.GetString("ORST0237", resourceCulture);
            }
        }


        public static string ORST0238 {
            get {
                return ResourceManager.GetString("ORST0238", resourceCulture);
            }
        }


        public static string ORST0239 {
            get {
                return ResourceManager.GetString("ORST0239", resourceCulture);
            }
        }


        public static string ORST0240 {
            get {
                return ResourceManager.GetString("ORST0240", resourceCulture);
            }
        }


        public static string ORST0241 {
            get {
                return ResourceManager.GetString("ORST0241", resourceCulture);
            }
        }


        public static string ORST0242 {
            get {
                return ResourceManager.GetString("ORST0242", resourceCulture);
            }
        }


        public static string ORST0243 {
            get {
                return ResourceManager.GetString("ORST0243", resourceCulture);
            }
        }


        public static string ORST0244 {
            get {
                return ResourceManager.GetString("ORST0244", resourceCulture);
            }
        }


        public static string ORST0245 {
            get {
                return ResourceManager.GetString("ORST0245", resourceCulture);
            }
        }


        public static string ORST0246 {
            get {
                return ResourceManager.GetString("ORST0246", resourceCulture);
            }
        }


        public static string ORST0248 {
            get {
                return ResourceManager.GetString("ORST0248", resourceCulture);
            }
        }


        public static string ORST0249 {
            get {
                return ResourceManager.GetString("ORST0249", resourceCulture);
            }
        }


        public static string ORST0250 {
            get {
                return ResourceManager.GetString("ORST0250", resourceCulture);
            }
        }


        public static string ORST0251 {
            get {
                return ResourceManager.GetString("ORST0251", resourceCulture);
            }
        }


        public static string ORST0252 {
            get {
                return ResourceManager.GetString("ORST0252", resourceCulture);
            }
        }


        public static string ORST0253 {
            get {
                return ResourceManager.GetString("ORST0253", resourceCulture);
            }
        }


        public static string ORST0254 {
            get {
                return ResourceManager.GetString("ORST0254", resourceCulture);
            }
        }


        public static string ORST0255 {
            get {
                return ResourceManager.GetString("ORST0255", resourceCulture);
            }
        }


        public static string ORST0256 {
            get {
                return ResourceManager.GetString("ORST0256", resourceCulture);
            }
        }


        public static string ORST0257 {
            get {
                return ResourceManager.GetString("ORST0257", resourceCulture);
            }
        }


        public static string ORST0258 {
            get {
                return ResourceManager.GetString("ORST0258", resourceCulture);
            }
        }


        public static string ORST0259 {
            get {
                return ResourceManager.GetString("ORST0259", resourceCulture);
            }
        }


        public static string ORST0260 {
            get {
                return ResourceManager.GetString("ORST0260", resourceCulture);
            }
        }


        public static string ORST0261 {
            get {
                return ResourceManager.GetString("ORST0261", resourceCulture);
            }
        }


        public static string ORST0262 {
            get {
                return ResourceManager.GetString("ORST0262", resourceCulture);
            }
        }


        public static string ORST0263 {
            get {
                return ResourceManager.GetString("ORST0263", resourceCulture);
            }
        }


        public static string ORST0264 {
            get {
                return ResourceManager.GetString("ORST0264", resourceCulture);
            }
        }


        public static string ORST0265 {
            get {
                return ResourceManager.GetString("ORST0265", resourceCulture);
            }
        }


        public static string ORST0266 {
            get {
                return ResourceManager.GetString("ORST0266", resourceCulture);
            }
        }


        public static string ORST0267 {
            get {
                return ResourceManager.GetString("ORST0267", resourceCulture);
            }
        }


        public static string ORST0268 {
            get {
                return ResourceManager.GetString("ORST0268", resourceCulture);
            }
        }


        public static string ORST0269 {
            get {
                return ResourceManager.GetString("ORST0269", resourceCulture);
            }
        }


        public static string ORST0270 {
            get {
                return ResourceManager.GetString("ORST0270", resourceCulture);
            }
        }


        public static string ORST0271 {
            get {
                return ResourceManager.GetString("ORST0271", resourceCulture);
            }
        }


        public static string ORST0272 {
            get {
                return ResourceManager.GetString("ORST0272", resourceCulture);
            }
        }


        public static string ORST0273 {
            get {
                return ResourceManager.GetString("ORST0273", resourceCulture);
            }
        }


        public static string ORST0274 {
            get {
                return ResourceManager.GetString("ORST0274", resourceCulture);
            }
        }


        public static string ORST0275 {
            get {
                return ResourceManager.GetString("ORST0275", resourceCulture);
            }
        }


        public static string ORST0276 {
            get {
                return ResourceManager.GetString("ORST0276", resourceCulture);
            }
        }


        public static string ORST0277 {
            get {
                return ResourceManager.GetString("ORST0277", resourceCulture);
            }
        }


        public static string ORST0278 {
            get {
                return ResourceManager.GetString("ORST0278", resourceCulture);
            }
        }


        public static string ORST0279 {
            get {
                return ResourceManager.GetString("ORST0279", resourceCulture);
            }
        }


        public static string ORST0280 {
            get {
                return ResourceManager.GetString("ORST0280", resourceCulture);
            }
        }


        public static string ORST0281 {
            get {
                return ResourceManager.GetString("ORST0281", resourceCulture);
            }
        }


        public static string ORST0282 {
            get {
                return ResourceManager.GetString("ORST0282", resourceCulture);
            }
        }


        public static string ORST0283 {
            get {
                return ResourceManager.GetString("ORST0283", resourceCulture);
            }
        }


        public static string ORST0284 {
            get {
                return ResourceManager.GetString("ORST0284", resourceCulture);
            }
        }


        public static string ORST0285 {
            get {
                return ResourceManager.GetString("ORST0285", resourceCulture);
            }
        }


        public static string ORST0286 {
            get {
                return ResourceManager.GetString("ORST0286", resourceCulture);
            }
        }


        public static string ORST0287 {
            get {
                return ResourceManager.GetString("ORST0287", resourceCulture);
            }
        }


        public static string ORST0288 {
            get {
                return ResourceManager.GetString("ORST0288", resourceCulture);
            }
        }


        public static string ORST0289 {
            get {
                return ResourceManager.GetString("ORST0289", resourceCulture);
            }
        }


        public static string ORST0290 {
            get {
                return ResourceManager.GetString("ORST0290", resourceCulture);
            }
        }


        public static string ORST0291 {
            get {
                return ResourceManager.GetString("ORST0291", resourceCulture);
            }
        }


        public static string ORST0292 {
            get {
                return ResourceManager.GetString("ORST0292", resourceCulture);
            }
        }


        public static string ORST0293 {
            get {
                return ResourceManager.GetString("ORST0293", resourceCulture);
            }
        }


        public static string ORST0294 {
            get {
                return ResourceManager.GetString("ORST0294", resourceCulture);
            }
        }


        public static string ORST0295 {
            get {
                return ResourceManager.GetString("ORST0295", resourceCulture);
            }
        }


        public static string ORST0296 {
            get {
                return ResourceManager.GetString("ORST0296", resourceCulture);
            }
        }


        public static string ORST0297 {
            get {
                return ResourceManager.GetString("ORST0297", resourceCulture);
            }
        }


        public static string ORST0298 {
            get {
                return ResourceManager.GetString("ORST0298", resourceCulture);
            }
        }


        public static string ORST0299 {
            get {
                return ResourceManager.GetString("ORST0299", resourceCulture);
            }
        }


        public static string ORST0300 {
            get {
                return ResourceManager.GetString("ORST0300", resourceCulture);
            }
        }


        public static string ORST0301 {
            get {
                return ResourceManager.GetString("ORST0301", resourceCulture);
            }
        }


        public static string ORST0302 {
            get {
                return ResourceManager.GetString("ORST0302", resourceCulture);
            }
        }


        public static string ORST0303 {
            get {
                return ResourceManager.GetString("ORST0303", resourceCulture);
            }
        }


        public static string ORST0304 {
            get {
                return ResourceManager.GetString("ORST0304", resourceCulture);
            }
        }


        public static string ORST0305 {
            get {
                return ResourceManager.GetString("ORST0305", resourceCulture);
            }
        }


        public static string ORST0306 {
            get {
                return ResourceManager.GetString("ORST0306", resourceCulture);
            }
        }


        public static string ORST0307 {
            get {
                return ResourceManager.GetString("ORST0307", resourceCulture);
            }
        }


        public static string ORST0308 {
            get {
                return ResourceManager.GetString("ORST0308", resourceCulture);
            }
        }


        public static string ORST0309 {
            get {
                return ResourceManager.GetString("ORST0309", resourceCulture);
            }
        }


        public static string ORST0310 {
            get {
                return ResourceManager.GetString("ORST0310", resourceCulture);
            }
        }


        public static string ORST0311 {
            get {
                return ResourceManager.GetString("ORST0311", resourceCulture);
            }
        }


        public static string ORST0312 {
            get {
                return ResourceManager.GetString("ORST0312", resourceCulture);
            }
        }


        public static string ORST0313 {
            get {
                return ResourceManager.GetString("ORST0313", resourceCulture);
            }
        }


        public static string ORST0314 {
            get {
                return ResourceManager.GetString("ORST0314", resourceCulture);
            }
        }


        public static string ORST0315 {
            get {
                return ResourceManager.GetString("ORST0315", resourceCulture);
            }
        }


        public static string ORST0316 {
            get {
                return ResourceManager.GetString("ORST0316", resourceCulture);
            }
        }


        public static string ORST0317 {
            get {
                return ResourceManager.GetString("ORST0317", resourceCulture);
            }
        }


        public static string ORST0318 {
            get {
                return ResourceManager.GetString("ORST0318", resourceCulture);
            }
        }


        public static string ORST0319 {
            get {
                return ResourceManager.GetString("ORST0319", resourceCulture);
            }
        }


        public static string ORST0320 {
            get {
                return ResourceManager.GetString("ORST0320", resourceCulture);
            }
        }


        public static string ORST0321 {
            get {
                return ResourceManager.GetString("ORST0321", resourceCulture);
            }
        }


        public static string ORST0322 {
            get {
                return ResourceManager.GetString("ORST0322", resourceCulture);
            }
        }


        public static string ORST0323 {
            get {
                return ResourceManager.GetString("ORST0323", resourceCulture);
            }
        }


        public static string ORST0324 {
            get {
                return ResourceManager.GetString("ORST0324", resourceCulture);
            }
        }


        public static string ORST0325 {
            get {
                return ResourceManager.GetString("ORST0325", resourceCulture);
            }
        }


        public static string ORST0326 {
            get {
                return ResourceManager.GetString("ORST0326", resourceCulture);
            }
        }


        public static string ORST0327 {
            get {
                return ResourceManager.GetString("ORST0327", resourceCulture);
            }
        }


        public static string ORST0328 {
            get {
                return ResourceManager.GetString("ORST0328", resourceCulture);
            }
        }


        public static string ORST0329 {
            get {
                return ResourceManager.GetString("ORST0329", resourceCulture);
            }
        }


        public static string ORST0330 {
            get {
                return ResourceManager.GetString("ORST0330", resourceCulture);
            }
        }


        public static string ORST0331 {
            get {
                return ResourceManager.GetString("ORST0331", resourceCulture);
            }
        }


        public static string ORST0332 {
            get {
                return ResourceManager.GetString("ORST0332", resourceCulture);
            }
        }


        public static string ORST0333 {
            get {
                return ResourceManager.GetString("ORST0333", resourceCulture);
            }
        }


        public static string ORST0334 {
            get {
                return ResourceManager.GetString("ORST0334", resourceCulture);
            }
        }


        public static string ORST0335 {
            get {
                return ResourceManager.GetString("ORST0335", resourceCulture);
            }
        }


        public static string ORST0336 {
            get {
                return ResourceManager.GetString("ORST0336", resourceCulture);
            }
        }


        public static string ORST0337 {
            get {
                return ResourceManager.GetString("ORST0337", resourceCulture);
            }
        }


        public static string ORST0338 {
            get {
                return ResourceManager.GetString("ORST0338", resourceCulture);
            }
        }


        public static string ORST0339 {
            get {
                return ResourceManager.GetString("ORST0339", resourceCulture);
            }
        }


        public static string ORST0340 {
            get {
                return ResourceManager.GetString("ORST0340", resourceCulture);
            }
        }


        public static string ORST0341 {
            get {
                return ResourceManager.GetString("ORST0341", resourceCulture);
            }
        }


        public static string ORST0342 {
            get {
                return ResourceManager.GetString("ORST0342", resourceCulture);
            }
        }


        public static string ORST0343 {
            get {
                return ResourceManager.GetString("ORST0343", resourceCulture);
            }
        }


        public static string ORST0344 {
            get {
                return ResourceManager.GetString("ORST0344", resourceCulture);
            }
        }


        public static string ORST0345 {
            get {
                return ResourceManager.GetString("ORST0345", resourceCulture);
            }
        }


        public static string ORST0346 {
            get {
                return ResourceManager.GetString("ORST0346", resourceCulture);
            }
        }


        public static string ORST0347 {
            get {
                return ResourceManager.GetString("ORST0347", resourceCulture);
            }
        }


        public static string ORST0348 {
            get {
                return ResourceManager.GetString("ORST0348", resourceCulture);
            }
        }


        public static string ORST0349 {
            get {
                return ResourceManager.GetString("ORST0349", resourceCulture);
            }
        }


        public static string ORST0350 {
            get {
                return ResourceManager.GetString("ORST0350", resourceCulture);
            }
        }


        public static string ORST0351 {
            get {
                return ResourceManager.GetString("ORST0351", resourceCulture);
            }
        }


        public static string ORST0352 {
            get {
                return ResourceManager.GetString("ORST0352", resourceCulture);
            }
        }


        public static string ORST0353 {
            get {
                return ResourceManager.GetString("ORST0353", resourceCulture);
            }
        }


        public static string ORST0354 {
            get {
                return ResourceManager.GetString("ORST0354", resourceCulture);
            }
        }


        public static string ORST0355 {
            get {
                return ResourceManager.GetString("ORST0355", resourceCulture);
            }
        }


        public static string ORST0356 {
            get {
                return ResourceManager.GetString("ORST0356", resourceCulture);
            }
        }


        public static string ORST0357 {
            get {
                return ResourceManager.GetString("ORST0357", resourceCulture);
            }
        }


        public static string ORST0358 {
            get {
                return ResourceManager.GetString("ORST0358", resourceCulture);
            }
        }


        public static string ORST0359 {
            get {
                return ResourceManager.GetString("ORST0359", resourceCulture);
            }
        }


        public static string ORST0360 {
            get {
                return ResourceManager.GetString("ORST0360", resourceCulture);
            }
        }


        public static string ORST0361 {
            get {
                return ResourceManager.GetString("ORST0361", resourceCulture);
            }
        }


        public static string ORST0362 {
            get {
                return ResourceManager.GetString("ORST0362", resourceCulture);
            }
        }


        public static string ORST0363 {
            get {
                return ResourceManager.GetString("ORST0363", resourceCulture);
            }
        }


        public static string ORST0364 {
            get {
                return ResourceManager.GetString("ORST0364", resourceCulture);
            }
        }


        public static string ORST0365 {
            get {
                return ResourceManager.GetString("ORST0365", resourceCulture);
            }
        }


        public static string ORST0366 {
            get {
                return ResourceManager.GetString("ORST0366", resourceCulture);
            }
        }


        public static string ORST0367 {
            get {
                return ResourceManager.GetString("ORST0367", resourceCulture);
            }
        }


        public static string ORST0368 {
            get {
                return ResourceManager.GetString("ORST0368", resourceCulture);
            }
        }


        public static string ORST0369 {
            get {
                return ResourceManager.GetString("ORST0369", resourceCulture);
            }
        }


        public static string ORST0370 {
            get {
                return ResourceManager.GetString("ORST0370", resourceCulture);
            }
        }


        public static string ORST0371 {
            get {
                return ResourceManager.GetString("ORST0371", resourceCulture);
            }
        }


        public static string ORST0372 {
            get {
                return ResourceManager.GetString("ORST0372", resourceCulture);
            }
        }


        public static string ORST0373 {
            get {
                return ResourceManager.GetString("ORST0373", resourceCulture);
            }
        }


        public static string ORST0374 {
            get {
                return ResourceManager.GetString("ORST0374", resourceCulture);
            }
        }


        public static string ORST0375 {
            get {
                return ResourceManager.GetString("ORST0375", resourceCulture);
            }
        }


        public static string ORST0376 {
            get {
                return ResourceManager.GetString("ORST0376", resourceCulture);
            }
        }


        public static string ORST0377 {
            get {
                return ResourceManager.GetString("ORST0377", resourceCulture);
            }
        }


        public static string ORST0378 {
            get {
                return ResourceManager.GetString("ORST0378", resourceCulture);
            }
        }


        public static string ORST0379 {
            get {
                return ResourceManager.GetString("ORST0379", resourceCulture);
            }
        }


        public static string ORST0380 {
            get {
                return ResourceManager.GetString("ORST0380", resourceCulture);
            }
        }


        public static string ORST0381 {
            get {
                return ResourceManager.GetString("ORST0381", resourceCulture);
            }
        }


        public static string ORST0382 {
            get {
                return ResourceManager.GetString("ORST0382", resourceCulture);
            }
        }


        public static string ORST0383 {
            get {
                return ResourceManager.GetString("ORST0383", resourceCulture);
            }
        }


        public static string ORST0384 {
            get {
                return ResourceManager.GetString("ORST0384", resourceCulture);
            }
        }


        public static string ORST0385 {
            get {
                return ResourceManager.GetString("ORST0385", resourceCulture);
            }
        }


        public static string ORST0386 {
            get {
                return ResourceManager.GetString("ORST0386", resourceCulture);
            }
        }


        public static string ORST0387 {
            get {
                return ResourceManager.GetString("ORST0387", resourceCulture);
            }
        }


        public static string ORST0388 {
            get {
                return ResourceManager.GetString("ORST0388", resourceCulture);
            }
        }


        public static string ORST0389 {
            get {
                return ResourceManager.GetString("ORST0389", resourceCulture);
            }
        }


        public static string ORST0390 {
            get {
                return ResourceManager.GetString("ORST0390", resourceCulture);
            }
        }


        public static string ORST0391 {
            get {
                return ResourceManager.GetString("ORST0391", resourceCulture);
            }
        }


        public static string ORST0392 {
            get {
                return ResourceManager.GetString("ORST0392", resourceCulture);
            }
        }


        public static string ORST0393 {
            get {
                return ResourceManager.GetString("ORST0393", resourceCulture);
            }
        }


        public static string ORST0394 {
            get {
                return ResourceManager.GetString("ORST0394", resourceCulture);
            }
        }


        public static string ORST0395 {
            get {
                return ResourceManager.GetString("ORST0395", resourceCulture);
            }
        }


        public static string ORST0396 {
            get {
                return ResourceManager.GetString("ORST0396", resourceCulture);
            }
        }


        public static string ORST0397 {
            get {
                return ResourceManager.GetString("ORST0397", resourceCulture);
            }
        }


        public static string ORST0398 {
            get {
                return ResourceManager.GetString("ORST0398", resourceCulture);
            }
        }


        public static string ORST0399 {
            get {
                return ResourceManager.GetString("ORST0399", resourceCulture);
            }
        }


        public static string ORST0400 {
            get {
                return ResourceManager.GetString("ORST0400", resourceCulture);
            }
        }


        public static string ORST0401 {
            get {
                return ResourceManager.GetString("ORST0401", resourceCulture);
            }
        }


        public static string ORST0402 {
            get {
                return ResourceManager.GetString("ORST0402", resourceCulture);
            }
        }


        public static string ORST0403 {
            get {
                return ResourceManager.GetString("ORST0403", resourceCulture);
            }
        }


        public static string ORST0404 {
            get {
                return ResourceManager.GetString("ORST0404", resourceCulture);
            }
        }


        public static string ORST0405 {
            get {
                return ResourceManager.GetString("ORST0405", resourceCulture);
            }
        }


        public static string ORST0406 {
            get {
                return ResourceManager.GetString("ORST0406", resourceCulture);
            }
        }


        public static string ORST0407 {
            get {
                return ResourceManager.GetString("ORST0407", resourceCulture);
            }
        }


        public static string ORST0408 {
            get {
                return ResourceManager.GetString("ORST0408", resourceCulture);
            }
        }


        public static string ORST0409 {
            get {
                return ResourceManager.GetString("ORST0409", resourceCulture);
            }
        }


        public static string ORST0410 {
            get {
                return ResourceManager.GetString("ORST0410", resourceCulture);
            }
        }


        public static string ORST0411 {
            get {
                return ResourceManager.GetString("ORST0411", resourceCulture);
            }
        }


        public static string ORST0412 {
            get {
                return ResourceManager.GetString("ORST0412", resourceCulture);
            }
        }


        public static string ORST0413 {
            get {
                return ResourceManager.GetString("ORST0413", resourceCulture);
            }
        }


        public static string ORST0414 {
            get {
                return ResourceManager.GetString("ORST0414", resourceCulture);
            }
        }


        public static string ORST0415 {
            get {
                return ResourceManager.GetString("ORST0415", resourceCulture);
            }
        }


        public static string ORST0416 {
            get {
                return ResourceManager.GetString("ORST0416", resourceCulture);
            }
        }


        public static string ORST0417 {
            get {
                return ResourceManager.GetString("ORST0417", resourceCulture);
            }
        }


        public static string ORST0418 {
            get {
                return ResourceManager.GetString("ORST0418", resourceCulture);
            }
        }


        public static string ORST0419 {
            get {
                return ResourceManager.GetString("ORST0419", resourceCulture);
            }
        }


        public static string ORST0420 {
            get {
                return ResourceManager.GetString("ORST0420", resourceCulture);
            }
        }


        public static string ORST0421 {
            get {
                return ResourceManager.GetString("ORST0421", resourceCulture);
            }
        }


        public static string ORST0422 {
            get {
                return ResourceManager.GetString("ORST0422", resourceCulture);
            }
        }


        public static string ORST0423 {
            get {
                return ResourceManager.GetString("ORST0423", resourceCulture);
            }
        }


        public static string ORST0424 {
            get {
                return ResourceManager.GetString("ORST0424", resourceCulture);
            }
        }


        public static string ORST0425 {
            get {
                return ResourceManager.GetString("ORST0425", resourceCulture);
            }
        }


        public static string ORST4000 {
            get {
                return ResourceManager.GetString("ORST4000", resourceCulture);
            }
        }


        public static string ORST4001 {
            get {
                return ResourceManager.GetString("ORST4001", resourceCulture);
            }
        }


        public static string ORST4002 {
            get {
                return ResourceManager.GetString("ORST4002", resourceCulture);
            }
        }


        public static string ORST4003 {
            get {
                return ResourceManager.GetString("ORST4003", resourceCulture);
            }
        }
        
        public static string OTCC0001 {
            get {
                return ResourceManager.GetString("OTCC0001", resourceCulture);
            }
        }
        
        public static string OTCC0002 {
            get {
                return ResourceManager.GetString("OTCC0002", resourceCulture);
            }
        }
        
        public static string OTCC0003 {
            get {
                return ResourceManager.GetString("OTCC0003", resourceCulture);
            }
        }
        
        public static string OTCC0004 {
            get {
                return ResourceManager.GetString("OTCC0004", resourceCulture);
            }
        }
        
        public static string OTCC0005 {
            get {
                return ResourceManager.GetString("OTCC0005", resourceCulture);
            }
        }
    }
}

namespace JALDETRO.UIFramework.Multilingual.Properties {
    using System.CodeDom.Compiler;
    using System.Resources;
    
    
    public partial class Resources {
        
        public static string SCAG0162 {
            get {
                return ResourceManager.GetString("SCAG0162", resourceCulture);
            }
        }
        
        public static string SCAG0163 {
            get {
                return ResourceManager.GetString("SCAG0163", resourceCulture);
            }
        }
        
        public static string SCAG0164 {
            get {
                return ResourceManager.GetString("SCAG0164", resourceCulture);
            }
        }
        
        public static string SCAG0165 {
            get {
                return ResourceManager.GetString("SCAG0165", resourceCulture);
            }
        }
        
        public static string SCAG0166 {
            get {
                return ResourceManager.GetString("SCAG0166", resourceCulture);
            }
        }
        
        public static string SCAG0167 {
            get {
                return ResourceManager.GetString("SCAG0167", resourceCulture);
            }
        }
        
        public static string SCAG0168 {
            get {
                return ResourceManager.GetString("SCAG0168", resourceCulture);
            }
        }
        
        public static string SCAG0169 {
            get {
                return ResourceManager.GetString("SCAG0169", resourceCulture);
            }
        }
        
        public static string SCAG0170 {
            get {
                return ResourceManager.GetString("SCAG0170", resourceCulture);
            }
        }
        
        public static string SCAG0171 {
            get {
                return ResourceManager.GetString("SCAG0171", resourceCulture);
            }
        }
        
        public static string SCAG0172 {
            get {
                return ResourceManager.GetString("SCAG0172", resourceCulture);
            }
        }
        
        public static string SCAG0173 {
            get {
                return ResourceManager.GetString("SCAG0173", resourceCulture);
            }
        }
        
        public static string SCAG0174 {
            get {
                return ResourceManager.GetString("SCAG0174", resourceCulture);
            }
        }
        
        public static string SCAG0175 {
            get {
                return ResourceManager.GetString("SCAG0175", resourceCulture);
            }
        }
        
        public static string SCAG0176 {
            get {
                return ResourceManager.GetString("SCAG0176", resourceCulture);
            }
        }
        
        public static string SCAG0177 {
            get {
                return ResourceManager.GetString("SCAG0177", resourceCulture);
            }
        }
        
        public static string SCAG0178 {
            get {
                return ResourceManager.GetString("SCAG0178", resourceCulture);
            }
        }
        
        public static string SCAG0179 {
            get {
                return ResourceManager.GetString("SCAG0179", resourceCulture);
            }
        }
        
        public static string SCAG0180 {
            get {
                return ResourceManager.GetString("SCAG0180", resourceCulture);
            }
        }
        
        public static string SCAG0181 {
            get {
                return ResourceManager.GetString("SCAG0181", resourceCulture);
            }
        }
        
        public static string SCAG0182 {
            get {
                return ResourceManager.GetString("SCAG0182", resourceCulture);
            }
        }
        
        public static string SCAG0183 {
            get {
                return ResourceManager.GetString("SCAG0183", resourceCulture);
            }
        }
        
        public static string SCAG0184 {
            get {
                return ResourceManager.GetString("SCAG0184", resourceCulture);
            }
        }
        
        public static string SCAG0185 {
            get {
                return ResourceManager.GetString("SCAG0185", resourceCulture);
            }
        }
        
        public static string SCAG0186 {
            get {
                return ResourceManager.GetString("SCAG0186", resourceCulture);
            }
        }
        
        public static string SCAG0187 {
            get {
                return ResourceManager.GetString("SCAG0187", resourceCulture);
            }
        }
        
        public static string SCAG0188 {
            get {
                return ResourceManager.GetString("SCAG0188", resourceCulture);
            }
        }
        
        public static string SCAG0189 {
            get {
                return ResourceManager.GetString("SCAG0189", resourceCulture);
            }
        }
        
        public static string SCAG0190 {
            get {
                return ResourceManager.GetString("SCAG0190", resourceCulture);
            }
        }
        
        public static string SCAG0191 {
            get {
                return ResourceManager.GetString("SCAG0191", resourceCulture);
            }
        }
        
        public static string SCAG0192 {
            get {
                return ResourceManager.GetString("SCAG0192", resourceCulture);
            }
        }
        
        public static string SCAG0193 {
            get {
                return ResourceManager.GetString("SCAG0193", resourceCulture);
            }
        }
        
        public static string SCAG0194 {
            get {
                return ResourceManager.GetString("SCAG0194", resourceCulture);
            }
        }
        
        public static string SCAG0195 {
            get {
                return ResourceManager.GetString("SCAG0195", resourceCulture);
            }
        }
        
        public static string SCAG0196 {
            get {
                return ResourceManager.GetString("SCAG0196", resourceCulture);
            }
        }
        
        public static string SCAG0197 {
            get {
                return ResourceManager.GetString("SCAG0197", resourceCulture);
            }
        }
        
        public static string SCAG0198 {
            get {
                return ResourceManager.GetString("SCAG0198", resourceCulture);
            }
        }
        
        public static string SCAG0199 {
            get {
                return ResourceManager.GetString("SCAG0199", resourceCulture);
            }
        }
        
        public static string SCAG0200 {
            get {
                return ResourceManager.GetString("SCAG0200", resourceCulture);
            }
        }
        
        public static string SCAG0201 {
            get {
                return ResourceManager.GetString("SCAG0201", resourceCulture);
            }
        }
        
        public static string SCAG0202 {
            get {
                return ResourceManager.GetString("SCAG0202", resourceCulture);
            }
        }
        
        public static string SCAG0203 {
            get {
                return ResourceManager.GetString("SCAG0203", resourceCulture);
            }
        }
        
        public static string SCAG0204 {
            get {
                return ResourceManager.GetString("SCAG0204", resourceCulture);
            }
        }
        
        public static string SCAG0205 {
            get {
                return ResourceManager.GetString("SCAG0205", resourceCulture);
            }
        }
        
        public static string SCAG0206 {
            get {
                return ResourceManager.GetString("SCAG0206", resourceCulture);
            }
        }
        
        public static string SCAG0207 {
            get {
                return ResourceManager.GetString("SCAG0207", resourceCulture);
            }
        }
        
        public static string SCAG0208 {
            get {
                return ResourceManager.GetString("SCAG0208", resourceCulture);
            }
        }
        
        public static string SCAG0209 {
            get {
                return ResourceManager.GetString("SCAG0209", resourceCulture);
            }
        }
        
        public static string SCAG0210 {
            get {
                return ResourceManager.GetString("SCAG0210", resourceCulture);
            }
        }
        
        public static string SCAG0211 {
            get {
                return ResourceManager.GetString("SCAG0211", resourceCulture);
            }
        }
        
        public static string SCAG0212 {
            get {
                return ResourceManager.GetString("SCAG0212", resourceCulture);
            }
        }
        
        public static string SCAG0213 {
            get {
                return ResourceManager.GetString("SCAG0213", resourceCulture);
            }
        }
        
        public static string SCAG0214 {
            get {
                return ResourceManager.GetString("SCAG0214", resourceCulture);
            }
        }
        
        public static string SCAG0215 {
            get {
                return ResourceManager.GetString("SCAG0215", resourceCulture);
            }
        }
        
        public static string SCAG0216 {
            get {
                return ResourceManager.GetString("SCAG0216", resourceCulture);
            }
        }
        
        public static string SCAG0217 {
            get {
                return ResourceManager.GetString("SCAG0217", resourceCulture);
            }
        }
        
        public static string SCAG0218 {
            get {
                return ResourceManager.GetString("SCAG0218", resourceCulture);
            }
        }
        
        public static string SCAG0219 {
            get {
                return ResourceManager.GetString("SCAG0219", resourceCulture);
            }
        }
        
        public static string SCAG0220 {
            get {
                return ResourceManager.GetString("SCAG0220", resourceCulture);
            }
        }
        
        public static string SCAG0221 {
            get {
                return ResourceManager.GetString("SCAG0221", resourceCulture);
            }
        }
        
        public static string SCAG0222 {
            get {
                return ResourceManager.GetString("SCAG0222", resourceCulture);
            }
        }
        
        public static string SCAG0223 {
            get {
                return ResourceManager.GetString("SCAG0223", resourceCulture);
            }
        }
        
        public static string SCAG0224 {
            get {
                return ResourceManager.GetString("SCAG0224", resourceCulture);
            }
        }
        
        public static string SCAG0225 {
            get {
                return ResourceManager.GetString("SCAG0225", resourceCulture);
            }
        }
        
        public static string SCAG0226 {
            get {
                return ResourceManager.GetString("SCAG0226", resourceCulture);
            }
        }
        
        public static string SCAG0227 {
            get {
                return ResourceManager.GetString("SCAG0227", resourceCulture);
            }
        }
        
        public static string SCAG0228 {
            get {
                return ResourceManager.GetString("SCAG0228", resourceCulture);
            }
        }
        
        public static string SCAG0229 {
            get {
                return ResourceManager.GetString("SCAG0229", resourceCulture);
            }
        }
        
        public static string SCAG0230 {
            get {
                return ResourceManager.GetString("SCAG0230", resourceCulture);
            }
        }
        
        public static string SCAG0231 {
            get {
                return ResourceManager.GetString("SCAG0231", resourceCulture);
            }
        }
        
        public static string SCAG0232 {
            get {
                return ResourceManager.GetString("SCAG0232", resourceCulture);
            }
        }
        
        public static string SCAG0233 {
            get {
                return ResourceManager.GetString("SCAG0233", resourceCulture);
            }
        }
        
        public static string SCAG0234 {
            get {
                return ResourceManager.GetString("SCAG0234", resourceCulture);
            }
        }
        
        public static string SCAG0235 {
            get {
                return ResourceManager.GetString("SCAG0235", resourceCulture);
            }
        }
        
        public static string SCAG0236 {
            get {
                return ResourceManager.GetString("SCAG0236", resourceCulture);
            }
        }
        
        public static string SCAG0237 {
            get {
                return ResourceManager.GetString("SCAG0237", resourceCulture);
            }
        }
        
        public static string SCAG0238 {
            get {
                return ResourceManager.GetString("SCAG0238", resourceCulture);
            }
        }
        
        public static string SCAG0239 {
            get {
                return ResourceManager.GetString("SCAG0239", resourceCulture);
            }
        }
        
        public static string SCAG0240 {
            get {
                return ResourceManager.GetString("SCAG0240", resourceCulture);
            }
        }
        
        public static string SCAG0241 {
            get {
                return ResourceManager.GetString("SCAG0241", resourceCulture);
            }
        }
        
        public static string SCAG0242 {
            get {
                return ResourceManager.GetString("SCAG0242", resourceCulture);
            }
        }
        
        public static string SCAG0243 {
            get {
                return ResourceManager.GetString("SCAG0243", resourceCulture);
            }
        }
        
        public static string SCAG0244 {
            get {
                return ResourceManager.GetString("SCAG0244", resourceCulture);
            }
        }
        
        public static string SCAG0245 {
            get {
                return ResourceManager.GetString("SCAG0245", resourceCulture);
            }
        }
        
        public static string SCAG0246 {
            get {
                return ResourceManager.GetString("SCAG0246", resourceCulture);
            }
        }
        
        public static string SCAG0247 {
            get {
                return ResourceManager.GetString("SCAG0247", resourceCulture);
            }
        }
        
        public static string SCAG0248 {
            get {
                return ResourceManager.GetString("SCAG0248", resourceCulture);
            }
        }
        
        public static string SCAG0249 {
            get {
                return ResourceManager.GetString("SCAG0249", resourceCulture);
            }
        }
        
        public static string SCAG0250 {
            get {
                return ResourceManager.GetString("SCAG0250", resourceCulture);
            }
        }
        
        public static string SCAG0251 {
            get {
                return ResourceManager.GetString("SCAG0251", resourceCulture);
            }
        }
        
        public static string SCAG0252 {
            get {
                return ResourceManager.GetString("SCAG0252", resourceCulture);
            }
        }
        
        public static string SCAG0253 {
            get {
                return ResourceManager.GetString("SCAG0253", resourceCulture);
            }
        }
        
        public static string SCAG0254 {
            get {
                return ResourceManager.GetString("SCAG0254", resourceCulture);
            }
        }
        
        public static string SCAG0255 {
            get {
                return ResourceManager.GetString("SCAG0255", resourceCulture);
            }
        }
        
        public static string SCAG0256 {
            get {
                return ResourceManager.GetString("SCAG0256", resourceCulture);
            }
        }
        
        public static string SCAG0257 {
            get {
                return ResourceManager.GetString("SCAG0257", resourceCulture);
            }
        }
        
        public static string SCAG0258 {
            get {
                return ResourceManager.GetString("SCAG0258", resourceCulture);
            }
        }
        
        public static string SCAG0259 {
            get {
                return ResourceManager.GetString("SCAG0259", resourceCulture);
            }
        }
        
        public static string SCAG0260 {
            get {
                return ResourceManager.GetString("SCAG0260", resourceCulture);
            }
        }
        
        public static string SCAG0261 {
            get {
                return ResourceManager.GetString("SCAG0261", resourceCulture);
            }
        }
        
        public static string SCAG0262 {
            get {
                return ResourceManager.GetString("SCAG0262", resourceCulture);
            }
        }
        
        public static string SCAG0263 {
            get {
                return ResourceManager.GetString("SCAG0263", resourceCulture);
            }
        }
        
        public static string SCAG0264 {
            get {
                return ResourceManager.GetString("SCAG0264", resourceCulture);
            }
        }
        
        public static string SCAG0265 {
            get {
                return ResourceManager.GetString("SCAG0265", resourceCulture);
            }
        }
        
        public static string SCAG0266 {
            get {
                return ResourceManager.GetString("SCAG0266", resourceCulture);
            }
        }
        
        public static string SCAG0267 {
            get {
                return ResourceManager.GetString("SCAG0267", resourceCulture);
            }
        }
        
        public static string SCAG0268 {
            get {
                return ResourceManager.GetString("SCAG0268", resourceCulture);
            }
        }
        
        public static string SCAG0269 {
            get {
                return ResourceManager.GetString("SCAG0269", resourceCulture);
            }
        }
        
        public static string SCAG0270 {
            get {
                return ResourceManager.GetString("SCAG0270", resourceCulture);
            }
        }
        
        public static string SCAG0271 {
            get {
                return ResourceManager.GetString("SCAG0271", resourceCulture);
            }
        }
        
        public static string SCAG0272 {
            get {
                return ResourceManager.GetString("SCAG0272", resourceCulture);
            }
        }
        
        public static string SCAG0273 {
            get {
                return ResourceManager.GetString("SCAG0273", resourceCulture);
            }
        }
        
        public static string SCAG0274 {
            get {
                return ResourceManager.GetString("SCAG0274", resourceCulture);
            }
        }
        
        public static string SCAG0275 {
            get {
                return ResourceManager.GetString("SCAG0275", resourceCulture);
            }
        }
        
        public static string SCAG0276 {
            get {
                return ResourceManager.GetString("SCAG0276", resourceCulture);
            }
        }
        
        public static string SCAG0277 {
            get {
                return ResourceManager.GetString("SCAG0277", resourceCulture);
            }
        }
        
        public static string SCAG0278 {
            get {
                return ResourceManager.GetString("SCAG0278", resourceCulture);
            }
        }
        
        public static string SCAG0279 {
            get {
                return ResourceManager.GetString("SCAG0279", resourceCulture);
            }
        }
        
        public static string SCAG0280 {
            get {
                return ResourceManager.GetString("SCAG0280", resourceCulture);
            }
        }
        
        public static string SCAG0281 {
            get {
                return ResourceManager.GetString("SCAG0281", resourceCulture);
            }
        }
        
        public static string SCAG0282 {
            get {
                return ResourceManager.GetString("SCAG0282", resourceCulture);
            }
        }
        
        public static string SCAG0283 {
            get {
                return ResourceManager.GetString("SCAG0283", resourceCulture);
            }
        }
        
        public static string SCAG0284 {
            get {
                return ResourceManager.GetString("SCAG0284", resourceCulture);
            }
        }
        
        public static string SCAG0285 {
            get {
                return ResourceManager.GetString("SCAG0285", resourceCulture);
            }
        }
        
        public static string SCAG0286 {
            get {
                return ResourceManager.GetString("SCAG0286", resourceCulture);
            }
        }
        
        public static string SCAG0287 {
            get {
                return ResourceManager.GetString("SCAG0287", resourceCulture);
            }
        }
        
        public static string SCAG0288 {
            get {
                return ResourceManager.GetString("SCAG0288", resourceCulture);
            }
        }
        
        public static string SCAG0289 {
            get {
                return ResourceManager.GetString("SCAG0289", resourceCulture);
            }
        }
        
        public static string SCAG0290 {
            get {
                return ResourceManager.GetString("SCAG0290", resourceCulture);
            }
        }
        
        public static string SCAG0291 {
            get {
                return ResourceManager.GetString("SCAG0291", resourceCulture);
            }
        }
        
        public static string SCAG0292 {
            get {
                return ResourceManager.GetString("SCAG0292", resourceCulture);
            }
        }
        
        public static string SCAG0293 {
            get {
                return ResourceManager.GetString("SCAG0293", resourceCulture);
            }
        }
        
        public static string SCAG0294 {
            get {
                return ResourceManager.GetString("SCAG0294", resourceCulture);
            }
        }
        
        public static string SCAG0295 {
            get {
                return ResourceManager.GetString("SCAG0295", resourceCulture);
            }
        }
        
        public static string SCAG0296 {
            get {
                return ResourceManager.GetString("SCAG0296", resourceCulture);
            }
        }
        
        public static string SCAG0297 {
            get {
                return ResourceManager.GetString("SCAG0297", resourceCulture);
            }
        }
        
        public static string SCAG0298 {
            get {
                return ResourceManager.GetString("SCAG0298", resourceCulture);
            }
        }
        
        public static string SCAG0299 {
            get {
                return ResourceManager.GetString("SCAG0299", resourceCulture);
            }
        }
        
        public static string SCAG0300 {
            get {
                return ResourceManager.GetString("SCAG0300", resourceCulture);
            }
        }
        
        public static string SCAG0301 {
            get {
                return ResourceManager.GetString("SCAG0301", resourceCulture);
            }
        }
        
        public static string SCAG0302 {
            get {
                return ResourceManager.GetString("SCAG0302", resourceCulture);
            }
        }
        
        public static string SCAG0303 {
            get {
                return ResourceManager.GetString("SCAG0303", resourceCulture);
            }
        }
        
        public static string SCAG0304 {
            get {
                return ResourceManager.GetString("SCAG0304", resourceCulture);
            }
        }
        
        public static string SCAG0305 {
            get {
                return ResourceManager.GetString("SCAG0305", resourceCulture);
            }
        }
        
        public static string SCAG0306 {
            get {
                return ResourceManager.GetString("SCAG0306", resourceCulture);
            }
        }
        
        public static string SCAG0307 {
            get {
                return ResourceManager.GetString("SCAG0307", resourceCulture);
            }
        }
        
        public static string SCAG0308 {
            get {
                return ResourceManager.GetString("SCAG0308", resourceCulture);
            }
        }
        
        public static string SCAG0309 {
            get {
                return ResourceManager.GetString("SCAG0309", resourceCulture);
            }
        }
        
        public static string SCAG0310 {
            get {
                return ResourceManager.GetString("SCAG0310", resourceCulture);
            }
        }
        
        public static string SCAG0311 {
            get {
                return ResourceManager.GetString("SCAG0311", resourceCulture);
            }
        }
        
        public static string SCAG0312 {
            get {
                return ResourceManager.GetString("SCAG0312", resourceCulture);
            }
        }
        
        public static string SCAG0313 {
            get {
                return ResourceManager.GetString("SCAG0313", resourceCulture);
            }
        }
        
        public static string SCAG0314 {
            get {
                return ResourceManager.GetString("SCAG0314", resourceCulture);
            }
        }
        
        public static string SCAG0315 {
            get {
                return ResourceManager.GetString("SCAG0315", resourceCulture);
            }
        }
        
        public static string SCAG0316 {
            get {
                return ResourceManager.GetString("SCAG0316", resourceCulture);
            }
        }
        
        public static string SCAG0317 {
            get {
                return ResourceManager.GetString("SCAG0317", resourceCulture);
            }
        }
        
        public static string SCAG0318 {
            get {
                return ResourceManager.GetString("SCAG0318", resourceCulture);
            }
        }
        
        public static string SCAG0319 {
            get {
                return ResourceManager.GetString("SCAG0319", resourceCulture);
            }
        }
        
        public static string SCAG0320 {
            get {
                return ResourceManager.GetString("SCAG0320", resourceCulture);
            }
        }
        
        public static string SCAG0321 {
            get {
                return ResourceManager.GetString("SCAG0321", resourceCulture);
            }
        }
        
        public static string SCAG0322 {
            get {
                return ResourceManager.GetString("SCAG0322", resourceCulture);
            }
        }
        
        public static string SCAG0323 {
            get {
                return ResourceManager.GetString("SCAG0323", resourceCulture);
            }
        }
        
        public static string SCAG0324 {
            get {
                return ResourceManager.GetString("SCAG0324", resourceCulture);
            }
        }
        
        public static string SCAG0325 {
            get {
                return ResourceManager.GetString("SCAG0325", resourceCulture);
            }
        }
        
        public static string SCAG0326 {
            get {
                return ResourceManager.GetString("SCAG0326", resourceCulture);
            }
        }
        
        public static string SCAG0327 {
            get {
                return ResourceManager.GetString("SCAG0327", resourceCulture);
            }
        }
        
        public static string SCAG0328 {
            get {
                return ResourceManager.GetString("SCAG0328", resourceCulture);
            }
        }
        
        public static string SCAG0329 {
            get {
                return ResourceManager.GetString("SCAG0329", resourceCulture);
            }
        }
        
        public static string SCAG0330 {
            get {
                return ResourceManager.GetString("SCAG0330", resourceCulture);
            }
        }
        
        public static string SCAG0331 {
            get {
                return ResourceManager.GetString("SCAG0331", resourceCulture);
            }
        }
        
        public static string SCAG0332 {
            get {
                return ResourceManager.GetString("SCAG0332", resourceCulture);
            }
        }
        
        public static string SCAG0333 {
            get {
                return ResourceManager.GetString("SCAG0333", resourceCulture);
            }
        }
        
        public static string SCAG0334 {
            get {
                return ResourceManager.GetString("SCAG0334", resourceCulture);
            }
        }
        
        public static string SCAG0335 {
            get {
                return ResourceManager.GetString("SCAG0335", resourceCulture);
            }
        }
        
        public static string SCAG0336 {
            get {
                return ResourceManager.GetString("SCAG0336", resourceCulture);
            }
        }
        
        public static string SCAG0337 {
            get {
                return ResourceManager.GetString("SCAG0337", resourceCulture);
            }
        }
        
        public static string SCAG0338 {
            get {
                return ResourceManager.GetString("SCAG0338", resourceCulture);
            }
        }
        
        public static string SCAG0339 {
            get {
                return ResourceManager.GetString("SCAG0339", resourceCulture);
            }
        }
        
        public static string SCAG0340 {
            get {
                return ResourceManager.GetString("SCAG0340", resourceCulture);
            }
        }
        
        public static string SCAG0341 {
            get {
                return ResourceManager.GetString("SCAG0341", resourceCulture);
            }
        }
        
        public static string SCAG0342 {
            get {
                return ResourceManager.GetString("SCAG0342", resourceCulture);
            }
        }
        
        public static string SCAG0343 {
            get {
                return ResourceManager.GetString("SCAG0343", resourceCulture);
            }
        }
        
        public static string SCAG0344 {
            get {
                return ResourceManager.GetString("SCAG0344", resourceCulture);
            }
        }
        
        public static string SCAG0345 {
            get {
                return ResourceManager.GetString("SCAG0345", resourceCulture);
            }
        }
        
        public static string SCAG0346 {
            get {
                return ResourceManager.GetString("SCAG0346", resourceCulture);
            }
        }
        
        public static string SCAG0347 {
            get {
                return ResourceManager.GetString("SCAG0347", resourceCulture);
            }
        }
        
        public static string SCAG0348 {
            get {
                return ResourceManager.GetString("SCAG0348", resourceCulture);
            }
        }
        
        public static string SCAG0349 {
            get {
                return ResourceManager.GetString("SCAG0349", resourceCulture);
            }
        }
        
        public static string SCAG0350 {
            get {
                return ResourceManager.GetString("SCAG0350", resourceCulture);
            }
        }
        
        public static string SCAG0351 {
            get {
                return ResourceManager.GetString("SCAG0351", resourceCulture);
            }
        }
        
        public static string SCAG0352 {
            get {
                return ResourceManager.GetString("SCAG0352", resourceCulture);
            }
        }
        
        public static string SCAG0353 {
            get {
                return ResourceManager.GetString("SCAG0353", resourceCulture);
            }
        }
        
        public static string SCAG0354 {
            get {
                return ResourceManager.GetString("SCAG0354", resourceCulture);
            }
        }
        
        public static string SCAG0355 {
            get {
                return ResourceManager.GetString("SCAG0355", resourceCulture);
            }
        }
        
        public static string SCAG0356 {
            get {
                return ResourceManager.GetString("SCAG0356", resourceCulture);
            }
        }
        
        public static string SCAG4001 {
            get {
                return ResourceManager.GetString("SCAG4001", resourceCulture);
            }
        }
        
        public static string SCAG4002 {
            get {
                return ResourceManager.GetString("SCAG4002", resourceCulture);
            }
        }
        
        public static string SCAG4003 {
            get {
                return ResourceManager.GetString("SCAG4003", resourceCulture);
            }
        }
        
        public static string SCAG4004 {
            get {
                return ResourceManager.GetString("SCAG4004", resourceCulture);
            }
        }
        
        public static string SCAG4005 {
            get {
                return ResourceManager.GetString("SCAG4005", resourceCulture);
            }
        }
        
        public static string SCAG4006 {
            get {
                return ResourceManager.GetString("SCAG4006", resourceCulture);
            }
        }
        
        public static string SCAG4007 {
            get {
                return ResourceManager.GetString("SCAG4007", resourceCulture);
            }
        }
        
        public static string SCAG4008 {
            get {
                return ResourceManager.GetString("SCAG4008", resourceCulture);
            }
        }
        
        public static string SCAG4009 {
            get {
                return ResourceManager.GetString("SCAG4009", resourceCulture);
            }
        }
        
        public static string SCAG4010 {
            get {
                return ResourceManager.GetString("SCAG4010", resourceCulture);
            }
        }
        
        public static string SCAG4011 {
            get {
                return ResourceManager.GetString("SCAG4011", resourceCulture);
            }
        }
        
        public static string SCAG4012 {
            get {
                return ResourceManager.GetString("SCAG4012", resourceCulture);
            }
        }
        
        public static string SCAG4013 {
            get {
                return ResourceManager.GetString("SCAG4013", resourceCulture);
            }
        }
        
        public static string SCAG4014 {
            get {
                return ResourceManager.GetString("SCAG4014", resourceCulture);
            }
        }
        
        public static string SCAG4015 {
            get {
                return ResourceManager.GetString("SCAG4015", resourceCulture);
            }
        }
        
        public static string SCAG4016 {
            get {
                return ResourceManager.GetString("SCAG4016", resourceCulture);
            }
        }
        
        public static string SCRG0001 {
            get {
                return ResourceManager.GetString("SCRG0001", resourceCulture);
            }
        }
        
        public static string SCRG0002 {
            get {
                return ResourceManager.GetString("SCRG0002", resourceCulture);
            }
        }
        
        public static string SCRG0003 {
            get {
                return ResourceManager.GetString("SCRG0003", resourceCulture);
            }
        }
        
        public static string SCRG0004 {
            get {
                return ResourceManager.GetString("SCRG0004", resourceCulture);
            }
        }
        
        public static string SCRG0005 {
            get {
                return ResourceManager.GetString("SCRG0005", resourceCulture);
            }
        }
        
        public static string SCRG0006 {
            get {
                return ResourceManager.GetString("SCRG0006", resourceCulture);
            }
        }
        
        public static string SCRG0007 {
            get {
                return ResourceManager.GetString("SCRG0007", resourceCulture);
            }
        }
        
        public static string SCRG0008 {
            get {
                return ResourceManager.GetString("SCRG0008", resourceCulture);
            }
        }
        
        public static string SCRG0009 {
            get {
                return ResourceManager.GetString("SCRG0009", resourceCulture);
            }
        }
        
        public static string SCRG0010 {
            get {
                return ResourceManager.GetString("SCRG0010", resourceCulture);
            }
        }
        
        public static string SCRG0011 {
            get {
                return ResourceManager.GetString("SCRG0011", resourceCulture);
            }
        }
        
        public static string SCRG0012 {
            get {
                return ResourceManager.GetString("SCRG0012", resourceCulture);
            }
        }
        
        public static string SCRG0013 {
            get {
                return ResourceManager.GetString("SCRG0013", resourceCulture);
            }
        }
        
        public static string SCRG0014 {
            get {
                return ResourceManager.GetString("SCRG0014", resourceCulture);
            }
        }
        
        public static string SCRG0015 {
            get {
                return ResourceManager.GetString("SCRG0015", resourceCulture);
            }
        }
        
        public static string SCRG0016 {
            get {
                return ResourceManager.GetString("SCRG0016", resourceCulture);
            }
        }
        
        public static string SCRG0017 {
            get {
                return ResourceManager.GetString("SCRG0017", resourceCulture);
            }
        }
        
        public static string SCRG0018 {
            get {
                return ResourceManager.GetString("SCRG0018", resourceCulture);
            }
        }
        
        public static string SCRG0019 {
            get {
                return ResourceManager.GetString("SCRG0019", resourceCulture);
            }
        }
        
        public static string SCRG0020 {
            get {
                return ResourceManager.GetString("SCRG0020", resourceCulture);
            }
        }
        
        public static string SCRG0021 {
            get {
                return ResourceManager.GetString("SCRG0021", resourceCulture);
            }
        }
        
        public static string SCRG0022 {
            get {
                return ResourceManager.GetString("SCRG0022", resourceCulture);
            }
        }
        
        public static string SCRG0023 {
            get {
                return ResourceManager.GetString("SCRG0023", resourceCulture);
            }
        }
        
        public static string SCRG0024 {
            get {
                return ResourceManager.GetString("SCRG0024", resourceCulture);
            }
        }
        
        public static string SCRG0025 {
            get {
                return ResourceManager.GetString("SCRG0025", resourceCulture);
            }
        }
        
        public static string SCRG0026 {
            get {
                return ResourceManager.GetString("SCRG0026", resourceCulture);
            }
        }
        
        public static string SCRG0027 {
            get {
                return ResourceManager.GetString("SCRG0027", resourceCulture);
            }
        }
        
        public static string SCRG0028 {
            get {
                return ResourceManager.GetString("SCRG0028", resourceCulture);
            }
        }
        
        public static string SCRG0029 {
            get {
                return ResourceManager.GetString("SCRG0029", resourceCulture);
            }
        }
        
        public static string SCRG0030 {
            get {
                return ResourceManager.GetString("SCRG0030", resourceCulture);
            }
        }
        
        public static string SCRG0031 {
            get {
                return ResourceManager.GetString("SCRG0031", resourceCulture);
            }
        }
        
        public static string SCRG0032 {
            get {
                return ResourceManager.GetString("SCRG0032", resourceCulture);
            }
        }
        
        public static string SCRG0033 {
            get {
                return ResourceManager.GetString("SCRG0033", resourceCulture);
            }
        }
        
        public static string SCRG0034 {
            get {
                return ResourceManager.GetString("SCRG0034", resourceCulture);
            }
        }
        
        public static string SCRG0035 {
            get {
                return ResourceManager.GetString("SCRG0035", resourceCulture);
            }
        }
        
        public static string SCRG0036 {
            get {
                return ResourceManager.GetString("SCRG0036", resourceCulture);
            }
        }
        
        public static string SCRG0037 {
            get {
                return ResourceManager.GetString("SCRG0037", resourceCulture);
            }
        }
        
        public static string SCRG0038 {
            get {
                return ResourceManager.GetString("SCRG0038", resourceCulture);
            }
        }
        
        public static string SCRG0039 {
            get {
                return ResourceManager.GetString("SCRG0039", resourceCulture);
            }
        }
        
        public static string SCRG0040 {
            get {
                return ResourceManager.GetString("SCRG0040", resourceCulture);
            }
        }
        
        public static string SCRG0041 {
            get {
                return ResourceManager.GetString("SCRG0041", resourceCulture);
            }
        }
        
        public static string SCRG0042 {
            get {
                return ResourceManager.GetString("SCRG0042", resourceCulture);
            }
        }
        
        public static string SCRG0043 {
            get {
                return ResourceManager.GetString("SCRG0043", resourceCulture);
            }
        }
        
        public static string SCRG0044 {
            get {
                return ResourceManager.GetString("SCRG0044", resourceCulture);
            }
        }
        
        public static string SCRG0045 {
            get {
                return ResourceManager.GetString("SCRG0045", resourceCulture);
            }
        }
        
        public static string SCRG0046 {
            get {
                return ResourceManager.GetString("SCRG0046", resourceCulture);
            }
        }
    }
}

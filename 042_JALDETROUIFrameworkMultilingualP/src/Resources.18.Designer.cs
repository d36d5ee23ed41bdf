namespace JALDETRO.UIFramework.Multilingual.Properties {
    
    
    public partial class Resources {

        public static string MKST0193 {
            get {
                return ResourceManager.GetString("MKST0193", resourceCulture);
            }
        }
        
        public static string MKST0194 {
            get {
                return ResourceManager.GetString("MKST0194", resourceCulture);
            }
        }
        
        public static string MKST0195 {
            get {
                return ResourceManager.GetString("MKST0195", resourceCulture);
            }
        }
        
        public static string MKST0196 {
            get {
                return ResourceManager.GetString("MKST0196", resourceCulture);
            }
        }
        
        public static string MKST0197 {
            get {
                return ResourceManager.GetString("MKST0197", resourceCulture);
            }
        }
        
        public static string MKST0198 {
            get {
                return ResourceManager.GetString("MKST0198", resourceCulture);
            }
        }
        
        public static string MKST0199 {
            get {
                return ResourceManager.GetString("MKST0199", resourceCulture);
            }
        }
        
        public static string MKST0200 {
            get {
                return ResourceManager.GetString("MKST0200", resourceCulture);
            }
        }
        
        public static string MKST0201 {
            get {
                return ResourceManager.GetString("MKST0201", resourceCulture);
            }
        }
        
        public static string MKST0202 {
            get {
                return ResourceManager.GetString("MKST0202", resourceCulture);
            }
        }
        
        public static string MKST0203 {
            get {
                return ResourceManager.GetString("MKST0203", resourceCulture);
            }
        }
        
        public static string MKST0204 {
            get {
                return ResourceManager.GetString("MKST0204", resourceCulture);
            }
        }
        
        public static string MKST0205 {
            get {
                return ResourceManager.GetString("MKST0205", resourceCulture);
            }
        }
        
        public static string MKST0206 {
            get {
                return ResourceManager.GetString("MKST0206", resourceCulture);
            }
        }

        public static string MKST0207 {
            get {
                return ResourceManager.GetString("MKST0207", resourceCulture);
            }
        }

        public static string MKST0208 {
            get {
                return ResourceManager.GetString("MKST0208", resourceCulture);
            }
        }

        public static string MKST0209 {
            get {
                return ResourceManager.GetString("MKST0209", resourceCulture);
            }
        }

        public static string MKST0210 {
            get {
                return ResourceManager.GetString("MKST0210", resourceCulture);
            }
        }
        
        public static string MKST0211 {
            get {
                return ResourceManager.GetString("MKST0211", resourceCulture);
            }
        }
        
        public static string MKST0212 {
            get {
                return ResourceManager.GetString("MKST0212", resourceCulture);
            }
        }

        public static string MKST0213 {
            get {
                return ResourceManager.GetString("MKST0213", resourceCulture);
            }
        }

        public static string MKST0214 {
            get {
                return ResourceManager.GetString("MKST0214", resourceCulture);
            }
        }

        public static string MKST0215 {
            get {
                return ResourceManager.GetString("MKST0215", resourceCulture);
            }
        }

        public static string MKST0216 {
            get {
                return ResourceManager.GetString("MKST0216", resourceCulture);
            }
        }
        
        public static string MKST0217 {
            get {
                return ResourceManager.GetString("MKST0217", resourceCulture);
            }
        }
        
        public static string MKST0218 {
            get {
                return ResourceManager.GetString("MKST0218", resourceCulture);
            }
        }
        
        public static string MKST0219 {
            get {
                return ResourceManager.GetString("MKST0219", resourceCulture);
            }
        }
        
        public static string MKST0220 {
            get {
                return ResourceManager.GetString("MKST0220", resourceCulture);
            }
        }

        public static string MKST0221 {
            get {
                return ResourceManager.GetString("MKST0221", resourceCulture);
            }
        }

        public static string MKST0222 {
            get {
                return ResourceManager.GetString("MKST0222", resourceCulture);
            }
        }

        public static string MKST0223 {
            get {
                return ResourceManager.GetString("MKST0223", resourceCulture);
            }
        }

        public static string MKST0224 {
            get {
                return ResourceManager.GetString("MKST0224", resourceCulture);
            }
        }
        
        public static string MKST0225 {
            get {
                return ResourceManager.GetString("MKST0225", resourceCulture);
            }
        }
        
        public static string MKST0226 {
            get {
                return ResourceManager.GetString("MKST0226", resourceCulture);
            }
        }
        
        public static string MKST0227 {
            get {
                return ResourceManager.GetString("MKST0227", resourceCulture);
            }
        }
        
        public static string MKST0228 {
            get {
                return ResourceManager.GetString("MKST0228", resourceCulture);
            }
        }

        public static string MKST0229 {
            get {
                return ResourceManager.GetString("MKST0229", resourceCulture);
            }
        }

        public static string MKST0230 {
            get {
                return ResourceManager.GetString("MKST0230", resourceCulture);
            }
        }

        public static string MKST0231 {
            get {
                return ResourceManager.GetString("MKST0231", resourceCulture);
            }
        }

        public static string MKST0232 {
            get {
                return ResourceManager.GetString("MKST0232", resourceCulture);
            }
        }
        
        public static string MKST0233 {
            get {
                return ResourceManager.GetString("MKST0233", resourceCulture);
            }
        }
        
        public static string MKST0234 {
            get {
                return ResourceManager.GetString("MKST0234", resourceCulture);
            }
        }
        
        public static string MKST0235 {
            get {
                return ResourceManager.GetString("MKST0235", resourceCulture);
            }
        }
        
        public static string MKST0236 {
            get {
                return ResourceManager.GetString("MKST0236", resourceCulture);
            }
        }

        public static string MKST0237 {
            get {
                return ResourceManager.GetString("MKST0237", resourceCulture);
            }
        }

        public static string MKST0238 {
            get {
                return ResourceManager.GetString("MKST0238", resourceCulture);
            }
        }

        public static string MKST0239 {
            get {
                return ResourceManager.GetString("MKST0239", resourceCulture);
            }
        }

        public static string MKST0240 {
            get {
                return ResourceManager.GetString("MKST0240", resourceCulture);
            }
        }
        
        public static string MKST0241 {
            get {
                return ResourceManager.GetString("MKST0241", resourceCulture);
            }
        }
        
        public static string MKST0242 {
            get {
                return ResourceManager.GetString("MKST0242", resourceCulture);
            }
        }
        
        public static string MKST0243 {
            get {
                return ResourceManager.GetString("MKST0243", resourceCulture);
            }
        }
        
        public static string MKST0244 {
            get {
                return ResourceManager.GetString("MKST0244", resourceCulture);
            }
        }

        public static string MKST0245 {
            get {
                return ResourceManager.GetString("MKST0245", resourceCulture);
            }
        }

        public static string MKST0246 {
            get {
                return ResourceManager.GetString("MKST0246", resourceCulture);
            }
        }

        public static string MKST0247 {
            get {
                return ResourceManager.GetString("MKST0247", resourceCulture);
            }
        }
        
        public static string MKST0248 {
            get {
                return ResourceManager.GetString("MKST0248", resourceCulture);
            }
        }
        
        public static string MKST0249 {
            get {
                return ResourceManager.GetString("MKST0249", resourceCulture);
            }
        }
        
        public static string MKST0250 {
            get {
                return ResourceManager.GetString("MKST0250", resourceCulture);
            }
        }
        
        public static string MKST0251 {
            get {
                return ResourceManager.GetString("MKST0251", resourceCulture);
            }
        }

        public static string MKST0252 {
            get {
                return ResourceManager.GetString("MKST0252", resourceCulture);
            }
        }

        public static string MKST0253 {
            get {
                return ResourceManager.GetString("MKST0253", resourceCulture);
            }
        }

        public static string MKST0254 {
            get {
                return ResourceManager.GetString("MKST0254", resourceCulture);
            }
        }
        
        public static string MKST0255 {
            get {
                return ResourceManager.GetString("MKST0255", resourceCulture);
            }
        }
        
        public static string MKST0256 {
            get {
                return ResourceManager.GetString("MKST0256", resourceCulture);
            }
        }
        
        public static string MKST0257 {
            get {
                return ResourceManager.GetString("MKST0257", resourceCulture);
            }
        }

        public static string MKST0258 {
            get {
                return ResourceManager.GetString("MKST0258", resourceCulture);
            }
        }

        public static string MKST0259 {
            get {
                return ResourceManager.GetString("MKST0259", resourceCulture);
            }
        }

        public static string MKST0260 {
            get {
                return ResourceManager.GetString("MKST0260", resourceCulture);
            }
        }

        public static string MKST0261 {
            get {
                return ResourceManager.GetString("MKST0261", resourceCulture);
            }
        }
        
        public static string MKST0262 {
            get {
                return ResourceManager.GetString("MKST0262", resourceCulture);
            }
        }
        
        public static string MKST0263 {
            get {
                return ResourceManager.GetString("MKST0263", resourceCulture);
            }
        }
        
        public static string MKST0264 {
            get {
                return ResourceManager.GetString("MKST0264", resourceCulture);
            }
        }
        
        public static string MKST0265 {
            get {
                return ResourceManager.GetString("MKST0265", resourceCulture);
            }
        }

        public static string MKST0266 {
            get {
                return ResourceManager.GetString("MKST0266", resourceCulture);
            }
        }

        public static string MKST0267 {
            get {
                return ResourceManager.GetString("MKST0267", resourceCulture);
            }
        }

        public static string MKST0268 {
            get {
                return ResourceManager.GetString("MKST0268", resourceCulture);
            }
        }
        
        public static string MKST0269 {
            get {
                return ResourceManager.GetString("MKST0269", resourceCulture);
            }
        }
        
        public static string MKST0270 {
            get {
                return ResourceManager.GetString("MKST0270", resourceCulture);
            }
        }
        
        public static string MKST0271 {
            get {
                return ResourceManager.GetString("MKST0271", resourceCulture);
            }
        }

        public static string MKST0272 {
            get {
                return ResourceManager.GetString("MKST0272", resourceCulture);
            }
        }

        public static string MKST0273 {
            get {
                return ResourceManager.GetString("MKST0273", resourceCulture);
            }
        }

        public static string MKST0274 {
            get {
                return ResourceManager.GetString("MKST0274", resourceCulture);
            }
        }

        public static string MKST0275 {
            get {
                return ResourceManager.GetString("MKST0275", resourceCulture);
            }
        }
        
        public static string MKST0276 {
            get {
                return ResourceManager.GetString("MKST0276", resourceCulture);
            }
        }
        
        public static string MKST0277 {
            get {
                return ResourceManager.GetString("MKST0277", resourceCulture);
            }
        }
        
        public static string MKST0278 {
            get {
                return ResourceManager.GetString("MKST0278", resourceCulture);
            }
        }
        
        public static string MKST0279 {
            get {
                return ResourceManager.GetString("MKST0279", resourceCulture);
            }
        }

        public static string MKST0280 {
            get {
                return ResourceManager.GetString("MKST0280", resourceCulture);
            }
        }

        public static string MKST0281 {
            get {
                return ResourceManager.GetString("MKST0281", resourceCulture);
            }
        }

        public static string MKST0282 {
            get {
                return ResourceManager.GetString("MKST0282", resourceCulture);
            }
        }
        
        public static string MKST0283 {
            get {
                return ResourceManager.GetString("MKST0283", resourceCulture);
            }
        }
        
        public static string MKST0284 {
            get {
                return ResourceManager.GetString("MKST0284", resourceCulture);
            }
        }
        
        public static string MKST0285 {
            get {
                return ResourceManager.GetString("MKST0285", resourceCulture);
            }
        }

        public static string MKST0286 {
            get {
                return ResourceManager.GetString("MKST0286", resourceCulture);
            }
        }

        public static string MKST0287 {
            get {
                return ResourceManager.GetString("MKST0287", resourceCulture);
            }
        }

        public static string MKST0288 {
            get {
                return ResourceManager.GetString("MKST0288", resourceCulture);
            }
        }

        public static string MKST0289 {
            get {
                return ResourceManager.GetString("MKST0289", resourceCulture);
            }
        }
        
        public static string MKST0290 {
            get {
                return ResourceManager.GetString("MKST0290", resourceCulture);
            }
        }
        
        public static string MKST0291 {
            get {
                return ResourceManager.GetString("MKST0291", resourceCulture);
            }
        }
        
        public static string MKST0292 {
            get {
                return ResourceManager.GetString("MKST0292", resourceCulture);
            }
        }
        
        public static string MKST0293 {
            get {
                return ResourceManager.GetString("MKST0293", resourceCulture);
            }
        }

        public static string MKST0294 {
            get {
                return ResourceManager.GetString("MKST0294", resourceCulture);
            }
        }

        public static string MKST0295 {
            get {
                return ResourceManager.GetString("MKST0295", resourceCulture);
            }
        }

        public static string MKST0296 {
            get {
                return ResourceManager.GetString("MKST0296", resourceCulture);
            }
        }
        
        public static string MKST0297 {
            get {
                return ResourceManager.GetString("MKST0297", resourceCulture);
            }
        }
        
        public static string MKST0298 {
            get {
                return ResourceManager.GetString("MKST0298", resourceCulture);
            }
        }
        
        public static string MKST0299 {
            get {
                return ResourceManager.GetString("MKST0299", resourceCulture);
            }
        }
        
        public static string MKST0300 {
            get {
                return ResourceManager.GetString("MKST0300", resourceCulture);
            }
        }
        
        public static string MKST0301 {
            get {
                return ResourceManager.GetString("MKST0301", resourceCulture);
            }
        }
        
        public static string MKST0302 {
            get {
                return ResourceManager.GetString("MKST0302", resourceCulture);
            }
        }

        public static string MKST0303 {
            get {
                return ResourceManager.GetString("MKST0303", resourceCulture);
            }
        }
        
        public static string MKST0304 {
            get {
                return ResourceManager.GetString("MKST0304", resourceCulture);
            }
        }
        
        public static string MKST0305 {
            get {
                return ResourceManager.GetString("MKST0305", resourceCulture);
            }
        }
        
        public static string MKST0306 {
            get {
                return ResourceManager.GetString("MKST0306", resourceCulture);
            }
        }

        public static string MKST0307 {
            get {
                return ResourceManager.GetString("MKST0307", resourceCulture);
            }
        }

        public static string MKST0308 {
            get {
                return ResourceManager.GetString("MKST0308", resourceCulture);
            }
        }

        public static string MKST0309 {
            get {
                return ResourceManager.GetString("MKST0309", resourceCulture);
            }
        }
        
        public static string MKST0310 {
            get {
                return ResourceManager.GetString("MKST0310", resourceCulture);
            }
        }
        
        public static string MKST0311 {
            get {
                return ResourceManager.GetString("MKST0311", resourceCulture);
            }
        }
        
        public static string MKST0312 {
            get {
                return ResourceManager.GetString("MKST0312", resourceCulture);
            }
        }

        public static string MKST0313 {
            get {
                return ResourceManager.GetString("MKST0313", resourceCulture);
            }
        }

        public static string MKST0314 {
            get {
                return ResourceManager.GetString("MKST0314", resourceCulture);
            }
        }

        public static string MKST0315 {
            get {
                return ResourceManager.GetString("MKST0315", resourceCulture);
            }
        }

        public static string MKST0316 {
            get {
                return ResourceManager.GetString("MKST0316", resourceCulture);
            }
        }
        
        public static string MKST0317 {
            get {
                return ResourceManager.GetString("MKST0317", resourceCulture);
            }
        }
        
        public static string MKST0318 {
            get {
                return ResourceManager.GetString("MKST0318", resourceCulture);
            }
        }

        public static string MKST0319 {
            get {
                return ResourceManager.GetString("MKST0319", resourceCulture);
            }
        }

        public static string MKST0320 {
            get {
                return ResourceManager.GetString("MKST0320", resourceCulture);
            }
        }

        public static string MKST0321 {
            get {
                return ResourceManager.GetString("MKST0321", resourceCulture);
            }
        }
        
        public static string MKST0322 {
            get {
                return ResourceManager.GetString("MKST0322", resourceCulture);
            }
        }
        
        public static string MKST0323 {
            get {
                return ResourceManager.GetString("MKST0323", resourceCulture);
            }
        }

        public static string MKST0324 {
            get {
                return ResourceManager.GetString("MKST0324", resourceCulture);
            }
        }

        public static string MKST0325 {
            get {
                return ResourceManager.GetString("MKST0325", resourceCulture);
            }
        }

        public static string MKST0326 {
            get {
                return ResourceManager.GetString("MKST0326", resourceCulture);
            }
        }

        public static string MKST0327 {
            get {
                return ResourceManager.GetString("MKST0327", resourceCulture);
            }
        }
        
        public static string MKST0328 {
            get {
                return ResourceManager.GetString("MKST0328", resourceCulture);
            }
        }
        
        public static string MKST0329 {
            get {
                return ResourceManager.GetString("MKST0329", resourceCulture);
            }
        }
        
        public static string MKST0330 {
            get {
                return ResourceManager.GetString("MKST0330", resourceCulture);
            }
        }
        
        public static string MKST0331 {
            get {
                return ResourceManager.GetString("MKST0331", resourceCulture);
            }
        }

        public static string MKST0332 {
            get {
                return ResourceManager.GetString("MKST0332", resourceCulture);
            }
        }

        public static string MKST0333 {
            get {
                return ResourceManager.GetString("MKST0333", resourceCulture);
            }
        }

        public static string MKST0334 {
            get {
                return ResourceManager.GetString("MKST0334", resourceCulture);
            }
        }
        
        public static string MKST0335 {
            get {
                return ResourceManager.GetString("MKST0335", resourceCulture);
            }
        }
        
        public static string MKST0336 {
            get {
                return ResourceManager.GetString("MKST0336", resourceCulture);
            }
        }
        
        public static string MKST0337 {
            get {
                return ResourceManager.GetString("MKST0337", resourceCulture);
            }
        }
        
        public static string MKST0338 {
            get {
                return ResourceManager.GetString("MKST0338", resourceCulture);
            }
        }

        public static string MKST0339 {
            get {
                return ResourceManager.GetString("MKST0339", resourceCulture);
            }
        }

        public static string MKST0340 {
            get {
                return ResourceManager.GetString("MKST0340", resourceCulture);
            }
        }

        public static string MKST0341 {
            get {
                return ResourceManager.GetString("MKST0341", resourceCulture);
            }
        }
        
        public static string MKST0342 {
            get {
                return ResourceManager.GetString("MKST0342", resourceCulture);
            }
        }
        
        public static string MKST0343 {
            get {
                return ResourceManager.GetString("MKST0343", resourceCulture);
            }
        }
        
        public static string MKST0344 {
            get {
                return ResourceManager.GetString("MKST0344", resourceCulture);
            }
        }
        
        public static string MKST0345 {
            get {
                return ResourceManager.GetString("MKST0345", resourceCulture);
            }
        }

        public static string MKST0346 {
            get {
                return ResourceManager.GetString("MKST0346", resourceCulture);
            }
        }

        public static string MKST0347 {
            get {
                return ResourceManager.GetString("MKST0347", resourceCulture);
            }
        }

        public static string MKST0348 {
            get {
                return ResourceManager.GetString("MKST0348", resourceCulture);
            }
        }
        
        public static string MKST0349 {
            get {
                return ResourceManager.GetString("MKST0349", resourceCulture);
            }
        }
        
        public static string MKST0350 {
            get {
                return ResourceManager.GetString("MKST0350", resourceCulture);
            }
        }
        
        public static string MKST0351 {
            get {
                return ResourceManager.GetString("MKST0351", resourceCulture);
            }
        }
        
        public static string MKST0352 {
            get {
                return ResourceManager.GetString("MKST0352", resourceCulture);
            }
        }

        public static string MKST0353 {
            get {
                return ResourceManager.GetString("MKST0353", resourceCulture);
            }
        }

        public static string MKST0354 {
            get {
                return ResourceManager.GetString("MKST0354", resourceCulture);
            }
        }

        public static string MKST0355 {
            get {
                return ResourceManager.GetString("MKST0355", resourceCulture);
            }
        }
        
        public static string MKST0356 {
            get {
                return ResourceManager.GetString("MKST0356", resourceCulture);
            }
        }
        
        public static string MKST0357 {
            get {
                return ResourceManager.GetString("MKST0357", resourceCulture);
            }
        }
        
        public static string MKST0358 {
            get {
                return ResourceManager.GetString("MKST0358", resourceCulture);
            }
        }

        public static string MKST0359 {
            get {
                return ResourceManager.GetString("MKST0359", resourceCulture);
            }
        }

        public static string MKST0360 {
            get {
                return ResourceManager.GetString("MKST0360", resourceCulture);
            }
        }

        public static string MKST0361 {
            get {
                return ResourceManager.GetString("MKST0361", resourceCulture);
            }
        }
        
        public static string MKST0362 {
            get {
                return ResourceManager.GetString("MKST0362", resourceCulture);
            }
        }
        
        public static string MKST0363 {
            get {
                return ResourceManager.GetString("MKST0363", resourceCulture);
            }
        }
        
        public static string MKST0364 {
            get {
                return ResourceManager.GetString("MKST0364", resourceCulture);
            }
        }

        public static string MKST0365 {
            get {
                return ResourceManager.GetString("MKST0365", resourceCulture);
            }
        }

        public static string MKST0366 {
            get {
                return ResourceManager.GetString("MKST0366", resourceCulture);
            }
        }

        public static string MKST0367 {
            get {
                return ResourceManager.GetString("MKST0367", resourceCulture);
            }
        }
        
        public static string MKST0368 {
            get {
                return ResourceManager.GetString("MKST0368", resourceCulture);
            }
        }
        
        public static string MKST0369 {
            get {
                return ResourceManager.GetString("MKST0369", resourceCulture);
            }
        }
        
        public static string MKST0370 {
            get {
                return ResourceManager.GetString("MKST0370", resourceCulture);
            }
        }

        public static string MKST0371 {
            get {
                return ResourceManager.GetString("MKST0371", resourceCulture);
            }
        }

        public static string MKST0372 {
            get {
                return ResourceManager.GetString("MKST0372", resourceCulture);
            }
        }

        public static string MKST0373 {
            get {
                return ResourceManager.GetString("MKST0373", resourceCulture);
            }
        }
        
        public static string MKST0374 {
            get {
                return ResourceManager.GetString("MKST0374", resourceCulture);
            }
        }
        
        public static string MKST0375 {
            get {
                return ResourceManager.GetString("MKST0375", resourceCulture);
            }
        }
        
        public static string MKST0376 {
            get {
                return ResourceManager.GetString("MKST0376", resourceCulture);
            }
        }

        public static string MKST0377 {
            get {
                return ResourceManager.GetString("MKST0377", resourceCulture);
            }
        }

        public static string MKST0378 {
            get {
                return ResourceManager.GetString("MKST0378", resourceCulture);
            }
        }
        
        public static string MKST0379 {
            get {
                return ResourceManager.GetString("MKST0379", resourceCulture);
            }
        }
        
        public static string MKST0380 {
            get {
                return ResourceManager.GetString("MKST0380", resourceCulture);
            }
        }
        
        public static string MKST0381 {
            get {
                return ResourceManager.GetString("MKST0381", resourceCulture);
            }
        }
        
        public static string MKST0382 {
            get {
                return ResourceManager.GetString("MKST0382", resourceCulture);
            }
        }

        public static string MKST0383 {
            get {
                return ResourceManager.GetString("MKST0383", resourceCulture);
            }
        }

        public static string MKST0384 {
            get {
                return ResourceManager.GetString("MKST0384", resourceCulture);
            }
        }

        public static string MKST0385 {
            get {
                return ResourceManager.GetString("MKST0385", resourceCulture);
            }
        }
        
        public static string MKST0386 {
            get {
                return ResourceManager.GetString("MKST0386", resourceCulture);
            }
        }
        
        public static string MKST0387 {
            get {
                return ResourceManager.GetString("MKST0387", resourceCulture);
            }
        }
        
        public static string MKST0388 {
            get {
                return ResourceManager.GetString("MKST0388", resourceCulture);
            }
        }
        
        public static string MKST0389 {
            get {
                return ResourceManager.GetString("MKST0389", resourceCulture);
            }
        }

        public static string MKST0390 {
            get {
                return ResourceManager.GetString("MKST0390", resourceCulture);
            }
        }

        public static string MKST0391 {
            get {
                return ResourceManager.GetString("MKST0391", resourceCulture);
            }
        }

        public static string MKST0392 {
            get {
                return ResourceManager.GetString("MKST0392", resourceCulture);
            }
        }
        
        public static string MKST0393 {
            get {
                return ResourceManager.GetString("MKST0393", resourceCulture);
            }
        }
        
        public static string MKST0394 {
            get {
                return ResourceManager.GetString("MKST0394", resourceCulture);
            }
        }
        
        public static string MKST0395 {
            get {
                return ResourceManager.GetString("MKST0395", resourceCulture);
            }
        }
        
        public static string MKST0396 {
            get {
                return ResourceManager.GetString("MKST0396", resourceCulture);
            }
        }

        public static string MKST0397 {
            get {
                return ResourceManager.GetString("MKST0397", resourceCulture);
            }
        }

        public static string MKST0398 {
            get {
                return ResourceManager.GetString("MKST0398", resourceCulture);
            }
        }

        public static string MKST0399 {
            get {
                return ResourceManager.GetString("MKST0399", resourceCulture);
            }
        }
        
        public static string MKST0400 {
            get {
                return ResourceManager.GetString("MKST0400", resourceCulture);
            }
        }
        
        public static string MKST0401 {
            get {
                return ResourceManager.GetString("MKST0401", resourceCulture);
            }
        }
        
        public static string MKST0402 {
            get {
                return ResourceManager.GetString("MKST0402", resourceCulture);
            }
        }
        
        public static string MKST0403 {
            get {
                return ResourceManager.GetString("MKST0403", resourceCulture);
            }
        }

        public static string MKST0404 {
            get {
                return ResourceManager.GetString("MKST0404", resourceCulture);
            }
        }

        public static string MKST0405 {
            get {
                return ResourceManager.GetString("MKST0405", resourceCulture);
            }
        }

        public static string MKST0406 {
            get {
                return ResourceManager.GetString("MKST0406", resourceCulture);
            }
        }
        
        public static string MKST0407 {
            get {
                return ResourceManager.GetString("MKST0407", resourceCulture);
            }
        }
        
        public static string MKST0408 {
            get {
                return ResourceManager.GetString("MKST0408", resourceCulture);
            }
        }
        
        public static string MKST0409 {
            get {
                return ResourceManager.GetString("MKST0409", resourceCulture);
            }
        }
        
        public static string MKST0410 {
            get {
                return ResourceManager.GetString("MKST0410", resourceCulture);
            }
        }

        public static string MKST0411 {
            get {
                return ResourceManager.GetString("MKST0411", resourceCulture);
            }
        }

        public static string MKST0412 {
            get {
                return ResourceManager.GetString("MKST0412", resourceCulture);
            }
        }

        public static string MKST0413 {
            get {
                return ResourceManager.GetString("MKST0413", resourceCulture);
            }
        }
        
        public static string MKST0414 {
            get {
                return ResourceManager.GetString("MKST0414", resourceCulture);
            }
        }
        
        public static string MKST0415 {
            get {
                return ResourceManager.GetString("MKST0415", resourceCulture);
            }
        }
        
        public static string MKST0416 {
            get {
                return ResourceManager.GetString("MKST0416", resourceCulture);
            }
        }

        public static string MKST0417 {
            get {
                return ResourceManager.GetString("MKST0417", resourceCulture);
            }
        }

        public static string MKST0418 {
            get {
                return ResourceManager.GetString("MKST0418", resourceCulture);
            }
        }
        
        public static string MKST0419 {
            get {
                return ResourceManager.GetString("MKST0419", resourceCulture);
            }
        }
        
        public static string MKST0420 {
            get {
                return ResourceManager.GetString("MKST0420", resourceCulture);
            }
        }
        
        public static string MKST0421 {
            get {
                return ResourceManager.GetString("MKST0421", resourceCulture);
            }
        }
        
        public static string MKST0422 {
            get {
                return ResourceManager.GetString("MKST0422", resourceCulture);
            }
        }

        public static string MKST0423 {
            get {
                return ResourceManager.GetString("MKST0423", resourceCulture);
            }
        }

        public static string MKST0424 {
            get {
                return ResourceManager.GetString("MKST0424", resourceCulture);
            }
        }

        public static string MKST0425 {
            get {
                return ResourceManager.GetString("MKST0425", resourceCulture);
            }
        }
        
        public static string MKST0426 {
            get {
                return ResourceManager.GetString("MKST0426", resourceCulture);
            }
        }
        
        public static string MKST0427 {
            get {
                return ResourceManager.GetString("MKST0427", resourceCulture);
            }
        }
        
        public static string MKST0428 {
            get {
                return ResourceManager.GetString("MKST0428", resourceCulture);
            }
        }
        
        public static string MKST0429 {
            get {
                return ResourceManager.GetString("MKST0429", resourceCulture);
            }
        }

        public static string MKST0430 {
            get {
                return ResourceManager.GetString("MKST0430", resourceCulture);
            }
        }

        public static string MKST0431 {
            get {
                return ResourceManager.GetString("MKST0431", resourceCulture);
            }
        }

        public static string MKST0432 {
            get {
                return ResourceManager.GetString("MKST0432", resourceCulture);
            }
        }
        
        public static string MKST0433 {
            get {
                return ResourceManager.GetString("MKST0433", resourceCulture);
            }
        }
        
        public static string MKST0434 {
            get {
                return ResourceManager.GetString("MKST0434", resourceCulture);
            }
        }
        
        public static string MKST0435 {
            get {
                return ResourceManager.GetString("MKST0435", resourceCulture);
            }
        }
        
        public static string MKST0436 {
            get {
                return ResourceManager.GetString("MKST0436", resourceCulture);
            }
        }

        public static string MKST0437 {
            get {
                return ResourceManager.GetString("MKST0437", resourceCulture);
            }
        }

        public static string MKST0438 {
            get {
                return ResourceManager.GetString("MKST0438", resourceCulture);
            }
        }

        public static string MKST0439 {
            get {
                return ResourceManager.GetString("MKST0439", resourceCulture);
            }
        }
        
        public static string MKST0440 {
            get {
                return ResourceManager.GetString("MKST0440", resourceCulture);
            }
        }
        
        public static string MKST0441 {
            get {
                return ResourceManager.GetString("MKST0441", resourceCulture);
            }
        }
        
        public static string MKST0442 {
            get {
                return ResourceManager.GetString("MKST0442", resourceCulture);
            }
        }
        
        public static string MKST0443 {
            get {
                return ResourceManager.GetString("MKST0443", resourceCulture);
            }
        }

        public static string MKST0444 {
            get {
                return ResourceManager.GetString("MKST0444", resourceCulture);
            }
        }

        public static string MKST0445 {
            get {
                return ResourceManager.GetString("MKST0445", resourceCulture);
            }
        }

        public static string MKST0446 {
            get {
                return ResourceManager.GetString("MKST0446", resourceCulture);
            }
        }
        
        public static string MKST0447 {
            get {
                return ResourceManager.GetString("MKST0447", resourceCulture);
            }
        }
        
        public static string MKST0448 {
            get {
                return ResourceManager.GetString("MKST0448", resourceCulture);
            }
        }
        
        public static string MKST0449 {
            get {
                return ResourceManager.GetString("MKST0449", resourceCulture);
            }
        }

        public static string MKST0450 {
            get {
                return ResourceManager.GetString("MKST0450", resourceCulture);
            }
        }

        public static string MKST0451 {
            get {
                return ResourceManager.GetString("MKST0451", resourceCulture);
            }
        }

        public static string MKST0452 {
            get {
                return ResourceManager.GetString("MKST0452", resourceCulture);
            }
        }
        
        public static string MKST0453 {
            get {
                return ResourceManager.GetString("MKST0453", resourceCulture);
            }
        }
        
        public static string MKST0454 {
            get {
                return ResourceManager.GetString("MKST0454", resourceCulture);
            }
        }
        
        public static string MKST0455 {
            get {
                return ResourceManager.GetString("MKST0455", resourceCulture);
            }
        }

        public static string MKST0456 {
            get {
                return ResourceManager.GetString("MKST0456", resourceCulture);
            }
        }

        public static string MKST0457 {
            get {
                return ResourceManager.GetString("MKST0457", resourceCulture);
            }
        }

        public static string MKST0458 {
            get {
                return ResourceManager.GetString("MKST0458", resourceCulture);
            }
        }
        
        public static string MKST0459 {
            get {
                return ResourceManager.GetString("MKST0459", resourceCulture);
            }
        }
        
        public static string MKST0460 {
            get {
                return ResourceManager.GetString("MKST0460", resourceCulture);
            }
        }
    }
}

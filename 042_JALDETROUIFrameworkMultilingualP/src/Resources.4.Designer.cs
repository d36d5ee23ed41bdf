namespace JALDETRO.UIFramework.Multilingual.Properties {
    /// <summary>
    ///   Тип ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    public partial class Resources {
        
        public static string BCRQ0194 {
            get {
                return ResourceManager.GetString("BCRQ0194", resourceCulture);
            }
        }
        
        public static string BCRQ0195 {
            get {
                return ResourceManager.GetString("BCRQ0195", resourceCulture);
            }
        }
        
        public static string BCRQ0196 {
            get {
                return ResourceManager.GetString("BCRQ0196", resourceCulture);
            }
        }
        
        public static string BCRQ0197 {
            get {
                return ResourceManager.GetString("BCRQ0197", resourceCulture);
            }
        }
        
        public static string BCRQ0198 {
            get {
                return ResourceManager.GetString("BCRQ0198", resourceCulture);
            }
        }
        
        public static string BCRQ0199 {
            get {
                return ResourceManager.GetString("BCRQ0199", resourceCulture);
            }
        }
        
        public static string BCRQ0200 {
            get {
                return ResourceManager.GetString("BCRQ0200", resourceCulture);
            }
        }
        
        public static string BCRQ0201 {
            get {
                return ResourceManager.GetString("BCRQ0201", resourceCulture);
            }
        }
        
        public static string BCRQ0202 {
            get {
                return ResourceManager.GetString("BCRQ0202", resourceCulture);
            }
        }
        
        public static string BCRQ0203 {
            get {
                return ResourceManager.GetString("BCRQ0203", resourceCulture);
            }
        }
        
        public static string BCRQ0204 {
            get {
                return ResourceManager.GetString("BCRQ0204", resourceCulture);
            }
        }
        
        public static string BCRQ0205 {
            get {
                return ResourceManager.GetString("BCRQ0205", resourceCulture);
            }
        }
        
        public static string BCRQ0206 {
            get {
                return ResourceManager.GetString("BCRQ0206", resourceCulture);
            }
        }
        
        public static string BCRQ0207 {
            get {
                return ResourceManager.GetString("BCRQ0207", resourceCulture);
            }
        }
        
        public static string BCRQ0208 {
            get {
                return ResourceManager.GetString("BCRQ0208", resourceCulture);
            }
        }
        
        public static string BCRQ0209 {
            get {
                return ResourceManager.GetString("BCRQ0209", resourceCulture);
            }
        }
        
        public static string BCRQ0210 {
            get {
                return ResourceManager.GetString("BCRQ0210", resourceCulture);
            }
        }
        
        public static string BCRQ0211 {
            get {
                return ResourceManager.GetString("BCRQ0211", resourceCulture);
            }
        }
        
        public static string BCRQ0212 {
            get {
                return ResourceManager.GetString("BCRQ0212", resourceCulture);
            }
        }
        
        public static string BCRQ0213 {
            get {
                return ResourceManager.GetString("BCRQ0213", resourceCulture);
            }
        }
        
        public static string BCRQ0214 {
            get {
                return ResourceManager.GetString("BCRQ0214", resourceCulture);
            }
        }
        
        public static string BCRQ0215 {
            get {
                return ResourceManager.GetString("BCRQ0215", resourceCulture);
            }
        }
        
        public static string BCRQ0216 {
            get {
                return ResourceManager.GetString("BCRQ0216", resourceCulture);
            }
        }
        
        public static string BCRQ0217 {
            get {
                return ResourceManager.GetString("BCRQ0217", resourceCulture);
            }
        }
        
        public static string BCRQ0218 {
            get {
                return ResourceManager.GetString("BCRQ0218", resourceCulture);
            }
        }
        
        public static string BCRQ0219 {
            get {
                return ResourceManager.GetString("BCRQ0219", resourceCulture);
            }
        }
        
        public static string BCRQ0220 {
            get {
                return ResourceManager.GetString("BCRQ0220", resourceCulture);
            }
        }
        
        public static string BCRQ0221 {
            get {
                return ResourceManager.GetString("BCRQ0221", resourceCulture);
            }
        }
        
        public static string BCRQ0222 {
            get {
                return ResourceManager.GetString("BCRQ0222", resourceCulture);
            }
        }
        
        public static string BCRQ0223 {
            get {
                return ResourceManager.GetString("BCRQ0223", resourceCulture);
            }
        }
        
        public static string BCRQ0224 {
            get {
                return ResourceManager.GetString("BCRQ0224", resourceCulture);
            }
        }
        
        public static string BCRQ0225 {
            get {
                return ResourceManager.GetString("BCRQ0225", resourceCulture);
            }
        }
        
        public static string BCRQ0226 {
            get {
                return ResourceManager.GetString("BCRQ0226", resourceCulture);
            }
        }
        
        public static string BCRQ0227 {
            get {
                return ResourceManager.GetString("BCRQ0227", resourceCulture);
            }
        }
        
        public static string BCRQ0228 {
            get {
                return ResourceManager.GetString("BCRQ0228", resourceCulture);
            }
        }
        
        public static string BCRQ0229 {
            get {
                return ResourceManager.GetString("BCRQ0229", resourceCulture);
            }
        }
        
        public static string BCRQ0230 {
            get {
                return ResourceManager.GetString("BCRQ0230", resourceCulture);
            }
        }
        
        public static string BCRQ0231 {
            get {
                return ResourceManager.GetString("BCRQ0231", resourceCulture);
            }
        }
        
        public static string BCRQ0232 {
            get {
                return ResourceManager.GetString("BCRQ0232", resourceCulture);
            }
        }
        
        public static string BCRQ0233 {
            get {
                return ResourceManager.GetString("BCRQ0233", resourceCulture);
            }
        }
        
        public static string BCRQ0234 {
            get {
                return ResourceManager.GetString("BCRQ0234", resourceCulture);
            }
        }
        
        public static string BCRQ0235 {
            get {
                return ResourceManager.GetString("BCRQ0235", resourceCulture);
            }
        }
        
        public static string BCRQ0236 {
            get {
                return ResourceManager.GetString("BCRQ0236", resourceCulture);
            }
        }
        
        public static string BCRQ0237 {
            get {
                return ResourceManager.GetString("BCRQ0237", resourceCulture);
            }
        }
        
        public static string BCRQ0238 {
            get {
                return ResourceManager.GetString("BCRQ0238", resourceCulture);
            }
        }
        
        public static string BCRQ0239 {
            get {
                return ResourceManager.GetString("BCRQ0239", resourceCulture);
            }
        }
        
        public static string BCRQ0240 {
            get {
                return ResourceManager.GetString("BCRQ0240", resourceCulture);
            }
        }
        
        public static string BCRQ0241 {
            get {
                return ResourceManager.GetString("BCRQ0241", resourceCulture);
            }
        }
        
        public static string BCRQ0242 {
            get {
                return ResourceManager.GetString("BCRQ0242", resourceCulture);
            }
        }
        
        public static string BCRQ4001 {
            get {
                return ResourceManager.GetString("BCRQ4001", resourceCulture);
            }
        }
        
        public static string BCRQ4002 {
            get {
                return ResourceManager.GetString("BCRQ4002", resourceCulture);
            }
        }
        
        public static string BCRQ4003 {
            get {
                return ResourceManager.GetString("BCRQ4003", resourceCulture);
            }
        }
        
        public static string BCRQ4004 {
            get {
                return ResourceManager.GetString("BCRQ4004", resourceCulture);
            }
        }
        
        public static string BCRQ4005 {
            get {
                return ResourceManager.GetString("BCRQ4005", resourceCulture);
            }
        }
        
        public static string BCRQ4006 {
            get {
                return ResourceManager.GetString("BCRQ4006", resourceCulture);
            }
        }
        
        public static string BCRQ4007 {
            get {
                return ResourceManager.GetString("BCRQ4007", resourceCulture);
            }
        }
        
        public static string BCRQ4008 {
            get {
                return ResourceManager.GetString("BCRQ4008", resourceCulture);
            }
        }
        
        public static string BCRQ4009 {
            get {
                return ResourceManager.GetString("BCRQ4009", resourceCulture);
            }
        }
        
        public static string BCRQ4010 {
            get {
                return ResourceManager.GetString("BCRQ4010", resourceCulture);
            }
        }
        
        public static string BCRQ4011 {
            get {
                return ResourceManager.GetString("BCRQ4011", resourceCulture);
            }
        }
        
        public static string BCRQ4012 {
            get {
                return ResourceManager.GetString("BCRQ4012", resourceCulture);
            }
        }
        
        public static string BCRQ4013 {
            get {
                return ResourceManager.GetString("BCRQ4013", resourceCulture);
            }
        }
        
        public static string BCRQ4015 {
            get {
                return ResourceManager.GetString("BCRQ4015", resourceCulture);
            }
        }
        
        public static string BCRQ4016 {
            get {
                return ResourceManager.GetString("BCRQ4016", resourceCulture);
            }
        }
        
        public static string BCRQ4017 {
            get {
                return ResourceManager.GetString("BCRQ4017", resourceCulture);
            }
        }
        
        public static string BCRQ4018 {
            get {
                return ResourceManager.GetString("BCRQ4018", resourceCulture);
            }
        }
        
        public static string BCRQ4019 {
            get {
                return ResourceManager.GetString("BCRQ4019", resourceCulture);
            }
        }
        
        public static string BCRQ4020 {
            get {
                return ResourceManager.GetString("BCRQ4020", resourceCulture);
            }
        }
        
        public static string BCRQ4021 {
            get {
                return ResourceManager.GetString("BCRQ4021", resourceCulture);
            }
        }
        
        public static string BCRQ4022 {
            get {
                return ResourceManager.GetString("BCRQ4022", resourceCulture);
            }
        }
        
        public static string BCRQ4024 {
            get {
                return ResourceManager.GetString("BCRQ4024", resourceCulture);
            }
        }
        
        public static string BCRQ4025 {
            get {
                return ResourceManager.GetString("BCRQ4025", resourceCulture);
            }
        }
        
        public static string BCRQ4026 {
            get {
                return ResourceManager.GetString("BCRQ4026", resourceCulture);
            }
        }
        
        public static string BCRQ4027 {
            get {
                return ResourceManager.GetString("BCRQ4027", resourceCulture);
            }
        }
        
        public static string BCRQ4028 {
            get {
                return ResourceManager.GetString("BCRQ4028", resourceCulture);
            }
        }
        
        public static string BCRQ4029 {
            get {
                return ResourceManager.GetString("BCRQ4029", resourceCulture);
            }
        }
        
        public static string BCRQ4030 {
            get {
                return ResourceManager.GetString("BCRQ4030", resourceCulture);
            }
        }
        
        public static string BCRQ4031 {
            get {
                return ResourceManager.GetString("BCRQ4031", resourceCulture);
            }
        }
        
        public static string BCRQ4032 {
            get {
                return ResourceManager.GetString("BCRQ4032", resourceCulture);
            }
        }
        
        public static string BCRQ4033 {
            get {
                return ResourceManager.GetString("BCRQ4033", resourceCulture);
            }
        }
        
        public static string BCRQ4034 {
            get {
                return ResourceManager.GetString("BCRQ4034", resourceCulture);
            }
        }
        
        public static string BCRQ4035 {
            get {
                return ResourceManager.GetString("BCRQ4035", resourceCulture);
            }
        }
        
        public static string BCRQ4036 {
            get {
                return ResourceManager.GetString("BCRQ4036", resourceCulture);
            }
        }
        
        public static string BCRQ4037 {
            get {
                return ResourceManager.GetString("BCRQ4037", resourceCulture);
            }
        }
        
        public static string BCRQ4038 {
            get {
                return ResourceManager.GetString("BCRQ4038", resourceCulture);
            }
        }
        
        public static string BCRQ4039 {
            get {
                return ResourceManager.GetString("BCRQ4039", resourceCulture);
            }
        }
        
        public static string BCRQ4040 {
            get {
                return ResourceManager.GetString("BCRQ4040", resourceCulture);
            }
        }
        
        public static string BCRQ4041 {
            get {
                return ResourceManager.GetString("BCRQ4041", resourceCulture);
            }
        }
        
        public static string BCRQ4042 {
            get {
                return ResourceManager.GetString("BCRQ4042", resourceCulture);
            }
        }
        
        public static string BCRQ4043 {
            get {
                return ResourceManager.GetString("BCRQ4043", resourceCulture);
            }
        }
        
        public static string BCRQ4044 {
            get {
                return ResourceManager.GetString("BCRQ4044", resourceCulture);
            }
        }
        
        public static string BCRQ4045 {
            get {
                return ResourceManager.GetString("BCRQ4045", resourceCulture);
            }
        }
        
        public static string BCRQ4046 {
            get {
                return ResourceManager.GetString("BCRQ4046", resourceCulture);
            }
        }
        
        public static string BCRQ4047 {
            get {
                return ResourceManager.GetString("BCRQ4047", resourceCulture);
            }
        }
        
        public static string BCRQ4048 {
            get {
                return ResourceManager.GetString("BCRQ4048", resourceCulture);
            }
        }
        
        public static string BCRQ4049 {
            get {
                return ResourceManager.GetString("BCRQ4049", resourceCulture);
            }
        }
        
        public static string BCRQ4050 {
            get {
                return ResourceManager.GetString("BCRQ4050", resourceCulture);
            }
        }
        
        public static string BCRQ4051 {
            get {
                return ResourceManager.GetString("BCRQ4051", resourceCulture);
            }
        }
        
        public static string BCRQ4052 {
            get {
                return ResourceManager.GetString("BCRQ4052", resourceCulture);
            }
        }
        
        public static string BCRQ4053 {
            get {
                return ResourceManager.GetString("BCRQ4053", resourceCulture);
            }
        }
        
        public static string BCRQ4054 {
            get {
                return ResourceManager.GetString("BCRQ4054", resourceCulture);
            }
        }
        
        public static string BCRQ4055 {
            get {
                return ResourceManager.GetString("BCRQ4055", resourceCulture);
            }
        }
        
        public static string BCRQ4056 {
            get {
                return ResourceManager.GetString("BCRQ4056", resourceCulture);
            }
        }
        
        public static string BCRQ4057 {
            get {
                return ResourceManager.GetString("BCRQ4057", resourceCulture);
            }
        }
        
        public static string BCRQ4058 {
            get {
                return ResourceManager.GetString("BCRQ4058", resourceCulture);
            }
        }
        
        public static string BCRQ4059 {
            get {
                return ResourceManager.GetString("BCRQ4059", resourceCulture);
            }
        }
        
        public static string BCRQ4060 {
            get {
                return ResourceManager.GetString("BCRQ4060", resourceCulture);
            }
        }
        
        public static string BCRQ4061 {
            get {
                return ResourceManager.GetString("BCRQ4061", resourceCulture);
            }
        }
        
        public static string BCRQ4062 {
            get {
                return ResourceManager.GetString("BCRQ4062", resourceCulture);
            }
        }
        
        public static string BCRQ4063 {
            get {
                return ResourceManager.GetString("BCRQ4063", resourceCulture);
            }
        }
        
        public static string BCRQ4064 {
            get {
                return ResourceManager.GetString("BCRQ4064", resourceCulture);
            }
        }
        
        public static string BCRQ4065 {
            get {
                return ResourceManager.GetString("BCRQ4065", resourceCulture);
            }
        }
        
        public static string BCRQ4066 {
            get {
                return ResourceManager.GetString("BCRQ4066", resourceCulture);
            }
        }
        
        public static string BCRQ4067 {
            get {
                return ResourceManager.GetString("BCRQ4067", resourceCulture);
            }
        }
        
        public static string BCRQ4068 {
            get {
                return ResourceManager.GetString("BCRQ4068", resourceCulture);
            }
        }
        
        public static string BCRQ4069 {
            get {
                return ResourceManager.GetString("BCRQ4069", resourceCulture);
            }
        }
        
        public static string BCRQ4070 {
            get {
                return ResourceManager.GetString("BCRQ4070", resourceCulture);
            }
        }
        
        public static string BCRQ4071 {
            get {
                return ResourceManager.GetString("BCRQ4071", resourceCulture);
            }
        }
        
        public static string BCRQ4072 {
            get {
                return ResourceManager.GetString("BCRQ4072", resourceCulture);
            }
        }
        
        public static string BCRQ4073 {
            get {
                return ResourceManager.GetString("BCRQ4073", resourceCulture);
            }
        }
        
        public static string BCRQ4074 {
            get {
                return ResourceManager.GetString("BCRQ4074", resourceCulture);
            }
        }
        
        public static string BCRQ4075 {
            get {
                return ResourceManager.GetString("BCRQ4075", resourceCulture);
            }
        }
        
        public static string BDE00171 {
            get {
                return ResourceManager.GetString("BDE00171", resourceCulture);
            }
        }
        
        public static string BDEO0066 {
            get {
                return ResourceManager.GetString("BDEO0066", resourceCulture);
            }
        }
        
        public static string BDGR0086 {
            get {
                return ResourceManager.GetString("BDGR0086", resourceCulture);
            }
        }
        
        public static string BDRG0001 {
            get {
                return ResourceManager.GetString("BDRG0001", resourceCulture);
            }
        }
        
        public static string BDRG0002 {
            get {
                return ResourceManager.GetString("BDRG0002", resourceCulture);
            }
        }
        
        public static string BDRG0003 {
            get {
                return ResourceManager.GetString("BDRG0003", resourceCulture);
            }
        }
        
        public static string BDRG0004 {
            get {
                return ResourceManager.GetString("BDRG0004", resourceCulture);
            }
        }
        
        public static string BDRG0005 {
            get {
                return ResourceManager.GetString("BDRG0005", resourceCulture);
            }
        }
        
        public static string BDRG0006 {
            get {
                return ResourceManager.GetString("BDRG0006", resourceCulture);
            }
        }
        
        public static string BDRG0007 {
            get {
                return ResourceManager.GetString("BDRG0007", resourceCulture);
            }
        }
        
        public static string BDRG0008 {
            get {
                return ResourceManager.GetString("BDRG0008", resourceCulture);
            }
        }
        
        public static string BDRG0009 {
            get {
                return ResourceManager.GetString("BDRG0009", resourceCulture);
            }
        }
        
        public static string BDRG0010 {
            get {
                return ResourceManager.GetString("BDRG0010", resourceCulture);
            }
        }
        
        public static string BDRG0011 {
            get {
                return ResourceManager.GetString("BDRG0011", resourceCulture);
            }
        }
        
        public static string BDRG0012 {
            get {
                return ResourceManager.GetString("BDRG0012", resourceCulture);
            }
        }
        
        public static string BDRG0013 {
            get {
                return ResourceManager.GetString("BDRG0013", resourceCulture);
            }
        }
        
        public static string BDRG0014 {
            get {
                return ResourceManager.GetString("BDRG0014", resourceCulture);
            }
        }
        
        public static string BDRG0015 {
            get {
                return ResourceManager.GetString("BDRG0015", resourceCulture);
            }
        }
        
        public static string BDRG0016 {
            get {
                return ResourceManager.GetString("BDRG0016", resourceCulture);
            }
        }
        
        public static string BDRG0017 {
            get {
                return ResourceManager.GetString("BDRG0017", resourceCulture);
            }
        }
        
        public static string BDRG0018 {
            get {
                return ResourceManager.GetString("BDRG0018", resourceCulture);
            }
        }
        
        public static string BDRG0019 {
            get {
                return ResourceManager.GetString("BDRG0019", resourceCulture);
            }
        }
        
        public static string BDRG0020 {
            get {
                return ResourceManager.GetString("BDRG0020", resourceCulture);
            }
        }
        
        public static string BDRG0021 {
            get {
                return ResourceManager.GetString("BDRG0021", resourceCulture);
            }
        }
        
        public static string BDRG0022 {
            get {
                return ResourceManager.GetString("BDRG0022", resourceCulture);
            }
        }
        
        public static string BDRG0023 {
            get {
                return ResourceManager.GetString("BDRG0023", resourceCulture);
            }
        }
        
        public static string BDRG0024 {
            get {
                return ResourceManager.GetString("BDRG0024", resourceCulture);
            }
        }
        
        public static string BDRG0025 {
            get {
                return ResourceManager.GetString("BDRG0025", resourceCulture);
            }
        }
        
        public static string BDRG0026 {
            get {
                return ResourceManager.GetString("BDRG0026", resourceCulture);
            }
        }
        
        public static string BDRG0027 {
            get {
                return ResourceManager.GetString("BDRG0027", resourceCulture);
            }
        }
        
        public static string BDRG0028 {
            get {
                return ResourceManager.GetString("BDRG0028", resourceCulture);
            }
        }
        
        public static string BDRG0029 {
            get {
                return ResourceManager.GetString("BDRG0029", resourceCulture);
            }
        }
        
        public static string BDRG0030 {
            get {
                return ResourceManager.GetString("BDRG0030", resourceCulture);
            }
        }
        
        public static string BDRG0031 {
            get {
                return ResourceManager.GetString("BDRG0031", resourceCulture);
            }
        }
        
        public static string BDRG0032 {
            get {
                return ResourceManager.GetString("BDRG0032", resourceCulture);
            }
        }
        
        public static string BDRG0033 {
            get {
                return ResourceManager.GetString("BDRG0033", resourceCulture);
            }
        }
        
        public static string BDRG0034 {
            get {
                return ResourceManager.GetString("BDRG0034", resourceCulture);
            }
        }
        
        public static string BDRG0035 {
            get {
                return ResourceManager.GetString("BDRG0035", resourceCulture);
            }
        }
        
        public static string BDRG0036 {
            get {
                return ResourceManager.GetString("BDRG0036", resourceCulture);
            }
        }
        
        public static string BDRG0037 {
            get {
                return ResourceManager.GetString("BDRG0037", resourceCulture);
            }
        }
        
        public static string BDRG0038 {
            get {
                return ResourceManager.GetString("BDRG0038", resourceCulture);
            }
        }
        
        public static string BDRG0039 {
            get {
                return ResourceManager.GetString("BDRG0039", resourceCulture);
            }
        }
        
        public static string BDRG0040 {
            get {
                return ResourceManager.GetString("BDRG0040", resourceCulture);
            }
        }
        
        public static string BDRG0041 {
            get {
                return ResourceManager.GetString("BDRG0041", resourceCulture);
            }
        }
        
        public static string BDRG0042 {
            get {
                return ResourceManager.GetString("BDRG0042", resourceCulture);
            }
        }
        
        public static string BDRG0043 {
            get {
                return ResourceManager.GetString("BDRG0043", resourceCulture);
            }
        }
        
        public static string BDRG0044 {
            get {
                return ResourceManager.GetString("BDRG0044", resourceCulture);
            }
        }
        
        public static string BDRG0045 {
            get {
                return ResourceManager.GetString("BDRG0045", resourceCulture);
            }
        }
        
        public static string BDRG0046 {
            get {
                return ResourceManager.GetString("BDRG0046", resourceCulture);
            }
        }
        
        public static string BDRG0047 {
            get {
                return ResourceManager.GetString("BDRG0047", resourceCulture);
            }
        }
        
        public static string BDRG0048 {
            get {
                return ResourceManager.GetString("BDRG0048", resourceCulture);
            }
        }
        
        public static string BDRG0049 {
            get {
                return ResourceManager.GetString("BDRG0049", resourceCulture);
            }
        }
        
        public static string BDRG0050 {
            get {
                return ResourceManager.GetString("BDRG0050", resourceCulture);
            }
        }
        
        public static string BDRG0051 {
            get {
                return ResourceManager.GetString("BDRG0051", resourceCulture);
            }
        }
        
        public static string BDRG0052 {
            get {
                return ResourceManager.GetString("BDRG0052", resourceCulture);
            }
        }
        
        public static string BDRG0053 {
            get {
                return ResourceManager.GetString("BDRG0053", resourceCulture);
            }
        }
        
        public static string BDRG0054 {
            get {
                return ResourceManager.GetString("BDRG0054", resourceCulture);
            }
        }
        
        public static string BDRG0055 {
            get {
                return ResourceManager.GetString("BDRG0055", resourceCulture);
            }
        }
        
        public static string BDRG0056 {
            get {
                return ResourceManager.GetString("BDRG0056", resourceCulture);
            }
        }
        
        public static string BDRG0057 {
            get {
                return ResourceManager.GetString("BDRG0057", resourceCulture);
            }
        }
        
        public static string BDRG0058 {
            get {
                return ResourceManager.GetString("BDRG0058", resourceCulture);
            }
        }
        
        public static string BDRG0059 {
            get {
                return ResourceManager.GetString("BDRG0059", resourceCulture);
            }
        }
        
        public static string BDRG0060 {
            get {
                return ResourceManager.GetString("BDRG0060", resourceCulture);
            }
        }
        
        public static string BDRG0061 {
            get {
                return ResourceManager.GetString("BDRG0061", resourceCulture);
            }
        }
        
        public static string BDRG0062 {
            get {
                return ResourceManager.GetString("BDRG0062", resourceCulture);
            }
        }
        
        public static string BDRG0063 {
            get {
                return ResourceManager.GetString("BDRG0063", resourceCulture);
            }
        }
        
        public static string BDRG0064 {
            get {
                return ResourceManager.GetString("BDRG0064", resourceCulture);
            }
        }
        
        public static string BDRG0065 {
            get {
                return ResourceManager.GetString("BDRG0065", resourceCulture);
            }
        }
        
        public static string BDRG0066 {
            get {
                return ResourceManager.GetString("BDRG0066", resourceCulture);
            }
        }
        
        public static string BDRG0067 {
            get {
                return ResourceManager.GetString("BDRG0067", resourceCulture);
            }
        }
        
        public static string BDRG0068 {
            get {
                return ResourceManager.GetString("BDRG0068", resourceCulture);
            }
        }
        
        public static string BDRG0069 {
            get {
                return ResourceManager.GetString("BDRG0069", resourceCulture);
            }
        }
        
        public static string BDRG0070 {
            get {
                return ResourceManager.GetString("BDRG0070", resourceCulture);
            }
        }
        
        public static string BDRG0071 {
            get {
                return ResourceManager.GetString("BDRG0071", resourceCulture);
            }
        }
        
        public static string BDRG0072 {
            get {
                return ResourceManager.GetString("BDRG0072", resourceCulture);
            }
        }
        
        public static string BDRG0073 {
            get {
                return ResourceManager.GetString("BDRG0073", resourceCulture);
            }
        }
        
        public static string BDRG0074 {
            get {
                return ResourceManager.GetString("BDRG0074", resourceCulture);
            }
        }
        
        public static string BDRG0075 {
            get {
                return ResourceManager.GetString("BDRG0075", resourceCulture);
            }
        }
        
        public static string BDRG0076 {
            get {
                return ResourceManager.GetString("BDRG0076", resourceCulture);
            }
        }
        
        public static string BDRG0077 {
            get {
                return ResourceManager.GetString("BDRG0077", resourceCulture);
            }
        }
        
        public static string BDRG0078 {
            get {
                return ResourceManager.GetString("BDRG0078", resourceCulture);
            }
        }
        
        public static string BDRG0079 {
            get {
                return ResourceManager.GetString("BDRG0079", resourceCulture);
            }
        }
        
        public static string BDRG0080 {
            get {
                return ResourceManager.GetString("BDRG0080", resourceCulture);
            }
        }
        
        public static string BDRG0081 {
            get {
                return ResourceManager.GetString("BDRG0081", resourceCulture);
            }
        }
        
        public static string BDRG0082 {
            get {
                return ResourceManager.GetString("BDRG0082", resourceCulture);
            }
        }
        
        public static string BDRG0083 {
            get {
                return ResourceManager.GetString("BDRG0083", resourceCulture);
            }
        }
        
        public static string BDRG0084 {
            get {
                return ResourceManager.GetString("BDRG0084", resourceCulture);
            }
        }
        
        public static string BDRG0085 {
            get {
                return ResourceManager.GetString("BDRG0085", resourceCulture);
            }
        }
        
        public static string BDRG0086 {
            get {
                return ResourceManager.GetString("BDRG0086", resourceCulture);
            }
        }
        
        public static string BDRG0087 {
            get {
                return ResourceManager.GetString("BDRG0087", resourceCulture);
            }
        }
        
        public static string BDRG0088 {
            get {
                return ResourceManager.GetString("BDRG0088", resourceCulture);
            }
        }
        
        public static string BDRG0089 {
            get {
                return ResourceManager.GetString("BDRG0089", resourceCulture);
            }
        }
        
        public static string BDRG0090 {
            get {
                return ResourceManager.GetString("BDRG0090", resourceCulture);
            }
        }
        
        public static string BDRG0091 {
            get {
                return ResourceManager.GetString("BDRG0091", resourceCulture);
            }
        }
        
        public static string BDRG0092 {
            get {
                return ResourceManager.GetString("BDRG0092", resourceCulture);
            }
        }
        
        public static string BDRG0093 {
            get {
                return ResourceManager.GetString("BDRG0093", resourceCulture);
            }
        }
        
        public static string BDRG0094 {
            get {
                return ResourceManager.GetString("BDRG0094", resourceCulture);
            }
        }
        
        public static string BDRG0095 {
            get {
                return ResourceManager.GetString("BDRG0095", resourceCulture);
            }
        }
        
        public static string BDRG0096 {
            get {
                return ResourceManager.GetString("BDRG0096", resourceCulture);
            }
        }
        
        public static string BDRG0097 {
            get {
                return ResourceManager.GetString("BDRG0097", resourceCulture);
            }
        }
        
        public static string BDRG0098 {
            get {
                return ResourceManager.GetString("BDRG0098", resourceCulture);
            }
        }
        
        public static string BDRG0099 {
            get {
                return ResourceManager.GetString("BDRG0099", resourceCulture);
            }
        }
        
        public static string BDRG0100 {
            get {
                return ResourceManager.GetString("BDRG0100", resourceCulture);
            }
        }
        
        public static string BDRG0101 {
            get {
                return ResourceManager.GetString("BDRG0101", resourceCulture);
            }
        }
        
        public static string BDRG0102 {
            get {
                return ResourceManager.GetString("BDRG0102", resourceCulture);
            }
        }
        
        public static string BDRG0103 {
            get {
                return ResourceManager.GetString("BDRG0103", resourceCulture);
            }
        }
        
        public static string BDRG0104 {
            get {
                return ResourceManager.GetString("BDRG0104", resourceCulture);
            }
        }
        
        public static string BDRG0105 {
            get {
                return ResourceManager.GetString("BDRG0105", resourceCulture);
            }
        }
        
        public static string BDRG0106 {
            get {
                return ResourceManager.GetString("BDRG0106", resourceCulture);
            }
        }
        
        public static string BDRG0107 {
            get {
                return ResourceManager.GetString("BDRG0107", resourceCulture);
            }
        }
        
        public static string BDRG0108 {
            get {
                return ResourceManager.GetString("BDRG0108", resourceCulture);
            }
        }
        
        public static string BDRG0109 {
            get {
                return ResourceManager.GetString("BDRG0109", resourceCulture);
            }
        }
        
        public static string BDRG0110 {
            get {
                return ResourceManager.GetString("BDRG0110", resourceCulture);
            }
        }
        
        public static string BDRG0111 {
            get {
                return ResourceManager.GetString("BDRG0111", resourceCulture);
            }
        }
        
        public static string BDRG0112 {
            get {
                return ResourceManager.GetString("BDRG0112", resourceCulture);
            }
        }
        
        public static string BDRG0113 {
            get {
                return ResourceManager.GetString("BDRG0113", resourceCulture);
            }
        }
        
        public static string BDRG0114 {
            get {
                return ResourceManager.GetString("BDRG0114", resourceCulture);
            }
        }
        
        public static string BDRG0115 {
            get {
                return ResourceManager.GetString("BDRG0115", resourceCulture);
            }
        }
        
        public static string BDRG0116 {
            get {
                return ResourceManager.GetString("BDRG0116", resourceCulture);
            }
        }
        
        public static string BDRG0117 {
            get {
                return ResourceManager.GetString("BDRG0117", resourceCulture);
            }
        }
        
        public static string BDRG0118 {
            get {
                return ResourceManager.GetString("BDRG0118", resourceCulture);
            }
        }
        
        public static string BDRG0119 {
            get {
                return ResourceManager.GetString("BDRG0119", resourceCulture);
            }
        }
        
        public static string BDRG0120 {
            get {
                return ResourceManager.GetString("BDRG0120", resourceCulture);
            }
        }
        
        public static string BDRG0121 {
            get {
                return ResourceManager.GetString("BDRG0121", resourceCulture);
            }
        }
        
        public static string BDRG0122 {
            get {
                return ResourceManager.GetString("BDRG0122", resourceCulture);
            }
        }
        
        public static string BDRG0123 {
            get {
                return ResourceManager.GetString("BDRG0123", resourceCulture);
            }
        }
        
        public static string BDRG0124 {
            get {
                return ResourceManager.GetString("BDRG0124", resourceCulture);
            }
        }
        
        public static string BDRG0125 {
            get {
                return ResourceManager.GetString("BDRG0125", resourceCulture);
            }
        }
        
        public static string BDRG0126 {
            get {
                return ResourceManager.GetString("BDRG0126", resourceCulture);
            }
        }
        
        public static string BDRG0127 {
            get {
                return ResourceManager.GetString("BDRG0127", resourceCulture);
            }
        }
        
        public static string BDRG0128 {
            get {
                return ResourceManager.GetString("BDRG0128", resourceCulture);
            }
        }
    }
}

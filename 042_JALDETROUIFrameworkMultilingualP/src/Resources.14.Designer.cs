namespace JALDETRO.UIFramework.Multilingual.Properties {
	public partial class Resources {

		public static string ERPQ4037 {
			get {
				return ResourceManager.GetString("ERPQ4037", resourceCulture);
			}
		}
		
		public static string ERPQ4038 {
			get {
				return ResourceManager.GetString("ERPQ4038", resourceCulture);
			}
		}
		
		public static string ERPQ4039 {
			get {
				return ResourceManager.GetString("ERPQ4039", resourceCulture);
			}
		}
		
		public static string ERPQ4040 {
			get {
				return ResourceManager.GetString("ERPQ4040", resourceCulture);
			}
		}
		
		public static string ERPQ4041 {
			get {
				return ResourceManager.GetString("ERPQ4041", resourceCulture);
			}
		}
		
		public static string ERPQ4042 {
			get {
				return ResourceManager.GetString("ERPQ4042", resourceCulture);
			}
		}
		
		public static string ERPQ4043 {
			get {
				return ResourceManager.GetString("ERPQ4043", resourceCulture);
			}
		}
		
		public static string ERPQ4044 {
			get {
				return ResourceManager.GetString("ERPQ4044", resourceCulture);
			}
		}
		
		public static string ERPQ4045 {
			get {
				return ResourceManager.GetString("ERPQ4045", resourceCulture);
			}
		}
		
		public static string ERPQ4046 {
			get {
				return ResourceManager.GetString("ERPQ4046", resourceCulture);
			}
		}
		
		public static string ERPQ4047 {
			get {
				return ResourceManager.GetString("ERPQ4047", resourceCulture);
			}
		}
		
		public static string ERPQ4048 {
			get {
				return ResourceManager.GetString("ERPQ4048", resourceCulture);
			}
		}
		
		public static string ERPQ4049 {
			get {
				return ResourceManager.GetString("ERPQ4049", resourceCulture);
			}
		}
		
		public static string ERPQ4050 {
			get {
				return ResourceManager.GetString("ERPQ4050", resourceCulture);
			}
		}
		
		public static string ERPQ4051 {
			get {
				return ResourceManager.GetString("ERPQ4051", resourceCulture);
			}
		}
		
		public static string ERPQ4052 {
			get {
				return ResourceManager.GetString("ERPQ4052", resourceCulture);
			}
		}
		
		public static string ERPQ4053 {
			get {
				return ResourceManager.GetString("ERPQ4053", resourceCulture);
			}
		}
		
		public static string ERPQ4054 {
			get {
				return ResourceManager.GetString("ERPQ4054", resourceCulture);
			}
		}
		
		public static string ERPQ4055 {
			get {
				return ResourceManager.GetString("ERPQ4055", resourceCulture);
			}
		}
		
		public static string ERPQ4056 {
			get {
				return ResourceManager.GetString("ERPQ4056", resourceCulture);
			}
		}
		
		public static string ERPQ4057 {
			get {
				return ResourceManager.GetString("ERPQ4057", resourceCulture);
			}
		}
		
		public static string ERPQ4058 {
			get {
				return ResourceManager.GetString("ERPQ4058", resourceCulture);
			}
		}
		
		public static string ERPQ4059 {
			get {
				return ResourceManager.GetString("ERPQ4059", resourceCulture);
			}
		}
		
		public static string ERPQ4060 {
			get {
				return ResourceManager.GetString("ERPQ4060", resourceCulture);
			}
		}
		
		public static string ERPQ4061 {
			get {
				return ResourceManager.GetString("ERPQ4061", resourceCulture);
			}
		}
		
		public static string ERPQ4062 {
			get {
				return ResourceManager.GetString("ERPQ4062", resourceCulture);
			}
		}
		
		public static string ERPQ4063 {
			get {
				return ResourceManager.GetString("ERPQ4063", resourceCulture);
			}
		}
		
		public static string ERPQ4064 {
			get {
				return ResourceManager.GetString("ERPQ4064", resourceCulture);
			}
		}
		
		public static string ERPQ4065 {
			get {
				return ResourceManager.GetString("ERPQ4065", resourceCulture);
			}
		}
		
		public static string ERPQ4066 {
			get {
				return ResourceManager.GetString("ERPQ4066", resourceCulture);
			}
		}
		
		public static string ERPQ4067 {
			get {
				return ResourceManager.GetString("ERPQ4067", resourceCulture);
			}
		}
		
		public static string ERPQ4068 {
			get {
				return ResourceManager.GetString("ERPQ4068", resourceCulture);
			}
		}
		
		public static string ERPQ4069 {
			get {
				return ResourceManager.GetString("ERPQ4069", resourceCulture);
			}
		}
		
		public static string ERPQ4070 {
			get {
				return ResourceManager.GetString("ERPQ4070", resourceCulture);
			}
		}
		
		public static string ERPQ4071 {
			get {
				return ResourceManager.GetString("ERPQ4071", resourceCulture);
			}
		}
		
		public static string ERPQ4072 {
			get {
				return ResourceManager.GetString("ERPQ4072", resourceCulture);
			}
		}
		
		public static string ERPQ4073 {
			get {
				return ResourceManager.GetString("ERPQ4073", resourceCulture);
			}
		}
		
		public static string ERPQ4074 {
			get {
				return ResourceManager.GetString("ERPQ4074", resourceCulture);
			}
		}
		
		public static string ERPQ4075 {
			get {
				return ResourceManager.GetString("ERPQ4075", resourceCulture);
			}
		}
		
		public static string ERPQ4076 {
			get {
				return ResourceManager.GetString("ERPQ4076", resourceCulture);
			}
		}
		
		public static string ERPQ4077 {
			get {
				return ResourceManager.GetString("ERPQ4077", resourceCulture);
			}
		}
		
		public static string ERPQ4078 {
			get {
				return ResourceManager.GetString("ERPQ4078", resourceCulture);
			}
		}
		
		public static string ERPQ4079 {
			get {
				return ResourceManager.GetString("ERPQ4079", resourceCulture);
			}
		}
		
		public static string ERPQ4080 {
			get {
				return ResourceManager.GetString("ERPQ4080", resourceCulture);
			}
		}
		
		public static string ERPQ4081 {
			get {
				return ResourceManager.GetString("ERPQ4081", resourceCulture);
			}
		}
		
		public static string ERPQ4082 {
			get {
				return ResourceManager.GetString("ERPQ4082", resourceCulture);
			}
		}
		
		public static string ERPQ4083 {
			get {
				return ResourceManager.GetString("ERPQ4083", resourceCulture);
			}
		}
		
		public static string ERPQ4084 {
			get {
				return ResourceManager.GetString("ERPQ4084", resourceCulture);
			}
		}
		
		public static string ERPQ4085 {
			get {
				return ResourceManager.GetString("ERPQ4085", resourceCulture);
			}
		}
		
		public static string ERPQ4086 {
			get {
				return ResourceManager.GetString("ERPQ4086", resourceCulture);
			}
		}
		
		public static string ERPQ4087 {
			get {
				return ResourceManager.GetString("ERPQ4087", resourceCulture);
			}
		}
		
		public static string ERPQ4088 {
			get {
				return ResourceManager.GetString("ERPQ4088", resourceCulture);
			}
		}
		
		public static string ERPQ4089 {
			get {
				return ResourceManager.GetString("ERPQ4089", resourceCulture);
			}
		}
		
		public static string ERPQ4090 {
			get {
				return ResourceManager.GetString("ERPQ4090", resourceCulture);
			}
		}
		
		public static string ERPQ4091 {
			get {
				return ResourceManager.GetString("ERPQ4091", resourceCulture);
			}
		}
		
		public static string ERPQ4092 {
			get {
				return ResourceManager.GetString("ERPQ4092", resourceCulture);
			}
		}
		
		public static string ERPQ4093 {
			get {
				return ResourceManager.GetString("ERPQ4093", resourceCulture);
			}
		}
		
		public static string ERPQ4094 {
			get {
				return ResourceManager.GetString("ERPQ4094", resourceCulture);
			}
		}
		
		public static string ERPQ4095 {
			get {
				return ResourceManager.GetString("ERPQ4095", resourceCulture);
			}
		}
		
		public static string ERPQ4096 {
			get {
				return ResourceManager.GetString("ERPQ4096", resourceCulture);
			}
		}
		
		public static string ERPQ4097 {
			get {
				return ResourceManager.GetString("ERPQ4097", resourceCulture);
			}
		}
		
		public static string ERPQ4098 {
			get {
				return ResourceManager.GetString("ERPQ4098", resourceCulture);
			}
		}
		
		public static string ERPQ4099 {
			get {
				return ResourceManager.GetString("ERPQ4099", resourceCulture);
			}
		}
		
		public static string ERPQ4100 {
			get {
				return ResourceManager.GetString("ERPQ4100", resourceCulture);
			}
		}
		
		public static string ERPQ4101 {
			get {
				return ResourceManager.GetString("ERPQ4101", resourceCulture);
			}
		}
		
		public static string ERPQ4102 {
			get {
				return ResourceManager.GetString("ERPQ4102", resourceCulture);
			}
		}
		
		public static string ERPQ4103 {
			get {
				return ResourceManager.GetString("ERPQ4103", resourceCulture);
			}
		}
		
		public static string ERPQ4104 {
			get {
				return ResourceManager.GetString("ERPQ4104", resourceCulture);
			}
		}
		
		public static string ERPQ4105 {
			get {
				return ResourceManager.GetString("ERPQ4105", resourceCulture);
			}
		}
		
		public static string ERPQ4106 {
			get {
				return ResourceManager.GetString("ERPQ4106", resourceCulture);
			}
		}
		
		public static string ERPQ4107 {
			get {
				return ResourceManager.GetString("ERPQ4107", resourceCulture);
			}
		}
		
		public static string ERPQ4108 {
			get {
				return ResourceManager.GetString("ERPQ4108", resourceCulture);
			}
		}
		
		public static string ERPQ4109 {
			get {
				return ResourceManager.GetString("ERPQ4109", resourceCulture);
			}
		}
		
		public static string ERPQ4110 {
			get {
				return ResourceManager.GetString("ERPQ4110", resourceCulture);
			}
		}
		
		public static string ERPQ4111 {
			get {
				return ResourceManager.GetString("ERPQ4111", resourceCulture);
			}
		}
		
		public static string ERPQ4112 {
			get {
				return ResourceManager.GetString("ERPQ4112", resourceCulture);
			}
		}
		
		public static string ERPQ4113 {
			get {
				return ResourceManager.GetString("ERPQ4113", resourceCulture);
			}
		}
		
		public static string ERPQ4114 {
			get {
				return ResourceManager.GetString("ERPQ4114", resourceCulture);
			}
		}
		
		public static string ERPQ4115 {
			get {
				return ResourceManager.GetString("ERPQ4115", resourceCulture);
			}
		}
		
		public static string ERPQ4116 {
			get {
				return ResourceManager.GetString("ERPQ4116", resourceCulture);
			}
		}
		
		public static string ERPQ4117 {
			get {
				return ResourceManager.GetString("ERPQ4117", resourceCulture);
			}
		}
		
		public static string ERPQ4118 {
			get {
				return ResourceManager.GetString("ERPQ4118", resourceCulture);
			}
		}
		
		public static string ERPQ4119 {
			get {
				return ResourceManager.GetString("ERPQ4119", resourceCulture);
			}
		}
		
		public static string ERPQ4120 {
			get {
				return ResourceManager.GetString("ERPQ4120", resourceCulture);
			}
		}
		
		public static string ERPQ4121 {
			get {
				return ResourceManager.GetString("ERPQ4121", resourceCulture);
			}
		}
		
		public static string ERPQ4122 {
			get {
				return ResourceManager.GetString("ERPQ4122", resourceCulture);
			}
		}
		
		public static string ERPQ4123 {
			get {
				return ResourceManager.GetString("ERPQ4123", resourceCulture);
			}
		}
		
		public static string ERPQ4124 {
			get {
				return ResourceManager.GetString("ERPQ4124", resourceCulture);
			}
		}
		
		public static string ERPQ4125 {
			get {
				return ResourceManager.GetString("ERPQ4125", resourceCulture);
			}
		}
		
		public static string ERPQ4126 {
			get {
				return ResourceManager.GetString("ERPQ4126", resourceCulture);
			}
		}
		
		public static string ERPQ4127 {
			get {
				return ResourceManager.GetString("ERPQ4127", resourceCulture);
			}
		}
		
		public static string ERPQ4128 {
			get {
				return ResourceManager.GetString("ERPQ4128", resourceCulture);
			}
		}
		
		public static string ERPQ4129 {
			get {
				return ResourceManager.GetString("ERPQ4129", resourceCulture);
			}
		}
		
		public static string ERPQ4130 {
			get {
				return ResourceManager.GetString("ERPQ4130", resourceCulture);
			}
		}
		
		public static string ERPQ4131 {
			get {
				return ResourceManager.GetString("ERPQ4131", resourceCulture);
			}
		}
		
		public static string ERPQ4132 {
			get {
				return ResourceManager.GetString("ERPQ4132", resourceCulture);
			}
		}
		
		public static string ERPQ4133 {
			get {
				return ResourceManager.GetString("ERPQ4133", resourceCulture);
			}
		}
		
		public static string ERPQ4134 {
			get {
				return ResourceManager.GetString("ERPQ4134", resourceCulture);
			}
		}
		
		public static string ERPQ4135 {
			get {
				return ResourceManager.GetString("ERPQ4135", resourceCulture);
			}
		}
		
		public static string ERPQ4136 {
			get {
				return ResourceManager.GetString("ERPQ4136", resourceCulture);
			}
		}
		
		public static string ESTB0200 {
			get {
				return ResourceManager.GetString("ESTB0200", resourceCulture);
			}
		}
		
		public static string ESTB0201 {
			get {
				return ResourceManager.GetString("ESTB0201", resourceCulture);
			}
		}
		
		public static string ESTB0202 {
			get {
				return ResourceManager.GetString("ESTB0202", resourceCulture);
			}
		}
		
		public static string ESTB0203 {
			get {
				return ResourceManager.GetString("ESTB0203", resourceCulture);
			}
		}
		
		public static string ESTB0204 {
			get {
				return ResourceManager.GetString("ESTB0204", resourceCulture);
			}
		}
		
		public static string ESTB0205 {
			get {
				return ResourceManager.GetString("ESTB0205", resourceCulture);
			}
		}
		
		public static string ESTB0206 {
			get {
				return ResourceManager.GetString("ESTB0206", resourceCulture);
			}
		}
		
		public static string ESTB0207 {
			get {
				return ResourceManager.GetString("ESTB0207", resourceCulture);
			}
		}
		
		public static string ESTB0208 {
			get {
				return ResourceManager.GetString("ESTB0208", resourceCulture);
			}
		}
		
		public static string ESTB0209 {
			get {
				return ResourceManager.GetString("ESTB0209", resourceCulture);
			}
		}
		
		public static string ESTB0210 {
			get {
				return ResourceManager.GetString("ESTB0210", resourceCulture);
			}
		}
		
		public static string ESTB0211 {
			get {
				return ResourceManager.GetString("ESTB0211", resourceCulture);
			}
		}
		
		public static string ESTB0212 {
			get {
				return ResourceManager.GetString("ESTB0212", resourceCulture);
			}
		}
		
		public static string ESTB0213 {
			get {
				return ResourceManager.GetString("ESTB0213", resourceCulture);
			}
		}
		
		public static string ESTB0214 {
			get {
				return ResourceManager.GetString("ESTB0214", resourceCulture);
			}
		}
		
		public static string ESTB0215 {
			get {
				return ResourceManager.GetString("ESTB0215", resourceCulture);
			}
		}
		
		public static string ESTB0216 {
			get {
				return ResourceManager.GetString("ESTB0216", resourceCulture);
			}
		}
		
		public static string ESTB0217 {
			get {
				return ResourceManager.GetString("ESTB0217", resourceCulture);
			}
		}
		
		public static string ESTB0218 {
			get {
				return ResourceManager.GetString("ESTB0218", resourceCulture);
			}
		}
		
		public static string ESTB0219 {
			get {
				return ResourceManager.GetString("ESTB0219", resourceCulture);
			}
		}
		
		public static string ESTB0220 {
			get {
				return ResourceManager.GetString("ESTB0220", resourceCulture);
			}
		}
		
		public static string ESTB0221 {
			get {
				return ResourceManager.GetString("ESTB0221", resourceCulture);
			}
		}
		
		public static string ESTB0222 {
			get {
				return ResourceManager.GetString("ESTB0222", resourceCulture);
			}
		}
		
		public static string ESTB0223 {
			get {
				return ResourceManager.GetString("ESTB0223", resourceCulture);
			}
		}
		
		public static string ESTB0224 {
			get {
				return ResourceManager.GetString("ESTB0224", resourceCulture);
			}
		}
		
		public static string ESTB0225 {
			get {
				return ResourceManager.GetString("ESTB0225", resourceCulture);
			}
		}
		
		public static string ESTB0226 {
			get {
				return ResourceManager.GetString("ESTB0226", resourceCulture);
			}
		}
		
		public static string ESTB0227 {
			get {
				return ResourceManager.GetString("ESTB0227", resourceCulture);
			}
		}
		
		public static string ESTB0228 {
			get {
				return ResourceManager.GetString("ESTB0228", resourceCulture);
			}
		}
		
		public static string ESTB0229 {
			get {
				return ResourceManager.GetString("ESTB0229", resourceCulture);
			}
		}
		
		public static string ESTB0230 {
			get {
				return ResourceManager.GetString("ESTB0230", resourceCulture);
			}
		}
		
		public static string ESTB0231 {
			get {
				return ResourceManager.GetString("ESTB0231", resourceCulture);
			}
		}
		
		public static string ESTB0232 {
			get {
				return ResourceManager.GetString("ESTB0232", resourceCulture);
			}
		}
		
		public static string ESTB0233 {
			get {
				return ResourceManager.GetString("ESTB0233", resourceCulture);
			}
		}
		
		public static string ESTB0234 {
			get {
				return ResourceManager.GetString("ESTB0234", resourceCulture);
			}
		}
		
		public static string ESTB0235 {
			get {
				return ResourceManager.GetString("ESTB0235", resourceCulture);
			}
		}
		
		public static string ESTB0236 {
			get {
				return ResourceManager.GetString("ESTB0236", resourceCulture);
			}
		}
		
		public static string ESTB0237 {
			get {
				return ResourceManager.GetString("ESTB0237", resourceCulture);
			}
		}
		
		public static string ESTB0238 {
			get {
				return ResourceManager.GetString("ESTB0238", resourceCulture);
			}
		}
		
		public static string ESTB0239 {
			get {
				return ResourceManager.GetString("ESTB0239", resourceCulture);
			}
		}
		
		public static string ESTB0240 {
			get {
				return ResourceManager.GetString("ESTB0240", resourceCulture);
			}
		}
		
		public static string ESTB0241 {
			get {
				return ResourceManager.GetString("ESTB0241", resourceCulture);
			}
		}
		
		public static string ESTB0242 {
			get {
				return ResourceManager.GetString("ESTB0242", resourceCulture);
			}
		}
		
		public static string ESTB0243 {
			get {
				return ResourceManager.GetString("ESTB0243", resourceCulture);
			}
		}
		
		public static string ESTB0244 {
			get {
				return ResourceManager.GetString("ESTB0244", resourceCulture);
			}
		}
		
		public static string ESTB0245 {
			get {
				return ResourceManager.GetString("ESTB0245", resourceCulture);
			}
		}
		
		public static string ESTB0246 {
			get {
				return ResourceManager.GetString("ESTB0246", resourceCulture);
			}
		}
		
		public static string ESTB0247 {
			get {
				return ResourceManager.GetString("ESTB0247", resourceCulture);
			}
		}
		
		public static string ESTB0248 {
			get {
				return ResourceManager.GetString("ESTB0248", resourceCulture);
			}
		}
		
		public static string ESTB0249 {
			get {
				return ResourceManager.GetString("ESTB0249", resourceCulture);
			}
		}
		
		public static string ESTB0252 {
			get {
				return ResourceManager.GetString("ESTB0252", resourceCulture);
			}
		}
		
		public static string ESTB0253 {
			get {
				return ResourceManager.GetString("ESTB0253", resourceCulture);
			}
		}
		
		public static string ESTB0254 {
			get {
				return ResourceManager.GetString("ESTB0254", resourceCulture);
			}
		}
		
		public static string ESTB0256 {
			get {
				return ResourceManager.GetString("ESTB0256", resourceCulture);
			}
		}
		
		public static string ESTB0257 {
			get {
				return ResourceManager.GetString("ESTB0257", resourceCulture);
			}
		}
		
		public static string ESTB0258 {
			get {
				return ResourceManager.GetString("ESTB0258", resourceCulture);
			}
		}
		
		public static string ESTB0259 {
			get {
				return ResourceManager.GetString("ESTB0259", resourceCulture);
			}
		}
		
		public static string ESTB0260 {
			get {
				return ResourceManager.GetString("ESTB0260", resourceCulture);
			}
		}
		
		public static string ESTB0261 {
			get {
				return ResourceManager.GetString("ESTB0261", resourceCulture);
			}
		}
		
		public static string ESTB0263 {
			get {
				return ResourceManager.GetString("ESTB0263", resourceCulture);
			}
		}
		
		public static string ESTB0264 {
			get {
				return ResourceManager.GetString("ESTB0264", resourceCulture);
			}
		}
		
		public static string ESTB0265 {
			get {
				return ResourceManager.GetString("ESTB0265", resourceCulture);
			}
		}
		
		public static string ESTB0267 {
			get {
				return ResourceManager.GetString("ESTB0267", resourceCulture);
			}
		}
		
		public static string ESTB0268 {
			get {
				return ResourceManager.GetString("ESTB0268", resourceCulture);
			}
		}
		
		public static string ESTB0269 {
			get {
				return ResourceManager.GetString("ESTB0269", resourceCulture);
			}
		}
		
		public static string ESTB0270 {
			get {
				return ResourceManager.GetString("ESTB0270", resourceCulture);
			}
		}
		
		public static string ESTB0274 {
			get {
				return ResourceManager.GetString("ESTB0274", resourceCulture);
			}
		}
		
		public static string ESTB0276 {
			get {
				return ResourceManager.GetString("ESTB0276", resourceCulture);
			}
		}
		
		public static string ESTB0277 {
			get {
				return ResourceManager.GetString("ESTB0277", resourceCulture);
			}
		}
		
		public static string ESTB0278 {
			get {
				return ResourceManager.GetString("ESTB0278", resourceCulture);
			}
		}
		
		public static string ESTB0279 {
			get {
				return ResourceManager.GetString("ESTB0279", resourceCulture);
			}
		}
		
		public static string ESTB0280 {
			get {
				return ResourceManager.GetString("ESTB0280", resourceCulture);
			}
		}
		
		public static string ESTB0281 {
			get {
				return ResourceManager.GetString("ESTB0281", resourceCulture);
			}
		}
		
		public static string ESTB0282 {
			get {
				return ResourceManager.GetString("ESTB0282", resourceCulture);
			}
		}
		
		public static string ESTB0283 {
			get {
				return ResourceManager.GetString("ESTB0283", resourceCulture);
			}
		}
		
		public static string ESTB0284 {
			get {
				return ResourceManager.GetString("ESTB0284", resourceCulture);
			}
		}
		
		public static string ESTB0285 {
			get {
				return ResourceManager.GetString("ESTB0285", resourceCulture);
			}
		}
		
		public static string ESTB0286 {
			get {
				return ResourceManager.GetString("ESTB0286", resourceCulture);
			}
		}
		
		public static string ESTB0287 {
			get {
				return ResourceManager.GetString("ESTB0287", resourceCulture);
			}
		}
		
		public static string ESTB0288 {
			get {
				return ResourceManager.GetString("ESTB0288", resourceCulture);
			}
		}
		
		public static string ESTB0289 {
			get {
				return ResourceManager.GetString("ESTB0289", resourceCulture);
			}
		}
		
		public static string ESTB0290 {
			get {
				return ResourceManager.GetString("ESTB0290", resourceCulture);
			}
		}
		
		public static string ESTB0291 {
			get {
				return ResourceManager.GetString("ESTB0291", resourceCulture);
			}
		}
		
		public static string ESTB0292 {
			get {
				return ResourceManager.GetString("ESTB0292", resourceCulture);
			}
		}
		
		public static string ESTB0300 {
			get {
				return ResourceManager.GetString("ESTB0300", resourceCulture);
			}
		}
		
		public static string ESTB0301 {
			get {
				return ResourceManager.GetString("ESTB0301", resourceCulture);
			}
		}
		
		public static string ESTB0304 {
			get {
				return ResourceManager.GetString("ESTB0304", resourceCulture);
			}
		}
		
		public static string ESTB0305 {
			get {
				return ResourceManager.GetString("ESTB0305", resourceCulture);
			}
		}
		
		public static string ESTB0306 {
			get {
				return ResourceManager.GetString("ESTB0306", resourceCulture);
			}
		}
		
		public static string ESTB0307 {
			get {
				return ResourceManager.GetString("ESTB0307", resourceCulture);
			}
		}
		
		public static string ESTB0309 {
			get {
				return ResourceManager.GetString("ESTB0309", resourceCulture);
			}
		}
		
		public static string ESTB0310 {
			get {
				return ResourceManager.GetString("ESTB0310", resourceCulture);
			}
		}
		
		public static string ESTB0311 {
			get {
				return ResourceManager.GetString("ESTB0311", resourceCulture);
			}
		}
		
		public static string ESTB0312 {
			get {
				return ResourceManager.GetString("ESTB0312", resourceCulture);
			}
		}
		
		public static string ESTB0313 {
			get {
				return ResourceManager.GetString("ESTB0313", resourceCulture);
			}
		}
		
		public static string ESTB0314 {
			get {
				return ResourceManager.GetString("ESTB0314", resourceCulture);
			}
		}
		
		public static string ESTB0316 {
			get {
				return ResourceManager.GetString("ESTB0316", resourceCulture);
			}
		}
		
		public static string ESTB0318 {
			get {
				return ResourceManager.GetString("ESTB0318", resourceCulture);
			}
		}
		
		public static string ESTB0319 {
			get {
				return ResourceManager.GetString("ESTB0319", resourceCulture);
			}
		}
		
		public static string ESTB0320 {
			get {
				return ResourceManager.GetString("ESTB0320", resourceCulture);
			}
		}
		
		public static string ESTB0321 {
			get {
				return ResourceManager.GetString("ESTB0321", resourceCulture);
			}
		}
		
		public static string ESTB0401 {
			get {
				return ResourceManager.GetString("ESTB0401", resourceCulture);
			}
		}
		
		public static string ESTB0402 {
			get {
				return ResourceManager.GetString("ESTB0402", resourceCulture);
			}
		}
		
		public static string ESTB0403 {
			get {
				return ResourceManager.GetString("ESTB0403", resourceCulture);
			}
		}
		
		public static string ESTB0404 {
			get {
				return ResourceManager.GetString("ESTB0404", resourceCulture);
			}
		}
		
		public static string ESTB0405 {
			get {
				return ResourceManager.GetString("ESTB0405", resourceCulture);
			}
		}
		
		public static string ESTB0406 {
			get {
				return ResourceManager.GetString("ESTB0406", resourceCulture);
			}
		}
		
		public static string ESTB0407 {
			get {
				return ResourceManager.GetString("ESTB0407", resourceCulture);
			}
		}
		
		public static string ESTB0408 {
			get {
				return ResourceManager.GetString("ESTB0408", resourceCulture);
			}
		}
		
		public static string ESTB0409 {
			get {
				return ResourceManager.GetString("ESTB0409", resourceCulture);
			}
		}
		
		public static string ESTB0410 {
			get {
				return ResourceManager.GetString("ESTB0410", resourceCulture);
			}
		}
		
		public static string ESTB0411 {
			get {
				return ResourceManager.GetString("ESTB0411", resourceCulture);
			}
		}
		
		public static string ESTB0412 {
			get {
				return ResourceManager.GetString("ESTB0412", resourceCulture);
			}
		}
		
		public static string ESTB0413 {
			get {
				return ResourceManager.GetString("ESTB0413", resourceCulture);
			}
		}
		
		public static string ESTB0414 {
			get {
				return ResourceManager.GetString("ESTB0414", resourceCulture);
			}
		}
		
		public static string ESTB0415 {
			get {
				return ResourceManager.GetString("ESTB0415", resourceCulture);
			}
		}
		
		public static string ESTB0416 {
			get {
				return ResourceManager.GetString("ESTB0416", resourceCulture);
			}
		}
		
		public static string ESTB0417 {
			get {
				return ResourceManager.GetString("ESTB0417", resourceCulture);
			}
		}
		
		public static string ESTB0501 {
			get {
				return ResourceManager.GetString("ESTB0501", resourceCulture);
			}
		}
		
		public static string ESTB0502 {
			get {
				return ResourceManager.GetString("ESTB0502", resourceCulture);
			}
		}
		
		public static string ESTB0503 {
			get {
				return ResourceManager.GetString("ESTB0503", resourceCulture);
			}
		}
		
		public static string ESTB0504 {
			get {
				return ResourceManager.GetString("ESTB0504", resourceCulture);
			}
		}
		
		public static string ESTB0505 {
			get {
				return ResourceManager.GetString("ESTB0505", resourceCulture);
			}
		}
		
		public static string ESTB0600 {
			get {
				return ResourceManager.GetString("ESTB0600", resourceCulture);
			}
		}
		
		public static string ESTB0601 {
			get {
				return ResourceManager.GetString("ESTB0601", resourceCulture);
			}
		}
		
		public static string ESTB0602 {
			get {
				return ResourceManager.GetString("ESTB0602", resourceCulture);
			}
		}
		
		public static string ESTB0603 {
			get {
				return ResourceManager.GetString("ESTB0603", resourceCulture);
			}
		}
		
		public static string ESTB0604 {
			get {
				return ResourceManager.GetString("ESTB0604", resourceCulture);
			}
		}
		
		public static string ESTB0605 {
			get {
				return ResourceManager.GetString("ESTB0605", resourceCulture);
			}
		}
		
		public static string ESTB0610 {
			get {
				return ResourceManager.GetString("ESTB0610", resourceCulture);
			}
		}
		
		public static string ESTB0611 {
			get {
				return ResourceManager.GetString("ESTB0611", resourceCulture);
			}
		}
		
		public static string ESTB1000 {
			get {
				return ResourceManager.GetString("ESTB1000", resourceCulture);
			}
		}
		
		public static string ESTB1001 {
			get {
				return ResourceManager.GetString("ESTB1001", resourceCulture);
			}
		}
		
		public static string ESTB1002 {
			get {
				return ResourceManager.GetString("ESTB1002", resourceCulture);
			}
		}
		
		public static string ESTB1003 {
			get {
				return ResourceManager.GetString("ESTB1003", resourceCulture);
			}
		}
		
		public static string ESTB1004 {
			get {
				return ResourceManager.GetString("ESTB1004", resourceCulture);
			}
		}
		
		public static string ESTB1005 {
			get {
				return ResourceManager.GetString("ESTB1005", resourceCulture);
			}
		}
		
		public static string ESTB1006 {
			get {
				return ResourceManager.GetString("ESTB1006", resourceCulture);
			}
		}
		
		public static string ESTB1007 {
			get {
				return ResourceManager.GetString("ESTB1007", resourceCulture);
			}
		}
		
		public static string ESTB1008 {
			get {
				return ResourceManager.GetString("ESTB1008", resourceCulture);
			}
		}
		
		public static string ESTB1009 {
			get {
				return ResourceManager.GetString("ESTB1009", resourceCulture);
			}
		}
		
		public static string ESTB1010 {
			get {
				return ResourceManager.GetString("ESTB1010", resourceCulture);
			}
		}
		
		public static string ESTB1011 {
			get {
				return ResourceManager.GetString("ESTB1011", resourceCulture);
			}
		}
		
		public static string ESTB1012 {
			get {
				return ResourceManager.GetString("ESTB1012", resourceCulture);
			}
		}
		
		public static string ESTB1013 {
			get {
				return ResourceManager.GetString("ESTB1013", resourceCulture);
			}
		}
		
		public static string ESTB1014 {
			get {
				return ResourceManager.GetString("ESTB1014", resourceCulture);
			}
		}
		
		public static string ESTB1015 {
			get {
				return ResourceManager.GetString("ESTB1015", resourceCulture);
			}
		}
		
		public static string ESTB1016 {
			get {
				return ResourceManager.GetString("ESTB1016", resourceCulture);
			}
		}
		
		public static string ESTB1017 {
			get {
				return ResourceManager.GetString("ESTB1017", resourceCulture);
			}
		}
		
		public static string ESTB1018 {
			get {
				return ResourceManager.GetString("ESTB1018", resourceCulture);
			}
		}
		
		public static string ESTB1019 {
			get {
				return ResourceManager.GetString("ESTB1019", resourceCulture);
			}
		}
		
		public static string ESTB1020 {
			get {
				return ResourceManager.GetString("ESTB1020", resourceCulture);
			}
		}
		
		public static string ESTB1021 {
			get {
				return ResourceManager.GetString("ESTB1021", resourceCulture);
			}
		}
		
		public static string ESTB1022 {
			get {
				return ResourceManager.GetString("ESTB1022", resourceCulture);
			}
		}
	}
}

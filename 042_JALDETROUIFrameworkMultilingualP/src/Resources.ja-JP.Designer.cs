namespace JALDETRO.UIFramework.Multilingual.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JALDETRO.UIFramework.Multilingual.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _SCAG017 {
            get {
                return ResourceManager.GetString(" SCAG017", resourceCulture);
            }
        }
        
        public static string ABMG0001 {
            get {
                return ResourceManager.GetString("ABMG0001", resourceCulture);
            }
        }
        
        public static string ABMG0002 {
            get {
                return ResourceManager.GetString("ABMG0002", resourceCulture);
            }
        }
        
        public static string ABMG0003 {
            get {
                return ResourceManager.GetString("ABMG0003", resourceCulture);
            }
        }
        
        public static string ABMG0004 {
            get {
                return ResourceManager.GetString("ABMG0004", resourceCulture);
            }
        }
        
        public static string ABMG0005 {
            get {
                return ResourceManager.GetString("ABMG0005", resourceCulture);
            }
        }
        
        public static string ABMG0006 {
            get {
                return ResourceManager.GetString("ABMG0006", resourceCulture);
            }
        }
        
        public static string ABMG0007 {
            get {
                return ResourceManager.GetString("ABMG0007", resourceCulture);
            }
        }
        
        public static string ABMG0008 {
            get {
                return ResourceManager.GetString("ABMG0008", resourceCulture);
            }
        }
        
        public static string ABMG0009 {
            get {
                return ResourceManager.GetString("ABMG0009", resourceCulture);
            }
        }
        
        public static string ABMG0010 {
            get {
                return ResourceManager.GetString("ABMG0010", resourceCulture);
            }
        }
        
        public static string ABMG0011 {
            get {
                return ResourceManager.GetString("ABMG0011", resourceCulture);
            }
        }
        
        public static string ABMG0012 {
            get {
                return ResourceManager.GetString("ABMG0012", resourceCulture);
            }
        }
        
        public static string ABMG0013 {
            get {
                return ResourceManager.GetString("ABMG0013", resourceCulture);
            }
        }
        
        public static string ABMG0014 {
            get {
                return ResourceManager.GetString("ABMG0014", resourceCulture);
            }
        }
        
        public static string ABMG0015 {
            get {
                return ResourceManager.GetString("ABMG0015", resourceCulture);
            }
        }
        
        public static string ABMG0016 {
            get {
                return ResourceManager.GetString("ABMG0016", resourceCulture);
            }
        }
        
        public static string ABMG0017 {
            get {
                return ResourceManager.GetString("ABMG0017", resourceCulture);
            }
        }
        
        public static string ABMG0018 {
            get {
                return ResourceManager.GetString("ABMG0018", resourceCulture);
            }
        }
        
        public static string ABMG0019 {
            get {
                return ResourceManager.GetString("ABMG0019", resourceCulture);
            }
        }
        
        public static string ABMG0020 {
            get {
                return ResourceManager.GetString("ABMG0020", resourceCulture);
            }
        }
        
        public static string ABMG0021 {
            get {
                return ResourceManager.GetString("ABMG0021", resourceCulture);
            }
        }
        
        public static string ABMG0022 {
            get {
                return ResourceManager.GetString("ABMG0022", resourceCulture);
            }
        }
        
        public static string ABMG0023 {
            get {
                return ResourceManager.GetString("ABMG0023", resourceCulture);
            }
        }
        
        public static string ABMG0024 {
            get {
                return ResourceManager.GetString("ABMG0024", resourceCulture);
            }
        }
        
        public static string ABMG0025 {
            get {
                return ResourceManager.GetString("ABMG0025", resourceCulture);
            }
        }
        
        public static string ABMG0026 {
            get {
                return ResourceManager.GetString("ABMG0026", resourceCulture);
            }
        }
        
        public static string ABMG0027 {
            get {
                return ResourceManager.GetString("ABMG0027", resourceCulture);
            }
        }
        
        public static string ABMG0028 {
            get {
                return ResourceManager.GetString("ABMG0028", resourceCulture);
            }
        }
        
        public static string ABMG0029 {
            get {
                return ResourceManager.GetString("ABMG0029", resourceCulture);
            }
        }
        
        public static string ABMG0030 {
            get {
                return ResourceManager.GetString("ABMG0030", resourceCulture);
            }
        }
        
        public static string ABMG0031 {
            get {
                return ResourceManager.GetString("ABMG0031", resourceCulture);
            }
        }
        
        public static string ABMG0032 {
            get {
                return ResourceManager.GetString("ABMG0032", resourceCulture);
            }
        }
        
        public static string ABMG0033 {
            get {
                return ResourceManager.GetString("ABMG0033", resourceCulture);
            }
        }
        
        public static string ABMG0034 {
            get {
                return ResourceManager.GetString("ABMG0034", resourceCulture);
            }
        }
        
        public static string ABMG0035 {
            get {
                return ResourceManager.GetString("ABMG0035", resourceCulture);
            }
        }
        
        public static string ABMG0036 {
            get {
                return ResourceManager.GetString("ABMG0036", resourceCulture);
            }
        }
        
        public static string ABMG0037 {
            get {
                return ResourceManager.GetString("ABMG0037", resourceCulture);
            }
        }
        
        public static string ABMG0038 {
            get {
                return ResourceManager.GetString("ABMG0038", resourceCulture);
            }
        }
        
        public static string ABMG0039 {
            get {
                return ResourceManager.GetString("ABMG0039", resourceCulture);
            }
        }
        
        public static string ABMG0040 {
            get {
                return ResourceManager.GetString("ABMG0040", resourceCulture);
            }
        }
        
        public static string ABMG0041 {
            get {
                return ResourceManager.GetString("ABMG0041", resourceCulture);
            }
        }
        
        public static string ABMG0042 {
            get {
                return ResourceManager.GetString("ABMG0042", resourceCulture);
            }
        }
        
        public static string ABMG0043 {
            get {
                return ResourceManager.GetString("ABMG0043", resourceCulture);
            }
        }
        
        public static string ABMG0044 {
            get {
                return ResourceManager.GetString("ABMG0044", resourceCulture);
            }
        }
        
        public static string ABMG0045 {
            get {
                return ResourceManager.GetString("ABMG0045", resourceCulture);
            }
        }
        
        public static string ABMG0046 {
            get {
                return ResourceManager.GetString("ABMG0046", resourceCulture);
            }
        }
        
        public static string ABMG0047 {
            get {
                return ResourceManager.GetString("ABMG0047", resourceCulture);
            }
        }
        
        public static string ABMG0048 {
            get {
                return ResourceManager.GetString("ABMG0048", resourceCulture);
            }
        }
        
        public static string ABMG0049 {
            get {
                return ResourceManager.GetString("ABMG0049", resourceCulture);
            }
        }
        
        public static string ABMG0050 {
            get {
                return ResourceManager.GetString("ABMG0050", resourceCulture);
            }
        }
        
        public static string ABMG0051 {
            get {
                return ResourceManager.GetString("ABMG0051", resourceCulture);
            }
        }
        
        public static string ABMG0052 {
            get {
                return ResourceManager.GetString("ABMG0052", resourceCulture);
            }
        }
        
        public static string ABMG0053 {
            get {
                return ResourceManager.GetString("ABMG0053", resourceCulture);
            }
        }
        
        public static string ABMG0054 {
            get {
                return ResourceManager.GetString("ABMG0054", resourceCulture);
            }
        }
        
        public static string ABMG0055 {
            get {
                return ResourceManager.GetString("ABMG0055", resourceCulture);
            }
        }
        
        public static string ABMG0056 {
            get {
                return ResourceManager.GetString("ABMG0056", resourceCulture);
            }
        }
        
        public static string ABMG0057 {
            get {
                return ResourceManager.GetString("ABMG0057", resourceCulture);
            }
        }
        
        public static string ABMG0058 {
            get {
                return ResourceManager.GetString("ABMG0058", resourceCulture);
            }
        }
        
        public static string ABMG0059 {
            get {
                return ResourceManager.GetString("ABMG0059", resourceCulture);
            }
        }
        
        public static string ABMG0060 {
            get {
                return ResourceManager.GetString("ABMG0060", resourceCulture);
            }
        }
        
        public static string ABMG0061 {
            get {
                return ResourceManager.GetString("ABMG0061", resourceCulture);
            }
        }
        
        public static string ABMG0062 {
            get {
                return ResourceManager.GetString("ABMG0062", resourceCulture);
            }
        }
        
        public static string ABMG0063 {
            get {
                return ResourceManager.GetString("ABMG0063", resourceCulture);
            }
        }
        
        public static string ABMG0064 {
            get {
                return ResourceManager.GetString("ABMG0064", resourceCulture);
            }
        }
        
        public static string ABMG0065 {
            get {
                return ResourceManager.GetString("ABMG0065", resourceCulture);
            }
        }
        
        public static string ABMG0066 {
            get {
                return ResourceManager.GetString("ABMG0066", resourceCulture);
            }
        }
        
        public static string ABMG0067 {
            get {
                return ResourceManager.GetString("ABMG0067", resourceCulture);
            }
        }
        
        public static string ABMG0068 {
            get {
                return ResourceManager.GetString("ABMG0068", resourceCulture);
            }
        }
        
        public static string ABMG0069 {
            get {
                return ResourceManager.GetString("ABMG0069", resourceCulture);
            }
        }
        
        public static string ABMG0070 {
            get {
                return ResourceManager.GetString("ABMG0070", resourceCulture);
            }
        }
        
        public static string ABMG0071 {
            get {
                return ResourceManager.GetString("ABMG0071", resourceCulture);
            }
        }
        
        public static string ABMG0072 {
            get {
                return ResourceManager.GetString("ABMG0072", resourceCulture);
            }
        }
        
        public static string ABMG0073 {
            get {
                return ResourceManager.GetString("ABMG0073", resourceCulture);
            }
        }
        
        public static string ABMG0074 {
            get {
                return ResourceManager.GetString("ABMG0074", resourceCulture);
            }
        }
        
        public static string ABMG0075 {
            get {
                return ResourceManager.GetString("ABMG0075", resourceCulture);
            }
        }
        
        public static string ABMG0076 {
            get {
                return ResourceManager.GetString("ABMG0076", resourceCulture);
            }
        }
        
        public static string ABMG0077 {
            get {
                return ResourceManager.GetString("ABMG0077", resourceCulture);
            }
        }
        
        public static string ABMG0078 {
            get {
                return ResourceManager.GetString("ABMG0078", resourceCulture);
            }
        }
        
        public static string ABMG0079 {
            get {
                return ResourceManager.GetString("ABMG0079", resourceCulture);
            }
        }
        
        public static string ABMG0080 {
            get {
                return ResourceManager.GetString("ABMG0080", resourceCulture);
            }
        }
        
        public static string ABMG0081 {
            get {
                return ResourceManager.GetString("ABMG0081", resourceCulture);
            }
        }
        
        public static string ABMG0082 {
            get {
                return ResourceManager.GetString("ABMG0082", resourceCulture);
            }
        }
        
        public static string ABMG4001 {
            get {
                return ResourceManager.GetString("ABMG4001", resourceCulture);
            }
        }
        
        public static string ABMG4002 {
            get {
                return ResourceManager.GetString("ABMG4002", resourceCulture);
            }
        }
        
        public static string ABMG4003 {
            get {
                return ResourceManager.GetString("ABMG4003", resourceCulture);
            }
        }
        
        public static string ABMG4004 {
            get {
                return ResourceManager.GetString("ABMG4004", resourceCulture);
            }
        }
        
        public static string ABMG4005 {
            get {
                return ResourceManager.GetString("ABMG4005", resourceCulture);
            }
        }
        
        public static string ABMG4006 {
            get {
                return ResourceManager.GetString("ABMG4006", resourceCulture);
            }
        }
        
        public static string ABMG4007 {
            get {
                return ResourceManager.GetString("ABMG4007", resourceCulture);
            }
        }
        
        public static string ABMG4008 {
            get {
                return ResourceManager.GetString("ABMG4008", resourceCulture);
            }
        }
        
        public static string ABMG4009 {
            get {
                return ResourceManager.GetString("ABMG4009", resourceCulture);
            }
        }
        
        public static string ABMG4010 {
            get {
                return ResourceManager.GetString("ABMG4010", resourceCulture);
            }
        }
        
        public static string ABMG4011 {
            get {
                return ResourceManager.GetString("ABMG4011", resourceCulture);
            }
        }
        
        public static string ABMG4012 {
            get {
                return ResourceManager.GetString("ABMG4012", resourceCulture);
            }
        }
        
        public static string ABMG4013 {
            get {
                return ResourceManager.GetString("ABMG4013", resourceCulture);
            }
        }
        
        public static string ABMG4014 {
            get {
                return ResourceManager.GetString("ABMG4014", resourceCulture);
            }
        }
        
        public static string AFVD0001 {
            get {
                return ResourceManager.GetString("AFVD0001", resourceCulture);
            }
        }
        
        public static string AFVD0002 {
            get {
                return ResourceManager.GetString("AFVD0002", resourceCulture);
            }
        }
        
        public static string AGNG0121 {
            get {
                return ResourceManager.GetString("AGNG0121", resourceCulture);
            }
        }
        
        public static string AGNT0001 {
            get {
                return ResourceManager.GetString("AGNT0001", resourceCulture);
            }
        }
        
        public static string AGNT0002 {
            get {
                return ResourceManager.GetString("AGNT0002", resourceCulture);
            }
        }
        
        public static string AGNT0003 {
            get {
                return ResourceManager.GetString("AGNT0003", resourceCulture);
            }
        }
        
        public static string AGNT0004 {
            get {
                return ResourceManager.GetString("AGNT0004", resourceCulture);
            }
        }
        
        public static string AGNT0005 {
            get {
                return ResourceManager.GetString("AGNT0005", resourceCulture);
            }
        }
        
        public static string AGNT0006 {
            get {
                return ResourceManager.GetString("AGNT0006", resourceCulture);
            }
        }
        
        public static string AGNT0007 {
            get {
                return ResourceManager.GetString("AGNT0007", resourceCulture);
            }
        }
        
        public static string AGNT0008 {
            get {
                return ResourceManager.GetString("AGNT0008", resourceCulture);
            }
        }
        
        public static string AGNT0009 {
            get {
                return ResourceManager.GetString("AGNT0009", resourceCulture);
            }
        }
        
        public static string AGNT0010 {
            get {
                return ResourceManager.GetString("AGNT0010", resourceCulture);
            }
        }
        
        public static string AGNT0011 {
            get {
                return ResourceManager.GetString("AGNT0011", resourceCulture);
            }
        }
        
        public static string AGNT0012 {
            get {
                return ResourceManager.GetString("AGNT0012", resourceCulture);
            }
        }
        
        public static string AGNT0013 {
            get {
                return ResourceManager.GetString("AGNT0013", resourceCulture);
            }
        }
        
        public static string AGNT0014 {
            get {
                return ResourceManager.GetString("AGNT0014", resourceCulture);
            }
        }
        
        public static string AGNT0015 {
            get {
                return ResourceManager.GetString("AGNT0015", resourceCulture);
            }
        }
        
        public static string AGNT0016 {
            get {
                return ResourceManager.GetString("AGNT0016", resourceCulture);
            }
        }
        
        public static string AGNT0017 {
            get {
                return ResourceManager.GetString("AGNT0017", resourceCulture);
            }
        }
        
        public static string AGNT0018 {
            get {
                return ResourceManager.GetString("AGNT0018", resourceCulture);
            }
        }
        
        public static string AGNT0019 {
            get {
                return ResourceManager.GetString("AGNT0019", resourceCulture);
            }
        }
        
        public static string AGNT0020 {
            get {
                return ResourceManager.GetString("AGNT0020", resourceCulture);
            }
        }
        
        public static string AGNT0021 {
            get {
                return ResourceManager.GetString("AGNT0021", resourceCulture);
            }
        }
        
        public static string AGNT0022 {
            get {
                return ResourceManager.GetString("AGNT0022", resourceCulture);
            }
        }
        
        public static string AGNT0023 {
            get {
                return ResourceManager.GetString("AGNT0023", resourceCulture);
            }
        }
        
        public static string AGNT0024 {
            get {
                return ResourceManager.GetString("AGNT0024", resourceCulture);
            }
        }
        
        public static string AGNT0025 {
            get {
                return ResourceManager.GetString("AGNT0025", resourceCulture);
            }
        }
        
        public static string AGNT0026 {
            get {
                return ResourceManager.GetString("AGNT0026", resourceCulture);
            }
        }
        
        public static string AGNT0027 {
            get {
                return ResourceManager.GetString("AGNT0027", resourceCulture);
            }
        }
        
        public static string AGNT0028 {
            get {
                return ResourceManager.GetString("AGNT0028", resourceCulture);
            }
        }
        
        public static string AGNT0029 {
            get {
                return ResourceManager.GetString("AGNT0029", resourceCulture);
            }
        }
        
        public static string AGNT0030 {
            get {
                return ResourceManager.GetString("AGNT0030", resourceCulture);
            }
        }
        
        public static string AGNT0031 {
            get {
                return ResourceManager.GetString("AGNT0031", resourceCulture);
            }
        }
        
        public static string AGNT0032 {
            get {
                return ResourceManager.GetString("AGNT0032", resourceCulture);
            }
        }
        
        public static string AGNT0033 {
            get {
                return ResourceManager.GetString("AGNT0033", resourceCulture);
            }
        }
        
        public static string AGNT0034 {
            get {
                return ResourceManager.GetString("AGNT0034", resourceCulture);
            }
        }
        
        public static string AGNT0035 {
            get {
                return ResourceManager.GetString("AGNT0035", resourceCulture);
            }
        }
        
        public static string AGNT0036 {
            get {
                return ResourceManager.GetString("AGNT0036", resourceCulture);
            }
        }
        
        public static string AGNT0037 {
            get {
                return ResourceManager.GetString("AGNT0037", resourceCulture);
            }
        }
        
        public static string AGNT0038 {
            get {
                return ResourceManager.GetString("AGNT0038", resourceCulture);
            }
        }
        
        public static string AGNT0039 {
            get {
                return ResourceManager.GetString("AGNT0039", resourceCulture);
            }
        }
        
        public static string AGNT0040 {
            get {
                return ResourceManager.GetString("AGNT0040", resourceCulture);
            }
        }
        
        public static string AGNT0041 {
            get {
                return ResourceManager.GetString("AGNT0041", resourceCulture);
            }
        }
        
        public static string AGNT0042 {
            get {
                return ResourceManager.GetString("AGNT0042", resourceCulture);
            }
        }
        
        public static string AGNT0043 {
            get {
                return ResourceManager.GetString("AGNT0043", resourceCulture);
            }
        }
        
        public static string AGNT0044 {
            get {
                return ResourceManager.GetString("AGNT0044", resourceCulture);
            }
        }
        
        public static string AGNT0045 {
            get {
                return ResourceManager.GetString("AGNT0045", resourceCulture);
            }
        }
        
        public static string AGNT0046 {
            get {
                return ResourceManager.GetString("AGNT0046", resourceCulture);
            }
        }
        
        public static string AGNT0047 {
            get {
                return ResourceManager.GetString("AGNT0047", resourceCulture);
            }
        }
        
        public static string AGNT0048 {
            get {
                return ResourceManager.GetString("AGNT0048", resourceCulture);
            }
        }
        
        public static string AGNT0049 {
            get {
                return ResourceManager.GetString("AGNT0049", resourceCulture);
            }
        }
        
        public static string AGNT0050 {
            get {
                return ResourceManager.GetString("AGNT0050", resourceCulture);
            }
        }
        
        public static string AGNT0051 {
            get {
                return ResourceManager.GetString("AGNT0051", resourceCulture);
            }
        }
        
        public static string AGNT0052 {
            get {
                return ResourceManager.GetString("AGNT0052", resourceCulture);
            }
        }
        
        public static string AGNT0053 {
            get {
                return ResourceManager.GetString("AGNT0053", resourceCulture);
            }
        }
        
        public static string AGNT0054 {
            get {
                return ResourceManager.GetString("AGNT0054", resourceCulture);
            }
        }
        
        public static string AGNT0055 {
            get {
                return ResourceManager.GetString("AGNT0055", resourceCulture);
            }
        }
        
        public static string AGNT0056 {
            get {
                return ResourceManager.GetString("AGNT0056", resourceCulture);
            }
        }
        
        public static string AGNT0057 {
            get {
                return ResourceManager.GetString("AGNT0057", resourceCulture);
            }
        }
        
        public static string AGNT0058 {
            get {
                return ResourceManager.GetString("AGNT0058", resourceCulture);
            }
        }
        
        public static string AGNT0059 {
            get {
                return ResourceManager.GetString("AGNT0059", resourceCulture);
            }
        }
        
        public static string AGNT0060 {
            get {
                return ResourceManager.GetString("AGNT0060", resourceCulture);
            }
        }
        
        public static string AGNT0061 {
            get {
                return ResourceManager.GetString("AGNT0061", resourceCulture);
            }
        }
        
        public static string AGNT0062 {
            get {
                return ResourceManager.GetString("AGNT0062", resourceCulture);
            }
        }
        
        public static string AGNT0063 {
            get {
                return ResourceManager.GetString("AGNT0063", resourceCulture);
            }
        }
        
        public static string AGNT0064 {
            get {
                return ResourceManager.GetString("AGNT0064", resourceCulture);
            }
        }
        
        public static string AGNT0065 {
            get {
                return ResourceManager.GetString("AGNT0065", resourceCulture);
            }
        }
        
        public static string AGNT0066 {
            get {
                return ResourceManager.GetString("AGNT0066", resourceCulture);
            }
        }
        
        public static string AGNT0067 {
            get {
                return ResourceManager.GetString("AGNT0067", resourceCulture);
            }
        }
        
        public static string AGNT0068 {
            get {
                return ResourceManager.GetString("AGNT0068", resourceCulture);
            }
        }
        
        public static string AGNT0069 {
            get {
                return ResourceManager.GetString("AGNT0069", resourceCulture);
            }
        }
        
        public static string AGNT0070 {
            get {
                return ResourceManager.GetString("AGNT0070", resourceCulture);
            }
        }
        
        public static string AGNT0071 {
            get {
                return ResourceManager.GetString("AGNT0071", resourceCulture);
            }
        }
        
        public static string AGNT0072 {
            get {
                return ResourceManager.GetString("AGNT0072", resourceCulture);
            }
        }
        
        public static string AGNT0073 {
            get {
                return ResourceManager.GetString("AGNT0073", resourceCulture);
            }
        }
        
        public static string AGNT0074 {
            get {
                return ResourceManager.GetString("AGNT0074", resourceCulture);
            }
        }
        
        public static string AGNT0075 {
            get {
                return ResourceManager.GetString("AGNT0075", resourceCulture);
            }
        }
        
        public static string AGNT0076 {
            get {
                return ResourceManager.GetString("AGNT0076", resourceCulture);
            }
        }
        
        public static string AGNT0077 {
            get {
                return ResourceManager.GetString("AGNT0077", resourceCulture);
            }
        }
        
        public static string AGNT0078 {
            get {
                return ResourceManager.GetString("AGNT0078", resourceCulture);
            }
        }
        
        public static string AGNT0079 {
            get {
                return ResourceManager.GetString("AGNT0079", resourceCulture);
            }
        }
        
        public static string AGNT0080 {
            get {
                return ResourceManager.GetString("AGNT0080", resourceCulture);
            }
        }
        
        public static string AGNT0081 {
            get {
                return ResourceManager.GetString("AGNT0081", resourceCulture);
            }
        }
        
        public static string AGNT0082 {
            get {
                return ResourceManager.GetString("AGNT0082", resourceCulture);
            }
        }
        
        public static string AGNT0083 {
            get {
                return ResourceManager.GetString("AGNT0083", resourceCulture);
            }
        }
        
        public static string AGNT0084 {
            get {
                return ResourceManager.GetString("AGNT0084", resourceCulture);
            }
        }
        
        public static string AGNT0085 {
            get {
                return ResourceManager.GetString("AGNT0085", resourceCulture);
            }
        }
        
        public static string AGNT0086 {
            get {
                return ResourceManager.GetString("AGNT0086", resourceCulture);
            }
        }
        
        public static string AGNT0087 {
            get {
                return ResourceManager.GetString("AGNT0087", resourceCulture);
            }
        }
        
        public static string AGNT0088 {
            get {
                return ResourceManager.GetString("AGNT0088", resourceCulture);
            }
        }
        
        public static string AGNT0089 {
            get {
                return ResourceManager.GetString("AGNT0089", resourceCulture);
            }
        }
        
        public static string AGNT0090 {
            get {
                return ResourceManager.GetString("AGNT0090", resourceCulture);
            }
        }
        
        public static string AGNT0091 {
            get {
                return ResourceManager.GetString("AGNT0091", resourceCulture);
            }
        }
        
        public static string AGNT0092 {
            get {
                return ResourceManager.GetString("AGNT0092", resourceCulture);
            }
        }
        
        public static string AGNT0093 {
            get {
                return ResourceManager.GetString("AGNT0093", resourceCulture);
            }
        }
        
        public static string AGNT0094 {
            get {
                return ResourceManager.GetString("AGNT0094", resourceCulture);
            }
        }
        
        public static string AGNT0095 {
            get {
                return ResourceManager.GetString("AGNT0095", resourceCulture);
            }
        }
        
        public static string AGNT0096 {
            get {
                return ResourceManager.GetString("AGNT0096", resourceCulture);
            }
        }
        
        public static string AGNT0097 {
            get {
                return ResourceManager.GetString("AGNT0097", resourceCulture);
            }
        }
        
        public static string AGNT0098 {
            get {
                return ResourceManager.GetString("AGNT0098", resourceCulture);
            }
        }
        
        public static string AGNT0099 {
            get {
                return ResourceManager.GetString("AGNT0099", resourceCulture);
            }
        }
        
        public static string AGNT0100 {
            get {
                return ResourceManager.GetString("AGNT0100", resourceCulture);
            }
        }
        
        public static string AGNT0101 {
            get {
                return ResourceManager.GetString("AGNT0101", resourceCulture);
            }
        }
        
        public static string AGNT0102 {
            get {
                return ResourceManager.GetString("AGNT0102", resourceCulture);
            }
        }
        
        public static string AGNT0103 {
            get {
                return ResourceManager.GetString("AGNT0103", resourceCulture);
            }
        }
        
        public static string AGNT0104 {
            get {
                return ResourceManager.GetString("AGNT0104", resourceCulture);
            }
        }
        
        public static string AGNT0105 {
            get {
                return ResourceManager.GetString("AGNT0105", resourceCulture);
            }
        }
        
        public static string AGNT0106 {
            get {
                return ResourceManager.GetString("AGNT0106", resourceCulture);
            }
        }
        
        public static string AGNT0107 {
            get {
                return ResourceManager.GetString("AGNT0107", resourceCulture);
            }
        }
        
        public static string AGNT0108 {
            get {
                return ResourceManager.GetString("AGNT0108", resourceCulture);
            }
        }
        
        public static string AGNT0109 {
            get {
                return ResourceManager.GetString("AGNT0109", resourceCulture);
            }
        }
        
        public static string AGNT0110 {
            get {
                return ResourceManager.GetString("AGNT0110", resourceCulture);
            }
        }
        
        public static string AGNT0111 {
            get {
                return ResourceManager.GetString("AGNT0111", resourceCulture);
            }
        }
        
        public static string AGNT0112 {
            get {
                return ResourceManager.GetString("AGNT0112", resourceCulture);
            }
        }
        
        public static string AGNT0113 {
            get {
                return ResourceManager.GetString("AGNT0113", resourceCulture);
            }
        }
        
        public static string AGNT0114 {
            get {
                return ResourceManager.GetString("AGNT0114", resourceCulture);
            }
        }
        
        public static string AGNT0115 {
            get {
                return ResourceManager.GetString("AGNT0115", resourceCulture);
            }
        }
        
        public static string AGNT0116 {
            get {
                return ResourceManager.GetString("AGNT0116", resourceCulture);
            }
        }
        
        public static string AGNT0117 {
            get {
                return ResourceManager.GetString("AGNT0117", resourceCulture);
            }
        }
        
        public static string AGNT0118 {
            get {
                return ResourceManager.GetString("AGNT0118", resourceCulture);
            }
        }
        
        public static string AGNT0119 {
            get {
                return ResourceManager.GetString("AGNT0119", resourceCulture);
            }
        }
        
        public static string AGNT0120 {
            get {
                return ResourceManager.GetString("AGNT0120", resourceCulture);
            }
        }
        
        public static string AGNT0121 {
            get {
                return ResourceManager.GetString("AGNT0121", resourceCulture);
            }
        }
        
        public static string AGNT0122 {
            get {
                return ResourceManager.GetString("AGNT0122", resourceCulture);
            }
        }
        
        public static string AGNT0123 {
            get {
                return ResourceManager.GetString("AGNT0123", resourceCulture);
            }
        }
        
        public static string AGNT0124 {
            get {
                return ResourceManager.GetString("AGNT0124", resourceCulture);
            }
        }
        
        public static string AGNT0125 {
            get {
                return ResourceManager.GetString("AGNT0125", resourceCulture);
            }
        }
        
        public static string AGNT0126 {
            get {
                return ResourceManager.GetString("AGNT0126", resourceCulture);
            }
        }
        
        public static string AGNT0127 {
            get {
                return ResourceManager.GetString("AGNT0127", resourceCulture);
            }
        }
        
        public static string AGNT0128 {
            get {
                return ResourceManager.GetString("AGNT0128", resourceCulture);
            }
        }
        
        public static string AGNT0129 {
            get {
                return ResourceManager.GetString("AGNT0129", resourceCulture);
            }
        }
        
        public static string AGNT0130 {
            get {
                return ResourceManager.GetString("AGNT0130", resourceCulture);
            }
        }
        
        public static string AGNT0131 {
            get {
                return ResourceManager.GetString("AGNT0131", resourceCulture);
            }
        }
        
        public static string AGNT0132 {
            get {
                return ResourceManager.GetString("AGNT0132", resourceCulture);
            }
        }
        
        public static string AGNT0133 {
            get {
                return ResourceManager.GetString("AGNT0133", resourceCulture);
            }
        }
        
        public static string AGNT0134 {
            get {
                return ResourceManager.GetString("AGNT0134", resourceCulture);
            }
        }
        
        public static string AGNT0135 {
            get {
                return ResourceManager.GetString("AGNT0135", resourceCulture);
            }
        }
        
        public static string AGNT0136 {
            get {
                return ResourceManager.GetString("AGNT0136", resourceCulture);
            }
        }
        
        public static string AGNT0137 {
            get {
                return ResourceManager.GetString("AGNT0137", resourceCulture);
            }
        }
        
        public static string AGNT0138 {
            get {
                return ResourceManager.GetString("AGNT0138", resourceCulture);
            }
        }
        
        public static string AGNT0139 {
            get {
                return ResourceManager.GetString("AGNT0139", resourceCulture);
            }
        }
        
        public static string AGNT0140 {
            get {
                return ResourceManager.GetString("AGNT0140", resourceCulture);
            }
        }
        
        public static string AGNT0141 {
            get {
                return ResourceManager.GetString("AGNT0141", resourceCulture);
            }
        }
        
        public static string AGNT0142 {
            get {
                return ResourceManager.GetString("AGNT0142", resourceCulture);
            }
        }
        
        public static string AGNT0143 {
            get {
                return ResourceManager.GetString("AGNT0143", resourceCulture);
            }
        }
        
        public static string AGNT0144 {
            get {
                return ResourceManager.GetString("AGNT0144", resourceCulture);
            }
        }
        
        public static string AGNT0145 {
            get {
                return ResourceManager.GetString("AGNT0145", resourceCulture);
            }
        }
        
        public static string AGNT0146 {
            get {
                return ResourceManager.GetString("AGNT0146", resourceCulture);
            }
        }
        
        public static string AGNT0147 {
            get {
                return ResourceManager.GetString("AGNT0147", resourceCulture);
            }
        }
        
        public static string AGNT0148 {
            get {
                return ResourceManager.GetString("AGNT0148", resourceCulture);
            }
        }
        
        public static string AGNT0149 {
            get {
                return ResourceManager.GetString("AGNT0149", resourceCulture);
            }
        }
        
        public static string AGNT0150 {
            get {
                return ResourceManager.GetString("AGNT0150", resourceCulture);
            }
        }
        
        public static string AGNT0151 {
            get {
                return ResourceManager.GetString("AGNT0151", resourceCulture);
            }
        }
    }
}

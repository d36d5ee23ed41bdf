namespace JALDETRO.SAFE.BSR.TLIB.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JALDETRO.SAFE.BSR.TLIB.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 필수 입력항목입니다..
        /// </summary>
        internal static string DEPO0001 {
            get {
                return ResourceManager.GetString("DEPO0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 {1}과 입력해 주세요.
        /// </summary>
        internal static string DEPO0002 {
            get {
                return ResourceManager.GetString("DEPO0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는  {1} 미만 입력해 주세요.
        /// </summary>
        internal static string DEPO0003 {
            get {
                return ResourceManager.GetString("DEPO0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 {1} 이하 입력해 주세요.
        /// </summary>
        internal static string DEPO0004 {
            get {
                return ResourceManager.GetString("DEPO0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 {1} 초과 입력해 주세요.
        /// </summary>
        internal static string DEPO0005 {
            get {
                return ResourceManager.GetString("DEPO0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 {1} 이상 입력해 주세요.
        /// </summary>
        internal static string DEPO0006 {
            get {
                return ResourceManager.GetString("DEPO0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 숫자만 입력해 주세요.
        /// </summary>
        internal static string DEPO0007 {
            get {
                return ResourceManager.GetString("DEPO0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 {1}를 선택하세요.
        /// </summary>
        internal static string DEPO0008 {
            get {
                return ResourceManager.GetString("DEPO0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 {1} 입력해 주세요.
        /// </summary>
        internal static string DEPO0009 {
            get {
                return ResourceManager.GetString("DEPO0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 { X단어 } 위치가 아닙니다..
        /// </summary>
        internal static string DEPO0010 {
            get {
                return ResourceManager.GetString("DEPO0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}는 중복되는 값입니다..
        /// </summary>
        internal static string DEPO0011 {
            get {
                return ResourceManager.GetString("DEPO0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} 항목은 {1}로 입력할수 없습니다.
        /// </summary>
        internal static string DEPO0012 {
            get {
                return ResourceManager.GetString("DEPO0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} 항목은 {1}을 입력하세요.
        /// </summary>
        internal static string DEPO0051 {
            get {
                return ResourceManager.GetString("DEPO0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} 항목은 {1} 조회 후 입력하세요.
        /// </summary>
        internal static string DEPO0052 {
            get {
                return ResourceManager.GetString("DEPO0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} 항목은 {1} 이상 조회하세요.
        /// </summary>
        internal static string DEPO0053 {
            get {
                return ResourceManager.GetString("DEPO0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 검색 조건 영역은 {0}를 입력하세요.
        /// </summary>
        internal static string DEPO0054 {
            get {
                return ResourceManager.GetString("DEPO0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 검색 조건 영역은 {0} 조회 후 입력하세요.
        /// </summary>
        internal static string DEPO0055 {
            get {
                return ResourceManager.GetString("DEPO0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 검색 조건 영역은 {0} 이상 조회하세요.
        /// </summary>
        internal static string DEPO0056 {
            get {
                return ResourceManager.GetString("DEPO0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 선택된 데이터가 없습니다.
        /// </summary>
        internal static string DEPO0057 {
            get {
                return ResourceManager.GetString("DEPO0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 저장되었습니다.
        /// </summary>
        internal static string DEPO0058 {
            get {
                return ResourceManager.GetString("DEPO0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 삭제되었습니다.
        /// </summary>
        internal static string DEPO0059 {
            get {
                return ResourceManager.GetString("DEPO0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 데이터를 조회 중입니다.
        /// </summary>
        internal static string DEPO0060 {
            get {
                return ResourceManager.GetString("DEPO0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 데이터를 저장중입니다.
        /// </summary>
        internal static string DEPO0061 {
            get {
                return ResourceManager.GetString("DEPO0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 데이터를 삭제중입니다.
        /// </summary>
        internal static string DEPO0062 {
            get {
                return ResourceManager.GetString("DEPO0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 잘못된 날짜 형식으로 입력되었습니다. 
        ///입력값을 확인해 주세요.
        /// </summary>
        internal static string DEPO0063 {
            get {
                return ResourceManager.GetString("DEPO0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 사번 확인 결과 {ID} 님의 사번입니다.
        /// </summary>
        internal static string DEPO0064 {
            get {
                return ResourceManager.GetString("DEPO0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 사번이 존재하지 않습니다.
        /// </summary>
        internal static string DEPO0065 {
            get {
                return ResourceManager.GetString("DEPO0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 사전등록정보가 존재합니다.</br>수정하시겠습니까?
        /// </summary>
        internal static string DEPO0066 {
            get {
                return ResourceManager.GetString("DEPO0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 삭제하시겠습니까?
        /// </summary>
        internal static string DEPO0067 {
            get {
                return ResourceManager.GetString("DEPO0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1개 이상 저장해 주세요.
        /// </summary>
        internal static string DEPO0068 {
            get {
                return ResourceManager.GetString("DEPO0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 미결재 상태 문서만 선택해주세요.
        /// </summary>
        internal static string DEPO0069 {
            get {
                return ResourceManager.GetString("DEPO0069", resourceCulture);
            }
        }
    }
}

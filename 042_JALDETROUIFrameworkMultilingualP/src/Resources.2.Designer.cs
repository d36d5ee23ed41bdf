namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string AGNT0411 {
            get {
                return ResourceManager.GetString("AGNT0411", resourceCulture);
            }
        }
        
        public static string AGNT0412 {
            get {
                return ResourceManager.GetString("AGNT0412", resourceCulture);
            }
        }
        
        public static string AGNT0413 {
            get {
                return ResourceManager.GetString("AGNT0413", resourceCulture);
            }
        }
        
        public static string AGNT0414 {
            get {
                return ResourceManager.GetString("AGNT0414", resourceCulture);
            }
        }
        
        public static string AGNT0415 {
            get {
                return ResourceManager.GetString("AGNT0415", resourceCulture);
            }
        }
        
        public static string AGNT0416 {
            get {
                return ResourceManager.GetString("AGNT0416", resourceCulture);
            }
        }
        
        public static string AGNT0417 {
            get {
                return ResourceManager.GetString("AGNT0417", resourceCulture);
            }
        }
        
        public static string AGNT0418 {
            get {
                return ResourceManager.GetString("AGNT0418", resourceCulture);
            }
        }
        
        public static string AGNT0419 {
            get {
                return ResourceManager.GetString("AGNT0419", resourceCulture);
            }
        }
        
        public static string AGNT0420 {
            get {
                return ResourceManager.GetString("AGNT0420", resourceCulture);
            }
        }
        
        public static string AGNT0421 {
            get {
                return ResourceManager.GetString("AGNT0421", resourceCulture);
            }
        }
        
        public static string AGNT0422 {
            get {
                return ResourceManager.GetString("AGNT0422", resourceCulture);
            }
        }
        
        public static string AMRV0001 {
            get {
                return ResourceManager.GetString("AMRV0001", resourceCulture);
            }
        }
        
        public static string AMST0001 {
            get {
                return ResourceManager.GetString("AMST0001", resourceCulture);
            }
        }
        
        public static string AMST0002 {
            get {
                return ResourceManager.GetString("AMST0002", resourceCulture);
            }
        }
        
        public static string AMST0003 {
            get {
                return ResourceManager.GetString("AMST0003", resourceCulture);
            }
        }
        
        public static string AMST0004 {
            get {
                return ResourceManager.GetString("AMST0004", resourceCulture);
            }
        }
        
        public static string AMST0005 {
            get {
                return ResourceManager.GetString("AMST0005", resourceCulture);
            }
        }
        
        public static string AMST0006 {
            get {
                return ResourceManager.GetString("AMST0006", resourceCulture);
            }
        }
        
        public static string AMST0007 {
            get {
                return ResourceManager.GetString("AMST0007", resourceCulture);
            }
        }
        
        public static string AMST0008 {
            get {
                return ResourceManager.GetString("AMST0008", resourceCulture);
            }
        }
        
        public static string AMST0009 {
            get {
                return ResourceManager.GetString("AMST0009", resourceCulture);
            }
        }
        
        public static string AppBrowser_CloseAllButThis {
            get {
                return ResourceManager.GetString("AppBrowser_CloseAllButThis", resourceCulture);
            }
        }
        
        public static string AppBrowser_CloseAllTab {
            get {
                return ResourceManager.GetString("AppBrowser_CloseAllTab", resourceCulture);
            }
        }
        
        public static string AppBrowser_Code {
            get {
                return ResourceManager.GetString("AppBrowser_Code", resourceCulture);
            }
        }
        
        public static string AppBrowser_CodeSearch {
            get {
                return ResourceManager.GetString("AppBrowser_CodeSearch", resourceCulture);
            }
        }
        
        public static string AppBrowser_Date {
            get {
                return ResourceManager.GetString("AppBrowser_Date", resourceCulture);
            }
        }
        
        public static string AppBrowser_Gadget_ClockTitle {
            get {
                return ResourceManager.GetString("AppBrowser_Gadget_ClockTitle", resourceCulture);
            }
        }
        
        public static string AppBrowser_Gadget_Container {
            get {
                return ResourceManager.GetString("AppBrowser_Gadget_Container", resourceCulture);
            }
        }
        
        public static string AppBrowser_IP {
            get {
                return ResourceManager.GetString("AppBrowser_IP", resourceCulture);
            }
        }
        
        public static string AppBrowser_LastAccessTime {
            get {
                return ResourceManager.GetString("AppBrowser_LastAccessTime", resourceCulture);
            }
        }
        
        public static string AppBrowser_LockTab {
            get {
                return ResourceManager.GetString("AppBrowser_LockTab", resourceCulture);
            }
        }
        
        public static string AppBrowser_LowSpecWarning {
            get {
                return ResourceManager.GetString("AppBrowser_LowSpecWarning", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_DeleteFavoriteItemMessage {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_DeleteFavoriteItemMessage", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_ExportFavorites {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_ExportFavorites", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_Favorites {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_Favorites", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_ImportFavorites {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_ImportFavorites", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_Menu {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_Menu", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_NewFavorite {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_NewFavorite", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_NewFolder {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_NewFolder", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_OrganizeFavorites {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_OrganizeFavorites", resourceCulture);
            }
        }
        
        public static string AppBrowser_Navigation_Sort_By_Name {
            get {
                return ResourceManager.GetString("AppBrowser_Navigation_Sort_By_Name", resourceCulture);
            }
        }
        
        public static string AppBrowser_Reflesh {
            get {
                return ResourceManager.GetString("AppBrowser_Reflesh", resourceCulture);
            }
        }
        
        public static string AppBrowser_SessionMessageBoxTitle {
            get {
                return ResourceManager.GetString("AppBrowser_SessionMessageBoxTitle", resourceCulture);
            }
        }
        
        public static string AppBrowser_SessionTimeExpiration {
            get {
                return ResourceManager.GetString("AppBrowser_SessionTimeExpiration", resourceCulture);
            }
        }
        
        public static string AppBrowser_Tag {
            get {
                return ResourceManager.GetString("AppBrowser_Tag", resourceCulture);
            }
        }
        
        public static string AppBrowser_TagSearch {
            get {
                return ResourceManager.GetString("AppBrowser_TagSearch", resourceCulture);
            }
        }
        
        public static string AppBrowser_UISearch {
            get {
                return ResourceManager.GetString("AppBrowser_UISearch", resourceCulture);
            }
        }
        
        public static string BCAP0001 {
            get {
                return ResourceManager.GetString("BCAP0001", resourceCulture);
            }
        }
        
        public static string BCAP0002 {
            get {
                return ResourceManager.GetString("BCAP0002", resourceCulture);
            }
        }
        
        public static string BCAP0003 {
            get {
                return ResourceManager.GetString("BCAP0003", resourceCulture);
            }
        }
        
        public static string BCAP0004 {
            get {
                return ResourceManager.GetString("BCAP0004", resourceCulture);
            }
        }
        
        public static string BCAP0005 {
            get {
                return ResourceManager.GetString("BCAP0005", resourceCulture);
            }
        }
        
        public static string BCAP0006 {
            get {
                return ResourceManager.GetString("BCAP0006", resourceCulture);
            }
        }
        
        public static string BCAP0007 {
            get {
                return ResourceManager.GetString("BCAP0007", resourceCulture);
            }
        }
        
        public static string BCAP0008 {
            get {
                return ResourceManager.GetString("BCAP0008", resourceCulture);
            }
        }
        
        public static string BCAP0009 {
            get {
                return ResourceManager.GetString("BCAP0009", resourceCulture);
            }
        }
        
        public static string BCAP0010 {
            get {
                return ResourceManager.GetString("BCAP0010", resourceCulture);
            }
        }
        
        public static string BCAP0011 {
            get {
                return ResourceManager.GetString("BCAP0011", resourceCulture);
            }
        }
        
        public static string BCAP0012 {
            get {
                return ResourceManager.GetString("BCAP0012", resourceCulture);
            }
        }
        
        public static string BCAP0013 {
            get {
                return ResourceManager.GetString("BCAP0013", resourceCulture);
            }
        }
        
        public static string BCAP0014 {
            get {
                return ResourceManager.GetString("BCAP0014", resourceCulture);
            }
        }
        
        public static string BCAP0015 {
            get {
                return ResourceManager.GetString("BCAP0015", resourceCulture);
            }
        }
        
        public static string BCAP0016 {
            get {
                return ResourceManager.GetString("BCAP0016", resourceCulture);
            }
        }
        
        public static string BCAP0017 {
            get {
                return ResourceManager.GetString("BCAP0017", resourceCulture);
            }
        }
        
        public static string BCAP0018 {
            get {
                return ResourceManager.GetString("BCAP0018", resourceCulture);
            }
        }
        
        public static string BCAP0019 {
            get {
                return ResourceManager.GetString("BCAP0019", resourceCulture);
            }
        }
        
        public static string BCAP0020 {
            get {
                return ResourceManager.GetString("BCAP0020", resourceCulture);
            }
        }
        
        public static string BCAP0021 {
            get {
                return ResourceManager.GetString("BCAP0021", resourceCulture);
            }
        }
        
        public static string BCAP0022 {
            get {
                return ResourceManager.GetString("BCAP0022", resourceCulture);
            }
        }
        
        public static string BCAP0023 {
            get {
                return ResourceManager.GetString("BCAP0023", resourceCulture);
            }
        }
        
        public static string BCAP0024 {
            get {
                return ResourceManager.GetString("BCAP0024", resourceCulture);
            }
        }
        
        public static string BCAP0025 {
            get {
                return ResourceManager.GetString("BCAP0025", resourceCulture);
            }
        }
        
        public static string BCAP0026 {
            get {
                return ResourceManager.GetString("BCAP0026", resourceCulture);
            }
        }
        
        public static string BCAP0027 {
            get {
                return ResourceManager.GetString("BCAP0027", resourceCulture);
            }
        }
        
        public static string BCAP0028 {
            get {
                return ResourceManager.GetString("BCAP0028", resourceCulture);
            }
        }
        
        public static string BCAP0029 {
            get {
                return ResourceManager.GetString("BCAP0029", resourceCulture);
            }
        }
        
        public static string BCCM0001 {
            get {
                return ResourceManager.GetString("BCCM0001", resourceCulture);
            }
        }
        
        public static string BCCM0002 {
            get {
                return ResourceManager.GetString("BCCM0002", resourceCulture);
            }
        }
        
        public static string BCCM0003 {
            get {
                return ResourceManager.GetString("BCCM0003", resourceCulture);
            }
        }
        
        public static string BCCM0004 {
            get {
                return ResourceManager.GetString("BCCM0004", resourceCulture);
            }
        }
        
        public static string BCCM0005 {
            get {
                return ResourceManager.GetString("BCCM0005", resourceCulture);
            }
        }
        
        public static string BCCM0006 {
            get {
                return ResourceManager.GetString("BCCM0006", resourceCulture);
            }
        }
        
        public static string BCCM0007 {
            get {
                return ResourceManager.GetString("BCCM0007", resourceCulture);
            }
        }
        
        public static string BCCM0008 {
            get {
                return ResourceManager.GetString("BCCM0008", resourceCulture);
            }
        }
        
        public static string BCCM0009 {
            get {
                return ResourceManager.GetString("BCCM0009", resourceCulture);
            }
        }
        
        public static string BCCM0010 {
            get {
                return ResourceManager.GetString("BCCM0010", resourceCulture);
            }
        }
        
        public static string BCCM0011 {
            get {
                return ResourceManager.GetString("BCCM0011", resourceCulture);
            }
        }
        
        public static string BCCM0012 {
            get {
                return ResourceManager.GetString("BCCM0012", resourceCulture);
            }
        }
        
        public static string BCCM0013 {
            get {
                return ResourceManager.GetString("BCCM0013", resourceCulture);
            }
        }
        
        public static string BCCM0014 {
            get {
                return ResourceManager.GetString("BCCM0014", resourceCulture);
            }
        }
        
        public static string BCCM0015 {
            get {
                return ResourceManager.GetString("BCCM0015", resourceCulture);
            }
        }
        
        public static string BCCM0016 {
            get {
                return ResourceManager.GetString("BCCM0016", resourceCulture);
            }
        }
        
        public static string BCCM0017 {
            get {
                return ResourceManager.GetString("BCCM0017", resourceCulture);
            }
        }
        
        public static string BCCM0018 {
            get {
                return ResourceManager.GetString("BCCM0018", resourceCulture);
            }
        }
        
        public static string BCCM0019 {
            get {
                return ResourceManager.GetString("BCCM0019", resourceCulture);
            }
        }
        
        public static string BCCM0020 {
            get {
                return ResourceManager.GetString("BCCM0020", resourceCulture);
            }
        }
        
        public static string BCCM0021 {
            get {
                return ResourceManager.GetString("BCCM0021", resourceCulture);
            }
        }
        
        public static string BCCM0022 {
            get {
                return ResourceManager.GetString("BCCM0022", resourceCulture);
            }
        }
        
        public static string BCCM0023 {
            get {
                return ResourceManager.GetString("BCCM0023", resourceCulture);
            }
        }
        
        public static string BCCM0024 {
            get {
                return ResourceManager.GetString("BCCM0024", resourceCulture);
            }
        }
        
        public static string BCCM0025 {
            get {
                return ResourceManager.GetString("BCCM0025", resourceCulture);
            }
        }
        
        public static string BCCM0026 {
            get {
                return ResourceManager.GetString("BCCM0026", resourceCulture);
            }
        }
        
        public static string BCCM0027 {
            get {
                return ResourceManager.GetString("BCCM0027", resourceCulture);
            }
        }
        
        public static string BCCM0028 {
            get {
                return ResourceManager.GetString("BCCM0028", resourceCulture);
            }
        }
        
        public static string BCCM0029 {
            get {
                return ResourceManager.GetString("BCCM0029", resourceCulture);
            }
        }
        
        public static string BCCM0030 {
            get {
                return ResourceManager.GetString("BCCM0030", resourceCulture);
            }
        }
        
        public static string BCCM0031 {
            get {
                return ResourceManager.GetString("BCCM0031", resourceCulture);
            }
        }
        
        public static string BCCM0032 {
            get {
                return ResourceManager.GetString("BCCM0032", resourceCulture);
            }
        }
        
        public static string BCCM0033 {
            get {
                return ResourceManager.GetString("BCCM0033", resourceCulture);
            }
        }
        
        public static string BCCM0034 {
            get {
                return ResourceManager.GetString("BCCM0034", resourceCulture);
            }
        }
        
        public static string BCCM0035 {
            get {
                return ResourceManager.GetString("BCCM0035", resourceCulture);
            }
        }
        
        public static string BCCM0036 {
            get {
                return ResourceManager.GetString("BCCM0036", resourceCulture);
            }
        }
        
        public static string BCCM0037 {
            get {
                return ResourceManager.GetString("BCCM0037", resourceCulture);
            }
        }
        
        public static string BCCM0038 {
            get {
                return ResourceManager.GetString("BCCM0038", resourceCulture);
            }
        }
        
        public static string BCCM0039 {
            get {
                return ResourceManager.GetString("BCCM0039", resourceCulture);
            }
        }
        
        public static string BCCM0040 {
            get {
                return ResourceManager.GetString("BCCM0040", resourceCulture);
            }
        }
        
        public static string BCCM0041 {
            get {
                return ResourceManager.GetString("BCCM0041", resourceCulture);
            }
        }
        
        public static string BCCM0042 {
            get {
                return ResourceManager.GetString("BCCM0042", resourceCulture);
            }
        }
        
        public static string BCCM0043 {
            get {
                return ResourceManager.GetString("BCCM0043", resourceCulture);
            }
        }
        
        public static string BCCM0044 {
            get {
                return ResourceManager.GetString("BCCM0044", resourceCulture);
            }
        }
        
        public static string BCCM0045 {
            get {
                return ResourceManager.GetString("BCCM0045", resourceCulture);
            }
        }
        
        public static string BCCM0046 {
            get {
                return ResourceManager.GetString("BCCM0046", resourceCulture);
            }
        }
        
        public static string BCCM0047 {
            get {
                return ResourceManager.GetString("BCCM0047", resourceCulture);
            }
        }
        
        public static string BCCM0048 {
            get {
                return ResourceManager.GetString("BCCM0048", resourceCulture);
            }
        }
        
        public static string BCCM0049 {
            get {
                return ResourceManager.GetString("BCCM0049", resourceCulture);
            }
        }
        
        public static string BCCM0050 {
            get {
                return ResourceManager.GetString("BCCM0050", resourceCulture);
            }
        }
        
        public static string BCCM0051 {
            get {
                return ResourceManager.GetString("BCCM0051", resourceCulture);
            }
        }
        
        public static string BCCM0052 {
            get {
                return ResourceManager.GetString("BCCM0052", resourceCulture);
            }
        }
        
        public static string BCCM0053 {
            get {
                return ResourceManager.GetString("BCCM0053", resourceCulture);
            }
        }
        
        public static string BCCM0054 {
            get {
                return ResourceManager.GetString("BCCM0054", resourceCulture);
            }
        }
        
        public static string BCCM0055 {
            get {
                return ResourceManager.GetString("BCCM0055", resourceCulture);
            }
        }
        
        public static string BCCM0056 {
            get {
                return ResourceManager.GetString("BCCM0056", resourceCulture);
            }
        }
        
        public static string BCCM0057 {
            get {
                return ResourceManager.GetString("BCCM0057", resourceCulture);
            }
        }
        
        public static string BCCM0058 {
            get {
                return ResourceManager.GetString("BCCM0058", resourceCulture);
            }
        }
        
        public static string BCCM0059 {
            get {
                return ResourceManager.GetString("BCCM0059", resourceCulture);
            }
        }
        
        public static string BCCM0060 {
            get {
                return ResourceManager.GetString("BCCM0060", resourceCulture);
            }
        }
        
        public static string BCCM0061 {
            get {
                return ResourceManager.GetString("BCCM0061", resourceCulture);
            }
        }
        
        public static string BCCM0062 {
            get {
                return ResourceManager.GetString("BCCM0062", resourceCulture);
            }
        }
        
        public static string BCCM0063 {
            get {
                return ResourceManager.GetString("BCCM0063", resourceCulture);
            }
        }
        
        public static string BCCM0064 {
            get {
                return ResourceManager.GetString("BCCM0064", resourceCulture);
            }
        }
        
        public static string BCCM0065 {
            get {
                return ResourceManager.GetString("BCCM0065", resourceCulture);
            }
        }
        
        public static string BCCM0066 {
            get {
                return ResourceManager.GetString("BCCM0066", resourceCulture);
            }
        }
        
        public static string BCCM0067 {
            get {
                return ResourceManager.GetString("BCCM0067", resourceCulture);
            }
        }
        
        public static string BCCM0068 {
            get {
                return ResourceManager.GetString("BCCM0068", resourceCulture);
            }
        }
        
        public static string BCCM0069 {
            get {
                return ResourceManager.GetString("BCCM0069", resourceCulture);
            }
        }
        
        public static string BCCM0070 {
            get {
                return ResourceManager.GetString("BCCM0070", resourceCulture);
            }
        }
        
        public static string BCCM0071 {
            get {
                return ResourceManager.GetString("BCCM0071", resourceCulture);
            }
        }
        
        public static string BCCM0072 {
            get {
                return ResourceManager.GetString("BCCM0072", resourceCulture);
            }
        }
        
        public static string BCCM0073 {
            get {
                return ResourceManager.GetString("BCCM0073", resourceCulture);
            }
        }
        
        public static string BCCM0074 {
            get {
                return ResourceManager.GetString("BCCM0074", resourceCulture);
            }
        }
        
        public static string BCCM0075 {
            get {
                return ResourceManager.GetString("BCCM0075", resourceCulture);
            }
        }
        
        public static string BCCM0076 {
            get {
                return ResourceManager.GetString("BCCM0076", resourceCulture);
            }
        }
        
        public static string BCCM0077 {
            get {
                return ResourceManager.GetString("BCCM0077", resourceCulture);
            }
        }
        
        public static string BCCM0078 {
            get {
                return ResourceManager.GetString("BCCM0078", resourceCulture);
            }
        }
        
        public static string BCCM0079 {
            get {
                return ResourceManager.GetString("BCCM0079", resourceCulture);
            }
        }
        
        public static string BCCM0080 {
            get {
                return ResourceManager.GetString("BCCM0080", resourceCulture);
            }
        }
        
        public static string BCCM0081 {
            get {
                return ResourceManager.GetString("BCCM0081", resourceCulture);
            }
        }
        
        public static string BCCM0082 {
            get {
                return ResourceManager.GetString("BCCM0082", resourceCulture);
            }
        }
        
        public static string BCCM0083 {
            get {
                return ResourceManager.GetString("BCCM0083", resourceCulture);
            }
        }
        
        public static string BCCM0084 {
            get {
                return ResourceManager.GetString("BCCM0084", resourceCulture);
            }
        }
        
        public static string BCCM0085 {
            get {
                return ResourceManager.GetString("BCCM0085", resourceCulture);
            }
        }
        
        public static string BCCM0086 {
            get {
                return ResourceManager.GetString("BCCM0086", resourceCulture);
            }
        }
        
        public static string BCCM0087 {
            get {
                return ResourceManager.GetString("BCCM0087", resourceCulture);
            }
        }
        
        public static string BCCM0088 {
            get {
                return ResourceManager.GetString("BCCM0088", resourceCulture);
            }
        }
        
        public static string BCCM0089 {
            get {
                return ResourceManager.GetString("BCCM0089", resourceCulture);
            }
        }
        
        public static string BCCM0090 {
            get {
                return ResourceManager.GetString("BCCM0090", resourceCulture);
            }
        }
        
        public static string BCCM0091 {
            get {
                return ResourceManager.GetString("BCCM0091", resourceCulture);
            }
        }
        
        public static string BCCM0092 {
            get {
                return ResourceManager.GetString("BCCM0092", resourceCulture);
            }
        }
        
        public static string BCCM0093 {
            get {
                return ResourceManager.GetString("BCCM0093", resourceCulture);
            }
        }
        
        public static string BCCM0094 {
            get {
                return ResourceManager.GetString("BCCM0094", resourceCulture);
            }
        }
        
        public static string BCCM0095 {
            get {
                return ResourceManager.GetString("BCCM0095", resourceCulture);
            }
        }
        
        public static string BCCM0096 {
            get {
                return ResourceManager.GetString("BCCM0096", resourceCulture);
            }
        }
        
        public static string BCCM0097 {
            get {
                return ResourceManager.GetString("BCCM0097", resourceCulture);
            }
        }
        
        public static string BCCM0098 {
            get {
                return ResourceManager.GetString("BCCM0098", resourceCulture);
            }
        }
        
        public static string BCCM0099 {
            get {
                return ResourceManager.GetString("BCCM0099", resourceCulture);
            }
        }
        
        public static string BCCM0100 {
            get {
                return ResourceManager.GetString("BCCM0100", resourceCulture);
            }
        }
        
        public static string BCCM0101 {
            get {
                return ResourceManager.GetString("BCCM0101", resourceCulture);
            }
        }
        
        public static string BCCM0102 {
            get {
                return ResourceManager.GetString("BCCM0102", resourceCulture);
            }
        }
        
        public static string BCCM0103 {
            get {
                return ResourceManager.GetString("BCCM0103", resourceCulture);
            }
        }
        
        public static string BCCM0104 {
            get {
                return ResourceManager.GetString("BCCM0104", resourceCulture);
            }
        }
        
        public static string BCCM0105 {
            get {
                return ResourceManager.GetString("BCCM0105", resourceCulture);
            }
        }
        
        public static string BCCM0106 {
            get {
                return ResourceManager.GetString("BCCM0106", resourceCulture);
            }
        }
        
        public static string BCCM0107 {
            get {
                return ResourceManager.GetString("BCCM0107", resourceCulture);
            }
        }
        
        public static string BCCM0108 {
            get {
                return ResourceManager.GetString("BCCM0108", resourceCulture);
            }
        }
        
        public static string BCCM0109 {
            get {
                return ResourceManager.GetString("BCCM0109", resourceCulture);
            }
        }
        
        public static string BCCM0110 {
            get {
                return ResourceManager.GetString("BCCM0110", resourceCulture);
            }
        }
        
        public static string BCCM0111 {
            get {
                return ResourceManager.GetString("BCCM0111", resourceCulture);
            }
        }
        
        public static string BCCM0112 {
            get {
                return ResourceManager.GetString("BCCM0112", resourceCulture);
            }
        }
        
        public static string BCCM0113 {
            get {
                return ResourceManager.GetString("BCCM0113", resourceCulture);
            }
        }
        
        public static string BCCM0114 {
            get {
                return ResourceManager.GetString("BCCM0114", resourceCulture);
            }
        }
        
        public static string BCCM0115 {
            get {
                return ResourceManager.GetString("BCCM0115", resourceCulture);
            }
        }
        
        public static string BCCM0116 {
            get {
                return ResourceManager.GetString("BCCM0116", resourceCulture);
            }
        }
        
        public static string BCCM0117 {
            get {
                return ResourceManager.GetString("BCCM0117", resourceCulture);
            }
        }
        
        public static string BCCM0118 {
            get {
                return ResourceManager.GetString("BCCM0118", resourceCulture);
            }
        }
        
        public static string BCCM0119 {
            get {
                return ResourceManager.GetString("BCCM0119", resourceCulture);
            }
        }
        
        public static string BCCM0120 {
            get {
                return ResourceManager.GetString("BCCM0120", resourceCulture);
            }
        }
        
        public static string BCCM0121 {
            get {
                return ResourceManager.GetString("BCCM0121", resourceCulture);
            }
        }
        
        public static string BCCM0122 {
            get {
                return ResourceManager.GetString("BCCM0122", resourceCulture);
            }
        }
        
        public static string BCCM0123 {
            get {
                return ResourceManager.GetString("BCCM0123", resourceCulture);
            }
        }
        
        public static string BCCM0124 {
            get {
                return ResourceManager.GetString("BCCM0124", resourceCulture);
            }
        }
        
        public static string BCCM0125 {
            get {
                return ResourceManager.GetString("BCCM0125", resourceCulture);
            }
        }
        
        public static string BCCM0126 {
            get {
                return ResourceManager.GetString("BCCM0126", resourceCulture);
            }
        }
        
        public static string BCCM0127 {
            get {
                return ResourceManager.GetString("BCCM0127", resourceCulture);
            }
        }
        
        public static string BCCM0128 {
            get {
                return ResourceManager.GetString("BCCM0128", resourceCulture);
            }
        }
        
        public static string BCCM0129 {
            get {
                return ResourceManager.GetString("BCCM0129", resourceCulture);
            }
        }
        
        public static string BCCM0130 {
            get {
                return ResourceManager.GetString("BCCM0130", resourceCulture);
            }
        }
        
        public static string BCCM0131 {
            get {
                return ResourceManager.GetString("BCCM0131", resourceCulture);
            }
        }
        
        public static string BCCM0132 {
            get {
                return ResourceManager.GetString("BCCM0132", resourceCulture);
            }
        }
        
        public static string BCCM0133 {
            get {
                return ResourceManager.GetString("BCCM0133", resourceCulture);
            }
        }
        
        public static string BCCM0134 {
            get {
                return ResourceManager.GetString("BCCM0134", resourceCulture);
            }
        }
        
        public static string BCCM0135 {
            get {
                return ResourceManager.GetString("BCCM0135", resourceCulture);
            }
        }
        
        public static string BCCM0136 {
            get {
                return ResourceManager.GetString("BCCM0136", resourceCulture);
            }
        }
        
        public static string BCCM0137 {
            get {
                return ResourceManager.GetString("BCCM0137", resourceCulture);
            }
        }
        
        public static string BCCM0138 {
            get {
                return ResourceManager.GetString("BCCM0138", resourceCulture);
            }
        }
        
        public static string BCCM0139 {
            get {
                return ResourceManager.GetString("BCCM0139", resourceCulture);
            }
        }
        
        public static string BCCM0140 {
            get {
                return ResourceManager.GetString("BCCM0140", resourceCulture);
            }
        }
        
        public static string BCCM0141 {
            get {
                return ResourceManager.GetString("BCCM0141", resourceCulture);
            }
        }
        
        public static string BCCM0142 {
            get {
                return ResourceManager.GetString("BCCM0142", resourceCulture);
            }
        }
        
        public static string BCCM0143 {
            get {
                return ResourceManager.GetString("BCCM0143", resourceCulture);
            }
        }
        
        public static string BCCM0144 {
            get {
                return ResourceManager.GetString("BCCM0144", resourceCulture);
            }
        }
        
        public static string BCCM0145 {
            get {
                return ResourceManager.GetString("BCCM0145", resourceCulture);
            }
        }
        
        public static string BCCM0146 {
            get {
                return ResourceManager.GetString("BCCM0146", resourceCulture);
            }
        }
        
        public static string BCCM0147 {
            get {
                return ResourceManager.GetString("BCCM0147", resourceCulture);
            }
        }
        
        public static string BCCM0148 {
            get {
                return ResourceManager.GetString("BCCM0148", resourceCulture);
            }
        }
        
        public static string BCCM0149 {
            get {
                return ResourceManager.GetString("BCCM0149", resourceCulture);
            }
        }
        
        public static string BCCM0150 {
            get {
                return ResourceManager.GetString("BCCM0150", resourceCulture);
            }
        }
        
        public static string BCCM0151 {
            get {
                return ResourceManager.GetString("BCCM0151", resourceCulture);
            }
        }
        
        public static string BCCM0152 {
            get {
                return ResourceManager.GetString("BCCM0152", resourceCulture);
            }
        }
        
        public static string BCCM0153 {
            get {
                return ResourceManager.GetString("BCCM0153", resourceCulture);
            }
        }
        
        public static string BCCM0154 {
            get {
                return ResourceManager.GetString("BCCM0154", resourceCulture);
            }
        }
        
        public static string BCCM0155 {
            get {
                return ResourceManager.GetString("BCCM0155", resourceCulture);
            }
        }
        
        public static string BCCM0156 {
            get {
                return ResourceManager.GetString("BCCM0156", resourceCulture);
            }
        }
        
        public static string BCCM0157 {
            get {
                return ResourceManager.GetString("BCCM0157", resourceCulture);
            }
        }
        
        public static string BCCM0158 {
            get {
                return ResourceManager.GetString("BCCM0158", resourceCulture);
            }
        }
        
        public static string BCCM0159 {
            get {
                return ResourceManager.GetString("BCCM0159", resourceCulture);
            }
        }
        
        public static string BCCM0160 {
            get {
                return ResourceManager.GetString("BCCM0160", resourceCulture);
            }
        }
        
        public static string BCCM0161 {
            get {
                return ResourceManager.GetString("BCCM0161", resourceCulture);
            }
        }
        
        public static string BCCM0162 {
            get {
                return ResourceManager.GetString("BCCM0162", resourceCulture);
            }
        }
        
        public static string BCCM0163 {
            get {
                return ResourceManager.GetString("BCCM0163", resourceCulture);
            }
        }
        
        public static string BCCM0164 {
            get {
                return ResourceManager.GetString("BCCM0164", resourceCulture);
            }
        }
        
        public static string BCCM0165 {
            get {
                return ResourceManager.GetString("BCCM0165", resourceCulture);
            }
        }
        
        public static string BCCM0166 {
            get {
                return ResourceManager.GetString("BCCM0166", resourceCulture);
            }
        }
        
        public static string BCCM0167 {
            get {
                return ResourceManager.GetString("BCCM0167", resourceCulture);
            }
        }
        
        public static string BCCM0168 {
            get {
                return ResourceManager.GetString("BCCM0168", resourceCulture);
            }
        }
        
        public static string BCCM0169 {
            get {
                return ResourceManager.GetString("BCCM0169", resourceCulture);
            }
        }
        
        public static string BCCM0170 {
            get {
                return ResourceManager.GetString("BCCM0170", resourceCulture);
            }
        }
        
        public static string BCCM0171 {
            get {
                return ResourceManager.GetString("BCCM0171", resourceCulture);
            }
        }
        
        public static string BCCM0172 {
            get {
                return ResourceManager.GetString("BCCM0172", resourceCulture);
            }
        }
    }
}

namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string MKST0461 {
            get {
                return ResourceManager.GetString("MKST0461", resourceCulture);
            }
        }
        
        public static string MKST0462 {
            get {
                return ResourceManager.GetString("MKST0462", resourceCulture);
            }
        }
        
        public static string MKST0463 {
            get {
                return ResourceManager.GetString("MKST0463", resourceCulture);
            }
        }
        
        public static string MKST0464 {
            get {
                return ResourceManager.GetString("MKST0464", resourceCulture);
            }
        }
        
        public static string MKST0465 {
            get {
                return ResourceManager.GetString("MKST0465", resourceCulture);
            }
        }
        
        public static string MKST0466 {
            get {
                return ResourceManager.GetString("MKST0466", resourceCulture);
            }
        }
        
        public static string MKST0467 {
            get {
                return ResourceManager.GetString("MKST0467", resourceCulture);
            }
        }
        
        public static string MKST0468 {
            get {
                return ResourceManager.GetString("MKST0468", resourceCulture);
            }
        }
        
        public static string MKST0469 {
            get {
                return ResourceManager.GetString("MKST0469", resourceCulture);
            }
        }
        
        public static string MKST0470 {
            get {
                return ResourceManager.GetString("MKST0470", resourceCulture);
            }
        }
        
        public static string MKST0471 {
            get {
                return ResourceManager.GetString("MKST0471", resourceCulture);
            }
        }
        
        public static string MKST0472 {
            get {
                return ResourceManager.GetString("MKST0472", resourceCulture);
            }
        }
        
        public static string MKST0473 {
            get {
                return ResourceManager.GetString("MKST0473", resourceCulture);
            }
        }
        
        public static string MKST0474 {
            get {
                return ResourceManager.GetString("MKST0474", resourceCulture);
            }
        }
        
        public static string MKST0475 {
            get {
                return ResourceManager.GetString("MKST0475", resourceCulture);
            }
        }
        
        public static string MKST0476 {
            get {
                return ResourceManager.GetString("MKST0476", resourceCulture);
            }
        }
        
        public static string MKST0477 {
            get {
                return ResourceManager.GetString("MKST0477", resourceCulture);
            }
        }
        
        public static string MKST0478 {
            get {
                return ResourceManager.GetString("MKST0478", resourceCulture);
            }
        }
        
        public static string MKST0479 {
            get {
                return ResourceManager.GetString("MKST0479", resourceCulture);
            }
        }
        
        public static string MKST0480 {
            get {
                return ResourceManager.GetString("MKST0480", resourceCulture);
            }
        }
        
        public static string MKST0481 {
            get {
                return ResourceManager.GetString("MKST0481", resourceCulture);
            }
        }
        
        public static string MKST0482 {
            get {
                return ResourceManager.GetString("MKST0482", resourceCulture);
            }
        }
        
        public static string MKST0483 {
            get {
                return ResourceManager.GetString("MKST0483", resourceCulture);
            }
        }
        
        public static string MKST0484 {
            get {
                return ResourceManager.GetString("MKST0484", resourceCulture);
            }
        }
        
        public static string MKST0485 {
            get {
                return ResourceManager.GetString("MKST0485", resourceCulture);
            }
        }
        
        public static string MKST0486 {
            get {
                return ResourceManager.GetString("MKST0486", resourceCulture);
            }
        }
        
        public static string MKST0487 {
            get {
                return ResourceManager.GetString("MKST0487", resourceCulture);
            }
        }
        
        public static string MKST0488 {
            get {
                return ResourceManager.GetString("MKST0488", resourceCulture);
            }
        }
        
        public static string MKST0489 {
            get {
                return ResourceManager.GetString("MKST0489", resourceCulture);
            }
        }
        
        public static string MKST0490 {
            get {
                return ResourceManager.GetString("MKST0490", resourceCulture);
            }
        }
        
        public static string MKST0491 {
            get {
                return ResourceManager.GetString("MKST0491", resourceCulture);
            }
        }
        
        public static string MKST0492 {
            get {
                return ResourceManager.GetString("MKST0492", resourceCulture);
            }
        }
        
        public static string MKST0493 {
            get {
                return ResourceManager.GetString("MKST0493", resourceCulture);
            }
        }
        
        public static string MKST0494 {
            get {
                return ResourceManager.GetString("MKST0494", resourceCulture);
            }
        }
        
        public static string MKST0495 {
            get {
                return ResourceManager.GetString("MKST0495", resourceCulture);
            }
        }
        
        public static string MKST0496 {
            get {
                return ResourceManager.GetString("MKST0496", resourceCulture);
            }
        }
        
        public static string MKST0497 {
            get {
                return ResourceManager.GetString("MKST0497", resourceCulture);
            }
        }
        
        public static string MKST0498 {
            get {
                return ResourceManager.GetString("MKST0498", resourceCulture);
            }
        }
        
        public static string MKST0499 {
            get {
                return ResourceManager.GetString("MKST0499", resourceCulture);
            }
        }
        
        public static string MKST0500 {
            get {
                return ResourceManager.GetString("MKST0500", resourceCulture);
            }
        }
        
        public static string MKST0501 {
            get {
                return ResourceManager.GetString("MKST0501", resourceCulture);
            }
        }
        
        public static string MKST0502 {
            get {
                return ResourceManager.GetString("MKST0502", resourceCulture);
            }
        }
        
        public static string MKST0503 {
            get {
                return ResourceManager.GetString("MKST0503", resourceCulture);
            }
        }
        
        public static string MKST0504 {
            get {
                return ResourceManager.GetString("MKST0504", resourceCulture);
            }
        }
        
        public static string MKST0505 {
            get {
                return ResourceManager.GetString("MKST0505", resourceCulture);
            }
        }
        
        public static string MKST0506 {
            get {
                return ResourceManager.GetString("MKST0506", resourceCulture);
            }
        }
        
        public static string MKST0507 {
            get {
                return ResourceManager.GetString("MKST0507", resourceCulture);
            }
        }
        
        public static string MKST0508 {
            get {
                return ResourceManager.GetString("MKST0508", resourceCulture);
            }
        }
        
        public static string MKST0509 {
            get {
                return ResourceManager.GetString("MKST0509", resourceCulture);
            }
        }
        
        public static string MKST0510 {
            get {
                return ResourceManager.GetString("MKST0510", resourceCulture);
            }
        }
        
        public static string MKST0511 {
            get {
                return ResourceManager.GetString("MKST0511", resourceCulture);
            }
        }
        
        public static string MKST0512 {
            get {
                return ResourceManager.GetString("MKST0512", resourceCulture);
            }
        }
        
        public static string MKST0513 {
            get {
                return ResourceManager.GetString("MKST0513", resourceCulture);
            }
        }
        
        public static string MKST0514 {
            get {
                return ResourceManager.GetString("MKST0514", resourceCulture);
            }
        }
        
        public static string MKST0515 {
            get {
                return ResourceManager.GetString("MKST0515", resourceCulture);
            }
        }
        
        public static string MKST0516 {
            get {
                return ResourceManager.GetString("MKST0516", resourceCulture);
            }
        }
        
        public static string MKST0517 {
            get {
                return ResourceManager.GetString("MKST0517", resourceCulture);
            }
        }
        
        public static string MKST0518 {
            get {
                return ResourceManager.GetString("MKST0518", resourceCulture);
            }
        }
        
        public static string MKST0519 {
            get {
                return ResourceManager.GetString("MKST0519", resourceCulture);
            }
        }
        
        public static string MKST0520 {
            get {
                return ResourceManager.GetString("MKST0520", resourceCulture);
            }
        }
        
        public static string MKST0521 {
            get {
                return ResourceManager.GetString("MKST0521", resourceCulture);
            }
        }
        
        public static string MKST0522 {
            get {
                return ResourceManager.GetString("MKST0522", resourceCulture);
            }
        }
        
        public static string MKST0523 {
            get {
                return ResourceManager.GetString("MKST0523", resourceCulture);
            }
        }
        
        public static string MKST0524 {
            get {
                return ResourceManager.GetString("MKST0524", resourceCulture);
            }
        }
        
        public static string MKST0525 {
            get {
                return ResourceManager.GetString("MKST0525", resourceCulture);
            }
        }
        
        public static string MKST0526 {
            get {
                return ResourceManager.GetString("MKST0526", resourceCulture);
            }
        }
        
        public static string MKST0527 {
            get {
                return ResourceManager.GetString("MKST0527", resourceCulture);
            }
        }
        
        public static string MKST0528 {
            get {
                return ResourceManager.GetString("MKST0528", resourceCulture);
            }
        }
        
        public static string MKST0529 {
            get {
                return ResourceManager.GetString("MKST0529", resourceCulture);
            }
        }
        
        public static string MKST0530 {
            get {
                return ResourceManager.GetString("MKST0530", resourceCulture);
            }
        }
        
        public static string MKST0531 {
            get {
                return ResourceManager.GetString("MKST0531", resourceCulture);
            }
        }
        
        public static string MKST0532 {
            get {
                return ResourceManager.GetString("MKST0532", resourceCulture);
            }
        }
        
        public static string MKST0533 {
            get {
                return ResourceManager.GetString("MKST0533", resourceCulture);
            }
        }
        
        public static string MKST0534 {
            get {
                return ResourceManager.GetString("MKST0534", resourceCulture);
            }
        }
        
        public static string MKST0535 {
            get {
                return ResourceManager.GetString("MKST0535", resourceCulture);
            }
        }
        
        public static string MKST0536 {
            get {
                return ResourceManager.GetString("MKST0536", resourceCulture);
            }
        }
        
        public static string MKST0537 {
            get {
                return ResourceManager.GetString("MKST0537", resourceCulture);
            }
        }
        
        public static string MKST0538 {
            get {
                return ResourceManager.GetString("MKST0538", resourceCulture);
            }
        }
        
        public static string MKST0539 {
            get {
                return ResourceManager.GetString("MKST0539", resourceCulture);
            }
        }
        
        public static string MKST0540 {
            get {
                return ResourceManager.GetString("MKST0540", resourceCulture);
            }
        }
        
        public static string MKST0541 {
            get {
                return ResourceManager.GetString("MKST0541", resourceCulture);
            }
        }
        
        public static string MKST0542 {
            get {
                return ResourceManager.GetString("MKST0542", resourceCulture);
            }
        }
        
        public static string MKST0543 {
            get {
                return ResourceManager.GetString("MKST0543", resourceCulture);
            }
        }
        
        public static string MKST0544 {
            get {
                return ResourceManager.GetString("MKST0544", resourceCulture);
            }
        }
        
        public static string MKST0545 {
            get {
                return ResourceManager.GetString("MKST0545", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_AddFavorite {
            get {
                return ResourceManager.GetString("Navigation_XAML_AddFavorite", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_AddSelectedItem {
            get {
                return ResourceManager.GetString("Navigation_XAML_AddSelectedItem", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_ChooseFile {
            get {
                return ResourceManager.GetString("Navigation_XAML_ChooseFile", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_DetailInfo {
            get {
                return ResourceManager.GetString("Navigation_XAML_DetailInfo", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_Export {
            get {
                return ResourceManager.GetString("Navigation_XAML_Export", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_FolderName {
            get {
                return ResourceManager.GetString("Navigation_XAML_FolderName", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_GroupLoad {
            get {
                return ResourceManager.GetString("Navigation_XAML_GroupLoad", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_Import {
            get {
                return ResourceManager.GetString("Navigation_XAML_Import", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_NewFavorite_Add {
            get {
                return ResourceManager.GetString("Navigation_XAML_NewFavorite_Add", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_NewFavorite_InformationText {
            get {
                return ResourceManager.GetString("Navigation_XAML_NewFavorite_InformationText", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_Path {
            get {
                return ResourceManager.GetString("Navigation_XAML_Path", resourceCulture);
            }
        }
        
        public static string Navigation_XAML_Rename {
            get {
                return ResourceManager.GetString("Navigation_XAML_Rename", resourceCulture);
            }
        }
        
        public static string ORSB0277 {
            get {
                return ResourceManager.GetString("ORSB0277", resourceCulture);
            }
        }
        
        public static string ORSG0247 {
            get {
                return ResourceManager.GetString("ORSG0247", resourceCulture);
            }
        }
        
        public static string ORST0001 {
            get {
                return ResourceManager.GetString("ORST0001", resourceCulture);
            }
        }
        
        public static string ORST0002 {
            get {
                return ResourceManager.GetString("ORST0002", resourceCulture);
            }
        }
        
        public static string ORST0003 {
            get {
                return ResourceManager.GetString("ORST0003", resourceCulture);
            }
        }
        
        public static string ORST0004 {
            get {
                return ResourceManager.GetString("ORST0004", resourceCulture);
            }
        }
        
        public static string ORST0005 {
            get {
                return ResourceManager.GetString("ORST0005", resourceCulture);
            }
        }
        
        public static string ORST0006 {
            get {
                return ResourceManager.GetString("ORST0006", resourceCulture);
            }
        }
        
        public static string ORST0007 {
            get {
                return ResourceManager.GetString("ORST0007", resourceCulture);
            }
        }
        
        public static string ORST0008 {
            get {
                return ResourceManager.GetString("ORST0008", resourceCulture);
            }
        }
        
        public static string ORST0009 {
            get {
                return ResourceManager.GetString("ORST0009", resourceCulture);
            }
        }
        
        public static string ORST0010 {
            get {
                return ResourceManager.GetString("ORST0010", resourceCulture);
            }
        }
        
        public static string ORST0011 {
            get {
                return ResourceManager.GetString("ORST0011", resourceCulture);
            }
        }
        
        public static string ORST0012 {
            get {
                return ResourceManager.GetString("ORST0012", resourceCulture);
            }
        }
        
        public static string ORST0013 {
            get {
                return ResourceManager.GetString("ORST0013", resourceCulture);
            }
        }
        
        public static string ORST0014 {
            get {
                return ResourceManager.GetString("ORST0014", resourceCulture);
            }
        }
        
        public static string ORST0015 {
            get {
                return ResourceManager.GetString("ORST0015", resourceCulture);
            }
        }
        
        public static string ORST0016 {
            get {
                return ResourceManager.GetString("ORST0016", resourceCulture);
            }
        }
        
        public static string ORST0017 {
            get {
                return ResourceManager.GetString("ORST0017", resourceCulture);
            }
        }
        
        public static string ORST0018 {
            get {
                return ResourceManager.GetString("ORST0018", resourceCulture);
            }
        }
        
        public static string ORST0019 {
            get {
                return ResourceManager.GetString("ORST0019", resourceCulture);
            }
        }
        
        public static string ORST0020 {
            get {
                return ResourceManager.GetString("ORST0020", resourceCulture);
            }
        }
        
        public static string ORST0021 {
            get {
                return ResourceManager.GetString("ORST0021", resourceCulture);
            }
        }
        
        public static string ORST0022 {
            get {
                return ResourceManager.GetString("ORST0022", resourceCulture);
            }
        }
        
        public static string ORST0023 {
            get {
                return ResourceManager.GetString("ORST0023", resourceCulture);
            }
        }
        
        public static string ORST0024 {
            get {
                return ResourceManager.GetString("ORST0024", resourceCulture);
            }
        }
        
        public static string ORST0025 {
            get {
                return ResourceManager.GetString("ORST0025", resourceCulture);
            }
        }
        
        public static string ORST0026 {
            get {
                return ResourceManager.GetString("ORST0026", resourceCulture);
            }
        }
        
        public static string ORST0027 {
            get {
                return ResourceManager.GetString("ORST0027", resourceCulture);
            }
        }
        
        public static string ORST0028 {
            get {
                return ResourceManager.GetString("ORST0028", resourceCulture);
            }
        }
        
        public static string ORST0029 {
            get {
                return ResourceManager.GetString("ORST0029", resourceCulture);
            }
        }
        
        public static string ORST0030 {
            get {
                return ResourceManager.GetString("ORST0030", resourceCulture);
            }
        }
        
        public static string ORST0031 {
            get {
                return ResourceManager.GetString("ORST0031", resourceCulture);
            }
        }
        
        public static string ORST0032 {
            get {
                return ResourceManager.GetString("ORST0032", resourceCulture);
            }
        }
        
        public static string ORST0033 {
            get {
                return ResourceManager.GetString("ORST0033", resourceCulture);
            }
        }
        
        public static string ORST0034 {
            get {
                return ResourceManager.GetString("ORST0034", resourceCulture);
            }
        }
        
        public static string ORST0035 {
            get {
                return ResourceManager.GetString("ORST0035", resourceCulture);
            }
        }
        
        public static string ORST0036 {
            get {
                return ResourceManager.GetString("ORST0036", resourceCulture);
            }
        }
        
        public static string ORST0037 {
            get {
                return ResourceManager.GetString("ORST0037", resourceCulture);
            }
        }
        
        public static string ORST0038 {
            get {
                return ResourceManager.GetString("ORST0038", resourceCulture);
            }
        }
        
        public static string ORST0039 {
            get {
                return ResourceManager.GetString("ORST0039", resourceCulture);
            }
        }
        
        public static string ORST0040 {
            get {
                return ResourceManager.GetString("ORST0040", resourceCulture);
            }
        }
        
        public static string ORST0041 {
            get {
                return ResourceManager.GetString("ORST0041", resourceCulture);
            }
        }
        
        public static string ORST0042 {
            get {
                return ResourceManager.GetString("ORST0042", resourceCulture);
            }
        }
        
        public static string ORST0043 {
            get {
                return ResourceManager.GetString("ORST0043", resourceCulture);
            }
        }
        
        public static string ORST0044 {
            get {
                return ResourceManager.GetString("ORST0044", resourceCulture);
            }
        }
        
        public static string ORST0045 {
            get {
                return ResourceManager.GetString("ORST0045", resourceCulture);
            }
        }
        
        public static string ORST0046 {
            get {
                return ResourceManager.GetString("ORST0046", resourceCulture);
            }
        }
        
        public static string ORST0047 {
            get {
                return ResourceManager.GetString("ORST0047", resourceCulture);
            }
        }
        
        public static string ORST0048 {
            get {
                return ResourceManager.GetString("ORST0048", resourceCulture);
            }
        }
        
        public static string ORST0049 {
            get {
                return ResourceManager.GetString("ORST0049", resourceCulture);
            }
        }
        
        public static string ORST0050 {
            get {
                return ResourceManager.GetString("ORST0050", resourceCulture);
            }
        }
        
        public static string ORST0051 {
            get {
                return ResourceManager.GetString("ORST0051", resourceCulture);
            }
        }
        
        public static string ORST0052 {
            get {
                return ResourceManager.GetString("ORST0052", resourceCulture);
            }
        }
        
        public static string ORST0053 {
            get {
                return ResourceManager.GetString("ORST0053", resourceCulture);
            }
        }
        
        public static string ORST0054 {
            get {
                return ResourceManager.GetString("ORST0054", resourceCulture);
            }
        }
        
        public static string ORST0055 {
            get {
                return ResourceManager.GetString("ORST0055", resourceCulture);
            }
        }
        
        public static string ORST0056 {
            get {
                return ResourceManager.GetString("ORST0056", resourceCulture);
            }
        }
        
        public static string ORST0057 {
            get {
                return ResourceManager.GetString("ORST0057", resourceCulture);
            }
        }
        
        public static string ORST0058 {
            get {
                return ResourceManager.GetString("ORST0058", resourceCulture);
            }
        }
        
        public static string ORST0059 {
            get {
                return ResourceManager.GetString("ORST0059", resourceCulture);
            }
        }
        
        public static string ORST0060 {
            get {
                return ResourceManager.GetString("ORST0060", resourceCulture);
            }
        }
        
        public static string ORST0061 {
            get {
                return ResourceManager.GetString("ORST0061", resourceCulture);
            }
        }
        
        public static string ORST0062 {
            get {
                return ResourceManager.GetString("ORST0062", resourceCulture);
            }
        }
        
        public static string ORST0063 {
            get {
                return ResourceManager.GetString("ORST0063", resourceCulture);
            }
        }
        
        public static string ORST0064 {
            get {
                return ResourceManager.GetString("ORST0064", resourceCulture);
            }
        }
        
        public static string ORST0065 {
            get {
                return ResourceManager.GetString("ORST0065", resourceCulture);
            }
        }
        
        public static string ORST0066 {
            get {
                return ResourceManager.GetString("ORST0066", resourceCulture);
            }
        }
        
        public static string ORST0067 {
            get {
                return ResourceManager.GetString("ORST0067", resourceCulture);
            }
        }
        
        public static string ORST0068 {
            get {
                return ResourceManager.GetString("ORST0068", resourceCulture);
            }
        }
        
        public static string ORST0069 {
            get {
                return ResourceManager.GetString("ORST0069", resourceCulture);
            }
        }
        
        public static string ORST0070 {
            get {
                return ResourceManager.GetString("ORST0070", resourceCulture);
            }
        }
        
        public static string ORST0071 {
            get {
                return ResourceManager.GetString("ORST0071", resourceCulture);
            }
        }
        
        public static string ORST0072 {
            get {
                return ResourceManager.GetString("ORST0072", resourceCulture);
            }
        }
        
        public static string ORST0073 {
            get {
                return ResourceManager.GetString("ORST0073", resourceCulture);
            }
        }
        
        public static string ORST0074 {
            get {
                return ResourceManager.GetString("ORST0074", resourceCulture);
            }
        }
        
        public static string ORST0075 {
            get {
                return ResourceManager.GetString("ORST0075", resourceCulture);
            }
        }
        
        public static string ORST0076 {
            get {
                return ResourceManager.GetString("ORST0076", resourceCulture);
            }
        }
        
        public static string ORST0077 {
            get {
                return ResourceManager.GetString("ORST0077", resourceCulture);
            }
        }
        
        public static string ORST0078 {
            get {
                return ResourceManager.GetString("ORST0078", resourceCulture);
            }
        }
        
        public static string ORST0079 {
            get {
                return ResourceManager.GetString("ORST0079", resourceCulture);
            }
        }
        
        public static string ORST0080 {
            get {
                return ResourceManager.GetString("ORST0080", resourceCulture);
            }
        }
        
        public static string ORST0081 {
            get {
                return ResourceManager.GetString("ORST0081", resourceCulture);
            }
        }
        
        public static string ORST0082 {
            get {
                return ResourceManager.GetString("ORST0082", resourceCulture);
            }
        }
        
        public static string ORST0083 {
            get {
                return ResourceManager.GetString("ORST0083", resourceCulture);
            }
        }
        
        public static string ORST0084 {
            get {
                return ResourceManager.GetString("ORST0084", resourceCulture);
            }
        }
        
        public static string ORST0085 {
            get {
                return ResourceManager.GetString("ORST0085", resourceCulture);
            }
        }
        
        public static string ORST0086 {
            get {
                return ResourceManager.GetString("ORST0086", resourceCulture);
            }
        }
        
        public static string ORST0087 {
            get {
                return ResourceManager.GetString("ORST0087", resourceCulture);
            }
        }
        
        public static string ORST0088 {
            get {
                return ResourceManager.GetString("ORST0088", resourceCulture);
            }
        }
        
        public static string ORST0089 {
            get {
                return ResourceManager.GetString("ORST0089", resourceCulture);
            }
        }
        
        public static string ORST0090 {
            get {
                return ResourceManager.GetString("ORST0090", resourceCulture);
            }
        }
        
        public static string ORST0091 {
            get {
                return ResourceManager.GetString("ORST0091", resourceCulture);
            }
        }
        
        public static string ORST0092 {
            get {
                return ResourceManager.GetString("ORST0092", resourceCulture);
            }
        }
        
        public static string ORST0093 {
            get {
                return ResourceManager.GetString("ORST0093", resourceCulture);
            }
        }
        
        public static string ORST0094 {
            get {
                return ResourceManager.GetString("ORST0094", resourceCulture);
            }
        }
        
        public static string ORST0095 {
            get {
                return ResourceManager.GetString("ORST0095", resourceCulture);
            }
        }
        
        public static string ORST0096 {
            get {
                return ResourceManager.GetString("ORST0096", resourceCulture);
            }
        }
        
        public static string ORST0097 {
            get {
                return ResourceManager.GetString("ORST0097", resourceCulture);
            }
        }
        
        public static string ORST0098 {
            get {
                return ResourceManager.GetString("ORST0098", resourceCulture);
            }
        }
        
        public static string ORST0099 {
            get {
                return ResourceManager.GetString("ORST0099", resourceCulture);
            }
        }
        
        public static string ORST0100 {
            get {
                return ResourceManager.GetString("ORST0100", resourceCulture);
            }
        }
        
        public static string ORST0101 {
            get {
                return ResourceManager.GetString("ORST0101", resourceCulture);
            }
        }
        
        public static string ORST0102 {
            get {
                return ResourceManager.GetString("ORST0102", resourceCulture);
            }
        }
        
        public static string ORST0103 {
            get {
                return ResourceManager.GetString("ORST0103", resourceCulture);
            }
        }
        
        public static string ORST0104 {
            get {
                return ResourceManager.GetString("ORST0104", resourceCulture);
            }
        }
        
        public static string ORST0105 {
            get {
                return ResourceManager.GetString("ORST0105", resourceCulture);
            }
        }
        
        public static string ORST0106 {
            get {
                return ResourceManager.GetString("ORST0106", resourceCulture);
            }
        }
        
        public static string ORST0107 {
            get {
                return ResourceManager.GetString("ORST0107", resourceCulture);
            }
        }
        
        public static string ORST0108 {
            get {
                return ResourceManager.GetString("ORST0108", resourceCulture);
            }
        }
        
        public static string ORST0109 {
            get {
                return ResourceManager.GetString("ORST0109", resourceCulture);
            }
        }
        
        public static string ORST0110 {
            get {
                return ResourceManager.GetString("ORST0110", resourceCulture);
            }
        }
        
        public static string ORST0111 {
            get {
                return ResourceManager.GetString("ORST0111", resourceCulture);
            }
        }
        
        public static string ORST0112 {
            get {
                return ResourceManager.GetString("ORST0112", resourceCulture);
            }
        }
        
        public static string ORST0113 {
            get {
                return ResourceManager.GetString("ORST0113", resourceCulture);
            }
        }
        
        public static string ORST0114 {
            get {
                return ResourceManager.GetString("ORST0114", resourceCulture);
            }
        }
        
        public static string ORST0115 {
            get {
                return ResourceManager.GetString("ORST0115", resourceCulture);
            }
        }
        
        public static string ORST0116 {
            get {
                return ResourceManager.GetString("ORST0116", resourceCulture);
            }
        }
        
        public static string ORST0117 {
            get {
                return ResourceManager.GetString("ORST0117", resourceCulture);
            }
        }
        
        public static string ORST0118 {
            get {
                return ResourceManager.GetString("ORST0118", resourceCulture);
            }
        }
        
        public static string ORST0119 {
            get {
                return ResourceManager.GetString("ORST0119", resourceCulture);
            }
        }
        
        public static string ORST0120 {
            get {
                return ResourceManager.GetString("ORST0120", resourceCulture);
            }
        }
        
        public static string ORST0121 {
            get {
                return ResourceManager.GetString("ORST0121", resourceCulture);
            }
        }
        
        public static string ORST0122 {
            get {
                return ResourceManager.GetString("ORST0122", resourceCulture);
            }
        }
        
        public static string ORST0123 {
            get {
                return ResourceManager.GetString("ORST0123", resourceCulture);
            }
        }
        
        public static string ORST0124 {
            get {
                return ResourceManager.GetString("ORST0124", resourceCulture);
            }
        }
        
        public static string ORST0125 {
            get {
                return ResourceManager.GetString("ORST0125", resourceCulture);
            }
        }
        
        public static string ORST0126 {
            get {
                return ResourceManager.GetString("ORST0126", resourceCulture);
            }
        }
        
        public static string ORST0127 {
            get {
                return ResourceManager.GetString("ORST0127", resourceCulture);
            }
        }
        
        public static string ORST0128 {
            get {
                return ResourceManager.GetString("ORST0128", resourceCulture);
            }
        }
        
        public static string ORST0129 {
            get {
                return ResourceManager.GetString("ORST0129", resourceCulture);
            }
        }
        
        public static string ORST0130 {
            get {
                return ResourceManager.GetString("ORST0130", resourceCulture);
            }
        }
        
        public static string ORST0131 {
            get {
                return ResourceManager.GetString("ORST0131", resourceCulture);
            }
        }
        
        public static string ORST0132 {
            get {
                return ResourceManager.GetString("ORST0132", resourceCulture);
            }
        }
        
        public static string ORST0133 {
            get {
                return ResourceManager.GetString("ORST0133", resourceCulture);
            }
        }
        
        public static string ORST0134 {
            get {
                return ResourceManager.GetString("ORST0134", resourceCulture);
            }
        }
        
        public static string ORST0135 {
            get {
                return ResourceManager.GetString("ORST0135", resourceCulture);
            }
        }
        
        public static string ORST0136 {
            get {
                return ResourceManager.GetString("ORST0136", resourceCulture);
            }
        }
        
        public static string ORST0137 {
            get {
                return ResourceManager.GetString("ORST0137", resourceCulture);
            }
        }
        
        public static string ORST0138 {
            get {
                return ResourceManager.GetString("ORST0138", resourceCulture);
            }
        }
        
        public static string ORST0139 {
            get {
                return ResourceManager.GetString("ORST0139", resourceCulture);
            }
        }
        
        public static string ORST0140 {
            get {
                return ResourceManager.GetString("ORST0140", resourceCulture);
            }
        }
        
        public static string ORST0141 {
            get {
                return ResourceManager.GetString("ORST0141", resourceCulture);
            }
        }
        
        public static string ORST0142 {
            get {
                return ResourceManager.GetString("ORST0142", resourceCulture);
            }
        }
        
        public static string ORST0143 {
            get {
                return ResourceManager.GetString("ORST0143", resourceCulture);
            }
        }
        
        public static string ORST0144 {
            get {
                return ResourceManager.GetString("ORST0144", resourceCulture);
            }
        }
        
        public static string ORST0145 {
            get {
                return ResourceManager.GetString("ORST0145", resourceCulture);
            }
        }
        
        public static string ORST0146 {
            get {
                return ResourceManager.GetString("ORST0146", resourceCulture);
            }
        }
        
        public static string ORST0147 {
            get {
                return ResourceManager.GetString("ORST0147", resourceCulture);
            }
        }
        
        public static string ORST0148 {
            get {
                return ResourceManager.GetString("ORST0148", resourceCulture);
            }
        }
        
        public static string ORST0149 {
            get {
                return ResourceManager.GetString("ORST0149", resourceCulture);
            }
        }
        
        public static string ORST0150 {
            get {
                return ResourceManager.GetString("ORST0150", resourceCulture);
            }
        }
        
        public static string ORST0151 {
            get {
                return ResourceManager.GetString("ORST0151", resourceCulture);
            }
        }
        
        public static string ORST0152 {
            get {
                return ResourceManager.GetString("ORST0152", resourceCulture);
            }
        }
        
        public static string ORST0153 {
            get {
                return ResourceManager.GetString("ORST0153", resourceCulture);
            }
        }
        
        public static string ORST0154 {
            get {
                return ResourceManager.GetString("ORST0154", resourceCulture);
            }
        }
        
        public static string ORST0155 {
            get {
                return ResourceManager.GetString("ORST0155", resourceCulture);
            }
        }
        
        public static string ORST0156 {
            get {
                return ResourceManager.GetString("ORST0156", resourceCulture);
            }
        }
        
        public static string ORST0157 {
            get {
                return ResourceManager.GetString("ORST0157", resourceCulture);
            }
        }
        
        public static string ORST0158 {
            get {
                return ResourceManager.GetString("ORST0158", resourceCulture);
            }
        }
        
        public static string ORST0159 {
            get {
                return ResourceManager.GetString("ORST0159", resourceCulture);
            }
        }
        
        public static string ORST0160 {
            get {
                return ResourceManager.GetString("ORST0160", resourceCulture);
            }
        }
        
        public static string ORST0161 {
            get {
                return ResourceManager.GetString("ORST0161", resourceCulture);
            }
        }
        
        public static string ORST0162 {
            get {
                return ResourceManager.GetString("ORST0162", resourceCulture);
            }
        }
        
        public static string ORST0163 {
            get {
                return ResourceManager.GetString("ORST0163", resourceCulture);
            }
        }
        
        public static string ORST0164 {
            get {
                return ResourceManager.GetString("ORST0164", resourceCulture);
            }
        }
        
        public static string ORST0165 {
            get {
                return ResourceManager.GetString("ORST0165", resourceCulture);
            }
        }
    }
}

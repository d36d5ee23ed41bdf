namespace JALDETRO.UIFramework.Multilingual.Properties {
    using System;
    
    
    /// <summary>
    ///   用于查找本地化字符串等的强类型资源类。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resources {

        /// <summary>
        ///   查找类似 Saving 的本地化字符串。
        /// </summary>
        public static string DWSR5013 {
            get {
                return ResourceManager.GetString("DWSR5013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export AVF 的本地化字符串。
        /// </summary>
        public static string DWSR5014 {
            get {
                return ResourceManager.GetString("DWSR5014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Document Designer - Undo 的本地化字符串。
        /// </summary>
        public static string DWSR5015 {
            get {
                return ResourceManager.GetString("DWSR5015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Document Designer - Redo 的本地化字符串。
        /// </summary>
        public static string DWSR5016 {
            get {
                return ResourceManager.GetString("DWSR5016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图片 的本地化字符串。
        /// </summary>
        public static string DWSR5017 {
            get {
                return ResourceManager.GetString("DWSR5017", resourceCulture);
            }
        }
        
        public static string DWSR5018 {
            get {
                return ResourceManager.GetString("DWSR5018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Design 的本地化字符串。
        /// </summary>
        public static string DWSR5019 {
            get {
                return ResourceManager.GetString("DWSR5019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Preview 的本地化字符串。
        /// </summary>
        public static string DWSR5020 {
            get {
                return ResourceManager.GetString("DWSR5020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save document for Preview 的本地化字符串。
        /// </summary>
        public static string DWSR5021 {
            get {
                return ResourceManager.GetString("DWSR5021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save Document - Project 的本地化字符串。
        /// </summary>
        public static string DWSR5022 {
            get {
                return ResourceManager.GetString("DWSR5022", resourceCulture);
            }
        }
        
        public static string DWSR5023 {
            get {
                return ResourceManager.GetString("DWSR5023", resourceCulture);
            }
        }
        
        public static string DWSR5024 {
            get {
                return ResourceManager.GetString("DWSR5024", resourceCulture);
            }
        }
        
        public static string DWSR5025 {
            get {
                return ResourceManager.GetString("DWSR5025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Document 的本地化字符串。
        /// </summary>
        public static string DWSR5026 {
            get {
                return ResourceManager.GetString("DWSR5026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Saving... 的本地化字符串。
        /// </summary>
        public static string DWSR5027 {
            get {
                return ResourceManager.GetString("DWSR5027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 All 的本地化字符串。
        /// </summary>
        public static string DWSR5028 {
            get {
                return ResourceManager.GetString("DWSR5028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Not Saved! The contents of this source have not been saved. 的本地化字符串。
        /// </summary>
        public static string DWSR5029 {
            get {
                return ResourceManager.GetString("DWSR5029", resourceCulture);
            }
        }
        
        public static string DWSR5030 {
            get {
                return ResourceManager.GetString("DWSR5030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export JSON 的本地化字符串。
        /// </summary>
        public static string DWSR5031 {
            get {
                return ResourceManager.GetString("DWSR5031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 View - Document Designer 的本地化字符串。
        /// </summary>
        public static string DWSR5032 {
            get {
                return ResourceManager.GetString("DWSR5032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save document for Design. 的本地化字符串。
        /// </summary>
        public static string DWSR5033 {
            get {
                return ResourceManager.GetString("DWSR5033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Saving ... 的本地化字符串。
        /// </summary>
        public static string DWSR5034 {
            get {
                return ResourceManager.GetString("DWSR5034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Properties 的本地化字符串。
        /// </summary>
        public static string DWSR5035 {
            get {
                return ResourceManager.GetString("DWSR5035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Document Map 的本地化字符串。
        /// </summary>
        public static string DWSR5036 {
            get {
                return ResourceManager.GetString("DWSR5036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Problem Viewer 的本地化字符串。
        /// </summary>
        public static string DWSR5037 {
            get {
                return ResourceManager.GetString("DWSR5037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Preview 的本地化字符串。
        /// </summary>
        public static string DWSR5038 {
            get {
                return ResourceManager.GetString("DWSR5038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Loading 的本地化字符串。
        /// </summary>
        public static string DWSR5039 {
            get {
                return ResourceManager.GetString("DWSR5039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Loading - Document Designer 的本地化字符串。
        /// </summary>
        public static string DWSR5040 {
            get {
                return ResourceManager.GetString("DWSR5040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export HTML 的本地化字符串。
        /// </summary>
        public static string DWSR5048 {
            get {
                return ResourceManager.GetString("DWSR5048", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Not Saved! The contents of this source have not been saved. 的本地化字符串。
        /// </summary>
        public static string DWSR5049 {
            get {
                return ResourceManager.GetString("DWSR5049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Layout Type 的本地化字符串。
        /// </summary>
        public static string DWSR5050 {
            get {
                return ResourceManager.GetString("DWSR5050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Generate SAP File 的本地化字符串。
        /// </summary>
        public static string DWSR5051 {
            get {
                return ResourceManager.GetString("DWSR5051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        public static string DWSR5052 {
            get {
                return ResourceManager.GetString("DWSR5052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OK 的本地化字符串。
        /// </summary>
        public static string DWSR5053 {
            get {
                return ResourceManager.GetString("DWSR5053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Source-Protected File (*.sbg) 的本地化字符串。
        /// </summary>
        public static string DWSR5054 {
            get {
                return ResourceManager.GetString("DWSR5054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ANIME Definition File (*.afm) 的本地化字符串。
        /// </summary>
        public static string DWSR5055 {
            get {
                return ResourceManager.GetString("DWSR5055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Template File (*.xlt) 的本地化字符串。
        /// </summary>
        public static string DWSR5056 {
            get {
                return ResourceManager.GetString("DWSR5056", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Excel File (*.xls) 的本地化字符串。
        /// </summary>
        public static string DWSR5057 {
            get {
                return ResourceManager.GetString("DWSR5057", resourceCulture);
            }
        }

        public static string DWSR5058 {
            get {
                return ResourceManager.GetString("DWSR5058", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 CSV File (*.csv) 的本地化字符串。
        /// </summary>
        public static string DWSR5059 {
            get {
                return ResourceManager.GetString("DWSR5059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SAP File (*.abap) 的本地化字符串。
        /// </summary>
        public static string DWSR5060 {
            get {
                return ResourceManager.GetString("DWSR5060", resourceCulture);
            }
        }
        
        public static string DWSR5061 {
            get {
                return ResourceManager.GetString("DWSR5061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export SAP-ABAP Code 的本地化字符串。
        /// </summary>
        public static string DWSR5062 {
            get {
                return ResourceManager.GetString("DWSR5062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export SAP File 的本地化字符串。
        /// </summary>
        public static string DWSR5063 {
            get {
                return ResourceManager.GetString("DWSR5063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (无法找到该报表 (XFD) 文件。无法保存文件。) 的本地化字符串。
        /// </summary>
        public static string DWSR5064 {
            get {
                return ResourceManager.GetString("DWSR5064", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 (无法找到报表 (XFD) 文件的文件夹。无法保存文件。) 的本地化字符串。
        /// </summary>
        public static string DWSR5065 {
            get {
                return ResourceManager.GetString("DWSR5065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (无法找到该报表 (XFD) 文件。无法保存文件。) 的本地化字符串。
        /// </summary>
        public static string DWSR5066 {
            get {
                return ResourceManager.GetString("DWSR5066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (无法找到用于存储报表 (XFD) 的文件夹。) 的本地化字符串。
        /// </summary>
        public static string DWSR5067 {
            get {
                return ResourceManager.GetString("DWSR5067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (无法找到该报表 (XFD) 文件。无法显示打印预览。) 的本地化字符串。
        /// </summary>
        public static string DWSR5068 {
            get {
                return ResourceManager.GetString("DWSR5068", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 (无法找到该报表 (XFD) 文件的文件名。无法显示打印预览。) 的本地化字符串。
        /// </summary>
        public static string DWSR5069 {
            get {
                return ResourceManager.GetString("DWSR5069", resourceCulture);
            }
        }
        
        public static string DWSR5070 {
            get {
                return ResourceManager.GetString("DWSR5070", resourceCulture);
            }
        }
        
        public static string DWSR5071 {
            get {
                return ResourceManager.GetString("DWSR5071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The RIC extension cannot generate output file. Do you want to change the layout type and try again? 的本地化字符串。
        /// </summary>
        public static string DWSR5072 {
            get {
                return ResourceManager.GetString("DWSR5072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (无法找到该报表 (XFD) 文件。无法创建 SAP 文件。) 的本地化字符串。
        /// </summary>
        public static string DWSR5073 {
            get {
                return ResourceManager.GetString("DWSR5073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 无法找到报表 (XFD) 文件的文件夹。无法创建 SAP 文件。 的本地化字符串。
        /// </summary>
        public static string DWSR5074 {
            get {
                return ResourceManager.GetString("DWSR5074", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无法找到原义参考 (SBG) 文件的文件夹。 的本地化字符串。
        /// </summary>
        public static string DWSR5075 {
            get {
                return ResourceManager.GetString("DWSR5075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save As 的本地化字符串。
        /// </summary>
        public static string DWSR5076 {
            get {
                return ResourceManager.GetString("DWSR5076", resourceCulture);
            }
        }
        
        public static string DWSR5077 {
            get {
                return ResourceManager.GetString("DWSR5077", resourceCulture);
            }
        }
        
        public static string DWSR5078 {
            get {
                return ResourceManager.GetString("DWSR5078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (XFD) or (TXT) File (*.xfd; *.txt) 的本地化字符串。
        /// </summary>
        public static string DWSR5079 {
            get {
                return ResourceManager.GetString("DWSR5079", resourceCulture);
            }
        }
        
        public static string DWSR5080 {
            get {
                return ResourceManager.GetString("DWSR5080", resourceCulture);
            }
        }
        
        public static string DWSR5081 {
            get {
                return ResourceManager.GetString("DWSR5081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Compile 的本地化字符串。
        /// </summary>
        public static string DWSR5082 {
            get {
                return ResourceManager.GetString("DWSR5082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save document for Compile 的本地化字符串。
        /// </summary>
        public static string DWSR5083 {
            get {
                return ResourceManager.GetString("DWSR5083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The selected template file does not exist. The layout type has been changed to &apos;bundled&apos;. 的本地化字符串。
        /// </summary>
        public static string DWSR5084 {
            get {
                return ResourceManager.GetString("DWSR5084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 You do not have write permission to the folder with the Report definition (XFD) file. 的本地化字符串。
        /// </summary>
        public static string DWSR5085 {
            get {
                return ResourceManager.GetString("DWSR5085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Use Recent Value? 的本地化字符串。
        /// </summary>
        public static string DWSR5086 {
            get {
                return ResourceManager.GetString("DWSR5086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Please supply a &quot;%s&quot; value. 的本地化字符串。
        /// </summary>
        public static string DWSR5087 {
            get {
                return ResourceManager.GetString("DWSR5087", resourceCulture);
            }
        }
        
        public static string DWSR5088 {
            get {
                return ResourceManager.GetString("DWSR5088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SQL Type 的本地化字符串。
        /// </summary>
        public static string DWSR5089 {
            get {
                return ResourceManager.GetString("DWSR5089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RAC Name 的本地化字符串。
        /// </summary>
        public static string DWSR5090 {
            get {
                return ResourceManager.GetString("DWSR5090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Compile SAP File 的本地化字符串。
        /// </summary>
        public static string DWSR5091 {
            get {
                return ResourceManager.GetString("DWSR5091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Variables 的本地化字符串。
        /// </summary>
        public static string DWSR5092 {
            get {
                return ResourceManager.GetString("DWSR5092", resourceCulture);
            }
        }

        public static string DWSR5093 {
            get {
                return ResourceManager.GetString("DWSR5093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 You do not have write permission to the RC file folder. 的本地化字符串。
        /// </summary>
        public static string DWSR5094 {
            get {
                return ResourceManager.GetString("DWSR5094", resourceCulture);
            }
        }
        
        public static string DWSR5095 {
            get {
                return ResourceManager.GetString("DWSR5095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Platform 的本地化字符串。
        /// </summary>
        public static string DWSR5096 {
            get {
                return ResourceManager.GetString("DWSR5096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Standalone 的本地化字符串。
        /// </summary>
        public static string DWSR5097 {
            get {
                return ResourceManager.GetString("DWSR5097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The current document has a report file located at:(XFD) 的本地化字符串。
        /// </summary>
        public static string DWSR5098 {
            get {
                return ResourceManager.GetString("DWSR5098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to change?(XFD) 的本地化字符串。
        /// </summary>
        public static string DWSR5099 {
            get {
                return ResourceManager.GetString("DWSR5099", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do Not Ask Me Again 的本地化字符串。
        /// </summary>
        public static string DWSR5100 {
            get {
                return ResourceManager.GetString("DWSR5100", resourceCulture);
            }
        }
        
        public static string DWSR5101 {
            get {
                return ResourceManager.GetString("DWSR5101", resourceCulture);
            }
        }
        
        public static string DWSR5102 {
            get {
                return ResourceManager.GetString("DWSR5102", resourceCulture);
            }
        }
        
        public static string DWSR5103 {
            get {
                return ResourceManager.GetString("DWSR5103", resourceCulture);
            }
        }
        
        public static string DWSR5104 {
            get {
                return ResourceManager.GetString("DWSR5104", resourceCulture);
            }
        }
        
        public static string DWSR5105 {
            get {
                return ResourceManager.GetString("DWSR5105", resourceCulture);
            }
        }
        
        public static string DWSR5106 {
            get {
                return ResourceManager.GetString("DWSR5106", resourceCulture);
            }
        }
        
        public static string DWSR5107 {
            get {
                return ResourceManager.GetString("DWSR5107", resourceCulture);
            }
        }
        
        public static string DWSR5108 {
            get {
                return ResourceManager.GetString("DWSR5108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &apos;CSV Plain Text&apos; mode is not supported by this layout type. 的本地化字符串。
        /// </summary>
        public static string DWSR5110 {
            get {
                return ResourceManager.GetString("DWSR5110", resourceCulture);
            }
        }
        
        public static string DWSR5111 {
            get {
                return ResourceManager.GetString("DWSR5111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Print Preview - Setting 的本地化字符串。
        /// </summary>
        public static string DWSR5112 {
            get {
                return ResourceManager.GetString("DWSR5112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Print Preview - Zoom 的本地化字符串。
        /// </summary>
        public static string DWSR5113 {
            get {
                return ResourceManager.GetString("DWSR5113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Variables 的本地化字符串。
        /// </summary>
        public static string DWSR5201 {
            get {
                return ResourceManager.GetString("DWSR5201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Saving settings ... 的本地化字符串。
        /// </summary>
        public static string DWSR5202 {
            get {
                return ResourceManager.GetString("DWSR5202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Loading settings ... 的本地化字符串。
        /// </summary>
        public static string DWSR5203 {
            get {
                return ResourceManager.GetString("DWSR5203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This configuration cannot be deleted. 的本地化字符串。
        /// </summary>
        public static string DWSR5205 {
            get {
                return ResourceManager.GetString("DWSR5205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to delete the configuration &quot;{0}&quot;? 的本地化字符串。
        /// </summary>
        public static string DWSR5206 {
            get {
                return ResourceManager.GetString("DWSR5206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to build the &quot;{0}&quot; variables now? 的本地化字符串。
        /// </summary>
        public static string DWSR5207 {
            get {
                return ResourceManager.GetString("DWSR5207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No external data provider is specified. 的本地化字符串。
        /// </summary>
        public static string DWSR5208 {
            get {
                return ResourceManager.GetString("DWSR5208", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Saving process variables ... 的本地化字符串。
        /// </summary>
        public static string DWSR5209 {
            get {
                return ResourceManager.GetString("DWSR5209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似  Dialog Settings 的本地化字符串。
        /// </summary>
        public static string DWSR5210 {
            get {
                return ResourceManager.GetString("DWSR5210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to delete the variable &quot;{0}&quot;? 的本地化字符串。
        /// </summary>
        public static string DWSR5211 {
            get {
                return ResourceManager.GetString("DWSR5211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Confirm - Clear Variable 的本地化字符串。
        /// </summary>
        public static string DWSR5212 {
            get {
                return ResourceManager.GetString("DWSR5212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Confirm - Delete Variable 的本地化字符串。
        /// </summary>
        public static string DWSR5213 {
            get {
                return ResourceManager.GetString("DWSR5213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Confirm - Build Variables 的本地化字符串。
        /// </summary>
        public static string DWSR5214 {
            get {
                return ResourceManager.GetString("DWSR5214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Confirm - Build Variables Without Database 的本地化字符串。
        /// </summary>
        public static string DWSR5215 {
            get {
                return ResourceManager.GetString("DWSR5215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PreviewTrim 的本地化字符串。
        /// </summary>
        public static string DWSR5216 {
            get {
                return ResourceManager.GetString("DWSR5216", resourceCulture);
            }
        }
        
        public static string DWSR5217 {
            get {
                return ResourceManager.GetString("DWSR5217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Setting 的本地化字符串。
        /// </summary>
        public static string DWSR5218 {
            get {
                return ResourceManager.GetString("DWSR5218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Instance 的本地化字符串。
        /// </summary>
        public static string DWSR5219 {
            get {
                return ResourceManager.GetString("DWSR5219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Setting - Process Variables 的本地化字符串。
        /// </summary>
        public static string DWSR5220 {
            get {
                return ResourceManager.GetString("DWSR5220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Instance - Process Variables 的本地化字符串。
        /// </summary>
        public static string DWSR5221 {
            get {
                return ResourceManager.GetString("DWSR5221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Printers 的本地化字符串。
        /// </summary>
        public static string DWSR5222 {
            get {
                return ResourceManager.GetString("DWSR5222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Refresh field database options 的本地化字符串。
        /// </summary>
        public static string DWSR5223 {
            get {
                return ResourceManager.GetString("DWSR5223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Refresh field database options? 的本地化字符串。
        /// </summary>
        public static string DWSR5224 {
            get {
                return ResourceManager.GetString("DWSR5224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Refresh printers 的本地化字符串。
        /// </summary>
        public static string DWSR5225 {
            get {
                return ResourceManager.GetString("DWSR5225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Refresh printers? 的本地化字符串。
        /// </summary>
        public static string DWSR5226 {
            get {
                return ResourceManager.GetString("DWSR5226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Trim Editor 的本地化字符串。
        /// </summary>
        public static string DWSR5227 {
            get {
                return ResourceManager.GetString("DWSR5227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Enter a unique trim parameter name. 的本地化字符串。
        /// </summary>
        public static string DWSR5228 {
            get {
                return ResourceManager.GetString("DWSR5228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Settings 的本地化字符串。
        /// </summary>
        public static string DWSR5229 {
            get {
                return ResourceManager.GetString("DWSR5229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to replace the existing trim parameter &quot;{0}&quot;? 的本地化字符串。
        /// </summary>
        public static string DWSR5230 {
            get {
                return ResourceManager.GetString("DWSR5230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Instances 的本地化字符串。
        /// </summary>
        public static string DWSR5231 {
            get {
                return ResourceManager.GetString("DWSR5231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 You cannot use the reserved name &quot;{0}&quot; for the trim name. 的本地化字符串。
        /// </summary>
        public static string DWSR5232 {
            get {
                return ResourceManager.GetString("DWSR5232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Load RNE File 的本地化字符串。
        /// </summary>
        public static string DWSR5233 {
            get {
                return ResourceManager.GetString("DWSR5233", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RAC files (*.rac; *.sap) 的本地化字符串。
        /// </summary>
        public static string DWSR5234 {
            get {
                return ResourceManager.GetString("DWSR5234", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Variable Editor 的本地化字符串。
        /// </summary>
        public static string DWSR5235 {
            get {
                return ResourceManager.GetString("DWSR5235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This variable is used by the layout and cannot be deleted. 的本地化字符串。
        /// </summary>
        public static string DWSR5236 {
            get {
                return ResourceManager.GetString("DWSR5236", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The variable name cannot be empty. 的本地化字符串。
        /// </summary>
        public static string DWSR5237 {
            get {
                return ResourceManager.GetString("DWSR5237", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 You cannot use the reserved name &quot;{0}&quot; for the variable name. 的本地化字符串。
        /// </summary>
        public static string DWSR5238 {
            get {
                return ResourceManager.GetString("DWSR5238", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to replace the existing variable &quot;{0}&quot;? 的本地化字符串。
        /// </summary>
        public static string DWSR5239 {
            get {
                return ResourceManager.GetString("DWSR5239", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The same variable name cannot be used for more than one variable type. 的本地化字符串。
        /// </summary>
        public static string DWSR5240 {
            get {
                return ResourceManager.GetString("DWSR5240", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Duplicate variable name. 的本地化字符串。
        /// </summary>
        public static string DWSR5241 {
            get {
                return ResourceManager.GetString("DWSR5241", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The table variable &quot;{0}&quot; does not have any columns. 的本地化字符串。
        /// </summary>
        public static string DWSR5242 {
            get {
                return ResourceManager.GetString("DWSR5242", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Add a new column before building the variables. 的本地化字符串。
        /// </summary>
        public static string DWSR5243 {
            get {
                return ResourceManager.GetString("DWSR5243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Value must be an integer. 的本地化字符串。
        /// </summary>
        public static string DWSR5244 {
            get {
                return ResourceManager.GetString("DWSR5244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &apos;Row Count&apos; cannot be 0. 的本地化字符串。
        /// </summary>
        public static string DWSR5245 {
            get {
                return ResourceManager.GetString("DWSR5245", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &apos;Max Value&apos; cannot be less than &apos;Min Value&apos;. 的本地化字符串。
        /// </summary>
        public static string DWSR5246 {
            get {
                return ResourceManager.GetString("DWSR5246", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &apos;Row Count&apos; can not be 0 with &apos;Interval&apos;. 的本地化字符串。
        /// </summary>
        public static string DWSR5247 {
            get {
                return ResourceManager.GetString("DWSR5247", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &apos;Interval&apos; can not be 0 with &apos;Row Count&apos;. 的本地化字符串。
        /// </summary>
        public static string DWSR5248 {
            get {
                return ResourceManager.GetString("DWSR5248", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &apos;Row Count&apos; can not be 0 with &apos;Max Value&apos;. 的本地化字符串。
        /// </summary>
        public static string DWSR5249 {
            get {
                return ResourceManager.GetString("DWSR5249", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &apos;Max Value&apos; can not be 0 with &apos;Row Count&apos;. 的本地化字符串。
        /// </summary>
        public static string DWSR5250 {
            get {
                return ResourceManager.GetString("DWSR5250", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Corder&apos;s Product Line 的本地化字符串。
        /// </summary>
        public static string DWSR5251 {
            get {
                return ResourceManager.GetString("DWSR5251", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Corder&apos;s ID 的本地化字符串。
        /// </summary>
        public static string DWSR5252 {
            get {
                return ResourceManager.GetString("DWSR5252", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Operator 的本地化字符串。
        /// </summary>
        public static string DWSR5253 {
            get {
                return ResourceManager.GetString("DWSR5253", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Corder&apos;s vehicle part 的本地化字符串。
        /// </summary>
        public static string DWSR5254 {
            get {
                return ResourceManager.GetString("DWSR5254", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Corder&apos;s vehicle type 的本地化字符串。
        /// </summary>
        public static string DWSR5255 {
            get {
                return ResourceManager.GetString("DWSR5255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 File 的本地化字符串。
        /// </summary>
        public static string DWSR5256 {
            get {
                return ResourceManager.GetString("DWSR5256", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Client Number 的本地化字符串。
        /// </summary>
        public static string DWSR5257 {
            get {
                return ResourceManager.GetString("DWSR5257", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Page Size 的本地化字符串。
        /// </summary>
        public static string DWSR5258 {
            get {
                return ResourceManager.GetString("DWSR5258", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System ID 的本地化字符串。
        /// </summary>
        public static string DWSR5259 {
            get {
                return ResourceManager.GetString("DWSR5259", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Date 的本地化字符串。
        /// </summary>
        public static string DWSR5260 {
            get {
                return ResourceManager.GetString("DWSR5260", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Production Date 的本地化字符串。
        /// </summary>
        public static string DWSR5261 {
            get {
                return ResourceManager.GetString("DWSR5261", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time 的本地化字符串。
        /// </summary>
        public static string DWSR5262 {
            get {
                return ResourceManager.GetString("DWSR5262", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Production Time 的本地化字符串。
        /// </summary>
        public static string DWSR5263 {
            get {
                return ResourceManager.GetString("DWSR5263", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 External Data Source 的本地化字符串。
        /// </summary>
        public static string DWSR5264 {
            get {
                return ResourceManager.GetString("DWSR5264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Linefeed for Trim Parameter 的本地化字符串。
        /// </summary>
        public static string DWSR5265 {
            get {
                return ResourceManager.GetString("DWSR5265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Report 的本地化字符串。
        /// </summary>
        public static string DWSR5266 {
            get {
                return ResourceManager.GetString("DWSR5266", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Layout Count 的本地化字符串。
        /// </summary>
        public static string DWSR5267 {
            get {
                return ResourceManager.GetString("DWSR5267", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Text with Space 的本地化字符串。
        /// </summary>
        public static string DWSR5268 {
            get {
                return ResourceManager.GetString("DWSR5268", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Text Filename 的本地化字符串。
        /// </summary>
        public static string DWSR5269 {
            get {
                return ResourceManager.GetString("DWSR5269", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Production Section 的本地化字符串。
        /// </summary>
        public static string DWSR5270 {
            get {
                return ResourceManager.GetString("DWSR5270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Corder&apos;s Work Center 的本地化字符串。
        /// </summary>
        public static string DWSR5271 {
            get {
                return ResourceManager.GetString("DWSR5271", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Instance 的本地化字符串。
        /// </summary>
        public static string DWSR5272 {
            get {
                return ResourceManager.GetString("DWSR5272", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 File System 的本地化字符串。
        /// </summary>
        public static string DWSR5273 {
            get {
                return ResourceManager.GetString("DWSR5273", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 file 的本地化字符串。
        /// </summary>
        public static string DWSR5274 {
            get {
                return ResourceManager.GetString("DWSR5274", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Table 的本地化字符串。
        /// </summary>
        public static string DWSR5275 {
            get {
                return ResourceManager.GetString("DWSR5275", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Paper 的本地化字符串。
        /// </summary>
        public static string DWSR5276 {
            get {
                return ResourceManager.GetString("DWSR5276", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Column 的本地化字符串。
        /// </summary>
        public static string DWSR5277 {
            get {
                return ResourceManager.GetString("DWSR5277", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Binary Data 的本地化字符串。
        /// </summary>
        public static string DWSR5278 {
            get {
                return ResourceManager.GetString("DWSR5278", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Picture File 的本地化字符串。
        /// </summary>
        public static string DWSR5279 {
            get {
                return ResourceManager.GetString("DWSR5279", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SAP File 的本地化字符串。
        /// </summary>
        public static string DWSR5280 {
            get {
                return ResourceManager.GetString("DWSR5280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Index 的本地化字符串。
        /// </summary>
        public static string DWSR5281 {
            get {
                return ResourceManager.GetString("DWSR5281", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Orientation 的本地化字符串。
        /// </summary>
        public static string DWSR5282 {
            get {
                return ResourceManager.GetString("DWSR5282", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Page Count 的本地化字符串。
        /// </summary>
        public static string DWSR5283 {
            get {
                return ResourceManager.GetString("DWSR5283", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Record Count 的本地化字符串。
        /// </summary>
        public static string DWSR5284 {
            get {
                return ResourceManager.GetString("DWSR5284", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Row 的本地化字符串。
        /// </summary>
        public static string DWSR5285 {
            get {
                return ResourceManager.GetString("DWSR5285", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Field Name 的本地化字符串。
        /// </summary>
        public static string DWSR5286 {
            get {
                return ResourceManager.GetString("DWSR5286", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Print Option 的本地化字符串。
        /// </summary>
        public static string DWSR5287 {
            get {
                return ResourceManager.GetString("DWSR5287", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time Series/List 的本地化字符串。
        /// </summary>
        public static string DWSR5288 {
            get {
                return ResourceManager.GetString("DWSR5288", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Record Index 的本地化字符串。
        /// </summary>
        public static string DWSR5289 {
            get {
                return ResourceManager.GetString("DWSR5289", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Charge Name 的本地化字符串。
        /// </summary>
        public static string DWSR5290 {
            get {
                return ResourceManager.GetString("DWSR5290", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Paper Size 的本地化字符串。
        /// </summary>
        public static string DWSR5291 {
            get {
                return ResourceManager.GetString("DWSR5291", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Text 的本地化字符串。
        /// </summary>
        public static string DWSR5292 {
            get {
                return ResourceManager.GetString("DWSR5292", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Units 的本地化字符串。
        /// </summary>
        public static string DWSR5293 {
            get {
                return ResourceManager.GetString("DWSR5293", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Dates 的本地化字符串。
        /// </summary>
        public static string DWSR5294 {
            get {
                return ResourceManager.GetString("DWSR5294", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Times 的本地化字符串。
        /// </summary>
        public static string DWSR5295 {
            get {
                return ResourceManager.GetString("DWSR5295", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Checksum 的本地化字符串。
        /// </summary>
        public static string DWSR5296 {
            get {
                return ResourceManager.GetString("DWSR5296", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Type 的本地化字符串。
        /// </summary>
        public static string DWSR5297 {
            get {
                return ResourceManager.GetString("DWSR5297", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Custom ION 模板 (*.ion) 的本地化字符串。
        /// </summary>
        public static string DWSR5298 {
            get {
                return ResourceManager.GetString("DWSR5298", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Custom VFG 模板 (*.vfg) 的本地化字符串。
        /// </summary>
        public static string DWSR5299 {
            get {
                return ResourceManager.GetString("DWSR5299", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No links found 的本地化字符串。
        /// </summary>
        public static string DWSR5300 {
            get {
                return ResourceManager.GetString("DWSR5300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save changes to Report definition (XFD) file? 的本地化字符串。
        /// </summary>
        public static string DWSR5301 {
            get {
                return ResourceManager.GetString("DWSR5301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save changes to &apos;{0}&apos;? 的本地化字符串。
        /// </summary>
        public static string DWSR5302 {
            get {
                return ResourceManager.GetString("DWSR5302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cannot apply the design to the selected items. 的本地化字符串。
        /// </summary>
        public static string DWSR5303 {
            get {
                return ResourceManager.GetString("DWSR5303", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No fields of a supported data type are available for copy and paste to another layout. 的本地化字符串。
        /// </summary>
        public static string DWSR5304 {
            get {
                return ResourceManager.GetString("DWSR5304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Copy 的本地化字符串。
        /// </summary>
        public static string DWSR5305 {
            get {
                return ResourceManager.GetString("DWSR5305", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Paste 的本地化字符串。
        /// </summary>
        public static string DWSR5306 {
            get {
                return ResourceManager.GetString("DWSR5306", resourceCulture);
            }
        }
        
        public static string DWSR5307 {
            get {
                return ResourceManager.GetString("DWSR5307", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Binary Data File (*.dat) 的本地化字符串。
        /// </summary>
        public static string DWSR5308 {
            get {
                return ResourceManager.GetString("DWSR5308", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Load Custom Template 的本地化字符串。
        /// </summary>
        public static string DWSR5310 {
            get {
                return ResourceManager.GetString("DWSR5310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Validate 的本地化字符串。
        /// </summary>
        public static string DWSR5311 {
            get {
                return ResourceManager.GetString("DWSR5311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to remove reference from Secure Source File? 的本地化字符串。
        /// </summary>
        public static string DWSR5312 {
            get {
                return ResourceManager.GetString("DWSR5312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Re-link 的本地化字符串。
        /// </summary>
        public static string DWSR5313 {
            get {
                return ResourceManager.GetString("DWSR5313", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Remove 的本地化字符串。
        /// </summary>
        public static string DWSR5314 {
            get {
                return ResourceManager.GetString("DWSR5314", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Do you want to change the type of &apos;{0}&apos; from &apos;{1}&apos; to &apos;{2}&apos;? 的本地化字符串。
        /// </summary>
        public static string DWSR5315 {
            get {
                return ResourceManager.GetString("DWSR5315", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (Auto Size) 的本地化字符串。
        /// </summary>
        public static string DWSR5316 {
            get {
                return ResourceManager.GetString("DWSR5316", resourceCulture);
            }
        }

        public static string DWSR5317 {
            get {
                return ResourceManager.GetString("DWSR5317", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Report Specification File (*.rse) 的本地化字符串。
        /// </summary>
        public static string DWSR5318 {
            get {
                return ResourceManager.GetString("DWSR5318", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 External Data 的本地化字符串。
        /// </summary>
        public static string DWSR5319 {
            get {
                return ResourceManager.GetString("DWSR5319", resourceCulture);
            }
        }
        
        public static string DWSR5320 {
            get {
                return ResourceManager.GetString("DWSR5320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select External Data Source 的本地化字符串。
        /// </summary>
        public static string DWSR5321 {
            get {
                return ResourceManager.GetString("DWSR5321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wait until the process completes ... 的本地化字符串。
        /// </summary>
        public static string DWSR5322 {
            get {
                return ResourceManager.GetString("DWSR5322", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Document Designer 的本地化字符串。
        /// </summary>
        public static string DWSR5323 {
            get {
                return ResourceManager.GetString("DWSR5323", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save changes to &quot;{0}&quot; source? 的本地化字符串。
        /// </summary>
        public static string DWSR5324 {
            get {
                return ResourceManager.GetString("DWSR5324", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Loading the source ... 的本地化字符串。
        /// </summary>
        public static string DWSR5325 {
            get {
                return ResourceManager.GetString("DWSR5325", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The selected date values are equal to or earlier than the initial date of 1 January 1970. 的本地化字符串。
        /// </summary>
        public static string DWSR5326 {
            get {
                return ResourceManager.GetString("DWSR5326", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The selected date values exceed the maximum date of 31 December 2999. 的本地化字符串。
        /// </summary>
        public static string DWSR5327 {
            get {
                return ResourceManager.GetString("DWSR5327", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The selected date values are invalid. 的本地化字符串。
        /// </summary>
        public static string DWSR5328 {
            get {
                return ResourceManager.GetString("DWSR5328", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The selected time values are invalid. 的本地化字符串。
        /// </summary>
        public static string DWSR5329 {
            get {
                return ResourceManager.GetString("DWSR5329", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Loading... 的本地化字符串。
        /// </summary>
        public static string DWSR5330 {
            get {
                return ResourceManager.GetString("DWSR5330", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 - Document Designer 的本地化字符串。
        /// </summary>
        public static string DWSR5331 {
            get {
                return ResourceManager.GetString("DWSR5331", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 New Document 的本地化字符串。
        /// </summary>
        public static string DWSR5332 {
            get {
                return ResourceManager.GetString("DWSR5332", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Opening 的本地化字符串。
        /// </summary>
        public static string DWSR5333 {
            get {
                return ResourceManager.GetString("DWSR5333", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Opening - Document Designer 的本地化字符串。
        /// </summary>
        public static string DWSR5334 {
            get {
                return ResourceManager.GetString("DWSR5334", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Save changes to &apos;{0}&apos;? 的本地化字符串。
        /// </summary>
        public static string DWSR5335 {
            get {
                return ResourceManager.GetString("DWSR5335", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 New 的本地化字符串。
        /// </summary>
        public static string DWSR5336 {
            get {
                return ResourceManager.GetString("DWSR5336", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Open 的本地化字符串。
        /// </summary>
        public static string DWSR5337 {
            get {
                return ResourceManager.GetString("DWSR5337", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No CSV file exists for import. Export a data result as a CSV file. 的本地化字符串。
        /// </summary>
        public static string DWSR5338 {
            get {
                return ResourceManager.GetString("DWSR5338", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SAP Connection 的本地化字符串。
        /// </summary>
        public static string DWSR5339 {
            get {
                return ResourceManager.GetString("DWSR5339", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Driver 的本地化字符串。
        /// </summary>
        public static string DWSR5340 {
            get {
                return ResourceManager.GetString("DWSR5340", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Conversion Properties 的本地化字符串。
        /// </summary>
        public static string DWSR5341 {
            get {
                return ResourceManager.GetString("DWSR5341", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Microsoft 365 Excel 工作表文件 (*.xlsx) 的本地化字符串。
        /// </summary>
        public static string DWSR5342 {
            get {
                return ResourceManager.GetString("DWSR5342", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Cannot generate the Excel diecut format with the current page size selected. 的本地化字符串。
        /// </summary>
        public static string DWSR5343 {
            get {
                return ResourceManager.GetString("DWSR5343", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SAP Connection - Connection Errors 的本地化字符串。
        /// </summary>
        public static string DWSR5344 {
            get {
                return ResourceManager.GetString("DWSR5344", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Available Instances 的本地化字符串。
        /// </summary>
        public static string DWSR5345 {
            get {
                return ResourceManager.GetString("DWSR5345", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Login Setting 的本地化字符串。
        /// </summary>
        public static string DWSR5346 {
            get {
                return ResourceManager.GetString("DWSR5346", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export Excel 的本地化字符串。
        /// </summary>
        public static string DWSR5347 {
            get {
                return ResourceManager.GetString("DWSR5347", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Server:Port 的本地化字符串。
        /// </summary>
        public static string DWSR5348 {
            get {
                return ResourceManager.GetString("DWSR5348", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Server 的本地化字符串。
        /// </summary>
        public static string DWSR5349 {
            get {
                return ResourceManager.GetString("DWSR5349", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Me 的本地化字符串。
        /// </summary>
        public static string DWSR5350 {
            get {
                return ResourceManager.GetString("DWSR5350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Total of End Parameter 的本地化字符串。
        /// </summary>
        public static string DWSR5352 {
            get {
                return ResourceManager.GetString("DWSR5352", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Active/Nominal 的本地化字符串。
        /// </summary>
        public static string DWSR5353 {
            get {
                return ResourceManager.GetString("DWSR5353", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Nominal 的本地化字符串。
        /// </summary>
        public static string DWSR5354 {
            get {
                return ResourceManager.GetString("DWSR5354", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Active 的本地化字符串。
        /// </summary>
        public static string DWSR5355 {
            get {
                return ResourceManager.GetString("DWSR5355", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Main 的本地化字符串。
        /// </summary>
        public static string DWSR5356 {
            get {
                return ResourceManager.GetString("DWSR5356", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sub 的本地化字符串。
        /// </summary>
        public static string DWSR5357 {
            get {
                return ResourceManager.GetString("DWSR5357", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Reference 的本地化字符串。
        /// </summary>
        public static string DWSR5358 {
            get {
                return ResourceManager.GetString("DWSR5358", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Trimming Parameter 的本地化字符串。
        /// </summary>
        public static string DWSR5359 {
            get {
                return ResourceManager.GetString("DWSR5359", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Target Electricity 的本地化字符串。
        /// </summary>
        public static string DWSR5360 {
            get {
                return ResourceManager.GetString("DWSR5360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Lower Limit 的本地化字符串。
        /// </summary>
        public static string DWSR5361 {
            get {
                return ResourceManager.GetString("DWSR5361", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Upper Limit 的本地化字符串。
        /// </summary>
        public static string DWSR5362 {
            get {
                return ResourceManager.GetString("DWSR5362", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Field Children 的本地化字符串。
        /// </summary>
        public static string DWSR5364 {
            get {
                return ResourceManager.GetString("DWSR5364", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Can Only Select Field 的本地化字符串。
        /// </summary>
        public static string DWSR5365 {
            get {
                return ResourceManager.GetString("DWSR5365", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cannot Only Select Field 的本地化字符串。
        /// </summary>
        public static string DWSR5366 {
            get {
                return ResourceManager.GetString("DWSR5366", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Should Not Select Field 的本地化字符串。
        /// </summary>
        public static string DWSR5367 {
            get {
                return ResourceManager.GetString("DWSR5367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 %s is in the process of the export progress, cancel? 的本地化字符串。
        /// </summary>
        public static string DWSR5368 {
            get {
                return ResourceManager.GetString("DWSR5368", resourceCulture);
            }
        }
    }
}

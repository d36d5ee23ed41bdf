namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   查找类似 添加业务类型成功，需要刷新窗体才能显示。 的本地化字符串。
        /// </summary>
        public static string SCRG0304 {
            get {
                return ResourceManager.GetString("SCRG0304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除业务类型成功，需要刷新窗体才能显示。 的本地化字符串。
        /// </summary>
        public static string SCRG0305 {
            get {
                return ResourceManager.GetString("SCRG0305", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改业务类型成功，需要刷新窗体才能显示。 的本地化字符串。
        /// </summary>
        public static string SCRG0306 {
            get {
                return ResourceManager.GetString("SCRG0306", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 字段名称已经存在。 的本地化字符串。
        /// </summary>
        public static string SCRG0307 {
            get {
                return ResourceManager.GetString("SCRG0307", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 合并栏位名字是字字母数字下划线组成不能包含是中文。 的本地化字符串。
        /// </summary>
        public static string SCRG0308 {
            get {
                return ResourceManager.GetString("SCRG0308", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存成功，需要刷新窗体才能显示。 的本地化字符串。
        /// </summary>
        public static string SCRG0309 {
            get {
                return ResourceManager.GetString("SCRG0309", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此资源文本删除成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0310 {
            get {
                return ResourceManager.GetString("SCRG0310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此资源文本修改成功，需要刷新窗体才能显示。 的本地化字符串。
        /// </summary>
        public static string SCRG0311 {
            get {
                return ResourceManager.GetString("SCRG0311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已存在 的本地化字符串。
        /// </summary>
        public static string SCRG0312 {
            get {
                return ResourceManager.GetString("SCRG0312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0313 {
            get {
                return ResourceManager.GetString("SCRG0313", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0314 {
            get {
                return ResourceManager.GetString("SCRG0314", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存失败。 的本地化字符串。
        /// </summary>
        public static string SCRG0315 {
            get {
                return ResourceManager.GetString("SCRG0315", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 公式已经存在,不能重复添加。 的本地化字符串。
        /// </summary>
        public static string SCRG0316 {
            get {
                return ResourceManager.GetString("SCRG0316", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 由于类型不同，不能添加。 的本地化字符串。
        /// </summary>
        public static string SCRG0317 {
            get {
                return ResourceManager.GetString("SCRG0317", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IDE导入成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0318 {
            get {
                return ResourceManager.GetString("SCRG0318", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0319 {
            get {
                return ResourceManager.GetString("SCRG0319", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 编写脚本成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0320 {
            get {
                return ResourceManager.GetString("SCRG0320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 脚本审核成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0321 {
            get {
                return ResourceManager.GetString("SCRG0321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 脚本复核成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0322 {
            get {
                return ResourceManager.GetString("SCRG0322", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 脚本审批成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0323 {
            get {
                return ResourceManager.GetString("SCRG0323", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 脚本发布成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0324 {
            get {
                return ResourceManager.GetString("SCRG0324", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 片段添加成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0325 {
            get {
                return ResourceManager.GetString("SCRG0325", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已经存在此字段。请选择其他字段。 的本地化字符串。
        /// </summary>
        public static string SCRG0326 {
            get {
                return ResourceManager.GetString("SCRG0326", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        public static string SCRG0327 {
            get {
                return ResourceManager.GetString("SCRG0327", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 选择的元素节点信息。 的本地化字符串。
        /// </summary>
        public static string SCRG0328 {
            get {
                return ResourceManager.GetString("SCRG0328", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 硬件管理。 的本地化字符串。
        /// </summary>
        public static string SCRG0329 {
            get {
                return ResourceManager.GetString("SCRG0329", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 报文管理。 的本地化字符串。
        /// </summary>
        public static string SCRG0330 {
            get {
                return ResourceManager.GetString("SCRG0330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 片段管理。 的本地化字符串。
        /// </summary>
        public static string SCRG0331 {
            get {
                return ResourceManager.GetString("SCRG0331", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统管理。 的本地化字符串。
        /// </summary>
        public static string SCRG0332 {
            get {
                return ResourceManager.GetString("SCRG0332", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件编译。 的本地化字符串。
        /// </summary>
        public static string SCRG0333 {
            get {
                return ResourceManager.GetString("SCRG0333", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 统计输出。 的本地化字符串。
        /// </summary>
        public static string SCRG0334 {
            get {
                return ResourceManager.GetString("SCRG0334", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 脚本管理。 的本地化字符串。
        /// </summary>
        public static string SCRG0335 {
            get {
                return ResourceManager.GetString("SCRG0335", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DataView试图管理。 的本地化字符串。
        /// </summary>
        public static string SCRG0336 {
            get {
                return ResourceManager.GetString("SCRG0336", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管理。 的本地化字符串。
        /// </summary>
        public static string SCRG0337 {
            get {
                return ResourceManager.GetString("SCRG0337", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 回退。 的本地化字符串。
        /// </summary>
        public static string SCRG0338 {
            get {
                return ResourceManager.GetString("SCRG0338", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 回退 的本地化字符串。
        /// </summary>
        public static string SCRG0339 {
            get {
                return ResourceManager.GetString("SCRG0339", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 字典。 的本地化字符串。
        /// </summary>
        public static string SCRG0340 {
            get {
                return ResourceManager.GetString("SCRG0340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 业务类型。 的本地化字符串。
        /// </summary>
        public static string SCRG0341 {
            get {
                return ResourceManager.GetString("SCRG0341", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解析验证。 的本地化字符串。
        /// </summary>
        public static string SCRG0342 {
            get {
                return ResourceManager.GetString("SCRG0342", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 发布。 的本地化字符串。
        /// </summary>
        public static string SCRG0343 {
            get {
                return ResourceManager.GetString("SCRG0343", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除成功，需要刷新窗体才能显示。 的本地化字符串。
        /// </summary>
        public static string SCRG0344 {
            get {
                return ResourceManager.GetString("SCRG0344", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未导入的类 的本地化字符串。
        /// </summary>
        public static string SCRG0345 {
            get {
                return ResourceManager.GetString("SCRG0345", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已导入的类 的本地化字符串。
        /// </summary>
        public static string SCRG0346 {
            get {
                return ResourceManager.GetString("SCRG0346", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择命名空间 的本地化字符串。
        /// </summary>
        public static string SCRG0347 {
            get {
                return ResourceManager.GetString("SCRG0347", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 片段已启用。 的本地化字符串。
        /// </summary>
        public static string SCRG0348 {
            get {
                return ResourceManager.GetString("SCRG0348", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 片段已禁用。 的本地化字符串。
        /// </summary>
        public static string SCRG0349 {
            get {
                return ResourceManager.GetString("SCRG0349", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最后一层封装不为null</param> 的本地化字符串。
        /// </summary>
        public static string SCRG0350 {
            get {
                return ResourceManager.GetString("SCRG0350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最后一层封装的PackageName不是null。</exception> 的本地化字符串。
        /// </summary>
        public static string SCRG0351 {
            get {
                return ResourceManager.GetString("SCRG0351", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最后一层封装的PackageType不为轻量级。</exception> 的本地化字符串。
        /// </summary>
        public static string SCRG0352 {
            get {
                return ResourceManager.GetString("SCRG0352", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 包类型不为空,解析包类型 {0}。 的本地化字符串。
        /// </summary>
        public static string SCRG0353 {
            get {
                return ResourceManager.GetString("SCRG0353", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 轻量级包类型为空, 抛出异常。 的本地化字符串。
        /// </summary>
        public static string SCRG0354 {
            get {
                return ResourceManager.GetString("SCRG0354", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确认是否删除片段。 的本地化字符串。
        /// </summary>
        public static string SCRG0355 {
            get {
                return ResourceManager.GetString("SCRG0355", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 提示。 的本地化字符串。
        /// </summary>
        public static string SCRG0356 {
            get {
                return ResourceManager.GetString("SCRG0356", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导出成功，保存位置： 的本地化字符串。
        /// </summary>
        public static string SCRG0357 {
            get {
                return ResourceManager.GetString("SCRG0357", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0358 {
            get {
                return ResourceManager.GetString("SCRG0358", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择数据字典! 的本地化字符串。
        /// </summary>
        public static string SCRG0359 {
            get {
                return ResourceManager.GetString("SCRG0359", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除报文版本。 的本地化字符串。
        /// </summary>
        public static string SCRG0360 {
            get {
                return ResourceManager.GetString("SCRG0360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除系统。 的本地化字符串。
        /// </summary>
        public static string SCRG0361 {
            get {
                return ResourceManager.GetString("SCRG0361", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除字段。 的本地化字符串。
        /// </summary>
        public static string SCRG0362 {
            get {
                return ResourceManager.GetString("SCRG0362", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定复制行。 的本地化字符串。
        /// </summary>
        public static string SCRG0363 {
            get {
                return ResourceManager.GetString("SCRG0363", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定剪切行。 的本地化字符串。
        /// </summary>
        public static string SCRG0364 {
            get {
                return ResourceManager.GetString("SCRG0364", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 粘贴成功。 的本地化字符串。
        /// </summary>
        public static string SCRG0365 {
            get {
                return ResourceManager.GetString("SCRG0365", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最后一层封装的PackageType不为标准。</exception> 的本地化字符串。
        /// </summary>
        public static string SCRG0366 {
            get {
                return ResourceManager.GetString("SCRG0366", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,最后一层封装的PackageName为空</exception>. 的本地化字符串。
        /// </summary>
        public static string SCRG0367 {
            get {
                return ResourceManager.GetString("SCRG0367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,packageDefinitionList数量 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0368 {
            get {
                return ResourceManager.GetString("SCRG0368", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,最后一层封装的PackageType为标准类型, messageLayerType {0} 的本地化字符串。
        /// </summary>
        public static string SCRG0369 {
            get {
                return ResourceManager.GetString("SCRG0369", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最后一层封装不为OfflineMessageLayerImpl的实例类型。</exception> 的本地化字符串。
        /// </summary>
        public static string SCRG0370 {
            get {
                return ResourceManager.GetString("SCRG0370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,discriminatorXmlTag ： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0371 {
            get {
                return ResourceManager.GetString("SCRG0371", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,最后一层封装的PackageType为BITMAP类型, discriminator ： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0372 {
            get {
                return ResourceManager.GetString("SCRG0372", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,最后一层封装的PackageName为空</exception>. 的本地化字符串。
        /// </summary>
        public static string SCRG0373 {
            get {
                return ResourceManager.GetString("SCRG0373", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 最后一层封装为空,封装对象为save()方法传过来的对象实例。 的本地化字符串。
        /// </summary>
        public static string SCRG0374 {
            get {
                return ResourceManager.GetString("SCRG0374", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 最后一层封装的PackageType不为BITMAP, 抛出异常. 的本地化字符串。
        /// </summary>
        public static string SCRG0375 {
            get {
                return ResourceManager.GetString("SCRG0375", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 消息层有问题,丢弃. 的本地化字符串。
        /// </summary>
        public static string SCRG0376 {
            get {
                return ResourceManager.GetString("SCRG0376", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NonStandardMessageLayerImpl: discriminatorDef类型 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0377 {
            get {
                return ResourceManager.GetString("SCRG0377", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 参数传入报文或者域定义.。 的本地化字符串。
        /// </summary>
        public static string SCRG0378 {
            get {
                return ResourceManager.GetString("SCRG0378", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0379 的本地化字符串。
        /// </summary>
        public static string SCRG0379 {
            get {
                return ResourceManager.GetString("SCRG0379", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 webservice请求。 的本地化字符串。
        /// </summary>
        public static string SCRG0380 {
            get {
                return ResourceManager.GetString("SCRG0380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 报文解析。 的本地化字符串。
        /// </summary>
        public static string SCRG0381 {
            get {
                return ResourceManager.GetString("SCRG0381", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OfflineMessageParserImpl解析完毕。 的本地化字符串。
        /// </summary>
        public static string SCRG0382 {
            get {
                return ResourceManager.GetString("SCRG0382", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 webservice返回。 的本地化字符串。
        /// </summary>
        public static string SCRG0383 {
            get {
                return ResourceManager.GetString("SCRG0383", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0384 的本地化字符串。
        /// </summary>
        public static string SCRG0384 {
            get {
                return ResourceManager.GetString("SCRG0384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0385 的本地化字符串。
        /// </summary>
        public static string SCRG0385 {
            get {
                return ResourceManager.GetString("SCRG0385", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OfflineMessageParserImpl解析数据 {0}。 的本地化字符串。
        /// </summary>
        public static string SCRG0386 {
            get {
                return ResourceManager.GetString("SCRG0386", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0387 的本地化字符串。
        /// </summary>
        public static string SCRG0387 {
            get {
                return ResourceManager.GetString("SCRG0387", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 H连接。 的本地化字符串。
        /// </summary>
        public static string SCRG0388 {
            get {
                return ResourceManager.GetString("SCRG0388", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 C#脚本: OfflineMessageParserImpl开始调用解析接口. 的本地化字符串。
        /// </summary>
        public static string SCRG0389 {
            get {
                return ResourceManager.GetString("SCRG0389", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OfflineMessageParserImpl报文错误, 丢弃。 的本地化字符串。
        /// </summary>
        public static string SCRG0390 {
            get {
                return ResourceManager.GetString("SCRG0390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OfflineMessageParserImpl返回结果, 开始封装数据}。 的本地化字符串。
        /// </summary>
        public static string SCRG0391 {
            get {
                return ResourceManager.GetString("SCRG0391", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 封装结果 返回报文JAVA级别对象. 的本地化字符串。
        /// </summary>
        public static string SCRG0392 {
            get {
                return ResourceManager.GetString("SCRG0392", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据解析结果为空,无法进行格式化. 的本地化字符串。
        /// </summary>
        public static string SCRG0393 {
            get {
                return ResourceManager.GetString("SCRG0393", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0394 的本地化字符串。
        /// </summary>
        public static string SCRG0394 {
            get {
                return ResourceManager.GetString("SCRG0394", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解析结果 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0395 {
            get {
                return ResourceManager.GetString("SCRG0395", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0396 的本地化字符串。
        /// </summary>
        public static string SCRG0396 {
            get {
                return ResourceManager.GetString("SCRG0396", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 处理数据为空. 的本地化字符串。
        /// </summary>
        public static string SCRG0397 {
            get {
                return ResourceManager.GetString("SCRG0397", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 格式化结果: jsonObject {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0398 {
            get {
                return ResourceManager.GetString("SCRG0398", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0399 的本地化字符串。
        /// </summary>
        public static string SCRG0399 {
            get {
                return ResourceManager.GetString("SCRG0399", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0400 的本地化字符串。
        /// </summary>
        public static string SCRG0400 {
            get {
                return ResourceManager.GetString("SCRG0400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 封装结果 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0401 {
            get {
                return ResourceManager.GetString("SCRG0401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BitMapOfflineMessageLayerImpl解析数据 {0}。 的本地化字符串。
        /// </summary>
        public static string SCRG0402 {
            get {
                return ResourceManager.GetString("SCRG0402", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 C#脚本: BitMapOfflineMessageLayerImpl开始调用解析接口. 的本地化字符串。
        /// </summary>
        public static string SCRG0403 {
            get {
                return ResourceManager.GetString("SCRG0403", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0404 的本地化字符串。
        /// </summary>
        public static string SCRG0404 {
            get {
                return ResourceManager.GetString("SCRG0404", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BitMapOfflineMessageLayerImpl返回结果, 开始封装数据}。 的本地化字符串。
        /// </summary>
        public static string SCRG0405 {
            get {
                return ResourceManager.GetString("SCRG0405", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: bitMap类型转换,可辨别标签实体字段不存: DiscriminatorDef： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0406 {
            get {
                return ResourceManager.GetString("SCRG0406", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 域定义为空, discriminatorXmlTag ： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0407 {
            get {
                return ResourceManager.GetString("SCRG0407", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,域定义列表： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0408 {
            get {
                return ResourceManager.GetString("SCRG0408", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,传入域名称为： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0409 {
            get {
                return ResourceManager.GetString("SCRG0409", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,域定义可辨识符不为空,存入BitMapDiscriminatorValue{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0410 {
            get {
                return ResourceManager.GetString("SCRG0410", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,用域定义名称为key存域定义. 的本地化字符串。
        /// </summary>
        public static string SCRG0411 {
            get {
                return ResourceManager.GetString("SCRG0411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,获取域定义值transformDef{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0412 {
            get {
                return ResourceManager.GetString("SCRG0412", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 参数DiscriminatorDef为空, value ： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0413 {
            get {
                return ResourceManager.GetString("SCRG0413", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 从域定义中找出域类型（通过搜索域定义中XmlTagDef的值与报文头nodeName相等），获取域类型列表. 的本地化字符串。
        /// </summary>
        public static string SCRG0414 {
            get {
                return ResourceManager.GetString("SCRG0414", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 强类型转换,获取域类型定义transformTypeDef 的本地化字符串。
        /// </summary>
        public static string SCRG0415 {
            get {
                return ResourceManager.GetString("SCRG0415", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 调用域类型接口解析数据,获取返回结果transformTypeDef. 的本地化字符串。
        /// </summary>
        public static string SCRG0416 {
            get {
                return ResourceManager.GetString("SCRG0416", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据组装: 开始组装. 的本地化字符串。
        /// </summary>
        public static string SCRG0417 {
            get {
                return ResourceManager.GetString("SCRG0417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据组装: 域定义key名称可辨识值 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0418 {
            get {
                return ResourceManager.GetString("SCRG0418", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据组装: 域定义value : {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0419 {
            get {
                return ResourceManager.GetString("SCRG0419", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据组装: 域定义org {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0420 {
            get {
                return ResourceManager.GetString("SCRG0420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据组装,域定义为空，无法组装。 的本地化字符串。
        /// </summary>
        public static string SCRG0421 {
            get {
                return ResourceManager.GetString("SCRG0421", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据组装,域定义名称为空，无法组装。 的本地化字符串。
        /// </summary>
        public static string SCRG0422 {
            get {
                return ResourceManager.GetString("SCRG0422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据组装,域定义名称为空，无法组装。 的本地化字符串。
        /// </summary>
        public static string SCRG0423 {
            get {
                return ResourceManager.GetString("SCRG0423", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 创建域类型构件. 的本地化字符串。
        /// </summary>
        public static string SCRG0424 {
            get {
                return ResourceManager.GetString("SCRG0424", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 开始 的本地化字符串。
        /// </summary>
        public static string SCRG0425 {
            get {
                return ResourceManager.GetString("SCRG0425", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 实体名 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0426 {
            get {
                return ResourceManager.GetString("SCRG0426", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 创建实体 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0427 {
            get {
                return ResourceManager.GetString("SCRG0427", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换, discriminatorDef为空, 直接返回实体 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0428 {
            get {
                return ResourceManager.GetString("SCRG0428", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,传入域名称为name : {0}, value : {1}. 的本地化字符串。
        /// </summary>
        public static string SCRG0429 {
            get {
                return ResourceManager.GetString("SCRG0429", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,可辨识域名列表： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0430 {
            get {
                return ResourceManager.GetString("SCRG0430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,设置可辨识域值xTagName为 {0}; map : {1}. 的本地化字符串。
        /// </summary>
        public static string SCRG0431 {
            get {
                return ResourceManager.GetString("SCRG0431", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,找可辨识域的值xvalue为 {0}; map : {1}. 的本地化字符串。
        /// </summary>
        public static string SCRG0432 {
            get {
                return ResourceManager.GetString("SCRG0432", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,判断可辨识域的值xvalue为 {0}是否为BITMAP域. 的本地化字符串。
        /// </summary>
        public static string SCRG0433 {
            get {
                return ResourceManager.GetString("SCRG0433", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,此域是BITMAP域. 的本地化字符串。
        /// </summary>
        public static string SCRG0434 {
            get {
                return ResourceManager.GetString("SCRG0434", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,找域名是key域定义. 的本地化字符串。
        /// </summary>
        public static string SCRG0435 {
            get {
                return ResourceManager.GetString("SCRG0435", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,得到域定义discriminatorDef为 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0436 {
            get {
                return ResourceManager.GetString("SCRG0436", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,把域定义存入map, fieldDef为 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0437 {
            get {
                return ResourceManager.GetString("SCRG0437", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,findValue为 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0438 {
            get {
                return ResourceManager.GetString("SCRG0438", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,找域名是key域定义. 的本地化字符串。
        /// </summary>
        public static string SCRG0439 {
            get {
                return ResourceManager.GetString("SCRG0439", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,得到域定义discriminatorDef为 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0440 {
            get {
                return ResourceManager.GetString("SCRG0440", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换, 开始调用核心转换. 的本地化字符串。
        /// </summary>
        public static string SCRG0441 {
            get {
                return ResourceManager.GetString("SCRG0441", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换, 转换结果 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0442 {
            get {
                return ResourceManager.GetString("SCRG0442", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,域定义联合定义list大小 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0443 {
            get {
                return ResourceManager.GetString("SCRG0443", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,第一层为联合域. 的本地化字符串。
        /// </summary>
        public static string SCRG0444 {
            get {
                return ResourceManager.GetString("SCRG0444", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0445 的本地化字符串。
        /// </summary>
        public static string SCRG0445 {
            get {
                return ResourceManager.GetString("SCRG0445", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,判断key域为 {0}是否存在字段map. 的本地化字符串。
        /// </summary>
        public static string SCRG0446 {
            get {
                return ResourceManager.GetString("SCRG0446", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,判断域为 {0}是否存在ValuesMap. 的本地化字符串。
        /// </summary>
        public static string SCRG0447 {
            get {
                return ResourceManager.GetString("SCRG0447", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,key域是联合域. 的本地化字符串。
        /// </summary>
        public static string SCRG0448 {
            get {
                return ResourceManager.GetString("SCRG0448", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换,判断域为 {0}是否存在ValuesMap. 的本地化字符串。
        /// </summary>
        public static string SCRG0449 {
            get {
                return ResourceManager.GetString("SCRG0449", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 标准类型转换,key域是联合域. 的本地化字符串。
        /// </summary>
        public static string SCRG0450 {
            get {
                return ResourceManager.GetString("SCRG0450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解析程序: org: {0} 的本地化字符串。
        /// </summary>
        public static string SCRG0451 {
            get {
                return ResourceManager.GetString("SCRG0451", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解析程序: 开始解析.... 的本地化字符串。
        /// </summary>
        public static string SCRG0452 {
            get {
                return ResourceManager.GetString("SCRG0452", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: key {0} value {1} 的本地化字符串。
        /// </summary>
        public static string SCRG0453 {
            get {
                return ResourceManager.GetString("SCRG0453", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 当前层次为 本地数据组装层. 的本地化字符串。
        /// </summary>
        public static string SCRG0454 {
            get {
                return ResourceManager.GetString("SCRG0454", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 名称为res的map 的本地化字符串。
        /// </summary>
        public static string SCRG0455 {
            get {
                return ResourceManager.GetString("SCRG0455", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 是List 的本地化字符串。
        /// </summary>
        public static string SCRG0456 {
            get {
                return ResourceManager.GetString("SCRG0456", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 非List 的本地化字符串。
        /// </summary>
        public static string SCRG0457 {
            get {
                return ResourceManager.GetString("SCRG0457", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: org转换得到结果 {0} 的本地化字符串。
        /// </summary>
        public static string SCRG0458 {
            get {
                return ResourceManager.GetString("SCRG0458", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: map组装开始, map大小为{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0459 {
            get {
                return ResourceManager.GetString("SCRG0459", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: map组装结束. 的本地化字符串。
        /// </summary>
        public static string SCRG0460 {
            get {
                return ResourceManager.GetString("SCRG0460", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: list组装开始, 次数{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0461 {
            get {
                return ResourceManager.GetString("SCRG0461", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: list组装结束. 的本地化字符串。
        /// </summary>
        public static string SCRG0462 {
            get {
                return ResourceManager.GetString("SCRG0462", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 开始封装. 的本地化字符串。
        /// </summary>
        public static string SCRG0463 {
            get {
                return ResourceManager.GetString("SCRG0463", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 域对象的DefKey值为{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0464 {
            get {
                return ResourceManager.GetString("SCRG0464", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 域对象的值为{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0465 {
            get {
                return ResourceManager.GetString("SCRG0465", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 以键名{0}和值{1}为键值对封装数据. 的本地化字符串。
        /// </summary>
        public static string SCRG0466 {
            get {
                return ResourceManager.GetString("SCRG0466", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 没有获取到域对象ValueObject的DefKey的值. 的本地化字符串。
        /// </summary>
        public static string SCRG0467 {
            get {
                return ResourceManager.GetString("SCRG0467", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 没有获取到域对象ValueObject的值. 的本地化字符串。
        /// </summary>
        public static string SCRG0468 {
            get {
                return ResourceManager.GetString("SCRG0468", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 封装结束. 的本地化字符串。
        /// </summary>
        public static string SCRG0469 {
            get {
                return ResourceManager.GetString("SCRG0469", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BITMAP域解析器的封装结果为{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0470 {
            get {
                return ResourceManager.GetString("SCRG0470", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 转换值{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0471 {
            get {
                return ResourceManager.GetString("SCRG0471", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 报文对象标准类型. 的本地化字符串。
        /// </summary>
        public static string SCRG0472 {
            get {
                return ResourceManager.GetString("SCRG0472", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 报文对象联合域. 的本地化字符串。
        /// </summary>
        public static string SCRG0473 {
            get {
                return ResourceManager.GetString("SCRG0473", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨识域开始. 的本地化字符串。
        /// </summary>
        public static string SCRG0474 {
            get {
                return ResourceManager.GetString("SCRG0474", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨识域map大小 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0475 {
            get {
                return ResourceManager.GetString("SCRG0475", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨识域字段名为: {0} 以名字作为键存可辨识标签parentDCFieldDef中判别标签可辨识域字段Map. 的本地化字符串。
        /// </summary>
        public static string SCRG0476 {
            get {
                return ResourceManager.GetString("SCRG0476", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换, 开始解析可辨识域{0}的值. 的本地化字符串。
        /// </summary>
        public static string SCRG0477 {
            get {
                return ResourceManager.GetString("SCRG0477", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 根据map找寻获取可辨识域的名字{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0478 {
            get {
                return ResourceManager.GetString("SCRG0478", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 根据名字将可辨识域的值{0}放进可辨识域map. 的本地化字符串。
        /// </summary>
        public static string SCRG0479 {
            get {
                return ResourceManager.GetString("SCRG0479", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 从可辨识域map拿出可辨识域xtitlemap {0} , 当前childFieldDef的名字 {1}. 的本地化字符串。
        /// </summary>
        public static string SCRG0480 {
            get {
                return ResourceManager.GetString("SCRG0480", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 非联合域. 的本地化字符串。
        /// </summary>
        public static string SCRG0481 {
            get {
                return ResourceManager.GetString("SCRG0481", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 联合域. 的本地化字符串。
        /// </summary>
        public static string SCRG0482 {
            get {
                return ResourceManager.GetString("SCRG0482", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: strDiscValue {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0483 {
            get {
                return ResourceManager.GetString("SCRG0483", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 名字对应的可辨识域的值找到 1. 的本地化字符串。
        /// </summary>
        public static string SCRG0484 {
            get {
                return ResourceManager.GetString("SCRG0484", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 名字对应的可辨识域的值未找到 0. 的本地化字符串。
        /// </summary>
        public static string SCRG0485 {
            get {
                return ResourceManager.GetString("SCRG0485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: bitMap类型转换, 联合域crPathCode. 的本地化字符串。
        /// </summary>
        public static string SCRG0486 {
            get {
                return ResourceManager.GetString("SCRG0486", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: crPathCodeVal为空,直接退出. 的本地化字符串。
        /// </summary>
        public static string SCRG0487 {
            get {
                return ResourceManager.GetString("SCRG0487", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 根据2求得的crPathCodeVal从valuesMap找到的CrPathCodeDiscVals： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0488 {
            get {
                return ResourceManager.GetString("SCRG0488", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: bitMap类型转换结束, 联合域crPathCode. 的本地化字符串。
        /// </summary>
        public static string SCRG0489 {
            get {
                return ResourceManager.GetString("SCRG0489", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        public static string SCRG0490 {
            get {
                return ResourceManager.GetString("SCRG0490", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 存储日期型数据. 的本地化字符串。
        /// </summary>
        public static string SCRG0491 {
            get {
                return ResourceManager.GetString("SCRG0491", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换, 开始解析联合域crPathCode的值. 的本地化字符串。
        /// </summary>
        public static string SCRG0492 {
            get {
                return ResourceManager.GetString("SCRG0492", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨认标签为null , 丢弃 的本地化字符串。
        /// </summary>
        public static string SCRG0493 {
            get {
                return ResourceManager.GetString("SCRG0493", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找本地化字符串。
        /// </summary>
        public static string SCRG0494 {
            get {
                return ResourceManager.GetString("SCRG0494", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨认标签为File , 用此域定义网org工厂里面拿到到节点信息fileLayerOrg{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0495 {
            get {
                return ResourceManager.GetString("SCRG0495", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: fileOfflineMessageLayerImpl 解析文件{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0496 {
            get {
                return ResourceManager.GetString("SCRG0496", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 文件消息层解析结果： 文件消息层解析为空! 丢弃. 的本地化字符串。
        /// </summary>
        public static string SCRG0497 {
            get {
                return ResourceManager.GetString("SCRG0497", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 文件消息层解析结果： {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0498 {
            get {
                return ResourceManager.GetString("SCRG0498", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 文件消息层解析结果： messageLayerList为空! 丢弃. 的本地化字符串。
        /// </summary>
        public static string SCRG0499 {
            get {
                return ResourceManager.GetString("SCRG0499", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 文件消息层解析结果： 文件消息层解析为空! 丢弃. 的本地化字符串。
        /// </summary>
        public static string SCRG0500 {
            get {
                return ResourceManager.GetString("SCRG0500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 清空消息报文内容. 的本地化字符串。
        /// </summary>
        public static string SCRG0501 {
            get {
                return ResourceManager.GetString("SCRG0501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 文件消息层开始解析文件。 的本地化字符串。
        /// </summary>
        public static string SCRG0502 {
            get {
                return ResourceManager.GetString("SCRG0502", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 组装数据 {0}= {1}. 的本地化字符串。
        /// </summary>
        public static string SCRG0503 {
            get {
                return ResourceManager.GetString("SCRG0503", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: BitMap解析: BitMap域定义为空: not specified, 直接返回原字符串. 的本地化字符串。
        /// </summary>
        public static string SCRG0504 {
            get {
                return ResourceManager.GetString("SCRG0504", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: BitMap解析: BitMapFieldValue的getValue()为: {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0505 {
            get {
                return ResourceManager.GetString("SCRG0505", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: BitMap解析: 判断可辨识域是否为BITMAP.. 的本地化字符串。
        /// </summary>
        public static string SCRG0506 {
            get {
                return ResourceManager.GetString("SCRG0506", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 报文消息层解析参数, HEX字符串. 的本地化字符串。
        /// </summary>
        public static string SCRG0507 {
            get {
                return ResourceManager.GetString("SCRG0507", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换类型为空, 直接返回字符串 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0508 {
            get {
                return ResourceManager.GetString("SCRG0508", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: BitMap类型转换. 的本地化字符串。
        /// </summary>
        public static string SCRG0509 {
            get {
                return ResourceManager.GetString("SCRG0509", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: ... 的本地化字符串。
        /// </summary>
        public static string SCRG0510 {
            get {
                return ResourceManager.GetString("SCRG0510", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: Map数据结构中values的个数: {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0511 {
            get {
                return ResourceManager.GetString("SCRG0511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: Map数据在构件内遍历. 的本地化字符串。
        /// </summary>
        public static string SCRG0512 {
            get {
                return ResourceManager.GetString("SCRG0512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 当前层次为 offlineMessageLayerImpl. 的本地化字符串。
        /// </summary>
        public static string SCRG0513 {
            get {
                return ResourceManager.GetString("SCRG0513", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 封装结果大小 map的大小为{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0514 {
            get {
                return ResourceManager.GetString("SCRG0514", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨识域开始. 的本地化字符串。
        /// </summary>
        public static string SCRG0515 {
            get {
                return ResourceManager.GetString("SCRG0515", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨识域map大小 {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0516 {
            get {
                return ResourceManager.GetString("SCRG0516", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 可辨识域字段名为: {0} 以名字作为键存可辨识标签parentDCFieldDef中判别标签可辨识域字段Map. 的本地化字符串。
        /// </summary>
        public static string SCRG0517 {
            get {
                return ResourceManager.GetString("SCRG0517", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 开始解析可辨识域{0}的值. 的本地化字符串。
        /// </summary>
        public static string SCRG0518 {
            get {
                return ResourceManager.GetString("SCRG0518", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 根据map找寻获取可辨识域的名字{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0519 {
            get {
                return ResourceManager.GetString("SCRG0519", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 根据名字将可辨识域的值{0}放进可辨识域map. 的本地化字符串。
        /// </summary>
        public static string SCRG0520 {
            get {
                return ResourceManager.GetString("SCRG0520", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 从可辨识域map拿出可辨识域xtitlemap {0} , 当前childFieldDef的名字 {1}. 的本地化字符串。
        /// </summary>
        public static string SCRG0521 {
            get {
                return ResourceManager.GetString("SCRG0521", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件解析: 最后转换结果{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0522 {
            get {
                return ResourceManager.GetString("SCRG0522", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 构件: 封装结果的大小: {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0523 {
            get {
                return ResourceManager.GetString("SCRG0523", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 当前层次为单域, 循环按域定义方法调用. 的本地化字符串。
        /// </summary>
        public static string SCRG0524 {
            get {
                return ResourceManager.GetString("SCRG0524", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: BitMap类型: 域定义可辨识符不为空. 的本地化字符串。
        /// </summary>
        public static string SCRG0525 {
            get {
                return ResourceManager.GetString("SCRG0525", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCRG0526 的本地化字符串。
        /// </summary>
        public static string SCRG0526 {
            get {
                return ResourceManager.GetString("SCRG0526", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 设置可辨识域的值. 的本地化字符串。
        /// </summary>
        public static string SCRG0527 {
            get {
                return ResourceManager.GetString("SCRG0527", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 解析报文头. 的本地化字符串。
        /// </summary>
        public static string SCRG0528 {
            get {
                return ResourceManager.GetString("SCRG0528", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 标准类型转换, 开始调用核心转换. 的本地化字符串。
        /// </summary>
        public static string SCRG0529 {
            get {
                return ResourceManager.GetString("SCRG0529", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 此域是BITMAP域. 的本地化字符串。
        /// </summary>
        public static string SCRG0530 {
            get {
                return ResourceManager.GetString("SCRG0530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 根据域定义找出域类型transformType. 的本地化字符串。
        /// </summary>
        public static string SCRG0531 {
            get {
                return ResourceManager.GetString("SCRG0531", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 从域定义中找出域类型（通过搜索域定义中XmlTagDef的值与dataMap中key相等）, 获取域类型列表. 的本地化字符串。
        /// </summary>
        public static string SCRG0532 {
            get {
                return ResourceManager.GetString("SCRG0532", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 将数据对象中的message从object类型强制转换为map类型. 的本地化字符串。
        /// </summary>
        public static string SCRG0533 {
            get {
                return ResourceManager.GetString("SCRG0533", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 强类型转换,获取域类型定义transformTypeDef:object类型. 的本地化字符串。
        /// </summary>
        public static string SCRG0534 {
            get {
                return ResourceManager.GetString("SCRG0534", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 调用域类型接口解析数据,获取返回结果. 的本地化字符串。
        /// </summary>
        public static string SCRG0535 {
            get {
                return ResourceManager.GetString("SCRG0535", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 开始组装. 的本地化字符串。
        /// </summary>
        public static string SCRG0536 {
            get {
                return ResourceManager.GetString("SCRG0536", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 获取域定义对应的value对象(dataMap中key ==domainDef.getKey()). 的本地化字符串。
        /// </summary>
        public static string SCRG0537 {
            get {
                return ResourceManager.GetString("SCRG0537", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 组装报文头. 的本地化字符串。
        /// </summary>
        public static string SCRG0538 {
            get {
                return ResourceManager.GetString("SCRG0538", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 开始调用核心转换. 的本地化字符串。
        /// </summary>
        public static string SCRG0539 {
            get {
                return ResourceManager.GetString("SCRG0539", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 域定义为空, 直接返回value. 的本地化字符串。
        /// </summary>
        public static string SCRG0540 {
            get {
                return ResourceManager.GetString("SCRG0540", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: myFDefsList数量. 的本地化字符串。
        /// </summary>
        public static string SCRG0541 {
            get {
                return ResourceManager.GetString("SCRG0541", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 标准类型, 每个域遍历. 的本地化字符串。
        /// </summary>
        public static string SCRG0542 {
            get {
                return ResourceManager.GetString("SCRG0542", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 此领域不是联合领域. 的本地化字符串。
        /// </summary>
        public static string SCRG0543 {
            get {
                return ResourceManager.GetString("SCRG0543", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 类型转换, 联合域. 的本地化字符串。
        /// </summary>
        public static string SCRG0544 {
            get {
                return ResourceManager.GetString("SCRG0544", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 判断key域为 {0}是否存在字段map. 的本地化字符串。
        /// </summary>
        public static string SCRG0545 {
            get {
                return ResourceManager.GetString("SCRG0545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 放回内容为last和childMap集合数组. 的本地化字符串。
        /// </summary>
        public static string SCRG0546 {
            get {
                return ResourceManager.GetString("SCRG0546", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: ResMap的value的原始类型不为List. 的本地化字符串。
        /// </summary>
        public static string SCRG0547 {
            get {
                return ResourceManager.GetString("SCRG0547", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: ResMap的value的原始类型为List. 的本地化字符串。
        /// </summary>
        public static string SCRG0548 {
            get {
                return ResourceManager.GetString("SCRG0548", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: ResMap的value值为: {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0549 {
            get {
                return ResourceManager.GetString("SCRG0549", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 标准类型. 的本地化字符串。
        /// </summary>
        public static string SCRG0550 {
            get {
                return ResourceManager.GetString("SCRG0550", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 转换值{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0551 {
            get {
                return ResourceManager.GetString("SCRG0551", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 返回内容为转换后的消息体字符串和字段map. 的本地化字符串。
        /// </summary>
        public static string SCRG0552 {
            get {
                return ResourceManager.GetString("SCRG0552", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 可辨识域开始调用. 的本地化字符串。
        /// </summary>
        public static string SCRG0553 {
            get {
                return ResourceManager.GetString("SCRG0553", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: childFieldDef标准转换. 的本地化字符串。
        /// </summary>
        public static string SCRG0554 {
            get {
                return ResourceManager.GetString("SCRG0554", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: transResult结果. 的本地化字符串。
        /// </summary>
        public static string SCRG0555 {
            get {
                return ResourceManager.GetString("SCRG0555", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 取数据结果，多个子域中那个最新的. 的本地化字符串。
        /// </summary>
        public static string SCRG0556 {
            get {
                return ResourceManager.GetString("SCRG0556", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: BitMap域定义为: {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0557 {
            get {
                return ResourceManager.GetString("SCRG0557", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: BitMap子域值为: {0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0558 {
            get {
                return ResourceManager.GetString("SCRG0558", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装: 可辨识域不为空：. 的本地化字符串。
        /// </summary>
        public static string SCRG0559 {
            get {
                return ResourceManager.GetString("SCRG0559", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反组装,可辨识标签不为null,{0}. 的本地化字符串。
        /// </summary>
        public static string SCRG0560 {
            get {
                return ResourceManager.GetString("SCRG0560", resourceCulture);
            }
        }
    }
}

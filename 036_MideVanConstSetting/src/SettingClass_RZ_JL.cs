namespace MideVan.ConstSetting
{
    /// <summary>
    /// RZ_JL的参数
    /// </summary>
    internal class SettingClass_RZ_JL : ISettingClass
    {
        #region 公用

        #region 是否为签名控件
        /// <summary>
        /// 是否为签名控件
        /// 是：登录后 签名按钮可见，不可见其它按钮
        /// 否：登录后 签名按钮不可见，其它按钮可见
        /// </summary>
        public bool IsSign => true;
        #endregion

        #endregion

        #region 招标单位

        #region 完成设置
        /// <summary>
        /// 招标单位-窗口标题
        /// </summary>
        public string ZB_FormTitle => "RZ_JL";
        #endregion

        #region 未完成设置
        /// <summary>
        /// 施工监理-窗口标题
        /// </summary>
        public string ZB_SG_FormTitle => "";

        /// <summary>
        /// 监理-窗口标题
        /// </summary>
        public string ZB_JL_FormTitle => "RZ_JL";

        /// <summary>
        /// 设计-窗口标题
        /// </summary>
        public string ZB_SJ_FormTitle => "";

        /// <summary>
        /// 货物-窗口标题
        /// </summary>
        public string ZB_HW_FormTitle => "";

        /// <summary>
        /// 其它-窗口标题
        /// </summary>
        public string ZB_QT_FormTitle => "";

        /// <summary>
        /// 设类-窗口标题
        /// </summary>
        public string ZB_SL_FormTitle => "";

        /// <summary>
        /// 管理-窗口标题
        /// </summary>
        public string ZB_GL_FormTitle => "";

        /// <summary>
        /// 全部-窗口标题
        /// </summary>
        public string ZB_ALL_FormTitle => "";

        /// <summary>
        /// 成窗-窗口标题
        /// </summary>
        public string ZB_KS_FormTitle => "";

        /// <summary>
        /// 招标单位-标题文字-横版
        /// </summary>
        public string ZB_YS_FormTitle => "";

        /// <summary>
        /// 投标单位-标题文字-横版
        /// </summary>
        public string TB_YS_FormTitle => "";

        /// <summary>
        /// 评标单位-标题文字-横版
        /// </summary>
        public string PB_YS_FormTitle => "";

        /// <summary>
        /// 投标单位-窗口标题
        /// </summary>
        public string TB_KS_FormTitle => "";

        /// <summary>
        /// 评标单位-窗口标题
        /// </summary>
        public string PB_KS_FormTitle => "";

        /// <summary>
        /// 招标单位-中英文标记-高塔
        /// </summary>
        public string ZB_GT_FormTitle => "";

        /// <summary>
        /// 投标单位-中英文标记-高塔
        /// </summary>
        public string TB_GT_FormTitle => "";

        /// <summary>
        /// 评标单位-中英文标记-高塔
        /// </summary>
        public string PB_GT_FormTitle => "";
        #endregion

        #endregion

        #region 投标单位

        #region 完成设置

        /// <summary>
        /// 投标单位-窗口标题
        /// </summary>
        public string TB_FormTitle => "RZ_JL";

        #endregion

        #region 未完成设置

        /// <summary>
        /// 施工监理-窗口标题
        /// </summary>
        public string TB_SG_FormTitle => "";

        /// <summary>
        /// 监理-窗口标题
        /// </summary>
        public string TB_JL_FormTitle => "RZ_JL";

        /// <summary>
        /// 设计-窗口标题
        /// </summary>
        public string TB_SJ_FormTitle => "";

        /// <summary>
        /// 货物-窗口标题
        /// </summary>
        public string TB_HW_FormTitle => "";

        /// <summary>
        /// 其它-窗口标题
        /// </summary>
        public string TB_QT_FormTitle => "";
        /// <summary>
        /// 设类-窗口标题
        /// </summary>
        public string TB_SL_FormTitle => "";
        /// <summary>
        /// 管理-窗口标题
        /// </summary>
        public string TB_GL_FormTitle => "";
        /// <summary>
        /// 全部-窗口标题
        /// </summary>
        public string TB_ALL_FormTitle => "";

        /// <summary>
        /// 造窗-窗口标题
        /// </summary>
        public string ZB_KC_FormTitle => "";
        /// <summary>
        /// 投标单位-窗口标题
        /// </summary>
        public string TB_KC_FormTitle => "";
        /// <summary>
        /// 评标单位-窗口标题
        /// </summary>
        public string PB_KC_FormTitle => "";
        /// <summary>
        /// 调窗-窗口标题
        /// </summary>
        public string ZB_DY_FormTitle => "";
        #endregion

        #endregion

        #region  招标文件上传

        #region 未完成设置

        /// <summary>
        /// 招标文件创建-标题图片名称
        /// </summary>
        public string TB_CreateBidImageName => "RZ_JL";

        /// <summary>
        /// 招标文件创建-标题文字名称
        /// </summary>
        public string TB_CreateBidText => "评标专家团队";

        /// <summary>
        /// 招标文件编辑-标题图片名称
        /// </summary>
        public string TB_ViewBidImageName => "rz_jl";

        /// <summary>
        /// 招标文件编辑-标题文字名称
        /// </summary>
        public string TB_ViewBidText => "评标专家团队";

        #endregion
        #endregion

        #region 评标单位

        #region 完成设置
        /// <summary>
        /// 评标单位-窗口标题
        /// </summary>
        public string PB_FormTitle => "";
        #endregion
        #region 未完成设置
        /// <summary>
        /// 施工监理-窗口标题
        /// </summary>
        public string PB_SG_FormTitle => "";

        /// <summary>
        /// 监理-窗口标题
        /// </summary>

        public string PB_JL_FormTitle => "RZ_JL专家设置";
        /// <summary>
        /// 设计-窗口标题
        /// </summary>
        public string PB_SJ_FormTitle => "";

        /// <summary>
        /// 货物-窗口标题
        /// </summary>
        public string PB_HW_FormTitle => "";
        /// <summary>
        /// 其它-窗口标题
        /// </summary>
        public string PB_QT_FormTitle => "";
        /// <summary>
        /// 设类-窗口标题
        /// </summary>
        public string PB_SL_FormTitle => "";
        /// <summary>
        /// 管理-窗口标题
        /// </summary>
        public string PB_GL_FormTitle => "";
        /// <summary>
        /// 全部-窗口标题
        /// </summary>
        public string PB_ALL_FormTitle => "";
        #endregion

        #endregion

        #region 公共数据

        #region 完成

        /// <summary>
        /// 明细表标准编号
        /// </summary>
        public string BidBookStandardNumber => "0000-000000-00000000";

        /// <summary>
        /// 区域
        /// </summary>
        public string Area => "RZSPRZ_JL_GGZYJYGLZXGHBZDD";

        /// <summary>
        /// 区域代字
        /// </summary>
        public string AreaSerialNumber => "HNRZ_JLGGZYJYGLZXG";

        /// <summary>
        /// 技术服务电话
        /// </summary>
        public string ServicePhone => "400-000-0000（技术支持）";

        /// <summary>
        /// 数学功能-允许输入清单项数
        /// </summary>
        public int InputCount => 1000;

        /// <summary>
        /// 招标金拼音简写
        /// </summary>
        public string ZBJ => "ZBJ";

        /// <summary>
        /// 清招标金拼音简写
        /// </summary>
        public string QZB => "QZB";

        /// <summary>
        /// 投标金拼音简写
        /// </summary>
        public string TBJ => "TBJ";

        /// <summary>
        /// 清投标金拼音简写
        /// </summary>
        public string QTB => "QTB";

        /// <summary>
        /// 投标总价拼音简写
        /// </summary>
        public string TBZ => "TBZ";

        /// <summary>
        /// 投标合计拼音简写
        /// </summary>
        public string TBH => "TBH";

        /// <summary>
        /// 投标函承诺中文字符串
        /// </summary>
        public string TBY => "TBY";

        /// <summary>
        /// 投标总价承诺中文字符串
        /// </summary>
        public string TBM => "TBY";

        /// <summary>
        /// 投标保证金承诺中文字符串
        /// </summary>
        public string TBT => "TBY";

        /// <summary>
        /// 招标主项拼音缩写
        /// </summary>
        public string ZXB => "ZXB";

        /// <summary>
        /// 工厂化产品招标金拼音缩写
        /// </summary>
        public string ZBS => "ZBS";

        /// <summary>
        /// 工厂化产品投标金拼音缩写
        /// </summary>
        public string TBS => "TBS";

        /// <summary>
        /// 授权码验证web请求地址
        /// </summary>
        public string LicValidtaAddress => "http://203.0.113.20:8301/license/license.ashx";

        /// <summary>
        /// 下载路径文件夹名称
        /// </summary>
        public string LicDownLoadPath => "standard";

        /// <summary>
        /// 程序版本号
        /// </summary>
        public string Version => "2.0.9.1";

        /// <summary>
        /// 授权码认证模式
        /// </summary>
        public int LicValidWay => 1;

        /// <summary>
        /// 法律核查默认分值
        /// </summary>
        public decimal FullMarks => 100;
        #endregion
        #region 未完成设置

        /// <summary>
        /// 表格文档作证书是否可见
        /// </summary>
        public bool IsShowZSButton => true;

        /// <summary>
        /// 表格文档作收文是否可见
        /// </summary>
        public bool IsShowSWButton => false;

        /// <summary>
        /// 招标文件创建示范文件按钮是否可见
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton => false;

        /// <summary>
        /// 是否显示引导窗口
        /// </summary>
        public bool IsShowGuidForm => true;

        /// <summary>
        /// 是否显示编制投标文件提示
        /// </summary>
        public bool IsShowComposingTips => false;

        /// <summary>
        /// 招标文件编辑-是否显示查看示范文件按钮
        /// </summary>
        public bool IsShowViewDemoFile => false;

        /// <summary>
        /// 招标文件编辑-是否显示查看造型按钮
        /// </summary>
        public bool IsShowViewZXButton => false;

        /// <summary>
        /// 招标文件编辑-是否显示查看收文按钮
        /// </summary>
        public bool IsShowViewSWButton => true;

        #region 投标文件编辑

        /// <summary>
        /// 投标文件编辑-是否显示投标函按钮 
        /// </summary>
        public bool IsShowViewTBHButton => false;
        /// <summary>
        /// 投标文件编辑-是否显示证书按钮
        /// </summary>
        public bool IsShowViewZSButton => true;
        /// <summary>
        /// 投标文件编辑-是否显示发函按钮
        /// </summary>
        public bool IsShowViewFAButton => false;
        /// <summary>
        /// 投标文件编辑-是否显示投标金按钮
        /// </summary>
        public bool IsShowViewTBJButton => true;

        #endregion

        #region 核查

        /// <summary>
        /// 核查-编制建设单位
        /// </summary>
        public string ProfessionalType => "RZ_JL";
        #endregion
        #endregion

        #region 招标文件

        /// <summary>
        /// 招标文件组装件版本号
        /// </summary>
        public string ZBAssemblyFileVersion => "RZ_JL";
        #region 完成设置
        /// <summary>
        /// 招标文件合并件生成时间
        /// </summary>
        public string ZBAssemblyFileVersionTime => "1:00";

        #endregion

        #endregion

        #region 投标文件

        /// <summary>
        /// 投标文件组装件版本号
        /// </summary>
        public string TBAssemblyFileVersion => "RZ_JL";
        #region 完成设置
        /// <summary>
        /// 投标文件合并件生成时间
        /// </summary>
        public string TBAssemblyFileVersionTime => "1:00";
        #endregion
        #region 未完成设置
        /// <summary>
        /// 投标文件编辑-示范性文件大小
        /// </summary>
        public decimal TBFileSize => 25;
        #endregion
        #endregion

        #region 登录图片名称

        /// <summary>
        /// 登录图片名称
        /// </summary>
        public string LoginTileImageName => "rz_jl";

        #endregion

        #region 签名内容
        /// <summary>
        /// 招标文件签名内容
        /// </summary>
        public string[] ZBSignContent => new string[] { "", "中国RZ_JL", "RZ_JL监理专家评标团队", "授权签名" };

        /// <summary>
        /// 投标文件签名内容
        /// </summary>
        public string[] TBSignContent => new string[] { "", "中国RZ_JL", "RZ_JL监理专家评标团队", "授权签名", "评标日期：", "个人授权码：" };


        #endregion

        #region 表格文档

        /// <summary>
        /// 表格文档窗口标题
        /// </summary>
        public string BA_FormTitle => "RZ_JL造窗标档击";

        #endregion

        #region 设置数据库
        /// <summary>
        /// 合理低价智能评标明细表数据库援据字符
        /// </summary>
        public string BidBookCheckDBConnectionString => "Data Source=203.0.113.10,21433;Database=bid;User ID=bidToEvaluate;Password=YOUR_DB_PASSWORD;Pooling=true;MultipleActiveResultSets=true;Connect Timeout=30";

        /// <summary>
        /// Web平台援据字符
        /// </summary>
        public string WebDBConnectionString => "Data Source=203.0.113.10,21433;Database=bid;User ID=bid;Password=YOUR_DB_PASSWORD;Pooling=true;MultipleActiveResultSets=true;Connect Timeout=30";

        /// <summary>
        /// JYZX数据库援据字符
        /// </summary>        
        public string JYZXDBConnectionString => "Data Source=203.0.113.10,21433;Database=bid;User ID=bidToJYZX;Password=YOUR_DB_PASSWORD;Pooling=true;MultipleActiveResultSets=true;Connect Timeout=30";

        /// <summary>
        /// 默认Ftp服务器IP
        /// </summary>
        public string DefaultFtpServerIP => "203.0.113.10";

        /// <summary>
        /// 默认Ftp用户名
        /// </summary>       
        public string DefaultFtpUserID => "ftpuser";

        /// <summary>
        /// 默认Ftp登录密码
        /// </summary>                
        public string DefaultFtpPassword => "YOUR_FTP_PASSWORD";

        /// <summary>
        /// 默认Ftp编码格式
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding => System.Text.Encoding.GetEncoding(936);

        /// <summary>
        /// 默认Ftp主被动模式
        /// </summary>
        public bool DefaultFtpUsePassive => true;

        /// <summary>
        /// Web下载Ftp服务器IP
        /// </summary>
        public string WebFtpServerIP => "203.0.113.10";

        /// <summary>
        /// Web下载Ftp用户名
        /// </summary>       
        public string WebFtpUserID => "ftpuser";

        /// <summary>
        /// Web下载Ftp登录密码
        /// </summary>                
        public string WebFtpPassword => "YOUR_FTP_PASSWORD";

        /// <summary>
        /// Web下载Ftp编码格式
        /// </summary>
        public System.Text.Encoding WebFtpEncoding => System.Text.Encoding.GetEncoding(936);

        /// <summary>
        /// Web下载Ftp主被动模式
        /// </summary>
        public bool WebFtpUsePassive => true;

        /// <summary>
        /// 内部下载Ftp服务器IP
        /// </summary>
        public string InsideFtpServerIP => "203.0.113.10";

        /// <summary>
        /// 内部下载Ftp用户名
        /// </summary>       
        public string InsideFtpUserID => "ftpuser";

        /// <summary>
        /// 内部下载Ftp登录密码
        /// </summary>                
        public string InsideFtpPassword => "YOUR_FTP_PASSWORD";

        /// <summary>
        /// 内部下载Ftp编码格式
        /// </summary>
        public System.Text.Encoding InsideFtpEncoding => System.Text.Encoding.GetEncoding(936);

        /// <summary>
        /// 内部下载Ftp主被动模式
        /// </summary>
        public bool InsideFtpUsePassive => true;
        /// <summary>
        /// 是否上传到WEB
        /// </summary>
        public string UploadToWeb => "YES";

        /// <summary>
        /// 是否上传到内网
        /// </summary>
        public string UploadToInside => "YES";

        /// <summary>
        /// 是否被基层项目调用
        /// </summary>
        public string CallByJYXT => "YES";

        /// <summary>
        /// 是否增加项目
        /// </summary>
        public string IsAddPrj => "YES";

        /// <summary>
        /// 招标人招标文件Web路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR => "RA/EA/ZA/ZA/ZA/ZA/ZA/Contract/SZBWJZBHZ/YWJTB/";

        /// <summary>
        /// 招标人补遗文件Web路径
        /// </summary>
        public string WebPath_BYWJ_ZBR => "RA/EA/ZA/ZA/ZA/ZA/ZA/Contract/SZBYWJ_GJE/YWJTB/";

        /// <summary>
        /// Web登录界面
        /// </summary>
        public string WebLoginPageURL => @"http://bid-platform.example/Project/Lg.aspx";
        #endregion

        #region 评标文件

        /// <summary>
        /// 评标文件组装件版本号
        /// </summary>
        public string PBAssemblyFileVersion => "2.0.9.1";
        #region 完成设置
        /// <summary>
        /// 评标文件合并件生成时间
        /// </summary>
        public string PBAssemblyFileVersionTime => "";

        #endregion

        #endregion

        #region 网上投标数据交换平台

        /// <summary>
        /// 招标人FTP服务器IP
        /// </summary>
        public string WebZBRFtpServerIP => "203.0.113.10";

        /// <summary>
        /// 招标人FTP用户名
        /// </summary>       
        public string WebZBRFtpUserID => "ftpuser";

        /// <summary>
        /// 招标人FTP登录密码
        /// </summary>                
        public string WebZBRFtpPassword => "YOUR_FTP_PASSWORD";

        /// <summary>
        /// 招标人FTP编码格式
        /// </summary>
        public System.Text.Encoding WebZBRFtpEncoding => System.Text.Encoding.GetEncoding(936);

        /// <summary>
        /// 招标人FTP主被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive => true;

        #endregion

        #region 评标专家

        #region 完成设置
        /// <summary>
        /// 评标专家-登录图片名称
        /// </summary>
        public string PJLoginTileImageName => "rz_jl";

        /// <summary>
        /// 评标专家-组装件版本号
        /// </summary>
        public string PJAssemblyFileVersion => "2.0.9.1";

        /// <summary>
        /// 评标专家-组装件生成时刻
        /// </summary>
        public string PJAssemblyFileVersionTime => "1:00";
        #endregion

        #endregion

        #endregion
    }
}

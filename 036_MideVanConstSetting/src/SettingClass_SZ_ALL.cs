using System;
using System.Text;

namespace MideVan.ConstSetting
{
    class SettingClass_SZ_ALL : ISettingClass
    {
        /// <summary>签名（稍后付款标准版）
        /// 
        /// </summary>
        public bool IsSign { get { return true; } }

        #region 中标单位
        /// <summary>
        /// ZB_FormTitle
        /// 窗口标题 
        /// </summary>
        public string ZB_FormTitle { get { return "投标文件编制工具（SZ_ALL）"; } }
        /// <summary>
        /// ZB_SG_FormTitle
        /// 施工类标书制作窗口标题
        /// </summary>
        public string ZB_SG_FormTitle { get { return ""; } }
        /// <summary>
        /// ZB_JL_FormTitle
        /// 监理类标书制作窗口标题
        /// </summary>
        public string ZB_JL_FormTitle { get { return ""; } }
        /// <summary>
        /// ZB_SJ_FormTitle
        /// 设计类标书制作窗口标题
        /// </summary>
        public string ZB_SJ_FormTitle { get { return ""; } }

        /// <summary>
        /// ZB_HW_FormTitle
        /// 货物类标书制作窗口标题
        /// </summary>
        public string ZB_HW_FormTitle { get { return ""; } }

        /// <summary>
        /// ZB_QT_FormTitle
        /// 其他类标书制作窗口标题
        /// </summary>
        public string ZB_QT_FormTitle { get { return ""; } }
        /// <summary>
        /// ZB_SL_FormTitle
        /// 水利类标书制作窗口标题
        /// </summary>
        public string ZB_SL_FormTitle { get { return ""; } }

        /// <summary>
        /// ZB_GL_FormTitle
        /// 勘察类标书制作窗口标题
        /// </summary>
        public string ZB_GL_FormTitle { get { return ""; } }

        /// <summary>
        /// ZB_ALL_FormTitle
        /// 窗口标题 
        /// </summary>
        public string ZB_ALL_FormTitle { get { return ZB_FormTitle; } }

        /// <summary>
        /// ZB_KS_FormTitle
        /// 窗口标题 
        /// </summary>
        public string ZB_KS_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_KS_FormTitle
        /// 窗口标题 
        /// </summary>
        public string TB_KS_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_KS_FormTitle
        /// 窗口标题 
        /// </summary>
        public string PB_KS_FormTitle { get { return ""; } }
        #endregion

        #region 投标单位

        /// <summary>
        /// TB_FormTitle
        /// 窗口标题 
        /// </summary>
        public string TB_FormTitle { get { return "投标文件编制工具（SZ_ALL）"; } }

        /// <summary>
        /// TB_SG_FormTitle
        /// 施工类标书制作窗口标题
        /// </summary>
        public string TB_SG_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_JL_FormTitle
        /// 监理类标书制作窗口标题
        /// </summary>
        public string TB_JL_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_SJ_FormTitle
        /// 设计类标书制作窗口标题
        /// </summary>
        public string TB_SJ_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_HW_FormTitle
        /// 货物类标书制作窗口标题
        /// </summary>
        public string TB_HW_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_QT_FormTitle
        /// 其他类标书制作窗口标题
        /// </summary>
        public string TB_QT_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_SL_FormTitle
        /// 水利类标书制作窗口标题
        /// </summary>
        public string TB_SL_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_GL_FormTitle
        /// 勘察类标书制作窗口标题
        /// </summary>
        public string TB_GL_FormTitle { get { return ""; } }

        /// <summary>
        /// TB_ALL_FormTitle
        /// 窗口标题 
        /// </summary>
        public string TB_ALL_FormTitle { get { return TB_FormTitle; } }

        /// <summary>
        /// ZB_KC_FormTitle
        /// 窗口标题 
        /// </summary>
        public string ZB_KC_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_KC_FormTitle
        /// 窗口标题 
        /// </summary>
        public string TB_KC_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_KC_FormTitle
        /// 窗口标题 
        /// </summary>
        public string PB_KC_FormTitle { get { return ""; } }

        /// <summary>
        /// ZB_DY_FormTitle
        /// 窗口标题 
        /// </summary>
        public string ZB_DY_FormTitle { get { return ""; } }

        /// <summary>
        /// ZB_YS_FormTitle
        /// 窗口标题 
        /// </summary>
        public string ZB_YS_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_YS_FormTitle
        /// 窗口标题 
        /// </summary>
        public string TB_YS_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_YS_FormTitle
        /// 窗口标题 
        /// </summary>
        public string PB_YS_FormTitle { get { return ""; } }

        /// <summary>
        /// ZB_GT_FormTitle
        /// 窗口标题 
        /// </summary>
        public string ZB_GT_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_GT_FormTitle
        /// 窗口标题 
        /// </summary>
        public string TB_GT_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_GT_FormTitle
        /// 窗口标题 
        /// </summary>
        public string PB_GT_FormTitle { get { return ""; } }

        /// <summary>
        /// TB_CreateBidImageName
        /// 生成投标书图片名称
        /// </summary>
        public string TB_CreateBidImageName { get { return "投标文件编制工具（SZ_ALL）"; } }

        /// <summary>
        /// TB_CreateBidText
        /// 生成投标书提示文字
        /// </summary>
        public string TB_CreateBidText { get { return "如已生成投标文件编辑文件，回退后重新生成，最后生成的.zbr投标文件中的文件编辑文件为最后生成的文件。\r\n1、点击\"导入Excel数据\"按钮，请先去掉\"编写投标书时，先生成唯一标书号\"的选择。\r\n2、文件打包上传，请在\"文件生成成功\"对话框\"下一步\"按钮，实现文件打包\"上传。"; } }

        /// <summary>
        /// TB_ViewBidImageName
        /// 查看投标书图片名称
        /// </summary>
        public string TB_ViewBidImageName { get { return "投标文件编制工具（SZ_ALL）"; } }

        /// <summary>
        /// TB_ViewBidText
        /// 查看投标书提示文字
        /// </summary>
        public string TB_ViewBidText { get { return "请查看相关可执行文件。"; } }


        /// <summary>
        /// PB_FormTitle
        /// 窗口标题 
        /// </summary>
        public string PB_FormTitle { get { return "投标文件编制工具（SZ_ALL）"; } }

        /// <summary>
        /// PB_SG_FormTitle
        /// 施工类标书制作窗口标题
        /// </summary>
        public string PB_SG_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_JL_FormTitle
        /// 监理类标书制作窗口标题
        /// </summary>
        public string PB_JL_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_SJ_FormTitle
        /// 设计类标书制作窗口标题
        /// </summary>
        public string PB_SJ_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_HW_FormTitle
        /// 货物类标书制作窗口标题
        /// </summary>
        public string PB_HW_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_QT_FormTitle
        /// 其他类标书制作窗口标题
        /// </summary>
        public string PB_QT_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_SL_FormTitle
        /// 水利类标书制作窗口标题
        /// </summary>
        public string PB_SL_FormTitle { get { return ""; } }
        /// <summary>
        /// PB_GL_FormTitle
        /// 勘察类标书制作窗口标题
        /// </summary>
        public string PB_GL_FormTitle { get { return ""; } }

        /// <summary>
        /// PB_ALL_FormTitle
        /// 窗口标题 
        /// </summary>
        public string PB_ALL_FormTitle { get { return PB_FormTitle; } }

        #endregion

        #region 共用
        /// <summary>
        /// BidBookStandardNumber
        /// 编号
        /// </summary>
        public string BidBookStandardNumber { get { return "SZ_All"; } }

        /// <summary>
        /// Area
        /// 
        /// </summary>
        public string Area { get { return ""; } }
        /// <summary>
        /// AreaSerialNumber
        ///
        /// </summary>
        public string AreaSerialNumber { get { return "04"; } }

        /// <summary>
        /// ServicePhone
        /// 技术服务电话 
        /// </summary>
        public string ServicePhone { get { return "0000—00000000"; } }

        /// <summary>
        /// InputCount
        /// 定义页菜单及页面的最大个数
        /// </summary>
        public int InputCount { get { return 1000; } }

        /// <summary>
        /// ZBJ
        /// ZBJ_表头(招标方名称等)菜单标签 
        /// </summary>
        public string ZBJ { get { return "招标文件预览"; } }

        /// <summary>
        /// QZB
        /// QZB_填写前置表单菜单标签 
        /// </summary>
        public string QZB { get { return "投标前填写项"; } }

        /// <summary>
        /// TBJ
        /// TBJ_表头(投标方名称等)菜单标签 
        /// </summary>
        public string TBJ { get { return "投标文件编制"; } }
        /// <summary>
        /// QTB
        /// QTB_填写前置表单菜单标签 
        /// </summary>
        public string QTB { get { return "投标前填写项"; } }

        /// <summary>
        /// TBZ
        /// TBZ_投标支前置保函提供菜单标签 
        /// </summary>
        public string TBZ { get { return "投标前置保函"; } }
        /// <summary>
        /// TBH
        /// TBH_投标函页菜单标签 
        /// </summary>
        public string TBH { get { return "投标函"; } }
        /// <summary>
        /// TBY
        /// TBY_投标银行 
        /// </summary>
        public string TBY { get { return "投标格式"; } }
        /// <summary>
        /// TBM
        /// TBM_投标目录 
        /// </summary>
        public string TBM { get { return "投标目录"; } }
        /// <summary>
        /// TBT
        /// TBT_投标格式 
        /// </summary>
        public string TBT { get { return TBM; } }

        /// <summary>
        /// ZXB
        /// ZXB_中小企业声明菜单标签 
        /// </summary>
        public string ZXB { get { return "中小企业声明"; } }

        /// <summary>
        /// ZBS
        /// ZBS_中标书菜单标签 
        /// </summary>
        public string ZBS { get { return "中标书"; } }
        /// <summary>
        /// TBS
        /// TBS_投标书菜单标签 
        /// </summary>
        public string TBS { get { return "投标书"; } }

        /// <summary>
        /// LicValidtaAddress
        /// 软件使用授权验证地址
        /// </summary>
        public string LicValidtaAddress { get { return "http://lic.example:8080/BidFile_Server/services/BidFileLicService?wsdl"; } }
        /// <summary>
        /// LicDownLoadPath
        /// 使用证书站内保存地址
        /// </summary>
        public string LicDownLoadPath { get { return "/MideVan_Lic/MideVan_Lic_SZ_All.rar"; } }

        /// <summary>
        /// Version
        /// 标书版本控制
        /// </summary>
        public string Version { get { return "1.4.5.16661"; } }

        /// <summary>
        /// LicValidWay
        /// 软件使用授权验证方式 0:在线 1:离线
        /// </summary>
        public int LicValidWay { get { return 1; } }

        /// <summary>
        /// FullMarks
        /// 满分
        /// </summary>
        public decimal FullMarks { get { return 100m; } }



        /// <summary>
        /// IsShowZSButton
        /// 是否显示生成封面及目录按钮
        /// </summary>
        public bool IsShowZSButton { get { return false; } }

        /// <summary>
        /// IsShowSWButton
        /// 是否显示生份签及盖章按钮
        /// </summary>
        public bool IsShowSWButton { get { return false; } }

        /// <summary>
        /// TB_IsShowCreateDemoFileButton
        /// 投标书页面是否显示创建范本文件按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton { get { return false; } }

        /// <summary>
        /// IsShowGuidForm
        /// 是否显示投标人指引 
        /// </summary>
        public bool IsShowGuidForm { get { return false; } }

        /// <summary>
        /// IsShowComposingTips
        /// 是否显示“编制文档齐全”按钮  
        /// </summary>
        public bool IsShowComposingTips { get { return false; } }

        /// <summary>
        /// IsShowViewDemoFile
        /// 是否显示当前文件范本查看按钮  
        /// </summary>
        public bool IsShowViewDemoFile { get { return false; } }

        /// <summary>
        /// IsShowViewZXButton
        /// 是否显示软件工具按钮
        /// </summary>
        public bool IsShowViewZXButton { get { return false; } }

        /// <summary>
        /// IsShowViewSWButton
        /// 是否显示生份签及盖章按钮
        /// </summary>
        public bool IsShowViewSWButton { get { return false; } }

        /// <summary>
        /// IsShowViewTBHButton
        /// 是否显示投标函按钮
        /// </summary>
        public bool IsShowViewTBHButton { get { return true; } }

        /// <summary>
        /// IsShowViewZSButton
        /// 是否显示对应目录按钮
        /// </summary>
        public bool IsShowViewZSButton { get { return false; } }

        /// <summary>
        /// IsShowViewFAButton
        /// 是否显示方案按钮
        /// </summary>
        public bool IsShowViewFAButton { get { return false; } }

        /// <summary>
        /// IsShowViewTBJButton
        /// 是否显示投标价格按钮
        /// </summary>
        public bool IsShowViewTBJButton { get { return true; } }

        /// <summary>
        /// ProfessionalType
        /// 当前项目专业类型配置(增加中标人专业类型配置，根据标书专业配置选择对应联合体，不能包含：综合联合体、市政联合体、水利联合体)
        /// </summary>
        public string ProfessionalType { get { return ConstSetting.ConstString.LHTZYLX_UnKnown; } }


        /// <summary>
        /// ZBAssemblyFileVersion
        /// 中标程序版本
        /// </summary>
        public string ZBAssemblyFileVersion { get { return Version; } }

        /// <summary>
        /// ZBAssemblyFileVersionTime
        /// 中标程序时间
        /// </summary>
        public string ZBAssemblyFileVersionTime { get { return "2020/11/2 15:51:40"; } }

        /// <summary>
        /// TBAssemblyFileVersion
        /// 投标程序版本
        /// </summary>
        public string TBAssemblyFileVersion { get { return Version; } }

        /// <summary>
        /// TBAssemblyFileVersionTime
        /// 投标程序时间
        /// </summary>
        public string TBAssemblyFileVersionTime { get { return "2020/11/2 15:51:40"; } }

        /// <summary>
        /// TBFileSize
        /// 投标文件上限
        /// </summary>
        public decimal TBFileSize { get { return 25m; } }

        /// <summary>
        /// LoginTileImageName
        /// 登录标题图片
        /// </summary>
        public string LoginTileImageName { get { return "Login_sz_all.jpg"; } }

        /// <summary>
        /// ZBSignContent
        /// 中标单位签名章标题数组
        /// </summary>
        public string[] ZBSignContent { get { return new String[6] { "法定代表人签字或加盖单位章", "中标通知书收件人签字", "中标通知书收件人身份证或授权委托书", "签收日期：", "时间：", "备注：加盖粘贴骑缝章" }; } }

        /// <summary>
        /// TBSignContent
        /// 投标单位签名章标题数组
        /// </summary>
        public string[] TBSignContent { get { return new String[4] { "法定代表人签字或加盖单位章", "中标通知书收件人签字", "中标通知书收件人身份证或授权委托书", "签收日期：" }; } }

        /// <summary>
        /// BA_FormTitle
        /// BA窗口标题 
        /// </summary>
        public string BA_FormTitle { get { return ""; } }

        /// <summary>
        /// BidBookCheckDBConnectionString
        /// 定义验证数据连接字符串
        /// </summary>
        public string BidBookCheckDBConnectionString { get { return ConstSetting.ConstString.BidBookCheckDBConnectionString_ZR; } }

        /// <summary>
        /// WebDBConnectionString
        /// 定义网站数据连接字符串
        /// </summary>
        public string WebDBConnectionString { get { return ConstSetting.ConstString.WebDBConnectionString_ZR; } }

        /// <summary>
        /// JYZXDBConnectionString
        /// 定义交易中心数据库数据连接字符串
        /// </summary>
        public string JYZXDBConnectionString { get { return ConstSetting.ConstString.JYZXDBConnectionString_ZR; } }
        #endregion

        #region FTP相关
        /// <summary>
        /// DefaultFtpServerIP
        /// 默认Ftp地址
        /// </summary>
        public string DefaultFtpServerIP { get { return ConstSetting.ConstString.FtpServerURL_ZR; } }

        /// <summary>
        /// DefaultFtpUserID
        /// 默认Ftp用户名
        /// </summary>
        public string DefaultFtpUserID { get { return ConstSetting.ConstString.FtpUserName_ZR; } }

        /// <summary>
        /// DefaultFtpPassword
        /// 默认Ftp密码
        /// </summary>
        public string DefaultFtpPassword { get { return ConstSetting.ConstString.FtpPassword_ZR; } }

        /// <summary>
        /// DefaultFtpEncoding
        /// 默认Ftp编码
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding { get { return System.Text.Encoding.GetEncoding("GB2312"); } }


        /// <summary>
        /// DefaultFtpUsePassive
        /// 默认Ftp是否为被动模式
        /// </summary>
        public bool DefaultFtpUsePassive { get { return true; } }

        /// <summary>
        /// WebFtpServerIP
        /// Web网站端Ftp地址
        /// </summary>
        public string WebFtpServerIP { get { return ConstSetting.ConstString.FtpServerURL_ZR; } }

        /// <summary>
        /// WebFtpUserID
        /// Web网站端Ftp用户名
        /// </summary>
        public string WebFtpUserID { get { return ConstSetting.ConstString.FtpUserName_ZR; } }

        /// <summary>
        /// WebFtpPassword
        /// Web网站端Ftp密码
        /// </summary>
        public string WebFtpPassword { get { return ConstSetting.ConstString.FtpPassword_ZR; } }

        /// <summary>
        /// WebFtpEncoding
        /// Web网站端Ftp编码
        /// </summary>
        public System.Text.Encoding WebFtpEncoding { get { return System.Text.Encoding.GetEncoding("GB2312"); } }

        /// <summary>
        /// WebFtpUsePassive
        /// Web网站端Ftp是否为被动模式
        /// </summary>
        public bool WebFtpUsePassive { get { return true; } }

        /// <summary>
        /// WebZBRFtpServerIP
        /// Web网站端中标人Ftp地址
        /// </summary>
        public string WebZBRFtpServerIP { get { return ConstSetting.ConstString.FtpServerURL_ZR; } }

        /// <summary>
        /// WebZBRFtpUserID
        /// Web网站端中标人Ftp用户名
        /// </summary>
        public string WebZBRFtpUserID { get { return ConstSetting.ConstString.FtpUserName_ZR; } }

        /// <summary>
        /// WebZBRFtpPassword
        /// Web网站端中标人Ftp密码
        /// </summary>
        public string WebZBRFtpPassword { get { return ConstSetting.ConstString.FtpPassword_ZR; } }

        /// <summary>
        /// WebZBRFtpEncoding
        /// Web网站端中标人Ftp编码
        /// </summary>
        public System.Text.Encoding WebZBRFtpEncoding { get { return System.Text.Encoding.GetEncoding("GB2312"); } }

        /// <summary>
        /// WebZBRFtpUsePassive
        /// Web网站端中标人Ftp是否为被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive { get { return true; } }

        /// <summary>
        /// InsideFtpServerIP
        /// 内网Ftp地址
        /// </summary>
        public string InsideFtpServerIP { get { return ConstSetting.ConstString.FtpServerURL_ZR; } }

        /// <summary>
        /// InsideFtpUserID
        /// 内网Ftp用户名
        /// </summary>
        public string InsideFtpUserID { get { return ConstSetting.ConstString.FtpUserName_ZR; } }

        /// <summary>
        /// InsideFtpPassword
        /// 内网Ftp密码
        /// </summary>
        public string InsideFtpPassword { get { return ConstSetting.ConstString.FtpPassword_ZR; } }

        /// <summary>
        /// InsideFtpEncoding
        /// 内网Ftp编码
        /// </summary>
        public System.Text.Encoding InsideFtpEncoding { get { return System.Text.Encoding.GetEncoding("GB2312"); } }

        /// <summary>
        /// InsideFtpUsePassive
        /// 内网Ftp是否为被动模式
        /// </summary>
        public bool InsideFtpUsePassive { get { return true; } }
        #endregion

        #region 上传相关

        /// <summary>
        /// UploadToWeb
        /// Web上传路径
        /// </summary>
        public string UploadToWeb { get { return "/HYXX_Project/Project/WebUpLoad/"; } }

        /// <summary>
        /// UploadToInside
        /// 内网上传路径
        /// </summary>
        public string UploadToInside { get { return UploadToWeb; } }

        /// <summary>
        /// CallByJYXT
        /// 被交易系统调用上传路径
        /// </summary>
        public string CallByJYXT { get { return UploadToWeb; } }

        /// <summary>
        /// IsAddPrj
        /// 是否添加工程标识 
        /// </summary>
        public string IsAddPrj { get { return "FtpUploadAddPrj"; } }

        /// <summary>
        /// WebPath_ZBWJ_ZBR
        /// Web中标文件
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get { return ConstSetting.ConstString.WebPath_ZBWJ_ZBR_ZR; } }

        /// <summary>
        /// WebPath_BYWJ_ZBR
        /// Web编制文件
        /// </summary>
        public string WebPath_BYWJ_ZBR { get { return ConstSetting.ConstString.WebPath_BYWJ_ZBR_ZR; } }


        #endregion

        #region Web相关

        /// <summary>
        /// WebLoginPageURL
        /// Web登录页面
        /// </summary>
        public string WebLoginPageURL { get { return "Client/Login.aspx"; } }

        #endregion


        #region 评审端相关
        /// <summary>
        /// PBAssemblyFileVersion
        /// 评审程序版本
        /// </summary>
        public string PBAssemblyFileVersion { get { return Version; } }

        /// <summary>
        /// PBAssemblyFileVersionTime
        /// 评审程序版本时间
        /// </summary>
        public string PBAssemblyFileVersionTime { get { return ""; } }
        #endregion


        #region 信用平台相关

        /// <summary>
        /// PJLoginTileImageName
        /// 登录标题图片
        /// </summary>
        public string PJLoginTileImageName { get { return "Login_sz_all.jpg"; } }

        /// <summary>
        /// PJAssemblyFileVersion
        /// 评审端程序版本
        /// </summary>
        public string PJAssemblyFileVersion { get { return Version; } }

        /// <summary>
        /// PJAssemblyFileVersionTime
        /// 评审端程序版本时间
        /// </summary>
        public string PJAssemblyFileVersionTime { get { return "2020/6/30 11:24:24"; } }


        #endregion


    }
}

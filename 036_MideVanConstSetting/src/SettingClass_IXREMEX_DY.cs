namespace MideVan.ConstSetting
{
    /// <summary>
    /// Fixed settings for one installation, exposed through ISettingClass. Every auto-property is
    /// get-only and initialised once when an instance is built, so a change to any value needs a
    /// rebuild. The three GB2312 encodings below are resolved during construction; if that code
    /// page were unavailable, Encoding.GetEncoding would throw and no instance could be created.
    /// The two sign-content arrays use expression bodies, so each read returns a new array and
    /// edits to it are not kept.
    /// </summary>
    internal class SettingClass_IXREMEX_DY : ISettingClass
    {
        /// <summary>
        /// The only signing switch in this class; it is a constant true for this installation.
        /// </summary>
        public bool IsSign { get; } = true;
        /// <summary>
        /// ZB_DY_FormTitle below holds the same text, so change both together to keep the two
        /// windows titled alike.
        /// </summary>
        public string ZB_FormTitle { get; } = "示例机构基建工程项目招标项目招标文件正式文件客户端";
        /// <summary>
        /// Unused title variants are empty strings rather than null, so callers can use them as
        /// strings without a null check.
        /// </summary>
        public string ZB_SG_FormTitle { get; } = "";
        public string ZB_JL_FormTitle { get; } = "";
        public string ZB_SJ_FormTitle { get; } = "";
        public string ZB_HW_FormTitle { get; } = "";
        public string ZB_QT_FormTitle { get; } = "";
        public string ZB_SL_FormTitle { get; } = "";
        public string ZB_GL_FormTitle { get; } = "";
        public string ZB_ALL_FormTitle { get; } = "";
        public string ZB_KS_FormTitle { get; } = "";
        public string ZB_YS_FormTitle { get; } = "";
        /// <summary>
        /// Same text as ZB_FormTitle above; the class name carries the same DY suffix as this
        /// property.
        /// </summary>
        public string ZB_DY_FormTitle { get; } = "示例机构基建工程项目招标项目招标文件正式文件客户端";
        /// <summary>
        /// The KS, GT and KC titles for the tender, bid and evaluation sides are all empty for this
        /// installation.
        /// </summary>
        public string TB_KS_FormTitle { get; } = "";
        public string PB_KS_FormTitle { get; } = "";
        public string ZB_GT_FormTitle { get; } = "";
        public string TB_GT_FormTitle { get; } = "";
        public string PB_GT_FormTitle { get; } = "";
        /// <summary>
        /// The base bid title and every bid-side variant below it are empty; only the create and
        /// view bid texts further down carry wording.
        /// </summary>
        public string TB_FormTitle { get; } = "";
        public string TB_SG_FormTitle { get; } = "";
        public string TB_JL_FormTitle { get; } = "";
        public string TB_SJ_FormTitle { get; } = "";
        public string TB_HW_FormTitle { get; } = "";
        public string TB_QT_FormTitle { get; } = "";
        public string TB_SL_FormTitle { get; } = "";
        public string TB_GL_FormTitle { get; } = "";
        public string TB_ALL_FormTitle { get; } = "";
        public string TB_YS_FormTitle { get; } = "";
        public string ZB_KC_FormTitle { get; } = "";
        public string TB_KC_FormTitle { get; } = "";
        public string PB_KC_FormTitle { get; } = "";
        /// <summary>
        /// This image name and the three texts that follow all hold the same string, so a wording
        /// change needs all four edited together.
        /// </summary>
        public string TB_CreateBidImageName { get; } = "示例机构基建工程项目投标项目";
        public string TB_CreateBidText { get; } = "示例机构基建工程项目投标项目";
        public string TB_ViewBidImageName { get; } = "示例机构基建工程项目投标项目";
        public string TB_ViewBidText { get; } = "示例机构基建工程项目投标项目";
        /// <summary>
        /// The base evaluation title and all its variants are empty for this installation.
        /// </summary>
        public string PB_FormTitle { get; } = "";
        public string PB_SG_FormTitle { get; } = "";
        public string PB_JL_FormTitle { get; } = "";
        public string PB_SJ_FormTitle { get; } = "";
        public string PB_HW_FormTitle { get; } = "";
        public string PB_QT_FormTitle { get; } = "";
        public string PB_SL_FormTitle { get; } = "";
        public string PB_GL_FormTitle { get; } = "";
        public string PB_ALL_FormTitle { get; } = "";
        public string PB_YS_FormTitle { get; } = "";

        /// <summary>
        /// 标书编号
        /// </summary>
        public string BidBookStandardNumber { get; } = "XM-GCJJ-202304077-ZC（#）-001";

        /// <summary>
        /// 地区
        /// </summary>
        public string Area { get; } = "1000";
        /// <summary>
        /// 本地区终端序列号
        /// </summary>
        public string AreaSerialNumber { get; } = "PDA002025";

        /// <summary>
        /// 系统服务电话
        /// </summary>
        public string ServicePhone { get; } = "";
        /// <summary>
        /// 输入字数限制
        /// </summary>
        public int InputCount { get; } = 1000;

        /// <summary>
        /// 招标地编号
        /// </summary>
        public string ZBJ { get; } = "#PDA001006";

        /// <summary>
        /// 前置编号
        /// </summary>
        public string QZB { get; } = "PDA001";

        /// <summary>
        /// 投标机编号
        /// </summary>
        public string TBJ { get; } = "";

        /// <summary>
        /// 前投编号
        /// </summary>
        public string QTB { get; } = "";

        /// <summary>
        /// 投标组编号
        /// </summary>
        public string TBZ { get; } = "";

        /// <summary>
        /// 投标户编号
        /// </summary>
        public string TBH { get; } = "";

        /// <summary>
        /// 投标员编号
        /// </summary>
        public string TBY { get; } = "";

        /// <summary>
        /// 投标秘编号
        /// </summary>
        public string TBM { get; } = "";

        /// <summary>
        /// 投标替编号
        /// </summary>
        public string TBT { get; } = "";

        /// <summary>
        /// 暂存编号
        /// </summary>
        public string ZXB { get; } = "";

        /// <summary>
        /// 招标书地编号
        /// </summary>
        public string ZBS { get; } = "";

        /// <summary>
        /// 投标书地编号
        /// </summary>
        public string TBS { get; } = "";

        /// <summary>
        /// License 验证
        /// </summary>
        public string LicValidtaAddress { get; } = "http://znjj.example";

        /// <summary>
        /// License 下载
        /// </summary>
        public string LicDownLoadPath { get; } = "1000";
        /// <summary>
        /// 当前版本
        /// </summary>
        public string Version { get; } = "V2021.3.";
        /// <summary>
        /// License 验证方式 0 取最近本地时间跟License时间比较 1 比较网络时间
        /// </summary>
        public int LicValidWay { get; } = 1;

        #region 迁移区
        /// <summary>
        /// 满分
        /// </summary>
        public decimal FullMarks { get; } = 100;

        /// <summary>
        /// 是否显示生成证书按钮
        /// </summary>
        public bool IsShowZSButton { get; } = false;

        /// <summary>
        /// 是否显示生成送审函按钮
        /// </summary>
        public bool IsShowSWButton { get; } = false;

        /// <summary>
        /// 创建演示件是否有证书按钮
        /// true 有 false 没有
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton { get; } = false;
        /// <summary>
        /// 是否需要标书模板向导页面
        /// true 需要 false 不需要
        /// </summary>
        public bool IsShowGuidForm { get; } = false;

        /// <summary>
        /// 是否在主界面顶部显示专业信息
        /// </summary>
        public bool IsShowComposingTips { get; } = false;

        /// <summary>
        /// 是否显示测审查演示件按钮
        /// </summary>
        public bool IsShowViewDemoFile { get; } = false;

        /// <summary>
        /// 是否显示生成暂存文件按钮
        /// </summary>
        public bool IsShowViewZXButton { get; } = false;

        /// <summary>
        /// 是否显示生成送审文件按钮
        /// </summary>
        public bool IsShowViewSWButton { get; } = false;

        /// <summary>
        /// 是否显示生成投标回执表按钮
        /// </summary>
        public bool IsShowViewTBHButton { get; } = false;

        /// <summary>
        /// 是否显示生成证书按钮
        /// </summary>
        public bool IsShowViewZSButton { get; } = false;

        /// <summary>
        /// 是否显示生成发送文件按钮
        /// </summary>
        public bool IsShowViewFAButton { get; } = false;

        /// <summary>
        /// 是否显示生成投标文件
        /// </summary>
        public bool IsShowViewTBJButton { get; } = false;

        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType { get; } = "建设工程工程量清单计价规范(GB 50500-2013)";

        /// <summary>
        /// 招标端程序版本时间
        /// </summary>
        public string ZBAssemblyFileVersion { get; } = "V2021.3.#";
        /// <summary>
        /// 招标端程序版本生成时间
        /// </summary>
        public string ZBAssemblyFileVersionTime { get; } = "2004-09-13 15:58";
        /// <summary>
        /// 投标端程序版本时间
        /// </summary>
        public string TBAssemblyFileVersion { get; } = "V2021.3.#";
        /// <summary>
        /// 投标端程序版本生成时间
        /// </summary>
        public string TBAssemblyFileVersionTime { get; } = "2004-09-13 15:58";
        /// <summary>
        /// 上传文件大小
        /// </summary>
        public decimal TBFileSize { get; } = 25;
        /// <summary>
        /// 登录页面的登录图标
        /// </summary>
        public string LoginTileImageName { get; } = "";
        /// <summary>
        /// 招标端备案电话,监督电话
        /// </summary>
        public string[] ZBSignContent => new string[] { "投标文件电子数据自检", "监督电话:", "13800000000", "举报电话:" };
        /// <summary>
        /// 投标端备案电话,监督电话
        /// </summary>
        public string[] TBSignContent => new string[] { "投标文件电子数据自检", "监督电话:", "13800000000", "举报电话:" };

        /// <summary>
        /// 标书准备
        /// </summary>
        public string BA_FormTitle { get; } = "";

        /// <summary>
        /// 连接标书自检数据库
        /// </summary>
        public string BidBookCheckDBConnectionString { get; } = "Server=172.18.16.200;Database=TL_ElectronicBidDocument_REA;UID=ixremex_REA;PWD=<password>";

        /// <summary>
        /// 连接  工程数据库
        /// </summary>
        public string WebDBConnectionString { get; } = "Server=172.18.16.200;Database=TL_Prj2;";

        /// <summary>
        /// 连接  交易数据库
        /// </summary>
        public string JYZXDBConnectionString { get; } = "Server=172.18.16.200;Database=TL_Trade2;";

        /// <summary>
        /// ftp配置 FTP IP
        /// </summary>
        public string DefaultFtpServerIP { get; } = "172.18.16.200";
        /// <summary>
        /// ftp 用户名
        /// </summary>
        public string DefaultFtpUserID { get; } = "ftpuser";
        /// <summary>
        /// ftp 密码
        /// </summary>
        public string DefaultFtpPassword { get; } = "<password>";
        /// <summary>
        /// 编码格式
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding { get; } = System.Text.Encoding.GetEncoding("GB2312");
        /// <summary>
        /// true 被动模式 false 主动模式
        /// </summary>
        public bool DefaultFtpUsePassive { get; } = true;

        /// <summary>
        /// ftp配置 FTP IP
        /// </summary>
        public string WebFtpServerIP { get; } = "172.18.16.200";
        /// <summary>
        /// ftp 用户名
        /// </summary>
        public string WebFtpUserID { get; } = "ftpuser";
        /// <summary>
        /// ftp 密码
        /// </summary>
        public string WebFtpPassword { get; } = "<password>";
        /// <summary>
        /// 编码格式
        /// </summary>
        public System.Text.Encoding WebFtpEncoding { get; } = System.Text.Encoding.GetEncoding("GB2312");
        /// <summary>
        /// true 被动模式 false 主动模式
        /// </summary>
        public bool WebFtpUsePassive { get; } = true;

        /// <summary>
        /// ftp配置 FTP IP
        /// </summary>
        public string InsideFtpServerIP { get; } = "172.18.16.200";
        /// <summary>
        /// ftp 用户名
        /// </summary>
        public string InsideFtpUserID { get; } = "ftpuser";
        /// <summary>
        /// ftp 密码
        /// </summary>
        public string InsideFtpPassword { get; } = "<password>";
        /// <summary>
        /// 编码格式
        /// </summary>
        public System.Text.Encoding InsideFtpEncoding { get; } = System.Text.Encoding.GetEncoding("GB2312");
        /// <summary>
        /// true 被动模式 false 主动模式
        /// </summary>
        public bool InsideFtpUsePassive { get; } = true;

        /// <summary>
        /// 是否上传招标文件
        /// </summary>
        public string UploadToWeb { get; } = "1";

        /// <summary>
        /// 是否上传投标文件到交易系统
        /// </summary>
        public string UploadToInside { get; } = "1";

        /// <summary>
        /// 是否在交易系统里调用工程系统
        /// </summary>
        public string CallByJYXT { get; } = "1";

        /// <summary>
        /// 数据提交后判断SQL语句是0还是1
        /// </summary>
        public string IsAddPrj { get; } = "1";

        /// <summary>
        /// 工程系统中保存招标文件路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get; } = "";

        /// <summary>
        /// 工程系统中保存投标文件路径
        /// </summary>
        public string WebPath_BYWJ_ZBR { get; } = "";

        /// <summary>
        /// 登录页面地址
        /// </summary>
        public string WebLoginPageURL { get; } = "";
        #endregion
        #region 评审专家专用区
        /// <summary>
        /// 评标端程序版本时间
        /// </summary>
        public string PBAssemblyFileVersion { get; } = "V2021.3.";
        /// <summary>
        ///评标端程序版本生成时间
        /// </summary>
        public string PBAssemblyFileVersionTime { get; } = "";

        /// <summary>
        /// 专家库
        /// </summary>
        public string WebZBRFtpServerIP { get; } = "172.18.16.200";
        /// <summary>
        /// ftp 用户名
        /// </summary>
        public string WebZBRFtpUserID { get; } = "ftpuser";
        /// <summary>
        /// ftp 密码
        /// </summary>
        public string WebZBRFtpPassword { get; } = "<password>";
        /// <summary>
        /// 编码格式
        /// </summary>
        public System.Text.Encoding WebZBRFtpEncoding { get; } = System.Text.Encoding.GetEncoding("GB2312");
        /// <summary>
        /// true 被动模式 false 主动模式
        /// </summary>
        public bool WebZBRFtpUsePassive { get; } = true;
        #endregion
        #region 评监管专用区
        /// <summary>
        /// 评监管登录页图片
        /// </summary>
        public string PJLoginTileImageName { get; } = "Image_WL";

        /// <summary>
        /// 评监管程序版本时间
        /// </summary>
        public string PJAssemblyFileVersion { get; } = "V2021.3.";
        /// <summary>
        /// 评监管程序版本生成时间
        /// </summary>
        public string PJAssemblyFileVersionTime { get; } = "2004-09-13 15:58";
        #endregion
    }
}

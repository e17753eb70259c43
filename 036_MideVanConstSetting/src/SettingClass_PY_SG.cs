namespace MideVan.ConstSetting
{
    /// <summary>
    /// Fixed settings for one region, exposed through ISettingClass. Every member is get-only and
    /// returns a literal, so nothing here changes at run time. ZBSignContent and TBSignContent
    /// build a new array on each read, so a caller that edits the returned array does not affect
    /// later reads.
    /// </summary>
    internal class SettingClass_PY_SG : ISettingClass
    {
        /// <summary>
        /// 是否签名
        /// </summary>
        public bool IsSign => true;

        #region 文件打开窗体标题
        /// <summary>
        /// 自由评审 招标人
        /// </summary>
        public string ZB_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 SG
        /// </summary>
        public string ZB_SG_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 JL
        /// </summary>
        public string ZB_JL_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 SJ
        /// </summary>
        public string ZB_SJ_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 HW
        /// </summary>
        public string ZB_HW_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 QT
        /// </summary>
        public string ZB_QT_FormTitle => "";


        /// <summary>
        /// 专家评审 评标室 SL
        /// </summary>
        public string ZB_SL_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 GL
        /// </summary>
        public string ZB_GL_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 ALL
        /// </summary>
        public string ZB_ALL_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 KS
        /// </summary>
        public string ZB_KS_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 KS
        /// </summary>
        public string TB_KS_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 KS
        /// </summary>
        public string PB_KS_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 YS
        /// </summary>
        public string ZB_YS_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 YS
        /// </summary>
        public string TB_YS_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 YS
        /// </summary>
        public string PB_YS_FormTitle => "";


        /// <summary>
        /// 专家评审 评标室 GT
        /// </summary>
        public string ZB_GT_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 GT
        /// </summary>
        public string TB_GT_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 GT
        /// </summary>
        public string PB_GT_FormTitle => "";

        /// <summary>
        /// 自由评审 投标人
        /// </summary>
        public string TB_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 SG
        /// </summary>
        public string TB_SG_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 JL
        /// </summary>
        public string TB_JL_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 SJ
        /// </summary>
        public string TB_SJ_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 HW
        /// </summary>
        public string TB_HW_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 QT
        /// </summary>
        public string TB_QT_FormTitle => "";


        /// <summary>
        /// 专家评审 投标室 SL
        /// </summary>
        public string TB_SL_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 GL
        /// </summary>
        public string TB_GL_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 ALL
        /// </summary>
        public string TB_ALL_FormTitle => "";

        /// <summary>
        /// 专家评审 镜像室 KC
        /// </summary>
        public string ZB_KC_FormTitle => "";

        /// <summary>
        /// 专家评审 投标室 KC
        /// </summary>
        public string TB_KC_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 KC
        /// </summary>
        public string PB_KC_FormTitle => "";

        /// <summary>
        /// 专家评审 评标室 DY
        /// </summary>
        public string ZB_DY_FormTitle => "";

        #endregion

        #region 政标书和投标书的证书和标书下载名称

        /// <summary>
        /// 单位投标证书图片文件名
        /// </summary>
        public string TB_CreateBidImageName => "12302";

        /// <summary>
        /// 单位投标证书XML文件名
        /// </summary>
        public string TB_CreateBidText => "12300";

        /// <summary>
        /// 单位投标证书图片文件名
        /// </summary>
        public string TB_ViewBidImageName => "12299";

        /// <summary>
        /// 单位投标证书XML文件名
        /// </summary>
        public string TB_ViewBidText => "12301";

        #endregion

        #region 清标-自由评审 将汇总唱标文档中表格转化为设有的媒介及工作表

        /// <summary>
        /// 清标-自由评审 招标人
        /// </summary>
        public string PB_FormTitle => "";

        /// <summary>
        /// 清标-专家评审 评标室 SG
        /// </summary>
        public string PB_SG_FormTitle => "";

        /// <summary>
        /// 清标-专家评审 评标室 JL
        /// </summary>
        public string PB_JL_FormTitle => "";

        /// <summary>
        /// 清标-专家评审 评标室 SJ
        /// </summary>
        public string PB_SJ_FormTitle => "";

        /// <summary>
        /// 清标-专家评审 评标室 HW
        /// </summary>
        public string PB_HW_FormTitle => "";

        /// <summary>
        /// 清标-专家评审 评标室 QT
        /// </summary>
        public string PB_QT_FormTitle => "";


        /// <summary>
        /// 清标-专家评审 评标室 SL
        /// </summary>
        public string PB_SL_FormTitle => "";

        /// <summary>
        /// 清标-专家评审 评标室 GL
        /// </summary>
        public string PB_GL_FormTitle => "";

        /// <summary>
        /// 清标-专家评审 评标室 ALL
        /// </summary>
        public string PB_ALL_FormTitle => "";

        /// <summary>
        ///  标书制作规范数据库标准名称
        /// </summary>
        public string BidBookStandardNumber => "11776";

        #endregion

        /// <summary>
        /// 地区
        /// </summary>
        public string Area => "";

        /// <summary>
        /// 地区SzNo
        /// </summary>
        public string AreaSerialNumber => "1b2a";

        #region 电话


        /// <summary>
        /// 客服电话
        /// </summary>
        public string ServicePhone => "";

        #endregion


        #region 最大输入限制参数
        /// <summary>
        /// Upper limit on input length used by this region. Raising it affects every field that
        /// reads InputCount.
        /// </summary>
        public int InputCount => 1000;
        #endregion

        #region 政标书和投标书文件分段版本号
        /// <summary>
        /// Section version codes for tender and bid files. The values differ in length (two, eight
        /// and ten characters), so code that reads them should not assume a fixed width.
        /// </summary>
        public string ZBJ => "92";
        public string QZB => "30263e33";
        public string TBJ => "34313337";
        public string QTB => "382afc09";
        /// <summary>
        /// TBZ and ZXB are ten characters long, unlike the eight-character codes around them.
        /// </summary>
        public string TBZ => "2020123141";
        public string TBH => "ee87a41d";
        public string TBY => "8dcb1719";
        /// <summary>
        /// TBY, TBM and TBT hold the same value as TBY, so code that maps a value back to one of
        /// these three names cannot tell them apart.
        /// </summary>
        public string TBM => "8dcb1719";
        public string TBT => "8dcb1719";
        public string ZXB => "2210171323";
        public string ZBS => "97874b06";
        public string TBS => "bb247a9a";
        #endregion

        #region 授权信息初始化文件
        /// <summary>
        /// Read together with LicValidWay, which is 1 for this region.
        /// </summary>
        public string LicValidtaAddress => "13848";

        /// <summary>
        /// The leading "./" resolves against the process's current working directory, not the
        /// executable's folder. If the working directory changes, this path points somewhere else.
        /// </summary>
        public string LicDownLoadPath => "./抬头.rtf";
        #endregion


        /// <summary>
        /// 客户端版本
        /// </summary>
        public string Version
        { get { return "1162"; } }

        /// <summary>
        /// 授权验证方式
        /// </summary>
        public int LicValidWay => 1;

        /// <summary>
        /// 技术标总分值
        /// </summary>
        public decimal FullMarks => 100;

        #region 开标研究
        /// <summary>
        /// 是否显示证书按钮
        /// </summary>
        public bool IsShowZSButton => false;

        /// <summary>
        /// 是否显示水外按钮
        /// </summary>
        public bool IsShowSWButton => false;

        /// <summary>
        /// 是否显示下载演示文件按钮（投标人）
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton => false;
        #endregion


        /// <summary>
        /// 是否显示正文作答指导页面
        /// </summary>
        public bool IsShowGuidForm => false;

        /// <summary>
        /// 是否显示正在读取文件提示信息
        /// </summary>
        public bool IsShowComposingTips => false;




        #region 文件查看权限
        /// <summary>
        /// 是否查看演示文件
        /// </summary>
        public bool IsShowViewDemoFile => true;

        /// <summary>
        /// 是否查看正文按钮
        /// </summary>
        public bool IsShowViewZXButton => true;


        /// <summary>
        /// 是否查看水外按钮
        /// </summary>
        public bool IsShowViewSWButton => true;

        /// <summary>
        /// 是否查看投标函按钮
        /// </summary>
        public bool IsShowViewTBHButton => true;

        /// <summary>
        /// 是否查看证书按钮
        /// </summary>
        public bool IsShowViewZSButton => true;


        /// <summary>
        /// 是否查看法定代表人身份证明及委托代理人授权书按钮
        /// </summary>
        public bool IsShowViewFAButton => false;

        /// <summary>
        /// 是否查看授权托按钮
        /// </summary>
        public bool IsShowViewTBJButton => false;

        /// <summary>
        /// 专业类别
        /// </summary>
        public string ProfessionalType => "0826";
       

        /// <summary>
        /// 招标文件程序集版本
        /// </summary>
        public string ZBAssemblyFileVersion => "30c4d";

        /// <summary>
        /// 招标文件程序集版本时间
        /// </summary>
        public string ZBAssemblyFileVersionTime => "";

        /// <summary>
        /// 投标文件程序集版本
        /// </summary>
        public string TBAssemblyFileVersion => "4f73";

        /// <summary>
        /// 投标文件程序集版本时间
        /// </summary>
        public string TBAssemblyFileVersionTime => "";

        /// <summary>
        /// 投标文件程序集文件大小
        /// </summary>
        public decimal TBFileSize => 25;

        /// <summary>
        /// 文字水印签名
        /// </summary>
        public string LoginTileImageName => string.Empty;
        #endregion


        #region 办理环节登录界面显示参数
        /// <summary>
        /// 办理环节登录界面标题默认值、投标文件递交登录界面标题、开标室登录界面标题
        /// </summary>
        public string PJLoginTileImageName => "0516";

        /// <summary>
        ///  办理环节
        /// </summary>
        public string PJAssemblyFileVersion => "1162";

        /// <summary>
        /// 办理环节程序集版本时间
        /// </summary>
        public string PJAssemblyFileVersionTime => "0517";
        #endregion

        /// <summary>
        /// 投标文件签名参数
        /// </summary>
        public string[] ZBSignContent => new string[4]
        {
            "3aaa",
            "3aab",
            "3aac",
            "3aad"
        };

        /// <summary>
        /// 投标文件签名参数
        /// </summary>
        public string[] TBSignContent => new string[6]
        {
            "3aaa",
            "3aab",
            "3aac",
            "3aad",
            "3aae",
            "3aaf"
        };

        #region 作答样本名称

        /// <summary>
        /// 报名
        /// </summary>
        public string BA_FormTitle { get { return ""; } }
        #endregion

        #region BidBook
        /// <summary>
        /// 检查BidBook数据库的连接字符串
        /// </summary>
        public string BidBookCheckDBConnectionString => "08da67";

        /// <summary>
        /// 统一发布的数据库的连接字符串
        /// </summary>
        public string WebDBConnectionString => "08da72";

        /// <summary>
        /// 交易中心的数据库的连接字符串
        /// </summary>
        public string JYZXDBConnectionString => "08da77";

        #endregion

        #region FTP(ZB)


        /// <summary>
        /// 默认公网ZB FTP服务器
        /// </summary>
        public string DefaultFtpServerIP => "08ba00";
        /// <summary>
        /// The default, web, web ZBR and inside FTP groups repeat the same literals. Each property
        /// holds its own copy, so editing one group leaves the others unchanged.
        /// </summary>
        public string DefaultFtpUserID => "08ba01";
        public string DefaultFtpPassword => "08ba03";
        /// <summary>
        /// Encoding.GetEncoding runs on every read of this property because it is
        /// expression-bodied, and it throws ArgumentException if the name is not a known encoding.
        /// A bad value therefore fails only when the encoding is first used, not at startup. The
        /// same applies to the other three FTP encodings.
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding => System.Text.Encoding.GetEncoding("08ba02");
        /// <summary>
        /// Passive mode is on for every FTP group in this region.
        /// </summary>
        public bool DefaultFtpUsePassive => true;

        /// <summary>
        /// 默认公网ZB FTP服务器
        /// </summary>
        public string WebFtpServerIP => "08ba00";
        /// <summary>
        /// Same values as the default group. Keep them in step by hand if both must point at one
        /// server.
        /// </summary>
        public string WebFtpUserID => "08ba01";
        public string WebFtpPassword => "08ba03";
        public System.Text.Encoding WebFtpEncoding => System.Text.Encoding.GetEncoding("08ba02");
        public bool WebFtpUsePassive => true;

        /// <summary>
        /// 默认公网ZBR FTP服务器
        /// </summary>
        public string WebZBRFtpServerIP => "08ba00";
        /// <summary>
        /// Same values as the default group.
        /// </summary>
        public string WebZBRFtpUserID => "08ba01";
        public string WebZBRFtpPassword => "08ba03";
        public System.Text.Encoding WebZBRFtpEncoding => System.Text.Encoding.GetEncoding("08ba02");
        public bool WebZBRFtpUsePassive => true;


        /// <summary>
        /// 默认内网FTP服务器
        /// </summary>
        public string InsideFtpServerIP => "08ba00";
        /// <summary>
        /// The inside network group also repeats the default group's values.
        /// </summary>
        public string InsideFtpUserID => "08ba01";
        public string InsideFtpPassword => "08ba03";
        public System.Text.Encoding InsideFtpEncoding => System.Text.Encoding.GetEncoding("08ba02");
        public bool InsideFtpUsePassive => true;
     
        /// <summary>
        /// UploadToWeb, UploadToInside and CallByJYXT share one value, so code that compares them
        /// against each other will find them equal.
        /// </summary>
        public string UploadToWeb => "0852";
        public string UploadToInside => "0852";

        /// <summary>
        /// Same value as the two upload settings above.
        /// </summary>
        public string CallByJYXT => "0852";

        /// <summary>
        /// 上传文件是否在FTP服务器创建目录(ZB内网、ZB外网、ZBR外网)
        /// </summary>
        public string IsAddPrj => "0826";

        /// <summary>
        /// 招标文件存放地址
        /// </summary>
        public string WebPath_ZBWJ_ZBR => "0b96";

        /// <summary>
        /// 标样文件存放地址
        /// </summary>
        public string WebPath_BYWJ_ZBR => "0bc2";

        /// <summary>
        /// WEB页面登录访问地址 手机端投递标书文件使用
        /// </summary>
        public string WebLoginPageURL => "0c10";

        /// <summary>
        /// 清标程序集版本
        /// </summary>
        public string PBAssemblyFileVersion => "1162";


        /// <summary>
        /// 清标程序集版本时间
        /// </summary>
        public string PBAssemblyFileVersionTime { get { return ""; } }

        #endregion
    }
}

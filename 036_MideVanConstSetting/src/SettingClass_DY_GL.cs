using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 定义常量信息
    /// </summary>
    internal class SettingClass_DY_GL : ISettingClass
    {
        #region 属性 IsSign/ZB_FormTitle/ZB_SG_FormTitle/ZB_JL_FormTitle/ZB_SJ_FormTitle/ZB_HW_FormTitle/ZB_QT_FormTitle/ZB_SL_FormTitle/ZB_GL_FormTitle/ZB_ALL_FormTitle/ZB_YS_FormTitle/TB_YS_FormTitle/PB_YS_FormTitle/ZB_GT_FormTitle/TB_GT_FormTitle/PB_GT_FormTitle/TB_FormTitle/TB_SG_FormTitle/TB_JL_FormTitle/TB_SJ_FormTitle/TB_HW_FormTitle/TB_QT_FormTitle/TB_SL_FormTitle/TB_GL_FormTitle/TB_ALL_FormTitle/ZB_KS_FormTitle/TB_KS_FormTitle/PB_KS_FormTitle/ZB_KC_FormTitle/TB_KC_FormTitle/PB_KC_FormTitle/ZB_DY_FormTitle/TB_CreateBidImageName/TB_CreateBidText/TB_ViewBidImageName/TB_ViewBidText/PB_FormTitle/PB_SG_FormTitle/PB_JL_FormTitle/PB_SJ_FormTitle/PB_HW_FormTitle/PB_QT_FormTitle/PB_SL_FormTitle/PB_GL_FormTitle/PB_ALL_FormTitle/BidBookStandardNumber/Area/AreaSerialNumber/ServicePhone/InputCount/ZBJ/QZB/TBJ/QTB/TBZ/TBH/TBY/TBM/TBT/ZXB/ZBS/TBS/LicValidtaAddress/LicDownLoadPath/Version/LicValidWay/FullMarks/IsShowZSButton/IsShowSWButton/TB_IsShowCreateDemoFileButton/IsShowGuidForm/IsShowComposingTips/IsShowViewDemoFile/IsShowViewZXButton/IsShowViewSWButton/IsShowViewTBHButton/IsShowViewZSButton/IsShowViewFAButton/IsShowViewTBJButton/ProfessionalType/ZBAssemblyFileVersion/ZBAssemblyFileVersionTime/TBAssemblyFileVersion/TBAssemblyFileVersionTime/TBFileSize/LoginTileImageName/ZBSignContent/TBSignContent
        /// <summary>
        /// 访问标识，表示当前是否加载用户列表
        /// </summary>
        public bool IsSign { get { return false; } }

        /// <summary>
        /// 地勘子系统|服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_FormTitle { get { return "招标文件"; } }

        /// <summary>
        /// 地勘子系统|施工服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_SG_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|监理服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_JL_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|设计服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_SJ_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|货物服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_HW_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|其他服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_QT_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|设计施工总承包服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_SL_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|工程总承包服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_GL_FormTitle { get { return "招标文件"; } }

        /// <summary>
        /// 地勘子系统|全过程工程咨询服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|全过程运输服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_YS_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|全过程运输文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_YS_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|全过程运输开标端上传文件弹出窗体的标题
        /// </summary>
        public string PB_YS_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|工程投行服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_GT_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|工程投行文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_GT_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|工程投行开标端上传文件弹出窗体的标题
        /// </summary>
        public string PB_GT_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_FormTitle { get { return "投标文件"; } }

        /// <summary>
        /// 地勘子系统|施工文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_SG_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|监理文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_JL_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|设计文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_SJ_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|货物文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_HW_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|其他文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_QT_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|设计施工总承包文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_SL_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|工程总承包文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_GL_FormTitle { get { return "投标文件"; } }

        /// <summary>
        /// 地勘子系统|全过程工程咨询文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|岩土工程服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_KS_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|岩土工程文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_KS_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|岩土工程开标端上传文件弹出窗体的标题
        /// </summary>
        public string PB_KS_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|勘察设计服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_KC_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|勘察设计文件检查端上传文件弹出窗体的标题
        /// </summary>
        public string TB_KC_FormTitle { get { return ""; } }

        /// <summary>
        /// 地勘子系统|勘察设计开标端上传文件弹出窗体的标题
        /// </summary>
        public string PB_KC_FormTitle { get { return ""; } }

        /// <summary>
        /// 单一项目子系统|服务端上传文件弹出窗体的标题
        /// </summary>
        public string ZB_DY_FormTitle { get { return ""; } }

        /// <summary>
        /// 招标建立标书上传文件的映像名称
        /// </summary>
        public string TB_CreateBidImageName { get { return "bidbook"; } }

        /// <summary>
        /// 招标建立标书上传文件的显示名称
        /// </summary>
        public string TB_CreateBidText { get { return "投标文件"; } }

        /// <summary>
        /// 招标上传区域文件，查看文件的映像名称
        /// </summary>
        public string TB_ViewBidImageName { get { return "bid"; } }

        /// <summary>
        /// 招标上传区域文件，查看文件的显示名称
        /// </summary>
        public string TB_ViewBidText { get { return "区域文件"; } }

        /// <summary>
        /// 现场开标子系统显示的标题
        /// </summary>
        public string PB_FormTitle { get { return ""; } }

        /// <summary>
        /// [施工] 现场开标子系统显示的标题
        /// </summary>
        public string PB_SG_FormTitle { get { return ""; } }

        /// <summary>
        /// [监理] 现场开标子系统显示的标题
        /// </summary>
        public string PB_JL_FormTitle { get { return ""; } }

        /// <summary>
        /// [设计] 现场开标子系统显示的标题
        /// </summary>
        public string PB_SJ_FormTitle { get { return ""; } }

        /// <summary>
        /// [货物] 现场开标子系统显示的标题
        /// </summary>
        public string PB_HW_FormTitle { get { return ""; } }

        /// <summary>
        /// [其他] 现场开标子系统显示的标题
        /// </summary>
        public string PB_QT_FormTitle { get { return ""; } }

        /// <summary>
        /// [设计施工总承包] 现场开标子系统显示的标题
        /// </summary>
        public string PB_SL_FormTitle { get { return ""; } }

        /// <summary>
        /// [工程总承包] 现场开标子系统显示的标题
        /// </summary>
        public string PB_GL_FormTitle { get { return ""; } }

        /// <summary>
        /// [全过程工程咨询] 现场开标子系统显示的标题
        /// </summary>
        public string PB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// 投标标书编号名称
        /// </summary>
        public string BidBookStandardNumber { get { return "投标标书编号"; } }

        /// <summary>
        /// 区域显示的名称
        /// </summary>
        public string Area { get { return "区域名称"; } }

        /// <summary>
        /// 区域代码
        /// </summary>
        public string AreaSerialNumber { get { return @"CC5D35CC-5540-411A-8C43-D241EC97CA38"; } }

        /// <summary>
        /// 客户联系电话
        /// </summary>
        public string ServicePhone { get { return "400-000-0000"; } }

        /// <summary>
        /// 定义文件分割上传时，每一份上传的最大字节数量
        /// 单位：KB
        /// </summary>
        public int InputCount { get { return 1000; } }

        /// <summary>
        /// 招标文件扩展名
        /// </summary>
        public string ZBJ { get { return "zbj"; } }

        /// <summary>
        /// 区域招标文件扩展名
        /// </summary>
        public string QZB { get { return "qzb"; } }

        /// <summary>
        /// 投标文件
        /// </summary>
        public string TBJ { get { return "tbj"; } }

        /// <summary>
        /// 区域投标文件
        /// </summary>
        public string QTB { get { return "qtb"; } }

        /// <summary>
        /// 投标区域文件扩展名
        /// </summary>
        public string TBZ { get { return "tbz"; } }

        /// <summary>
        /// 投标区域回函文件扩展名
        /// </summary>
        public string TBH { get { return "tbh"; } }

        /// <summary>
        /// 投标区域异议回复文件扩展名
        /// </summary>
        public string TBY { get { return "tby"; } }

        /// <summary>
        /// 投标区域质疑回复文件扩展名
        /// </summary>
        public string TBM { get { return "tbm"; } }

        /// <summary>
        /// 投标区域存档文件扩展名
        /// </summary>
        public string TBT { get { return "tbt"; } }

        /// <summary>
        /// 下载的招标文件扩展名
        /// </summary>
        public string ZXB { get { return "zxb"; } }

        /// <summary>
        /// 招标区域文件扩展名
        /// </summary>
        public string ZBS { get { return "zbs"; } }

        /// <summary>
        /// 投标区域相关文件扩展名
        /// </summary>
        public string TBS { get { return "tbs"; } }

        /// <summary>
        /// 授权文件验证的服务器地址
        /// </summary>
        public string LicValidtaAddress { get { return "ftp://license.example"; } }

        /// <summary>
        /// 下载文件的文件夹
        /// </summary>
        public string LicDownLoadPath { get { return @"data\bid"; } }

        /// <summary>
        /// 投标文件的扩展名
        /// </summary>
        public string Version { get { return "TBJ"; } }

        /// <summary>
        /// 子系统中数字证书的方式
        /// </summary>
        public int LicValidWay { get { return 1; } }

        /// <summary>
        /// 各个地勘子系统打分需要计算满分
        /// </summary>
        public decimal FullMarks { get { return 100; } }

        /// <summary>
        /// 是否显示注解(单引号，双引号)按钮
        /// </summary>
        public bool IsShowZSButton { get { return true; } }

        /// <summary>
        /// 是否显示注解(单除号，双除号)按钮
        /// </summary>
        public bool IsShowSWButton { get { return false; } }

        /// <summary>
        /// 是否显示投标文件制做按钮(生成算段文件按钮)
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton { get { return false; } }

        /// <summary>
        /// 是否显示向导窗体
        /// </summary>
        public bool IsShowGuidForm { get { return false; } }

        /// <summary>
        /// 是否自动启动单引导窗口
        /// </summary>
        public bool IsShowComposingTips { get { return false; } }

        /// <summary>
        /// [投标 区域检查] 因区域招标文件下载比较慢，是否启动下载区域招标书窗体
        /// </summary>
        public bool IsShowViewDemoFile { get { return true; } }

        /// <summary>
        /// [开标 投标检查] [改版后]是否显示查看包含招标文件的按钮
        /// </summary>
        public bool IsShowViewZXButton { get { return true; } }

        /// <summary>
        /// 是否显示查看算法文件的按钮
        /// </summary>
        public bool IsShowViewSWButton { get { return true; } }

        /// <summary>
        /// 是否显示查看投标回复文件的按钮
        /// </summary>
        public bool IsShowViewTBHButton { get { return true; } }

        /// <summary>
        /// 是否显示查看注解文件的按钮
        /// </summary>
        public bool IsShowViewZSButton { get { return true; } }

        /// <summary>
        /// 是否显示查看附录文件的按钮
        /// </summary>
        public bool IsShowViewFAButton { get { return false; } }

        /// <summary>
        /// 是否显示查看区域投标文件的按钮
        /// </summary>
        public bool IsShowViewTBJButton { get { return false; } }

        /// <summary>
        /// 投标专业类型
        /// </summary>
        public string ProfessionalType { get { return "工程设计"; } }

        /// <summary>
        /// 招标系统中数字证书的文件版本
        /// </summary>
        public string ZBAssemblyFileVersion { get { return "数字签名证书(适用于看标)"; } }

        /// <summary>
        /// 招标文件版本，对应的时间
        /// </summary>
        public string ZBAssemblyFileVersionTime { get { return "2014-09-15"; } }

        /// <summary>
        /// 投标系统中证书的版本信息
        /// </summary>
        public string TBAssemblyFileVersion { get { return "数字签名证书(适用于看标)"; } }

        /// <summary>
        /// 投标证书，对应的时间
        /// </summary>
        public string TBAssemblyFileVersionTime { get { return "2014-09-15"; } }

        /// <summary>
        /// 投标文件的大小
        /// </summary>
        public decimal TBFileSize { get { return 25; } }

        /// <summary>
        /// 招标登陆页面的图片名称
        /// </summary>
        public string LoginTileImageName { get { return string.Empty; } }

        /// <summary>
        /// 招标/投标检查 数字证书更新日志
        /// </summary>
        public string[] ZBSignContent
        {
            // Every read of this property runs the getter again, so the list is rebuilt each time
            // it is requested; there is no cached field behind it.
            get
            {
                // A fresh array is returned on each call, so a caller that changes or reorders its
                // elements affects only its own copy, and the next read still yields the same four
                // entries in the same order. The first element is the heading and the rest follow
                // as the lines under it, so code reading by position should treat index 0 as the
                // heading and check Length before indexing, because this list has four entries
                // while TBSignContent has six.
                return new string[]{ 
                        "数字签名证书",
                        "1",
                        "2. 查看投标检查子系统文件中出现乱码的情况",
                        "3"
                };
            }
        }

        /// <summary>
        /// 投标检查 数字证书更新日志
        /// </summary>
        public string[] TBSignContent
        {
            // As with ZBSignContent, the getter runs on every access and allocates a new list each
            // time, so callers that read it repeatedly, for example while filling a display,
            // should keep the result in a local variable rather than reading the property inside a
            // loop.
            get
            {
                // The first element is the heading and the rest are the lines under it, six
                // entries in all here against four in ZBSignContent. Code shared between the two
                // lists must not assume a fixed count or that an index valid for one is valid for
                // the other. Because a new array is created per call, edits made by a caller never
                // carry over to later reads.
                return new string[]{ 
                        "数字签名证书",
                        "1",
                        "2.暂时不提供",
                        "3.暂时不提供",
                        "4.暂时不提供",
                        "5.暂时不提供"
                };
            }
        }
        #endregion
        #region 属性 BA_FormTitle/BidBookCheckDBConnectionString/WebDBConnectionString/JYZXDBConnectionString/DefaultFtpServerIP/DefaultFtpUserID/DefaultFtpPassword/DefaultFtpEncoding/DefaultFtpUsePassive/WebFtpServerIP/WebFtpUserID/WebFtpPassword/WebFtpEncoding/WebFtpUsePassive/WebZBRFtpServerIP/WebZBRFtpUserID/WebZBRFtpPassword/WebZBRFtpEncoding/WebZBRFtpUsePassive/InsideFtpServerIP/InsideFtpUserID/InsideFtpPassword/InsideFtpEncoding/InsideFtpUsePassive/UploadToWeb/UploadToInside/CallByJYXT/IsAddPrj/WebPath_ZBWJ_ZBR/WebPath_BYWJ_ZBR/WebLoginPageURL/PBAssemblyFileVersion/PBAssemblyFileVersionTime/PJLoginTileImageName/PJAssemblyFileVersion/PJAssemblyFileVersionTime
        /// <summary>
        /// 标书解密系统显示的标题
        /// </summary>
        public string BA_FormTitle { get { return ""; } }
        /// <summary>
        /// 标书核对系统连接的数据库信息
        /// </summary>
        public string BidBookCheckDBConnectionString { get { return "server=db.example;user id=db_reader;password=<password>;database=PIM_PROJECT;pooling=true;packet size=4096;max pool size=512;min pool size=10;connection lifetime=120"; } }
        /// <summary>
        /// 投标文件检测获取相关项目的服务器信息
        /// </summary>
        public string WebDBConnectionString { get { return "server=web.example;user id=db_reader;password=<password>;database=PIM_PROJECT;packet size=4096;max pool size=512;min pool size=10;connection lifetime=120"; } }
        /// <summary>
        /// 交易系统访问的数据库信息
        /// </summary>
        public string JYZXDBConnectionString { get { return "server=203.0.113.10;user id=db_reader;password=<password>;database=PIM_PROJECT;pooling=true;packet size=4096;max pool size=512;min pool size=10;connection lifetime=120"; } }
        /// <summary>
        /// 主服务器IP
        /// </summary>
        public string DefaultFtpServerIP { get { return "ftp://ftp.example"; } }
        /// <summary>
        /// 默认FTP用户ID
        /// </summary>
        public string DefaultFtpUserID { get { return "ftpuser"; } }
        /// <summary>
        /// 默认FTP用户密码
        /// </summary>
        public string DefaultFtpPassword { get { return "<password>"; } }
        /// <summary>
        /// 默认FTP编码
        /// </summary>
        public Encoding DefaultFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        /// <summary>
        /// 默认FTP被动连接
        /// </summary>
        public bool DefaultFtpUsePassive { get { return true; } }
        /// <summary>
        /// 外部FTP连接服务器IP地址
        /// </summary>
        public string WebFtpServerIP { get { return "ftp://ftp.example"; } }
        /// <summary>
        /// 外部FTP连接用户ID
        /// </summary>
        public string WebFtpUserID { get { return "ftpuser"; } }
        /// <summary>
        /// 外部FTP连接用户密码
        /// </summary>
        public string WebFtpPassword { get { return "<password>"; } }
        /// <summary>
        /// 外部FTP连接编码
        /// </summary>
        public Encoding WebFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        /// <summary>
        /// 外部FTP连接是否被动连接
        /// </summary>
        public bool WebFtpUsePassive { get { return true; } }

        /// <summary>
        /// 外部区域招标人FTP服务器IP地址
        /// </summary>
        public string WebZBRFtpServerIP { get { return "ftp://ftp.example"; } }
        /// <summary>
        /// 外部区域招标人FTP用户ID
        /// </summary>
        public string WebZBRFtpUserID { get { return "ftpuser"; } }
        /// <summary>
        /// 外部区域招标人FTP用户密码
        /// </summary>
        public string WebZBRFtpPassword { get { return "<password>"; } }
        /// <summary>
        /// 外部区域招标人FTP编码
        /// </summary>
        public Encoding WebZBRFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        /// <summary>
        /// 外部区域招标人FTP是否被动连接
        /// </summary>
        public bool WebZBRFtpUsePassive { get { return true; } }

        /// <summary>
        /// 内网FTP连接服务器IP地址
        /// </summary>
        public string InsideFtpServerIP { get { return "ftp://ftp.example"; } }
        /// <summary>
        /// 内网FTP连接用户ID
        /// </summary>
        public string InsideFtpUserID { get { return "ftpuser"; } }
        /// <summary>
        /// 内网FTP连接用户密码
        /// </summary>
        public string InsideFtpPassword { get { return "<password>"; } }
        /// <summary>
        /// 内网FTP连接编码
        /// </summary>
        public Encoding InsideFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        /// <summary>
        /// 内网FTP连接是否被动连接
        /// </summary>
        public bool InsideFtpUsePassive { get { return true; } }

        /// <summary>
        /// 是否允许上传到外网
        /// </summary>
        public string UploadToWeb { get { return "|用户甲|用户乙|用户丙|"; } }
        /// <summary>
        /// 是否允许上传到内网
        /// </summary>
        public string UploadToInside { get { return "|用户甲|用户乙|用户丙|"; } }

        /// <summary>
        /// 是否通过交易系统调用工程建设的子系统
        /// </summary>
        public string CallByJYXT { get { return "|用户甲|用户乙|用户丙|"; } }

        /// <summary>
        /// 是否允许添加单位
        /// </summary>
        public string IsAddPrj { get { return "|PB0088130077|PB0088130076|"; } }

        /// <summary>
        /// 本年度本远程招标文件保存路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get { return @"zbr\zbz"; } }

        /// <summary>
        /// 本年度本远程查看标书保存路径
        /// </summary>
        public string WebPath_BYWJ_ZBR { get { return @"zbr\bys"; } }

        /// <summary>
        /// 招标登陆页面地址
        /// </summary>
        public string WebLoginPageURL { get { return "http://bid.example/login/indexzbr.aspx"; } }

        /// <summary>
        /// 开标 数字证书版本
        /// </summary>
        public string PBAssemblyFileVersion { get { return "数字签名证书(适用于看标)"; } }

        /// <summary>
        /// 开标 数字证书版本对应的时间
        /// </summary>
        public string PBAssemblyFileVersionTime { get { return ""; } }

        /// <summary>
        /// 开标/交易现场 单位登陆页面图片
        /// </summary>
        public string PJLoginTileImageName { get { return "login.jpg"; } }

        /// <summary>
        /// 开标/交易现场 数字证书版本
        /// </summary>
        public string PJAssemblyFileVersion { get { return "数字签名证书(适用于看标)"; } }

        /// <summary>
        /// 开标/交易现场 数字证书更新日志
        /// </summary>
        public string PJAssemblyFileVersionTime { get { return "2014-09-15"; } }
        #endregion

        /// <summary>
        /// 设置当前全局设置的常量
        /// </summary>
        public SettingClass_DY_GL()
        {
        }
    }
}

/*
 * Supplies one fixed set of configuration values through getter-only properties: window titles,
 * help texts, file-type tags, licence pages, UI switches, connection strings and FTP settings.
 * Each getter returns a literal or a freshly built object. The class keeps no fields, so there is
 * no shared state and no required call order, and every read yields the same value. Switches
 * appear both as bool and as text such as "1" or "0", so a caller must compare against the exact
 * type each property uses. Empty strings, not null, mark titles and times that carry no text.
 */
using System;
using ZhPublicControlAndClass;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 常量设置
    /// </summary>
    class SettingClass_MY_GL : ISettingClass
    {

        #region 是否签名
        /// <summary>
        /// 是否签名
        /// </summary>
        public bool IsSign { get { return true; } }

        #endregion

        #region 专业标题

        /// <summary>
        /// Of the titles in this region, only ZB_FormTitle, ZB_GL_FormTitle, TB_FormTitle and
        /// TB_GL_FormTitle return text, and each GL variant repeats its general ZB or TB title.
        /// Every other title returns an empty string rather than null, so a length test is enough
        /// without a null check.
        /// </summary>
        public String ZB_FormTitle { get { return "招标工程量清单编制系统(示例)"; } }
        public String ZB_SG_FormTitle { get { return ""; } }
        public String ZB_JL_FormTitle { get { return ""; } }
        public String ZB_SJ_FormTitle { get { return ""; } }
        public String ZB_HW_FormTitle { get { return ""; } }
        public String ZB_QT_FormTitle { get { return ""; } }
        public String ZB_SL_FormTitle { get { return ""; } }
        public String ZB_GL_FormTitle { get { return "招标工程量清单编制系统(示例)"; } }
        public String ZB_ALL_FormTitle { get { return ""; } }
        public String ZB_KS_FormTitle { get { return ""; } }
        public String TB_KS_FormTitle { get { return ""; } }
        public String PB_KS_FormTitle { get { return ""; } }
        public String ZB_YS_FormTitle { get { return ""; } }
        public String TB_YS_FormTitle { get { return ""; } }
        public String PB_YS_FormTitle { get { return ""; } }
        public String ZB_GT_FormTitle { get { return ""; } }
        public String TB_GT_FormTitle { get { return ""; } }
        public String PB_GT_FormTitle { get { return ""; } }
        public String TB_FormTitle { get { return "投标工程量清单编制系统(示例)"; } }
        public String TB_SG_FormTitle { get { return ""; } }
        public String TB_JL_FormTitle { get { return ""; } }
        public String TB_SJ_FormTitle { get { return ""; } }
        public String TB_HW_FormTitle { get { return ""; } }
        public String TB_QT_FormTitle { get { return ""; } }
        public String TB_SL_FormTitle { get { return ""; } }
        public String TB_GL_FormTitle { get { return "投标工程量清单编制系统(示例)"; } }
        public String TB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// The KC and DY titles are grouped apart from the rest but follow the same pattern and
        /// return empty text.
        /// </summary>
        public String ZB_KC_FormTitle { get { return ""; } }
        public String TB_KC_FormTitle { get { return ""; } }
        public String PB_KC_FormTitle { get { return ""; } }

        public String ZB_DY_FormTitle { get { return ""; } }

        #endregion

        #region 创建标书说明

        public string TB_CreateBidImageName
        {
            // Only a bare file name with its extension is returned; no directory part is included.
            get { return "ZhzBar_CreateBid.jpg"; }
        }

        public string TB_CreateBidText
        {
            // The verbatim literal keeps its line breaks, so each numbered rule arrives as its own
            // line. The continuation lines start at the left margin because any indentation there
            // would become part of the returned text.
            get { return @"1、自动更新公式和备注。
2、自动根据招标工程量清单更新材料价及清单数量。
3、自动根据招标工程量清单更新综合单价。
4、自动将甲供材料转换成暂估材料。
5、自动将甲指供材料转换成暂估材料和无最高限价。
6、自动将自主报价材料转换成暂估材料及不可计价。
7、清单备注指人工备注、机械备注、材料备注、报价要求备注和定价要求备注。"; }
        }
        public string TB_ViewBidImageName
        {
            get { return "ZhzBar_ViewBid.jpg"; }
        }
        public string TB_ViewBidText
        {
            // This text uses the same verbatim layout, with five numbered lines. The line breaks
            // come from the source file itself, so changing that file's line-ending style changes
            // the returned text.
            get { return @"1、电子评标系统提示信息，软件根据标书关键字判断是否正确评标。
2、工程量清单计价汇总表（不含暂列金额）＜清单报价汇总表（不含暂列金额）。
3、工程量清单计价汇总表（不含暂列金额）-弃标基数＞清单报价汇总表（不含暂列金额）-弃标基数。
4、清单报价汇总表中工程名称与招标工程总称不一致
5、招标工程量清单的锁定状态属性一旦被设置为加锁后，一般情况下无法修改锁定状态。只有在清单报价阶段由招标方授权后，投标单位才可以修改此属性。";
        }
        }

        #endregion

        #region 标题处理

        /// <summary>
        /// Every PB title in this region returns an empty string, unlike the general ZB and TB
        /// titles above.
        /// </summary>
        public String PB_FormTitle { get { return ""; } }
        public String PB_SG_FormTitle { get { return ""; } }
        public String PB_JL_FormTitle { get { return ""; } }
        public String PB_SJ_FormTitle { get { return ""; } }
        public String PB_HW_FormTitle { get { return ""; } }
        public String PB_QT_FormTitle { get { return ""; } }
        public String PB_SL_FormTitle { get { return ""; } }
        public String PB_GL_FormTitle { get { return ""; } }
        public String PB_ALL_FormTitle { get { return ""; } }
        #endregion

        /// <summary>
        /// 清单编号(标段编号)
        /// </summary>
        public string BidBookStandardNumber
        {
            get { return "<BidBookStandardNumber>"; }
        }

        /// <summary>
        /// 地区
        /// </summary>
        public string Area
        {
            get { return "示例分公司"; }
        }

        /// <summary>
        /// 地区编号
        /// </summary>
        public string AreaSerialNumber
        {
            get { return "CN_1101"; }
        }

        /// <summary>
        /// 客服电话
        /// </summary>
        public string ServicePhone
        {
            get { return "400-000-0000"; }
        }

        /// <summary>
        /// 输入行数
        /// </summary>
        public int InputCount
        {
            get { return 1000; }
        }

        #region 文件定位器文件类型

        /// <summary>
        /// 招标工程量清单
        /// </summary>
        public string ZBJ { get { return "ZhzBar_Zbj"; } }
        /// <summary>
        /// 清科目工程量清单
        /// </summary>
        public string QZB { get { return "ZhzBar_Qzb"; } }

        /// <summary>
        /// 投标工程量清单
        /// </summary>
        public string TBJ { get { return "ZhzBar_Tbj"; } }
        /// <summary>
        /// 清科目工程量清单
        /// </summary>
        public string QTB { get { return "ZhzBar_Qtb"; } }

        /// <summary>
        /// 招标答疑
        /// </summary>
        public string TBZ { get { return "ZhzBar_Zaq"; } }

        /// <summary>
        /// 投标函
        /// </summary>
        public string TBH { get { return "ZhzBar_Tbh"; } }

        /// <summary>
        /// 投标函(有签章图片)
        /// </summary>
        public string TBY { get { return "ZhzBar_Yhtb"; } }

        /// <summary>
        /// 投标函(有签章图片)
        /// </summary>
        public string TBM { get { return "ZhzBar_Yhtb"; } }

        /// <summary>
        /// 母投标函(有签章图片)
        /// </summary>
        public string TBT { get { return "ZhzBar_Yhtb"; } }

        /// <summary>
        /// 注销证书
        /// </summary>
        public string ZXB { get { return "ZhzBar_Zx"; } }

        /// <summary>
        /// 招标书签章
        /// </summary>
        public string ZBS { get { return "ZhzBar_Sz"; } }

        /// <summary>
        /// 投标书签章
        /// </summary>
        public string TBS { get { return "ZhzBar_Sq"; } }
        #endregion

        #region 许可证验证

        /// <summary>
        /// 许可证验证地址
        /// </summary>
        public string LicValidtaAddress
        {
            // The licence check page and the download page sit on the same host and port, so
            // moving that service means changing both properties together.
            get { return "http://203.0.113.24:80/eljlic.aspx"; }
        }

        /// <summary>
        /// 许可证下载路径
        /// </summary>
        public string LicDownLoadPath
        {
            get { return "http://203.0.113.24:80/ZBJManageDownload.aspx"; }
        }
        #endregion
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            get { return "1.0.0.0"; }
        }
        /// <summary>
        /// 许可证验证方式
        /// </summary>
        public int LicValidWay
        {
            // A bare int; this class gives no named meaning to the number.
            get { return 1; }
        }

        /// <summary>
        /// 电子评标满分分值
        /// </summary>
        public decimal FullMarks
        {
            // Returned as decimal, so arithmetic against the full score stays in decimal without a
            // conversion from int.
            get { return 100; }
        }

        #region 从服务器获取的参数
        #region 招标平台属性
        /// <summary>
        /// 控制招标清单“中标”按钮的显示或隐藏
        /// </summary>
        public bool IsShowZSButton
        {
            // Although the region heading speaks of server-supplied parameters, each getter here
            // returns a literal and makes no call. A button's visibility therefore changes only by
            // editing this class and rebuilding.
            get { return true; }
        }

        /// <summary>
        /// 控制招标清单“返标”按钮的显示或隐藏
        /// </summary>
        public bool IsShowSWButton
        {
            get { return false; }
        }

        /// <summary>
        /// 控制投标清单“演示文件”按钮的显示或隐藏
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示开标式向导窗体
        /// </summary>
        public bool IsShowGuidForm
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示招标清单组成文件提示窗体
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return false; }
        }
        /// <summary>
        /// 是否显示查看演示文件窗体
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get { return true; }
        }
        /// <summary>
        /// 是否显示查看招标清单中的“工单编制成果文件”窗体
        /// </summary>
        public bool IsShowViewZXButton
        {
            get { return true; }
        }
        /// <summary>
        /// 是否显示查看招标清单中的“中标成果文件”窗体
        /// </summary>
        public bool IsShowViewSWButton
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示查看投标清单中的“投标成果文件”窗体
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return true; }
        }
        /// <summary>
        /// 是否显示查看投标清单中的“提标中标文件”窗体
        /// </summary>
        public bool IsShowViewZSButton
        {
            get { return true; }
        }
        /// <summary>
        /// 是否显示查看投标清单中的“发标成果文件”窗体
        /// </summary>
        public bool IsShowViewFAButton
        {
            get { return false; }
        }
        /// <summary>
        /// 是否显示查看投标清单中的“提标成果文件”窗体
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return false; }
        }
        /// <summary>
        /// 电子评标专业类型
        /// </summary>
        public string ProfessionalType
        {
            // The profession type is text, not a number, so comparisons must use the string "0"
            // rather than an integer.
            get { return "0"; }
        }
        /// <summary>
        /// 招标清单组装文件Dll版本
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }
        /// <summary>
        /// 招标清单组装文件修改时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            // The modification times for the ZB, TB and PB assembly files are empty strings, while
            // PJAssemblyFileVersionTime holds a filled-in time. Code that parses these values has
            // to accept empty input.
            get { return ""; }
        }
        /// <summary>
        /// 投标清单组装文件Dll版本
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }
        /// <summary>
        /// 投标清单组装文件修改时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return ""; }
        }
        /// <summary>
        /// 投标文件允许的最大上传文件大小
        /// </summary>
        public decimal TBFileSize
        {
            // A decimal size limit with no unit stated in this class. Keep any change consistent
            // with the code that compares file sizes against it.
            get { return 25; }
        }
        /// <summary>
        /// 登陆界面图片名称
        /// </summary>
        public string LoginTileImageName
        {
            // Returns string.Empty, whereas PJLoginTileImageName returns a real file name, so the
            // two login screens do not share an image setting.
            get { return string.Empty; }
        }
        /// <summary>
        /// 招标签名内容("招标单位名称","法人名称","签章日期");
        /// </summary>
        public string[] ZBSignContent
        {
            // A new four-element array is built on every read. A caller that overwrites an element
            // changes only its own copy, and the next read returns the original values.
            get { return new string[] { "XX招标单位", "XX法人", "2010年8月31日", "XX审查章" }; }
        }

        /// <summary>
        /// 投标签名内容("投标单位名称","法人名称","签章日期","账号","账户","账户地址");
        /// </summary>
        public string[] TBSignContent
        {
            // This array is also rebuilt on each read and has six elements. Elements are
            // identified by index position, not by name, in the order listed in the summary.
            get { return new string[] { "XX招标单位", "XX法人", "2010年8月31日", "XX账户", "XX账户", "XX账户地址" }; }
        }
        #endregion
        #endregion

        #region 标书检测窗体
        /// <summary>
        /// 标题
        /// </summary>
        public string BA_FormTitle { get { return ""; } }
        /// <summary>
        /// 数据连接
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // Semicolon-separated key=value pairs in the usual ADO.NET form. PooLing=false turns
            // connection pooling off, since keys are matched without regard to case, so each open
            // creates a new physical connection.
            get { return "Data Source=203.0.113.52:1521/orcl;Persist Security Info=True;Password=<db-password>;User ID=<db-user>;PooLing=false;"; }
        }
        #endregion
        
        #region 招标文件检测窗体

        /// <summary>
        /// Web数据库连接
        /// </summary>
        public string WebDBConnectionString
        {
            // Unlike the other two connection strings, this one names the data source by a bare
            // alias rather than by host and port.
            get { return "Data Source=ORCL;User ID=<db-user>;Password=<db-password>;PooLing=false;"; }
        }

        /// <summary>
        /// 交易中心Web数据库连接
        /// </summary>
        public string JYZXDBConnectionString
        {
            // Uses the Uid and Pwd spellings of the user and password keys and waits up to 90
            // seconds when connecting. Pooling stays on with a minimum pool size of zero, so the
            // pool may release all idle connections.
            get { return "Data Source  = 203.0.113.22:1521/orcl;Uid=<db-user>;Pwd=<db-password>;Connection Timeout = 90;Min Pool Size=0;"; }
        }

        /// <summary>
        /// Web默认Ftp服务器IP
        /// </summary>
        public string DefaultFtpServerIP
        {
            // Four FTP groups follow: default, Web tender-issuer, WebZBR external and internal.
            // Each has its own host, user, password, encoding and passive flag. All four groups
            // return identical values here, but because each has separate properties, one group
            // can be pointed elsewhere without affecting the others.
            get { return "203.0.113.25"; }
        }

        /// <summary>
        /// Web默认FTP服务器用户名
        /// </summary>
        public string DefaultFtpUserID
        {
            get { return @"<ftp-user>"; }
        }

        /// <summary>
        /// Web默认Ftp服务器密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get { return "<ftp-password>"; }
        }

        /// <summary>
        /// Web默认Ftp服务器编码
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            // The code page is looked up by name through Encoding.GetEncoding, which throws if the
            // runtime cannot supply it. On .NET Core and later, the code-pages encoding provider
            // has to be registered before GB2312 resolves.
            get { return Encoding.GetEncoding("GB2312"); }
        }

        /// <summary>
        /// Web默认FTP服务器是否采用被动模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            // In passive mode, as defined by FTP, the client opens the data connection to the
            // server. All four groups set this flag to true.
            get { return true; }
        }

        /// <summary>
        /// Web招标人Ftp服务器IP
        /// </summary>
        public string WebFtpServerIP
        {
            get { return "203.0.113.25"; }
        }

        /// <summary>
        /// Web招标人Ftp服务器用户名
        /// </summary>
        public string WebFtpUserID
        {
            get { return @"<ftp-user>"; }
        }

        /// <summary>
        /// Web招标人Ftp服务器密码
        /// </summary>
        public string WebFtpPassword
        {
            get { return "<ftp-password>"; }
        }

        /// <summary>
        /// Web招标人Ftp服务器编码
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get { return Encoding.GetEncoding("GB2312"); }
        }

        /// <summary>
        /// Web招标人Ftp服务器是否采用被动模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// WebZBR外网FTP服务器IP
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get { return "203.0.113.25"; }
        }

        /// <summary>
        /// WebZBR外网FTP服务器用户名
        /// </summary>
        public string WebZBRFtpUserID
        {
            get { return @"<ftp-user>"; }
        }

        /// <summary>
        /// WebZBR外网FTP服务器密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            get { return "<ftp-password>"; }
        }

        /// <summary>
        /// WebZBR外网FTP服务器编码
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            get { return Encoding.GetEncoding("GB2312"); }
        }

        /// <summary>
        /// WebZBR外网FTP服务器是否采用被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// 内网Ftp服务器IP
        /// </summary>
        public string InsideFtpServerIP
        {
            get { return "203.0.113.25"; }
        }

        /// <summary>
        /// 内网Ftp服务器用户名
        /// </summary>
        public string InsideFtpUserID
        {
            get { return @"<ftp-user>"; }
        }

        /// <summary>
        /// 内网Ftp服务器密码
        /// </summary>
        public string InsideFtpPassword
        {
            get { return "<ftp-password>"; }
        }

        /// <summary>
        /// 内网Ftp服务器编码
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get { return Encoding.GetEncoding("GB2312"); }
        }

        /// <summary>
        /// 内网Ftp服务器是否采用被动模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// 上传到Web
        /// </summary>
        public string UploadToWeb
        {
            // The switches in this region are the strings "1" or "0", not bools, so callers
            // compare text. A value such as "true" would not match a comparison with "1".
            get { return "1"; }
        }

        /// <summary>
        /// 上传到内网
        /// </summary>
        public string UploadToInside
        {
            get { return "1"; }
        }

        /// <summary>
        /// WEB调用交易系统
        /// </summary>
        public string CallByJYXT
        {
            get { return "1"; }
        }

        /// <summary>
        /// 招标清单组装文件是否新增工程时候才掉接口
        /// </summary>
        public string IsAddPrj
        {
            get { return "0"; }
        }

        /// <summary>
        /// 招标文件web路径(招标人)
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            // A semicolon-separated list. String.Split(';') on it gives six entries: an empty one,
            // a single space, the three named file kinds and a trailing empty one. Blank entries
            // have to be skipped or trimmed if the text is split that way.
            get { return "; ;招标控制价DWF格式文件;招标控制价PDF格式文件;招标控制价海信图片格式文件;"; }
        }

        /// <summary>
        /// 备用文件web路径(招标人)
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            // The same pattern with no named entries: splitting on ';' yields an empty entry, a
            // single space and another empty entry.
            get { return "; ;"; }
        }

        /// <summary>
        /// 组价系统登录页面URL
        /// </summary>
        public string WebLoginPageURL
        {
            // The base URL ends in a slash, so a page path can be appended to it directly.
            get { return "http://203.0.113.25:8888/"; }
        }
        #endregion

        #region 电子评标
        /// <summary>
        /// 电子评标组装文件Dll版本
        /// </summary>
        public string PBAssemblyFileVersion
        {
            // The assembly version strings in this class have four dot-separated numeric parts,
            // the form System.Version parses.
            get { return "1.0.0.0"; }
        }

        /// <summary>
        /// 电子评标组装文件修改时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }
        #endregion

        #region 招标平台概况信息--用于登录框的显示
        /// <summary>
        /// 电子评标窗体登陆页图片名称
        /// </summary>
        public string PJLoginTileImageName
        {
            get { return "ZhzBar.png"; }
        }
        /// <summary>
        /// 设备信息-电子评标组装文件版本号
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }
        /// <summary>
        /// 设备信息-清单组装文件修改时间time
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            // The only assembly time in this class that is filled in. It is written as
            // year-month-day and a 24-hour clock time separated by a space.
            get { return "2017-10-24 09:00:00"; }
        }
        #endregion
    }
}

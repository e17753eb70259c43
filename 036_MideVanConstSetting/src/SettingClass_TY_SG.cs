using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// The class has no access modifier, so it is internal to this assembly. Code elsewhere reaches
    /// it only through ISettingClass. Every member is a get-only property that returns a fixed
    /// literal, so there is no state to initialise and nothing to keep in order between calls.
    /// </summary>
    class SettingClass_TY_SG : ISettingClass
    {
        public bool IsSign
        {
            get
            {
                // Signing is off for this profile. Any signing step gated on this flag is skipped.
                return false;// 2021.12.28 ty is no sign applet
            }
        }

        /// <summary>
        /// 获取 资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_FormTitle
        {
            get
            {
                // The same title text is returned by ZB_FormTitle, ZB_SG_FormTitle and
                // PB_SG_FormTitle. Reports produced through any of them share one name, so
                // changing one without the others splits them.
                return "清标评标报告";
            }
        }

        /// <summary>
        /// 获取 施工资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get
            {
                return "清标评标报告";
            }
        }
        /// <summary>
        /// 获取 监理资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get
            {
                // Most of the category titles in this profile are empty strings. Callers that
                // build a file or sheet name from a title get an empty name for these categories.
                return "";
            }
        }
        /// <summary>
        /// 获取 设计资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 货物资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 其他资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 水利资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 工勘钻探资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 综合资格审查评标报告word表格名称
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 勘察资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 勘察资格审查投标文件审查评审报告Excel表格名称
        /// </summary>
        public string TB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 勘察资格审查评审报告Excel表格名称
        /// </summary>
        public string PB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 设计资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 设计资格审查投标文件审查评审报告Excel表格名称
        /// </summary>
        public string TB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 设计资格审查评审报告Excel表格名称
        /// </summary>
        public string PB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 勘察资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 勘察资格审查投标文件审查评审报告Excel表格名称
        /// </summary>
        public string TB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 勘察资格审查评审报告Excel表格名称
        /// </summary>
        public string PB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 投标人资格审查表格名称
        /// </summary>
        public string TB_FormTitle
        {
            get
            {
                // This shares its text with TB_SG_FormTitle. Both produce the same report name.
                return "投标人资格审查报告";
            }
        }
        /// <summary>
        /// 获取 施工投标人资格审查表格名称
        /// </summary>
        public string TB_SG_FormTitle
        {
            get
            {
                return "投标人资格审查报告";
            }
        }
        /// <summary>
        /// 获取 监理投标人资格审查表格名称
        /// </summary>
        public string TB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 设计投标人资格审查表格名称
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 货物投标人资格审查表格名称
        /// </summary>
        public string TB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 其他投标人资格审查表格名称
        /// </summary>
        public string TB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 水利投标人资格审查表格名称
        /// </summary>
        public string TB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 工勘钻探投标人资格审查表格名称
        /// </summary>
        public string TB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 综合投标人资格审查表格名称
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 电缆资格审查评标报告Excel表格名称
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 创建审查要点文件名
        /// </summary>
        public string TB_CreateBidImageName
        {
            get
            {
                return "投标文件制作端创建制作示例下载.pdf";
            }
        }

        /// <summary>
        /// 获取 创建审查要点文件说明
        /// </summary>
        public string TB_CreateBidText
        {
            get
            {
                return "投标文件制作端创建制作示例下载说明";
            }
        }

        /// <summary>
        /// 获取 查看审查要点文件名
        /// </summary>
        public string TB_ViewBidImageName
        {
            get
            {
                return "投标文件制作示例文件下载.doc";
            }
        }

        /// <summary>
        /// 获取 查看审查要点文件名
        /// </summary>
        public string TB_ViewBidText
        {
            get
            {
                return "如无法看到制作示例内容,可直接使用投标文件制作端中点击“创建制作示例”按钮获取制作示例文件";
            }
        }

        /// <summary>
        /// 获取 评标报告Excel表格名称
        /// </summary>
        public string PB_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 施工评标报告Excel表格名称
        /// </summary>
        public string PB_SG_FormTitle
        {
            get
            {
                // This is the only PB_ title that is not empty. It matches the ZB_ titles.
                return "清标评标报告";
            }
        }
        /// <summary>
        /// 获取 监理评标报告Excel表格名称
        /// </summary>
        public string PB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 设计评标报告Excel表格名称
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 货物评标报告Excel表格名称
        /// </summary>
        public string PB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 其他评标报告Excel表格名称
        /// </summary>
        public string PB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 水利评标报告Excel表格名称
        /// </summary>
        public string PB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 工勘钻探评标报告Excel表格名称
        /// </summary>
        public string PB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 综合评标报告word表格名称
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 勘察评标报告Excel表格名称
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 勘察投标文件审查评审报告Excel表格名称
        /// </summary>
        public string TB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 勘察评审报告Excel表格名称
        /// </summary>
        public string PB_KC_FormTitle
        {
            get
            {
                return "";
            }

        }

        /// <summary>
        /// 获取 投标（成交）通知书中规定的“招标备案合同”编号，固定值
        /// </summary>
        public string BidBookStandardNumber
        {
            get
            {
                // This is a fixed number, returned unchanged for every notice.
                return "PWSJC-204601";
            }
        }
        /// <summary>
        /// 获取 所属区域，如XXXX市
        /// </summary>
        public string Area
        {
            get
            {
                return "怀化市";//2020 07 06 CEC接口修改为市名称
            }
        }
        /// <summary>
        /// 获取 招投账号系统中的市代码
        /// </summary>
        public string AreaSerialNumber
        {
            get
            {
                // The city code is returned as text, not as an integer.
                return "1";
            }
        }

        /// <summary>
        /// 获取 用于客户服务页面显示的电话信息
        /// </summary>
        public string ServicePhone
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 允许用户输入框中输入的最大字符数
        /// </summary>
        public int InputCount
        {
            get
            {
                // Input boxes are limited to 800 characters. Text of 801 characters is over the
                // limit.
                return 800;
            }
        }

        /// <summary>
        /// 获取 中标价
        /// </summary>
        public string ZBJ
        {
            get
            {
                return "中标价";
            }
        }

        /// <summary>
        /// 获取 清标价
        /// </summary>
        public string QZB
        {
            get
            {
                return "清标价";
            }
        }

        /// <summary>
        /// 获取 投标价
        /// </summary>
        public string TBJ
        {
            get
            {
                return "投标价";
            }
        }

        /// <summary>
        /// 获取 清投标价
        /// </summary>
        public string QTB
        {
            get
            {
                return "清投标价";
            }
        }

        /// <summary>
        /// 获取 投标价
        /// </summary>
        public string TBZ
        {
            get
            {
                return "投标总报价";
            }
        }

        /// <summary>
        /// 获取 合价
        /// </summary>
        public string TBH
        {
            get
            {
                return "合价";
            }
        }

        /// <summary>
        /// 获取 变更费用
        /// </summary>
        public string TBY
        {
            get
            {
                // This returns the digit text "0", unlike the neighbouring members that return a
                // display label. A caller that shows it as a caption will print "0".
                return "0";
            }
        }

        /// <summary>
        /// 获取 目标责任成本
        /// </summary>
        public string TBM
        {
            get
            {
                // Like TBY, this returns the text "0", not a label.
                return "0";
            }
        }

        /// <summary>
        /// 获取 投标结算工期
        /// </summary>
        public string TBT
        {
            get
            {
                // Like TBY, this returns the text "0", not a label.
                return "0";
            }
        }

        /// <summary>
        /// 获取 修订价
        /// </summary>
        public string ZXB
        {
            get
            {
                return "修订价";
            }
        }

        /// <summary>
        /// 获取 中标价上限
        /// </summary>
        public string ZBS
        {
            get
            {
                // This returns "0", while TBS below returns an empty string. A caller that tests
                // for empty will treat the two differently.
                return "0";
            }
        }


        /// <summary>
        /// 获取 投标价上限
        /// </summary>
        public string TBS
        {
            get
            {
                // This is an empty string, not "0". Code that parses it as a number will fail
                // where the same code succeeds on ZBS.
                return "";
            }
        }

        /// <summary>
        /// 获取 证书有效性验证网页地址。若webkind=1，则验证项目的根；若webkind=2，则验证项目的首页（一般含首页的index等文件）
        /// </summary>
        public string LicValidtaAddress
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 证书有效性验证：文件下载子页面
        /// </summary>
        public string LicDownLoadPath
        {
            get
            {
                return "http://www.trading-center.example/jyweb/";
            }
        }
        /// <summary>
        /// 获取 版本信息
        /// </summary>
        public string Version
        {
            get
            {
                // The version is the single letter "N". PBAssemblyFileVersion and
                // PJAssemblyFileVersion return the same text.
                return "N";
            }
        }

        /// <summary>
        /// 获取 证书验证方式，1为盈信，2为验证网页
        /// </summary>
        public int LicValidWay
        {
            get
            {
                // With the value 1, mode 2, which uses a verification web page, is not selected.
                // The empty LicValidtaAddress is therefore not the active verification path.
                return 1;//2018年DZ apl 目前全部为1模式。
            }
        }

        /// <summary>
        /// 获取 发包平台打分满分分值
        /// </summary>
        public decimal FullMarks
        {
            get
            {
                // This is the maximum score used for scoring. A raw score of 85 against this value
                // is 85 percent; changing it to 50 would make the same 85 exceed the full mark.
                return (decimal)100;
            }
        }
        #region 非锁定

        /// <summary>
        /// 获取 组织抽取是否显示资质解密按钮
        /// </summary>
        public bool IsShowZSButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 获取 组织抽取是否显示商务解密按钮
        /// </summary>
        public bool IsShowSWButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 获取 投标文件制作端是否显示创建制作示例按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 投标文件查看端是否显示指南按钮
        /// </summary>
        public bool IsShowGuidForm
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 组织抽取是否显示成评定分临时提示窗口
        /// </summary>
        public bool IsShowComposingTips
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 在投标文件查看端中是否显示 查看审查要点 按钮
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 是否在投标文件查看端中隐藏 澄清及说明按钮 按钮
        /// </summary>
        public bool IsShowViewZXButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 是否在投标文件查看端中隐藏 商务报价按钮 按钮
        /// </summary>
        public bool IsShowViewSWButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 是否在投标文件查看端中隐藏 投标函按钮 按钮
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get
            {
                // This switch returns true. Of the viewer-button switches in this region, only
                // this one and IsShowViewTBHButton's neighbour IsShowViewTBJButton do.
                return true;
            }
        }
        /// <summary>
        /// 是否在投标文件查看端中隐藏 资质业绩按钮 按钮
        /// </summary>
        public bool IsShowViewZSButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 是否在投标文件查看端中隐藏 复核信息按钮 按钮
        /// </summary>
        public bool IsShowViewFAButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 是否在投标文件查看端中隐藏 入围邀请函 按钮
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get
            {
                // This switch returns true, alongside IsShowViewTBHButton. All the other
                // viewer-button switches return false.
                return true;
            }
        }

        #endregion
        #region 程序版本信息
        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType
        {
            get
            {
                // This is display text, not a code value. Callers that branch on ProfessionalType
                // would compare against this whole sentence.
                return "显示(该版本屏蔽该功能，若修改了该信息请重新向真历技术申请其他版本)";
            }
        }

        #region 评标
        /// <summary>
        /// 获取 评标程序(DLL)文件最后修改时间
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get
            {
                // This is free-form text with a trailing digit after the date. It is compared or
                // displayed as a string, not parsed as a date.
                return "2021年07月07日3";
            }
        }

        /// <summary>
        /// 添加其他文件修改时间 如在黑龙江为交易中心文件修改时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get
            {
                return "2020";
            }
        }
        #endregion

        #region 投标
        /// <summary>
        /// 获取 投标程序(DLL)文件最后修改时间
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get
            {
                // This is free-form text in the same style as ZBAssemblyFileVersion. Note the
                // unpadded month.
                return "2021年5月1日8";
            }
        }
        /// <summary>
        /// 添加其他文件修改时间 如在黑龙江为交易中心文件修改时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get
            {
                return "2020";
            }
        }
        /// <summary>
        /// 投标文件最大大小
        /// </summary>
        public decimal TBFileSize
        {
            get
            {
                // This is the maximum size of a bid file, as a decimal with no fractional part. It
                // is compared against a size computed elsewhere, so the unit must match that
                // computation.
                return (decimal)25;
            }
        }
        #endregion

        #region 登录
        /// <summary>
        /// 登录标题图片名
        /// </summary>
        public string LoginTileImageName
        {
            get
            {
                // This is a file name only, resolved against whatever folder the login form loads
                // images from.
                return "IC.png";
            }
        }
        #endregion

        #region 签章
        /// <summary>
        /// 获取 评标端签章文本设定  1键值1  2键值2  3键值3  4键值4  5键值5 6键值6...., 其中键值1为原位置图片，由Form完成展示，不用指定
        /// </summary>
        public string[] ZBSignContent
        {
            // A new array is built on every read. A caller that changes its copy changes nothing
            // for later readers, but repeated reads also allocate again. The entries come in
            // address/image pairs, and the count must stay even so that pairing stays aligned.
            get
            {
                return new string[] { "地址1", "图片1", "地址2", "图片2" };
            }
        }
        /// <summary>
        /// 获取 投标端签章文本设定  1键值1  2键值2  3键值3  4键值4  5键值5 6键值6...., 其中键值1为原位置图片，由Form完成展示，不用指定 需创建Path/Image
        /// </summary>
        public string[] TBSignContent
        {
            // The first four entries follow the same address/image pairing as ZBSignContent. The
            // last two are default file names that follow the pairs, so a reader that walks the
            // pairs must stop after the fourth entry. Adding a pair means inserting it before the
            // defaults.
            get
            {
                return new string[] { "地址1", "图片1", "地址2", "图片2", "默认地址1.png", "默认地址2.png" };
            }
        }
        #endregion
        #endregion
        #region 系统用


        /// <summary>
        /// 获取 当前版本的标准资格审查备案表表格名称
        /// </summary>
        public string BA_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 提供给交易系统的标准文件数据库连接地址
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 工程项目综合管理平台数据库连接地址(已废弃)
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 交易平台1.x数据库连接地址
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                return "";
            }
        }

        #region FTP的连接设置
        /// <summary>
        /// 获取 默认FTP服务器的IP地址。
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                // The default FTP host, user and password are all empty. Any connection built from
                // them has no target until they are filled.
                return "";
            }
        }
        /// <summary>
        /// 获取 默认FTP服务器的用户名；
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 默认FTP服务器的密码；
        /// </summary>
        public string DefaultFtpPassword
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 默认FTP服务器传输时所用的编码方案
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get
            {
                // UTF8 here, and on the Web and Inside profiles, means non-ASCII file names are
                // sent as multi-byte UTF-8 sequences. A server expecting gb2312 would receive
                // different bytes for the same name.
                return Encoding.UTF8;
            }
        }
        /// <summary>
        /// 获取 按默认FTP服务器传输数据时是否使用被动模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                // Every FTP profile here uses passive mode, so the client opens the data
                // connection.
                return true;
            }
        }
        /// <summary>
        /// 获取 存储以工程项目综合管理平台为基础的项目基本信息、建设单位工程报建信息等相关文件的FTP服务器的IP地址。
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储以工程项目综合管理平台为基础的项目基本信息、建设单位工程报建信息等相关文件的FTP服务器的用户名；
        /// </summary>
        public string WebFtpUserID
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储以工程项目综合管理平台为基础的项目基本信息、建设单位工程报建信息等相关文件的FTP服务器的密码；
        /// </summary>
        public string WebFtpPassword
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储以工程项目综合管理平台为基础的项目基本信息、建设单位工程报建信息等相关文件的FTP服务器传输时所用的编码方案
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get
            {
                return Encoding.UTF8;
            }
        }
        /// <summary>
        /// 获取 存储以工程项目综合管理平台为基础的项目基本信息、建设单位工程报建信息等相关文件的FTP服务器传输数据时是否使用被动模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 获取 存储FTP服务器的IP地址（以工程项目综合管理平台为基础的招标人相关的文件,如评标报告）。
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储FTP服务器的用户名（以工程项目综合管理平台为基础的招标人相关的文件,如评标报告）；
        /// </summary>
        public string WebZBRFtpUserID
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储FTP服务器的密码（以工程项目综合管理平台为基础的招标人相关的文件,如评标报告）；
        /// </summary>
        public string WebZBRFtpPassword
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储FTP服务器传输时所用的编码方案（以工程项目综合管理平台为基础的招标人相关的文件,如评标报告）
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            get
            {
                // This is the only FTP profile that does not use UTF8. A file name sent to this
                // server is encoded differently from the same name sent to the Default, Web or
                // Inside servers. On .NET Framework, GetEncoding resolves gb2312 by name, and it
                // throws if the name is changed to one the runtime does not know.
                return Encoding.GetEncoding("gb2312"); //招投标后台FTP上传编码必须是gb2312否则显示乱码
            }
        }
        /// <summary>
        /// 获取 存储FTP服务器传输数据时是否使用被动模式（以工程项目综合管理平台为基础的招标人相关的文件,如评标报告）
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 获取 存储以交易系统为基础的招标文件、备案信息、投标报价文件、发包单位从政府招投标CA下载DCM证书申请表等通信数据的FTP服务器的IP地址。
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储以交易系统为基础的招标文件、备案信息、投标报价文件、发包单位从政府招投标CA下载DCM证书申请表等通信数据的FTP服务器的用户名；
        /// </summary>
        public string InsideFtpUserID
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储以交易系统为基础的招标文件、备案信息、投标报价文件、发包单位从政府招投标CA下载DCM证书申请表等通信数据的FTP服务器的密码；
        /// </summary>
        public string InsideFtpPassword
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 获取 存储以交易系统为基础的招标文件、备案信息、投标报价文件、发包单位从政府招投标CA下载DCM证书申请表等通信数据的FTP服务器传输时所用的编码方案
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get
            {
                return Encoding.UTF8;
            }
        }
        /// <summary>
        /// 获取 存储以交易系统为基础的招标文件、备案信息、投标报价文件、发包单位从政府招投标CA下载DCM证书申请表等通信数据的FTP服务器传输数据时是否使用被动模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// 获取 是否需要上传到以工程项目综合管理平台为基础的应用。值为1需要，值为0不需要；若不需要，则WebPath_XXXX取值为空即可，不影响。
        /// </summary>
        public string UploadToWeb
        {
            // The switch is a string, not a bool. Callers compare against the text "1" or "0", so
            // any other text, including a padded " 1", matches neither value.
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// 获取 是否需要上传到以交易系统为基础的应用。值为1需要，值为0不需要；若不需要，则InsidePath_XXXX取值为空即可，不影响。
        /// </summary>
        public string UploadToInside
        {
            // This is a string switch like UploadToWeb. The value "1" enables upload to the Inside
            // profile, whose server, user and password are all empty strings here.
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// 获取 是否是由交易系统调用评标系统或投标文件解密系统。值为1是，值为0不是
        /// </summary>
        public string CallByJYXT
        {
            // This is a string flag. Only the exact text "1" or "0" carries meaning.
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// 获取 是否需要做项目管理信息录入。值为1需要，值为0不需要。
        /// </summary>
        public string IsAddPrj
        {
            // This is a string flag. Only the exact text "1" or "0" carries meaning.
            get
            {
                return "1";
            }
        }

        #region 获取评标文件存放位置

        /// <summary>
        /// 获取 评标文件存放位于Web端的存储位置
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 投标文件存放位于Web端的存储位置
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            get
            {
                return "";
            }
        }



        /// <summary>
        /// 添加版本相关的信息
        /// 2021年7月21日 添加web登录页面地址
        /// </summary>
        public string WebLoginPageURL
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 获取 评标改革程序(DLL)文件最后修改时间
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get
            {
                return "N";
            }
        }

        /// <summary>
        /// 添加其他文件修改时间 如在黑龙江为交易中心文件修改时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get
            {
                return "";
            }
        }

        #endregion
        #region 专家平台评标专家系统的配置项
        /// <summary>
        /// 获取 标题图片
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                // This is a separate title image for the expert system. It is distinct from
                // LoginTileImageName.
                return "PJIC.png";
            }
        }

        /// <summary>
        /// 获取 专家平台评标专家系统程序(DLL)文件最后修改时间
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get
            {
                return "N";
            }
        }

        /// <summary>
        /// 添加其他文件修改时间 如在黑龙江为交易中心文件修改时间
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get
            {
                return "2022";
            }
        }
        #endregion
        #endregion

    }
}

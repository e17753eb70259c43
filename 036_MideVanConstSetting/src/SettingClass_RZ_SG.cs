/*
 * Supplies one fixed configuration of a bid-document system: form titles, image names, short
 * codes, signing key lists, database connection strings, FTP settings and feature flags. Every
 * member is a read-only getter that returns a literal or builds a value from other getters. No
 * field holds state, so members can be read in any order, and each read recomputes its value. The
 * title getters insert the short codes ZBJ and TBJ, so editing either code changes every title
 * built from it. The two array getters create a new array on each read.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// The class has no fields and no constructor logic, so any two instances return identical
    /// values for every member.
    /// </summary>
    internal class SettingClass_RZ_SG : ISettingClass
    {

        /// <summary>
        /// 是否参加签名验证
        /// </summary>
        public bool IsSign
        {
            // A constant true that depends on no other member; the key lists used for signature
            // checks are given separately by ZBSignContent and TBSignContent.
            get { return true; }
        }

        #region 招标文件管理-表单标题

        public string ZB_FormTitle
        {
            // The title is concatenated from ZBJ on every read: with ZBJ returning "RZ", the
            // result is 示例(RZ)投标电子标书系统2012.
            get { return "示例(" + ZBJ + ")投标电子标书系统2012"; }
        }

        public string ZB_SG_FormTitle
        {
            // Produces the same text as ZB_FormTitle because both read ZBJ; changing the prefix in
            // only one of them makes the two titles differ.
            get { return "示例(" + ZBJ + ")投标电子标书系统2012"; }
        }

        public string ZB_JL_FormTitle
        {
            // Returns an empty string rather than null, as do the other untitled categories in
            // this region, so callers can use the value without a null check.
            get { return ""; }
        }

        public string ZB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 货物类
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get { return ""; }
        }

        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }

        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_ALL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_KS_FormTitle
        {
            get { return ""; }
        }
        public string TB_KS_FormTitle
        {
            get { return ""; }
        }


        public string PB_KS_FormTitle
        {
            get { return ""; }
        }

        public string ZB_YS_FormTitle
        {
            get { return ""; }
        }


        public string TB_YS_FormTitle
        {
            get { return ""; }
        }


        public string PB_YS_FormTitle
        {
            get { return ""; }
        }

        public string ZB_GT_FormTitle
        {
            get { return ""; }
        }


        public string TB_GT_FormTitle
        {
            get { return ""; }
        }
        public string PB_GT_FormTitle
        {
            get { return ""; }
        }

        public string TB_FormTitle
        {
            // Built from TBJ rather than ZBJ: with TBJ returning "RTB", the result is
            // 示例(RTB)投标电子标书系统2012.
            get { return "示例(" + TBJ + ")投标电子标书系统2012"; }
        }

        public string TB_SG_FormTitle
        {
            // Identical to TB_FormTitle for the same reason the two ZB titles match; both depend
            // on TBJ.
            get { return "示例(" + TBJ + ")投标电子标书系统2012"; }
        }

        public string TB_JL_FormTitle
        {
            get { return ""; }
        }

        public string TB_SJ_FormTitle
        {
            get { return ""; }
        }

        public string TB_HW_FormTitle
        {
            get { return ""; }
        }

        public string TB_QT_FormTitle
        {
            get { return ""; }
        }

        public string TB_SL_FormTitle
        {
            get { return ""; }
        }

        public string TB_GL_FormTitle
        {
            get { return ""; }
        }

        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }
        public string ZB_KC_FormTitle
        {
            get { return ""; }
        }
        public string TB_KC_FormTitle
        {
            get { return ""; }
        }
        public string PB_KC_FormTitle
        {
            get { return ""; }
        }
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }

        #endregion

        #region 投标管理-制作电子标书界面
        public string TB_CreateBidImageName
        {
            // Returns a bare file name with no folder part, unlike LoginTileImageName and
            // PJLoginTileImageName, which include a relative path.
            get { return "200816165426135.jpg"; }
        }

        public string TB_CreateBidText
        {
            get
            {
                // This is a verbatim string, so the line break after the first line and the one
                // before the closing quote are part of the value, and the text ends with a
                // newline.
                return @"投标信息
如果您参加了由建行提供的数字证书上门服务，制作电子标书时请使用您的建行数字证书。
";
            }
        }
        #endregion

        #region 投标管理-浏览电子标书界面
        public string TB_ViewBidImageName
        {
            get { return "201011826.jpg"; }
        }

        public string TB_ViewBidText
        {
            get
            {
                // The verbatim literal keeps its trailing line break, so the value is the heading
                // followed by a newline, not the heading alone.
                return @"投标信息
";
            }
        }
        #endregion

        #region 评标办管理-表单标题
        public string PB_FormTitle
        {
            // Empty, while PB_SG_FormTitle below carries a title; the two are independent
            // literals.
            get { return ""; }
        }

        public string PB_SG_FormTitle
        {
            // Reads ZBJ, not TBJ, so this evaluation-side title equals ZB_SG_FormTitle,
            // 示例(RZ)投标电子标书系统2012, and changes with it.
            get { return "示例(" + ZBJ + ")投标电子标书系统2012"; }
        }

        public string PB_JL_FormTitle
        {
            get { return ""; }
        }

        public string PB_SJ_FormTitle
        {
            get { return ""; }
        }

        public string PB_HW_FormTitle
        {
            get { return ""; }
        }

        public string PB_QT_FormTitle
        {
            get { return ""; }
        }

        public string PB_SL_FormTitle
        {
            get { return ""; }
        }

        public string PB_GL_FormTitle
        {
            get { return ""; }
        }

        public string PB_ALL_FormTitle
        {
            get { return ""; }
        }
        #endregion

        #region 标书条码识别系统属性
        public string BidBookStandardNumber
        {
            // Returned as a string, so any comparison against it is textual rather than numeric.
            get { return "1234567890"; }
        }
        #endregion

        #region 归档属性

        /// <summary>
        /// 交易中心名称
        /// </summary>
        public string Area { get { return "示例市公共资源交易中心"; } }

        /// <summary>
        /// 区交易中心编号
        /// </summary>
        public string AreaSerialNumber { get { return "01"; } }

        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone { get { return "0000-0000000"; } }

        /// <summary>
        /// 填写资料最大个数, 不大于数据库表的记录条数满，一般与数据库表项目个数相当
        /// </summary>
        public int InputCount { get { return 1000; } }

        /// <summary>
        /// 招标简写
        /// </summary>
        public string ZBJ
        {
            // ZB_FormTitle, ZB_SG_FormTitle, PB_SG_FormTitle and BA_FormTitle all read this value.
            // ZXB returns the same text as its own literal, so changing this code does not change
            // ZXB.
            get { return "RZ"; }
        }

        /// <summary>
        /// 潜在招标简写
        /// </summary>
        public string QZB
        {
            get { return "RQZ"; }
        }

        /// <summary>
        /// 投标简写
        /// </summary>
        public string TBJ
        {
            // TB_FormTitle and TB_SG_FormTitle insert this value; none of the other short codes
            // feed into any title.
            get { return "RTB"; }
        }

        /// <summary>
        /// 潜在投标简写
        /// </summary>
        public string QTB
        {
            get { return "RQTB"; }
        }

        /// <summary>
        /// 投标商缩写
        /// </summary>
        public string TBZ
        {
            // TBS returns the same "RT" as a separate literal; the two do not follow each other if
            // one is edited.
            get { return "RT"; }
        }

        /// <summary>
        /// 投标商缩写-投标书文件夹格式
        /// </summary>
        public string TBH
        {
            get { return "TS"; }
        }

        /// <summary>
        /// 投标商缩写
        /// </summary>
        public string TBY
        {
            // TBY, TBM, TBT and ZBS each return "R" from their own literal, so changing one leaves
            // the others unchanged.
            get { return "R"; }
        }

        /// <summary>
        /// 投标商缩写
        /// </summary>
        public string TBM
        {
            get { return "R"; }
        }

        /// <summary>
        /// 投标书
        /// </summary>
        public string TBT
        {
            get { return "R"; }
        }

        /// <summary>
        /// 中心缩写
        /// </summary>
        public string ZXB { get { return "RZ"; } }

        /// <summary>
        /// 招标商缩写
        /// </summary>
        public string ZBS
        {
            get { return "R"; }
        }

        /// <summary>
        /// 投投标商缩写
        /// </summary>
        public string TBS
        {
            get { return "RT"; }
        }
        #endregion

        #region Lic文件生成属性
        public string LicValidtaAddress
        {
            get { return "http://www.tender.example"; }
        }

        public string LicDownLoadPath
        {
            get { return "//10.1.1.28/网站与文件/GG_RZ_LIC"; }
        }
        #endregion
        #region 招标文件制作系统属性
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get { return "v4.1"; } }
        /// <summary>
        /// Lic验证方式
        /// </summary>
        public int LicValidWay { get { return 1; } }
        #region 评标办管理
        /// <summary>
        /// 评标总按分值的属性
        /// </summary>
        public decimal FullMarks { get { return 100; } }
        #region 按钮属性列表
        /// <summary>
        /// 招标工作界面是否有增项
        /// </summary>
        public bool IsShowZSButton { get { return true; } }
        /// <summary>
        /// 招标工作界面是否要求点删项图片
        /// </summary>
        public bool IsShowSWButton { get { return false; } }
        #endregion

        #endregion

        #region 投标者制作标书系统
        /// <summary>
        /// 对于不需要提供软CA构建投标书文件的项目来说，是否要允许投标电脑生成投标文件软CA
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            // With this false, the value does not depend on any other flag in the class.
            get { return false; }
        }

        public bool IsShowGuidForm
        {
            get { return true; }
        }

        public bool IsShowComposingTips
        {
            get { return false; }
        }

        /// <summary>
        /// 投标书查看界面是否有查看演示投标书查看的按钮
        /// </summary>
        public bool IsShowViewDemoFile
        {
            // Each of the view flags below is a separate constant; none reads another member.
            get { return false; }
        }
        public bool IsShowViewZXButton
        {
            get { return false; }
        }
        public bool IsShowViewSWButton
        {
            get { return true; }
        }
        /// <summary>
        /// 在没有投标的时候是否显示投标文件身份
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return true; }
        }
        public bool IsShowViewZSButton
        {
            get { return true; }
        }
        public bool IsShowViewFAButton
        {
            get { return false; }
        }
        /// <summary>
        /// 投标者使用的软件是否需要显示投标按钮
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return true; }
        }
        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType
        {
            get { return "Web招标(示例专用版)"; }
        }
        public string ZBAssemblyFileVersion
        {
            get { return "20220113"; }
        }
        public string ZBAssemblyFileVersionTime
        {
            get { return "13:00"; }
        }
        public string TBAssemblyFileVersion
        {
            get { return "20230611"; }
        }
        public string TBAssemblyFileVersionTime
        {
            get { return "15:15"; }
        }
        public decimal TBFileSize
        {
            // Returned as a decimal constant; nothing in this class compares it with a file or
            // converts it.
            get { return 25; }
        }
        #endregion

        /// <summary>
        /// 登录界面使用的图片
        /// </summary>
        public string LoginTileImageName
        {
            get { return @"image/web/login/200123.jpg"; }
        }

        /// <summary>
        /// 是否参与签章验证的key值
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // A fresh four-element array is built on every read, so a caller that changes an
                // entry does not affect later reads. The keys are ZBSign0 through ZBSign3 in index
                // order.
                string[] ZBSignContent = new string[4];
                ZBSignContent[0] = "ZBSign0";
                ZBSignContent[1] = "ZBSign1";
                ZBSignContent[2] = "ZBSign2";
                ZBSignContent[3] = "ZBSign3";
                return ZBSignContent;
            }
        }

        /// <summary>
        /// 是否参与签章验证的key值
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // The first four entries repeat ZBSignContent in the same order, followed by
                // TBSign0 and TBSign1 at indexes 4 and 5. The tender list therefore starts with
                // the full tender-document list, and the two getters must be edited together to
                // keep that prefix intact.
                string[] TBSignContent = new string[6];
                TBSignContent[0] = "ZBSign0";
                TBSignContent[1] = "ZBSign1";
                TBSignContent[2] = "ZBSign2";
                TBSignContent[3] = "ZBSign3";
                TBSignContent[4] = "TBSign0";
                TBSignContent[5] = "TBSign1";
                return TBSignContent;
            }
        }
        public string BA_FormTitle
        {
            // Unlike the other titles, this one has no parentheses around the code: with ZBJ as
            // "RZ", it reads 示例RZ投标员查询系统.
            get { return "示例" + ZBJ + "投标员查询系统"; }
        }

        /// <summary>
        /// 标书条码检测系统使用的数据信息
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // Holds exactly the same text as JYZXDBConnectionString, but as a separate literal, so
            // the two stay equal only if both are edited.
            get { return @"Data Source=10.101.1.1\SQLEXPRESS2008;Initial Catalog=RZ_DB_JYZX;User ID=sa;Password=<DB_PASSWORD>"; }
        }

        public string WebDBConnectionString
        {
            // Differs from the other two connection strings only in Initial Catalog, so it selects
            // a different database on the same server.
            get { return @"Data Source=10.101.1.1\SQLEXPRESS2008;Initial Catalog=RZ_RMWF_JYZX;User ID=sa;Password=<DB_PASSWORD>"; }
        }

        public string JYZXDBConnectionString
        {
            get { return @"Data Source=10.101.1.1\SQLEXPRESS2008;Initial Catalog=RZ_DB_JYZX;User ID=sa;Password=<DB_PASSWORD>"; }
        }

        /// <summary>
        /// The Default, Web, Inside and WebZBR FTP groups each return the same server, user,
        /// password, encoding and passive setting as separate literals; a change to one group does
        /// not carry over to the others.
        /// </summary>
        public string DefaultFtpServerIP { get { return "10.1.1.28"; } }
        public string DefaultFtpUserID { get { return "tlftp"; } }
        public string DefaultFtpPassword { get { return "<FTP_PASSWORD>"; } }
        /// <summary>
        /// GetEncoding runs on every read. On .NET Core and later, the GB2312 code page resolves
        /// only after CodePagesEncodingProvider has been registered; otherwise the call throws.
        /// </summary>
        public Encoding DefaultFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        /// <summary>
        /// True selects passive-mode transfers for this group; each FTP group carries its own copy
        /// of this flag.
        /// </summary>
        public bool DefaultFtpUsePassive { get { return true; } }

        public string WebFtpServerIP { get { return "10.1.1.28"; } }
        public string WebFtpUserID { get { return "tlftp"; } }
        public string WebFtpPassword { get { return "<FTP_PASSWORD>"; } }
        public Encoding WebFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        public bool WebFtpUsePassive { get { return true; } }

        public string InsideFtpServerIP { get { return "10.1.1.28"; } }
        public string InsideFtpUserID { get { return "tlftp"; } }
        public string InsideFtpPassword { get { return "<FTP_PASSWORD>"; } }
        public Encoding InsideFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        public bool InsideFtpUsePassive { get { return true; } }

        /// <summary>
        /// 是否上传电子标书给web系统，有些用户是用自己单位的web系统，招标文件也是用自己web系统制作的，此时就不需要上传
        /// </summary>
        public string UploadToWeb { get { return "0"; } }
        /// <summary>
        /// These flags are strings ("0" or "1") rather than bools, so callers have to compare text,
        /// and any value other than these two would not be caught here.
        /// </summary>
        public string UploadToInside { get { return "0"; } }
        public string CallByJYXT { get { return "0"; } } // 是否通过交易系统或代理机构传来的指令来触发备份动作

        public string IsAddPrj { get { return "1"; } } // 在执行备份任务时, 是否要添加月、日目录。
        public string WebPath_ZBWJ_ZBR
        {
            // Both web paths start with a slash and have no trailing slash, so a file name is
            // appended after a separator.
            get { return @"/WebRoot/TenderersFiles"; }
        }

        public string WebPath_BYWJ_ZBR
        {
            get { return @"/WebRoot/TenderersBidFiles"; }
        }

        #region 网上登陆系统

        public string WebLoginPageURL
        {
            // The value ends in an empty prjNumber= query parameter, so it is complete only after
            // a project number has been appended.
            get { return "http://203.0.113.10:8888/login.aspx?prjNumber="; }
        }
        #endregion
        #region 评标办信息
        /// <summary>
        /// 网上评标版本号
        /// </summary>
        public string PBAssemblyFileVersion
        {
            // Returns the same text as Version and PJAssemblyFileVersion, but from its own
            // literal, so the three can drift apart if only one is edited.
            get { return "v4.1"; }
        }
        public string PBAssemblyFileVersionTime
        {
            // Empty, while PJAssemblyFileVersionTime returns a time; the two pairs are
            // independent.
            get { return ""; }
        }
        #endregion
        public string WebZBRFtpServerIP { get { return "10.1.1.28"; } }
        public string WebZBRFtpUserID { get { return "tlftp"; } }
        public string WebZBRFtpPassword { get { return "<FTP_PASSWORD>"; } }
        /// <summary>
        /// As with the other FTP groups, the encoding is resolved again on each read, and the
        /// code-page requirement above applies here too.
        /// </summary>
        public Encoding WebZBRFtpEncoding { get { return Encoding.GetEncoding("GB2312"); } }
        public bool WebZBRFtpUsePassive { get { return true; } }

        /// <summary>
        /// 评标专家登录界面使用的图片
        /// </summary>
        public string PJLoginTileImageName
        {
            // A relative path with forward slashes, in the same form as LoginTileImageName, but
            // pointing to a separate folder.
            get { return @"image/PJ/login/210126170113273.jpg"; }
        }

        /// <summary>
        /// 评标版本号
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "v4.1"; }
        }
        public string PJAssemblyFileVersionTime
        {
            get { return "13:15"; }
        }
        #endregion

    }
}

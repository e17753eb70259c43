/*
 * Declares fixed integer codes for areas and for professional stages, plus a get-only contract of
 * settings values. Each enum member has an explicit value, so a cast or a stored int maps by
 * number, not by name. The interface groups its members by prefix: form titles and display flags,
 * version and scoring values, database connection strings, and four FTP server groups that share
 * one five-member shape.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    public enum EnumArea    // 项目地区枚举类
    {
        /// <summary>
        /// 当地区为此属性时不做业务处理，防止过期重新登录。
        /// </summary>
         NoArea = 0,
        /// <summary>
        /// Values run 1 to 19 without gaps after NoArea. C# allows casting any int to an enum, so a
        /// value such as 20 converts without error but matches no member; check with Enum.IsDefined
        /// when the number comes from outside.
        /// </summary>
        ShenZhen = 1,
        ZhengZhou = 2,
        PuYang = 3,
        RenvaVio = 4,
        BeiJing = 5,
        ShenZhenLongGang = 6,
        TaiYuan = 7,
        RiZhao = 8,
        AnYang = 9,
        ZiBian = 10,
        HJ = 11,
        SuiNing = 12,
        DaZhou = 13,
        DeYang = 14,
        ShenZhenBaoAn = 15,
        GuangYuan = 16,
        LuZhou = 17,
        GuangAn = 18,
        BeiJingTieLu = 19,

        // 为审核工程添加的地区
        JLCeShi =100,
        /// <summary>
        /// These entries start at 100, apart from the contiguous 0 to 19 range, so a new ordinary
        /// area added at 20 will not clash with them.
        /// </summary>
        SGCeShi=101,
        ZhuLong=102
    };
    public enum EnumStage   // 专业阶段枚举类
    {
        /// <summary>
        /// Stage values are contiguous from 0 to 14 and then jump to 100. ALL sits at 10 among the
        /// others, so ordering by value does not put it last.
        /// </summary>
        SG = 0,
        JL = 1,
        SJ = 2,
        HW = 3,
        SL = 4,
        GL = 5,
        QT = 6,
        KS = 7,
        YS = 8,
        GT = 9,
        ALL = 10, // 总承包工程

        // 快速审核机制的专业
        KC = 11,
        SGYS = 12,
        DY = 13,
        WY = 14,

        // 为深基坑测试添加的专业
        SGBSCK = 100,

    };

    /// <summary>
    /// Because the interface is internal, only types in this assembly can implement or name it.
    /// Every member is get-only, so callers read values through it but cannot assign them.
    /// </summary>
    internal interface ISettingClass
    {
        bool IsSign { get; }

        /// <summary>
        /// The ZB, TB and PB groups each pair a general title with titles for most stage codes.
        /// Only ZB has a DY title, and none covers SGYS, WY or SGBSCK, so supporting a new stage
        /// means adding a member here and in every implementer.
        /// </summary>
        string ZB_FormTitle { get; }
        string ZB_SG_FormTitle { get; }
        string ZB_JL_FormTitle { get; }
        string ZB_SJ_FormTitle { get; }
        string ZB_HW_FormTitle { get; }
        string ZB_QT_FormTitle { get; }
        string ZB_KS_FormTitle { get; }
        string ZB_KC_FormTitle { get; }
        string ZB_SL_FormTitle { get; }
        string ZB_GL_FormTitle { get; }
        string ZB_ALL_FormTitle { get; }
        string ZB_YS_FormTitle { get; }
        string ZB_DY_FormTitle { get; }
        string ZB_GT_FormTitle { get; }

        string TB_FormTitle { get; }
        string TB_SG_FormTitle { get; }
        string TB_JL_FormTitle { get; }
        string TB_SJ_FormTitle { get; }
        string TB_HW_FormTitle { get; }
        string TB_QT_FormTitle { get; }
        string TB_KS_FormTitle { get; }
        string TB_KC_FormTitle { get; }
        string TB_SL_FormTitle { get; }
        string TB_GL_FormTitle { get; }
        string TB_ALL_FormTitle { get; }
        string TB_YS_FormTitle { get; }
        string TB_GT_FormTitle { get; }
        string TB_CreateBidImageName { get; }
        string TB_CreateBidText { get; }
        string TB_ViewBidImageName { get; }
        string TB_ViewBidText { get; }

        string PB_FormTitle { get; }
        string PB_SG_FormTitle { get; }
        string PB_JL_FormTitle { get; }
        string PB_SJ_FormTitle { get; }
        string PB_HW_FormTitle { get; }
        string PB_QT_FormTitle { get; }
        string PB_KS_FormTitle { get; }
        string PB_KC_FormTitle { get; }
        string PB_SL_FormTitle { get; }
        string PB_GL_FormTitle { get; }
        string PB_ALL_FormTitle { get; }
        string PB_YS_FormTitle { get; }
        string PB_GT_FormTitle { get; }

        string BidBookStandardNumber { get; }
        string Area { get; }
        string AreaSerialNumber { get; }
        string ServicePhone { get; }
        int InputCount { get; }

        string ZBJ { get; }
        string QZB { get; }
        string TBJ { get; }
        string QTB { get; }
        string TBZ { get; }
        string TBH { get; }
        string TBY { get; }
        string TBM { get; }
        string TBT { get; }
        string ZXB { get; }
        string ZBS { get; }
        string TBS { get; }

        string LicValidtaAddress { get; }
        string LicDownLoadPath { get; }
        string Version { get; }
        int LicValidWay { get; }
        decimal FullMarks { get; }

        bool IsShowZSButton { get; }
        bool IsShowSWButton { get; }
        bool TB_IsShowCreateDemoFileButton { get; }
        bool IsShowGuidForm { get; }
        bool IsShowComposingTips { get; }
        bool IsShowViewDemoFile { get; }
        bool IsShowViewZXButton { get; }
        bool IsShowViewSWButton { get; }
        bool IsShowViewTBHButton { get; }
        bool IsShowViewZSButton { get; }
        bool IsShowViewFAButton { get; }
        bool IsShowViewTBJButton { get; }

        string ProfessionalType { get; }
        string ZBAssemblyFileVersion { get; }
        string ZBAssemblyFileVersionTime { get; }
        string TBAssemblyFileVersion { get; }
        string TBAssemblyFileVersionTime { get; }
        decimal TBFileSize { get; }
        string LoginTileImageName { get; }
        /// <summary>
        /// ZBSignContent and TBSignContent return arrays, so a caller can change the elements of
        /// the array it receives unless the implementer returns a fresh copy each time.
        /// </summary>
        string[] ZBSignContent { get; }
        string[] TBSignContent { get; }
        string BA_FormTitle { get; }

        string BidBookCheckDBConnectionString { get; }
        string WebDBConnectionString { get; }
        string JYZXDBConnectionString { get; }

        /// <summary>
        /// The Default, Web, WebZBR and Inside groups each expose the same five members: a server
        /// IP, a user ID, a password, a System.Text.Encoding and a passive flag. Code that chooses
        /// among servers can therefore read matching names from each group.
        /// </summary>
        string DefaultFtpServerIP { get; }
        string DefaultFtpUserID { get; }
        string DefaultFtpPassword { get; }
        Encoding DefaultFtpEncoding { get; }
        bool DefaultFtpUsePassive { get; }

        string WebFtpServerIP { get; }
        string WebFtpUserID { get; }
        string WebFtpPassword { get; }
        Encoding WebFtpEncoding { get; }
        bool WebFtpUsePassive { get; }

        string WebZBRFtpServerIP { get; }
        string WebZBRFtpUserID { get; }
        string WebZBRFtpPassword { get; }
        Encoding WebZBRFtpEncoding { get; }
        bool WebZBRFtpUsePassive { get; }

        string InsideFtpServerIP { get; }
        string InsideFtpUserID { get; }
        string InsideFtpPassword { get; }
        Encoding InsideFtpEncoding { get; }
        bool InsideFtpUsePassive { get; }

        string UploadToWeb { get; }
        string UploadToInside { get; }
        string CallByJYXT { get; }
        string IsAddPrj { get; }
        string WebPath_ZBWJ_ZBR { get; }
        string WebPath_BYWJ_ZBR { get; }
        string WebLoginPageURL { get; }

        string PBAssemblyFileVersion { get; }
        string PBAssemblyFileVersionTime { get; }
        string PJLoginTileImageName { get; }
        string PJAssemblyFileVersion { get; }
        string PJAssemblyFileVersionTime { get; }
    }
}

/*
 * Supplies one fixed set of program settings through an ISettingClass implementation whose
 * read-only properties return literals: window titles, saved-file extensions, button and feature
 * switches, licence-checking values, scoring and size limits, and the FTP, database and web
 * endpoints used for uploads and lookups. The class holds no field and no shared state, and each
 * getter builds its value on every read. As a result, the string-array properties hand back a
 * fresh array each time, so a caller that changes one does not affect later reads. The Encoding
 * properties look up the GB2312 code page on each call, so they depend on the runtime making that
 * code page available. Nothing has to be called in any particular order, and every getter is
 * marked NoInlining so the JIT keeps each one as its own call.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// Holds the settings for the series whose letter code is SN and whose number is 130721. The
    /// class has no access modifier, so it is internal to its assembly and is reached through
    /// ISettingClass. Properties are grouped by the prefixes ZB_, TB_ and PB_ as they stand. Most
    /// title properties return an empty string rather than null. Yes/no switches such as
    /// UploadToWeb, UploadToInside, CallByJYXT and IsAddPrj are strings holding 是 or 否, not bools,
    /// so callers must compare text. LicValidWay returns 1, which by its own doc comment selects
    /// remote checking over local.
    /// </summary>
    class SettingClass_SN_GL : ISettingClass
    {
        /// <summary>
        /// 是否签名
        /// </summary>
        public bool IsSign { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        /// <summary>
        /// 标准清单
        /// </summary>
        public string ZB_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return "华岳集团工程施工工程量清单及最高投标限价文件制作软件V1.0"; } }
        /// <summary> 施工组织设计-临建设施
        /// </summary>
        public string ZB_SG_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-现场布置
        /// </summary>
        public string ZB_JL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-水、电、通风及压风
        /// </summary>
        public string ZB_SJ_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-火电量计算
        /// </summary>
        public string ZB_HW_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-其它
        /// </summary>
        public string ZB_QT_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-设备
        /// </summary>
        public string ZB_SL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 工料机
        /// </summary>
        public string ZB_GL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return "华岳集团工程施工工程量清单及最高投标限价文件制作软件V1.0"; } }
        /// <summary>
        /// 工程综合屏蔽相关子系统
        /// </summary>
        public string ZB_ALL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 总标-控制
        /// </summary>
        public string ZB_KS_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 投标-控制
        /// </summary>
        public string TB_KS_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 评-控制
        /// </summary>
        public string PB_KS_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 验收标准 - 控制
        /// </summary>
        public string ZB_YS_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 验收标准 - 控制
        /// </summary>
        public string TB_YS_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 验收标准 - 控制
        /// </summary>
        public string PB_YS_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 工艺交底 - 控制
        /// </summary>
        public string ZB_GT_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 工艺交底-控制
        /// </summary>
        public string TB_GT_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 工艺交底-控制
        /// </summary>
        public string PB_GT_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }

        /// <summary>
        /// 投标清单
        /// </summary>
        public string TB_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return "华岳集团工程施工工程量清单及最高投标限价文件制作软件V1.0"; } }
        /// <summary> 施工组织设计-临建设施
        /// </summary>
        public string TB_SG_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-现场布置
        /// </summary>
        public string TB_JL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-水、电、通风及压风
        /// </summary>
        public string TB_SJ_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-火电量计算
        /// </summary>
        public string TB_HW_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-其它
        /// </summary>
        public string TB_QT_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-设备
        /// </summary>
        public string TB_SL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 工料机
        /// </summary>
        public string TB_GL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return "华岳集团工程施工工程量清单及最高投标限价文件制作软件V1.0"; } }
        /// <summary>
        /// 工程综合屏蔽相关子系统
        /// </summary>
        public string TB_ALL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 总标-控制
        /// </summary>
        public string ZB_KC_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 投标-控制
        /// </summary>
        public string TB_KC_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 评-控制
        /// </summary>
        public string PB_KC_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }


        /// <summary>
        ///  总标-投标函
        /// </summary>
        public string ZB_DY_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }


        /// <summary>
        ///  投标 - 投标函（原样式图片）
        /// </summary>
        public string TB_CreateBidImageName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "ImageA"; } }
        /// <summary>
        /// 投标 - 投标函（原模式文字）
        /// </summary>
        public string TB_CreateBidText { [MethodImpl(MethodImplOptions.NoInlining)] get { return "华岳工程施工投标文件"; } }
        /// <summary>
        ///  投标机构 - 查看投标书（原样式图片）
        /// </summary>
        public string TB_ViewBidImageName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "ImageD"; } }
        /// <summary>
        /// 投标机构 - 查看投标书（原样式文字）
        /// </summary>
        public string TB_ViewBidText { [MethodImpl(MethodImplOptions.NoInlining)] get { return "工程清单及最高投标限价文件制作软件"; } }


        /// <summary>
        /// 主系统标题 
        /// </summary>
        public string PB_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-临建设施
        /// </summary>
        public string PB_SG_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-组织机构建筑布置
        /// </summary>
        public string PB_JL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-水、电、通风及压风
        /// </summary>
        public string PB_SJ_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-火电量计算
        /// </summary>
        public string PB_HW_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-其它
        /// </summary>
        public string PB_QT_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 施工组织设计-设备
        /// </summary>
        public string PB_SL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary> 工料机
        /// </summary>
        public string PB_GL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }
        /// <summary>
        /// 工程综合屏蔽相关子系统
        /// </summary>
        public string PB_ALL_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }


        /// <summary>
        /// 企业标准编号
        /// </summary>
        public string BidBookStandardNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return "J￢9512-2012＝234"; } }

        /// <summary>
        /// 系列编号字母
        /// </summary>
        public string Area { [MethodImpl(MethodImplOptions.NoInlining)] get { return "SN"; } }

        /// <summary>
        /// 系列编号数字
        /// </summary>
        public string AreaSerialNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return "130721"; } }

        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone { [MethodImpl(MethodImplOptions.NoInlining)] get { return "000-00000000"; } }

        /// <summary>
        /// 用户大量投标文件导入时，每次投标的最大投标数
        /// </summary>
        public int InputCount { [MethodImpl(MethodImplOptions.NoInlining)] get { return 1000; } }


        /// <summary>
        ///  招标文件保存文件扩展名
        /// </summary>
        public string ZBJ { [MethodImpl(MethodImplOptions.NoInlining)] get { return ".SNPZ"; } }
        /// <summary>
        /// 清招标文件保存文件扩展名
        /// </summary>
        public string QZB { [MethodImpl(MethodImplOptions.NoInlining)]  get { return ".SNQZ"; } }

        /// <summary>
        ///  投标文件保存文件扩展名
        /// </summary>
        public string TBJ { [MethodImpl(MethodImplOptions.NoInlining)]  get { return ".SNPT"; } }
        /// <summary>
        /// 清投标文件保存文件扩展名
        /// </summary>
        public string QTB { [MethodImpl(MethodImplOptions.NoInlining)]  get { return ".SNQT"; } }

        /// <summary>
        ///  投标文件保存文件扩展名 - 投标函
        /// </summary>
        public string TBZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return ".SZPT"; } }
        /// <summary>
        ///  投标文件保存文件扩展名 - 陈述书
        /// </summary>
        public string TBH { [MethodImpl(MethodImplOptions.NoInlining)] get { return ".SHPT"; } }

        /// <summary>
        ///  投标文件保存文件扩展名 - 证书
        /// </summary>
        public string TBY { [MethodImpl(MethodImplOptions.NoInlining)] get { return "q3"; } }
        /// <summary>
        ///  投标文件保存文件扩展名 - 标书
        /// </summary>
        public string TBM { [MethodImpl(MethodImplOptions.NoInlining)] get { return "q3"; } }
        /// <summary>
        ///  投标文件保存文件扩展名 - 授权委托书
        /// </summary>
        public string TBT { [MethodImpl(MethodImplOptions.NoInlining)] get { return "q3"; } }

        /// <summary>
        /// 评标文件-险情封面
        /// </summary>
        public string ZXB { [MethodImpl(MethodImplOptions.NoInlining)] get { return ".SNXT"; } }
        /// <summary>
        /// 评标文件-授权委托书
        /// </summary>
        public string ZBS { [MethodImpl(MethodImplOptions.NoInlining)] get { return ".SNRT"; } }
        /// <summary>
        /// 评标文件保存文件扩展名 - 授权委托书
        /// </summary>
        public string TBS { [MethodImpl(MethodImplOptions.NoInlining)] get { return ".SNST"; } }

        /// <summary>
        /// 许可验证接口地址
        /// </summary>
        public string LicValidtaAddress { [MethodImpl(MethodImplOptions.NoInlining)] get { return "http://www.vendor.example/LicenseValidater.aspx?ty=0"; } }

        /// <summary>
        /// 许可文件下载地址
        /// </summary>
        public string LicDownLoadPath { [MethodImpl(MethodImplOptions.NoInlining)] get { return "http://www.vendor.example/LicFile/解密文件.exe"; } }

        /// <summary>
        /// Help版本号
        /// </summary>
        public string Version { [MethodImpl(MethodImplOptions.NoInlining)] get { return "1.0.0"; } }

        /// <summary>
        /// 许可验证方式： 0 本地验证 ； 1 远程验证
        /// </summary>
        public int LicValidWay { [MethodImpl(MethodImplOptions.NoInlining)] get { return 1; } }

        /// <summary>
        /// 满分
        /// </summary>
        public decimal FullMarks { [MethodImpl(MethodImplOptions.NoInlining)] get { return 100M; } }

        /// <summary>
        /// 显示值级按钮
        /// </summary>
        public bool IsShowZSButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }
        /// <summary>
        /// 显示授权委托书按钮
        /// </summary>
        public bool IsShowSWButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }
        /// <summary>
        /// 投标的生成版本化文件是否显示
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton { [MethodImpl(MethodImplOptions.NoInlining)] get {return false; } }

        /// <summary>
        /// 首次使用时指导向导是否显示
        /// </summary>
        public bool IsShowGuidForm { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }


        /// <summary>
        /// 第几号系统是否进入Tips页面
        /// </summary>
        public bool IsShowComposingTips { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }

        /// <summary>
        /// 评标系统是否提供查看示范交易文件功能
        /// </summary>
        public bool IsShowViewDemoFile { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }


        /// <summary>
        /// 投标机构查看投标书模块 - 信息录入(险情封面)按钮显示
        /// </summary>
        public bool IsShowViewZXButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }
        /// <summary>
        /// 投标机构查看投标书模块 - 授权委托书按钮显示
        /// </summary>
        public bool IsShowViewSWButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }
        /// <summary>
        /// 投标机构查看投标书模块 - 投标函按钮显示
        /// </summary>
        public bool IsShowViewTBHButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }
        /// <summary>
        /// 投标机构查看投标书模块 - 证书按钮显示
        /// </summary>
        public bool IsShowViewZSButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }
        /// <summary>
        /// 投标机构查看投标书模块 - 法人代表授权按钮显示
        /// </summary>
        public bool IsShowViewFAButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }
        /// <summary>
        /// 投标机构查看投标书模块 - 投标机构基本情况表按钮显示
        /// </summary>
        public bool IsShowViewTBJButton { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }


        /// <summary>
        /// ZB_ 专业类别
        /// </summary>
        public string ProfessionalType { [MethodImpl(MethodImplOptions.NoInlining)] get { return "130721"; } }

        /// <summary>
        /// ZB_ 主版本号;
        /// </summary>
        public string ZBAssemblyFileVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return "1.0.0.64正式"; } }

        /// <summary>
        /// ZB_ 主版本时间;
        /// </summary>
        public string ZBAssemblyFileVersionTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return "2013年7月21日"; } }

        /// <summary>
        /// TB_ 主版本号;
        /// </summary>
        public string TBAssemblyFileVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return "1.0.0.64正式"; } }

        /// <summary>
        /// TB_ 主版本时间;
        /// </summary>
        public string TBAssemblyFileVersionTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return "2013年7月21日"; } }

        /// <summary>
        ///  TB_ 尺寸限制
        /// </summary>
        public decimal TBFileSize { [MethodImpl(MethodImplOptions.NoInlining)] get { return 25M; } }


        /// <summary>
        /// 登录界面背景图片名称
        /// </summary>
        public string LoginTileImageName
        {
            // This is the same NoInlining attribute found on every one-line getter in the class,
            // only spread over several lines. It applies to the get accessor, not to the property
            // as a whole, so the getter stays a separate call just like the others.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns an empty, non-null string, whereas PJLoginTileImageName returns an
                // actual image name. A caller that checks only for null would treat this value as
                // a set name. To learn whether any login image is named here, it has to test for
                // emptiness, for example with string.IsNullOrEmpty.
                return string.Empty;
            }
        }


        /// <summary>
        /// 招标-数字签名信息
        /// </summary>
        public string[] ZBSignContent { [MethodImpl(MethodImplOptions.NoInlining)] get { return new string[] { "星河软件公司", "投标人系统", "最终解释权归星河软件公司", "http://www.vendor.example" }; } }

        /// <summary>
        /// 投标-数字签名信息
        /// </summary>
        public string[] TBSignContent { [MethodImpl(MethodImplOptions.NoInlining)] get { return new string[] { "星河软件公司", "投标人系统", "最终解释权归星河软件公司", "http://www.vendor.example", "工程综合屏蔽相关子系统", "www.support.example" }; } }


        /// <summary>
        ///  BA 主系统标题
        /// </summary>
        public string BA_FormTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }

        /// <summary>
        /// 立项地点与专业类别验证数据库连接字符串
        /// </summary>
        public string BidBookCheckDBConnectionString { [MethodImpl(MethodImplOptions.NoInlining)] get { return @"Server=10.0.0.253; Database=MideVanDB; uid=sa;"; } }

        /// <summary>
        /// 上传文件
        /// </summary>
        public string WebDBConnectionString { [MethodImpl(MethodImplOptions.NoInlining)] get { return @"Server=10.1.5.51; Database=midevanhelp_cn; uid=sa;"; } }

        /// <summary>
        /// 省市公共资源交易中心取回按钮数据库连接字符串
        /// </summary>
        public string JYZXDBConnectionString { [MethodImpl(MethodImplOptions.NoInlining)] get { return @"Server=10.1.5.51; Database=midevanhelp_cn; uid=sa;"; } }

        /// <summary>
        /// 系统默认FTP服务器IP地址
        /// </summary>
        public string DefaultFtpServerIP { [MethodImpl(MethodImplOptions.NoInlining)] get { return "10.1.5.77"; } }

        /// <summary>
        /// 系统默认FTP服务器用户
        /// </summary>
        public string DefaultFtpUserID { [MethodImpl(MethodImplOptions.NoInlining)] get { return "helpfile"; } }

        /// <summary>
        /// 系统默认FTP服务器用户密码
        /// </summary>
        public string DefaultFtpPassword { [MethodImpl(MethodImplOptions.NoInlining)] get { return "FTP_PASSWORD_PLACEHOLDER"; } }

        /// <summary>
        /// 系统默认FTP服务器登录编码
        /// </summary>
        public Encoding DefaultFtpEncoding { [MethodImpl(MethodImplOptions.NoInlining)] get { return Encoding.GetEncoding("GB2312"); } }

        /// <summary>
        /// 系统默认FTP服务器登录模式
        /// </summary>
        public bool DefaultFtpUsePassive { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }








        /// <summary>
        /// 招标文件FTP服务器IP地址
        /// </summary>
        public string WebFtpServerIP { [MethodImpl(MethodImplOptions.NoInlining)] get { return "10.1.5.77"; } }

        /// <summary>
        /// 招标文件FTP服务器用户
        /// </summary>
        public string WebFtpUserID { [MethodImpl(MethodImplOptions.NoInlining)] get { return "helpfile"; } }

        /// <summary>
        /// 招标文件FTP服务器用户密码
        /// </summary>
        public string WebFtpPassword { [MethodImpl(MethodImplOptions.NoInlining)] get { return "FTP_PASSWORD_PLACEHOLDER"; } }

        /// <summary>
        /// 招标文件FTP服务器登录编码
        /// </summary>
        public Encoding WebFtpEncoding { [MethodImpl(MethodImplOptions.NoInlining)] get { return Encoding.GetEncoding("GB2312"); } }

        /// <summary>
        /// 招标文件FTP服务器登录模式
        /// </summary>
        public bool WebFtpUsePassive { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }





        /// <summary>
        /// 招标和投标文件FTP服务器IP地址
        /// </summary>
        public string WebZBRFtpServerIP { [MethodImpl(MethodImplOptions.NoInlining)] get { return "10.1.5.77"; } }

        /// <summary>
        /// 招标和投标文件FTP服务器用户
        /// </summary>
        public string WebZBRFtpUserID { [MethodImpl(MethodImplOptions.NoInlining)] get { return "helpfile"; } }

        /// <summary>
        /// 招标和投标文件FTP服务器用户密码
        /// </summary>
        public string WebZBRFtpPassword { [MethodImpl(MethodImplOptions.NoInlining)] get { return "FTP_PASSWORD_PLACEHOLDER"; } }

        /// <summary>
        /// 招标和投标文件FTP服务器登录编码
        /// </summary>
        public Encoding WebZBRFtpEncoding { [MethodImpl(MethodImplOptions.NoInlining)] get { return Encoding.GetEncoding("GB2312"); } }

        /// <summary>
        /// 招标和投标文件FTP服务器登录模式
        /// </summary>
        public bool WebZBRFtpUsePassive { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }





        /// <summary>
        /// 各地接收文件FTP服务器IP地址
        /// </summary>
        public string InsideFtpServerIP { [MethodImpl(MethodImplOptions.NoInlining)] get { return "10.1.5.77"; } }

        /// <summary>
        /// 各地接收文件FTP服务器用户
        /// </summary>
        public string InsideFtpUserID { [MethodImpl(MethodImplOptions.NoInlining)] get { return "helpfile"; } }

        /// <summary>
        /// 各地接收文件FTP服务器用户密码
        /// </summary>
        public string InsideFtpPassword { [MethodImpl(MethodImplOptions.NoInlining)] get { return "FTP_PASSWORD_PLACEHOLDER"; } }

        /// <summary>
        /// 各地接收文件FTP服务器登录编码
        /// </summary>
        public Encoding InsideFtpEncoding { [MethodImpl(MethodImplOptions.NoInlining)] get { return Encoding.GetEncoding("GB2312"); } }

        /// <summary>
        /// 各地接收文件FTP服务器登录模式
        /// </summary>
        public bool InsideFtpUsePassive { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }






        /// <summary>
        /// 是否上传文件到专用服务器
        /// </summary>
        public string UploadToWeb { [MethodImpl(MethodImplOptions.NoInlining)] get { return "是"; } }

        /// <summary>
        /// 是否上传文件到各地内部账号服务器
        /// </summary>
        public string UploadToInside { [MethodImpl(MethodImplOptions.NoInlining)] get { return "是"; } }

        /// <summary>
        /// 是否通过交易系统调用
        /// </summary>
        public string CallByJYXT { [MethodImpl(MethodImplOptions.NoInlining)] get { return "是"; } }

        /// <summary>
        /// 是否启用工程特殊子模块
        /// </summary>
        public string IsAddPrj { [MethodImpl(MethodImplOptions.NoInlining)] get { return "否"; } }




        /// <summary>
        /// WebServerCommunication.asmx 招标文件存放路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR { [MethodImpl(MethodImplOptions.NoInlining)] get { return "http://203.0.113.10:10080/ZBFile/"; } }

        /// <summary>
        /// WebServerCommunication.asmx 标意文件存放路径
        /// </summary>
        public string WebPath_BYWJ_ZBR { [MethodImpl(MethodImplOptions.NoInlining)] get { return "http://203.0.113.10:10080/BYFile/"; } }

        /// <summary>
        /// WebServerCommunication.asmx 登录界面地址
        /// </summary>
        public string WebLoginPageURL { [MethodImpl(MethodImplOptions.NoInlining)] get { return "http://www.vendor.example/TUpload/MideVanLogin.aspx"; } }





        /// <summary>
        /// PB_ 版本号;
        /// </summary>
        public string PBAssemblyFileVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return "1.0.0.64正式"; } }

        /// <summary>
        /// PB_ 版本时间;
        /// </summary>
        public string PBAssemblyFileVersionTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }



        /// <summary>
        /// JY_ 已验证PJ系统登录界面大图片
        /// </summary>
        public string PJLoginTileImageName { [MethodImpl(MethodImplOptions.NoInlining)] get { return "BJImage1"; } }

        /// <summary>
        /// JY_ 已验证PJ系统文件版本号
        /// </summary>
        public string PJAssemblyFileVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return "1.0.0.64正式"; } }

        /// <summary>
        /// JY_ 已验证PJ系统文件版本时间
        /// </summary>
        public string PJAssemblyFileVersionTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return "2015年12月03日"; } }

    }
}

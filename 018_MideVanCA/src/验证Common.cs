/*
 * Runs the identity and licence checks that a bid-document editor performs before it opens. It
 * first checks the installed driver and signing-service versions. It then shows one of several
 * login dialogs, chosen by regional settings, and handles that dialog's LoginEvent on this
 * instance. Each handler takes identity data from the shared CACertCommon helper or from an
 * account login, then calls 验证Lic文件. That method downloads the licence file when needed, decrypts
 * its Key1 organisation code and compares it with the logged-in identity. Results go back through
 * is是否验证通过 and either entity标书信息 or dict验证参数, so an entry method must set the mode fields before
 * any handler runs; many failures end the process with Environment.Exit(0) instead of returning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;
using MideVan.招投标Common;
using MideVan.服务CA签名工具.BZXTWebService;
using MideVan.服务CA签名工具.SZZSWebService;
using Microsoft.Win32;
using System.IO;
using System.Management;
using System.Threading;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// One instance holds the state of a single login. An entry method stores the mode flags, the
    /// target object and the certificate type, then shows a dialog, and the dialog's LoginEvent
    /// handler reads those values back while ShowDialog is still running. If the instance is
    /// reused, fields that a later login does not overwrite keep their earlier values.
    /// </summary>
    public class 验证Common
    {
        /// <summary>
        /// Used only by the form-taking SetForegroundWindow helper, together with SW_RESTORE, to
        /// bring a minimised login dialog back before activating it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ShowWindow(IntPtr hwnd, int nCmdShow);
        /// <summary>
        /// Has the same name as the private helper that takes a BaseFormShadow; overload resolution
        /// picks this native one only when an IntPtr is passed.
        /// </summary>
        [DllImport("User32")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Lets the helper skip the activation call when the dialog already owns the foreground.
        /// </summary>
        [DllImport("User32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr GetForegroundWindow();
        /// <summary>
        /// Win32 show command that restores a minimised or maximised window to its normal size and
        /// position.
        /// </summary>
        private const int SW_RESTORE = 9;

        /// <summary>
        /// Certificate attributes copied from caCert.Dict证书信息 after a certificate or scan login.
        /// Later code indexes keys such as ZhengShu_LeiXing_Id, ChangShang_Type_Id and QiYe_DaiMa
        /// directly, so a missing key throws KeyNotFoundException and does not yield a default.
        /// </summary>
        private Dictionary<string, string> dict证书信息;
        /// <summary>
        /// Receives the login results when 招标验证 or 投标验证 started the login. 标书验证 never assigns it,
        /// so on a fresh instance used only through 标书验证 it stays null and the results go into
        /// dict验证参数.
        /// </summary>
        private 标书信息 entity标书信息;
        private string ct;
        /// <summary>
        /// Filled from caCert.Str厂商 after each certificate-based login, including the 云南
        /// inserted-key path.
        /// </summary>
        public string Str厂商
        {
            get { return ct; }
            set { ct = value; }
        }
        private string cu;
        /// <summary>
        /// Only the 临沂 region fills this, from caCert.GetJyToken. An empty token ends the
        /// certificate login before the licence check.
        /// </summary>
        public string JyToken
        {
            get { return cu; }
            set { cu = value; }
        }
        private string cv;
        public string Str扫码登录类型
        {
            get { return cv; }
            set { cv = value; }
        }

        /// <summary>
        /// Set in the constructor. The 招标 and 投标 licence files share the name TL_BidFile.lic and
        /// differ only in the system-name folder, and 验证Lic文件 chooses between them by is是否投标验证.
        /// </summary>
        private string str招标Lic文件 = string.Empty;
        private string str投标Lic文件 = string.Empty;
        /// <summary>
        /// Holds the encrypted last-use timestamp that ValidOtherInfo compares with the clock; only
        /// the 投标 check uses it.
        /// </summary>
        private string strOtherInfoPath = string.Empty;
        /// <summary>
        /// Identity of the logged-in party, filled on every login path. 验证Lic文件 compares the
        /// decrypted Key1 of the licence file with str证书中组织机构代码, so this field must be set before
        /// that call.
        /// </summary>
        public string str证书中组织机构代码 = string.Empty;
        public string str机构名称 = string.Empty;
        public string str证书序列号 = string.Empty;

        /// <summary>
        /// The single certificate helper, passed into every dialog's constructor. Whatever a dialog
        /// stores in it, such as a scan result, is exactly what the handlers read afterwards.
        /// </summary>
        private CACertCommon caCert = null;
        /// <summary>
        /// Value returned by the entry methods. Each handler resets it to false on entry and sets
        /// it to true only after the licence check passes, so a dialog closed any other way yields
        /// false.
        /// </summary>
        private bool is是否验证通过 = false;
        /// <summary>
        /// Certificate type requested by the caller. The dialogs receive it as its integer value in
        /// string form, and Choose证书 and Validated密码 receive it unchanged.
        /// </summary>
        private Enum证书类型 enum证书类型 = Enum证书类型.个人证书;
        /// <summary>
        /// Selects the 投标 licence file, turns on the extra ValidOtherInfo check and makes the
        /// forced re-download flag count; every entry method overwrites it.
        /// </summary>
        public bool is是否投标验证 = false;

        /// <summary>
        /// True sends results into entity标书信息 and false sends them into dict验证参数. The entry methods
        /// set it before any dialog is shown.
        /// </summary>
        private bool isEntity标书信息 = false;
        /// <summary>
        /// The caller's dictionary from 标书验证. A Dictionary is a reference type, so the handlers'
        /// Add calls and indexer writes change the caller's own object; Add throws
        /// ArgumentException when the key already exists.
        /// </summary>
        private Dictionary<string, string> dict验证参数 = null;

        /// <summary>
        /// On the certificate dialog's path this is copied from the dialog's own flag. The licence
        /// data records it as the lower-case text "true" or "false".
        /// </summary>
        public bool is是否扫码登陆 = false;
        /// <summary>
        /// True when the region setting Str二维码主体类型 is non-empty and differs from the name of
        /// Enum二维码主体类型.无; it is passed on to Form证书登陆.CreateFrom.
        /// </summary>
        private bool Is是否签名服务扫码登陆 = false;
        /// <summary>
        /// 是否显示登录框
        /// </summary>
        private bool is是否显示登陆框 = true;
        /// <summary>
        /// Works with is太原地区: 下载Lic文件字符串 calls GenerateLicenseBySn_BC only for a 太原 setup whose
        /// industry is not 政府采购.
        /// </summary>
        private bool is政府采购 = false;
        private bool is太原地区 = false;
        /// <summary>
        /// Region index that forms the first part of the licence decryption key strEncrypt_BC. It
        /// is read from the settings when the field is initialised, and the constructor replaces it
        /// with IntLic验证时地区序号 when that setting is not -1.
        /// </summary>
        private string str地区序号 = ConstSetting2.SettingClass.Entity地区系统设置.Int地区序号.ToString();
        /// <summary>
        /// 是否重新下载lic文件
        /// </summary>
        public bool is是否重新下载lic文件 = false;

        /// <summary>
        /// Set to "集团外" after a certificate login, or to the jiTuanType element of the
        /// account-login reply. It ends up in entity标书信息.Str平台名称.
        /// </summary>
        private string str集团类型 = string.Empty;

        /// <summary>
        /// "ZB" or "TB", depending on the entry method, and sent as the user type in an account
        /// login. Do账号登录 overwrites it whenever it receives a non-empty login type.
        /// </summary>
        private string str工具类型 = string.Empty;
        /// <summary>
        /// True for the region codes KunMing, YunNan and TengChong. Combined with 投标 verification
        /// it turns on inserted-key detection and the natural-person flag.
        /// </summary>
        private bool is云南地区 = false;

        /// <summary>
        /// Icon for the dialogs. The constructor loads it from a file next to the application when
        /// that file exists; while it is still null, the default login branch falls back to an
        /// embedded resource.
        /// </summary>
        private Icon icon = null;
        /// <summary>
        /// Selects which of two driver-missing messages the entry methods' catch blocks show; the
        /// constructor clears it only for the 湘潭 region.
        /// </summary>
        private bool isShow筑龙 = true;
        /// <summary>
        /// Reads file locations and region flags from the global region settings once. Changes to
        /// those settings after construction are not seen by this instance.
        /// </summary>
        public 验证Common()
        {
            // With a system name S, the path is the roaming application-data folder, then a fixed
            // vendor folder, then S, then TL_BidFile.lic. The folder may not exist yet; Do软证书验证
            // creates it before writing the file.
            str招标Lic文件 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\筑龙软件\" + ConstSetting2.SettingClass.Entity地区系统设置.Str招标编制系统名称 + @"\TL_BidFile.lic";
            str投标Lic文件 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\筑龙软件\" + ConstSetting2.SettingClass.Entity地区系统设置.Str投标编制系统名称 + @"\TL_BidFile.lic";
            // Only this path is joined with FilePathCombine; the two licence paths are built with
            // literal backslashes.
            strOtherInfoPath = CommonFunction.FilePathCombine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"筑龙软件\" + ConstSetting2.SettingClass.Entity地区系统设置.Str投标编制系统名称 + @"\BidOtherInfo.bdoc");
            caCert = new CACertCommon();
            is政府采购 = ConstSetting2.SettingClass.Entity地区系统设置.Str行业名称 == "政府采购";
            is太原地区 = ConstSetting2.SettingClass.Entity地区系统设置.Str地区代码 == "TaiYuan";
            // Any of these three region codes counts as 云南.
            is云南地区 = ConstSetting2.SettingClass.Entity地区系统设置.Str地区代码 == "KunMing" || ConstSetting2.SettingClass.Entity地区系统设置.Str地区代码 == "YunNan"
                || ConstSetting2.SettingClass.Entity地区系统设置.Str地区代码 == "TengChong";

            // A value of -1 means no override; any other value replaces the index used in every
            // licence key built later.
            if (ConstSetting2.SettingClass.Entity地区系统设置.IntLic验证时地区序号 != -1)
            {
                str地区序号 = ConstSetting2.SettingClass.Entity地区系统设置.IntLic验证时地区序号.ToString();
            }

            // The RW 专业 uses YS.ico and every other 专业 uses TY.ico. A missing file leaves icon
            // null instead of throwing.
            if (ConstSetting2.SettingClass.专业 == Enum专业.RW)
            {
                if (File.Exists(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "YS.ico"))) {
                    icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "YS.ico"));
                }
            }
            else
            {
                if(File.Exists(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "TY.ico")))
                    icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "TY.ico"));
            }
            if (ConstSetting2.SettingClass.地区 == Enum地区.湘潭)
            {
                isShow筑龙 = false;
            }
        }

        /// <summary>
        /// 制作标书时验证
        /// </summary>
        /// <returns></returns>
        public bool 招标验证(标书信息 entity标书信息, Enum证书类型 enum证书类型 = Enum证书类型.机构证书)
        {
            //驱动版本号验证
            if (ConstSetting2.SettingClass.Entity地区系统设置.Is驱动版本号验证)
            {
                // Runs only when the region enables the driver check. It can show an upgrade
                // dialog or end the process before any login is tried.
                驱动版本号验证();
            }
            //验证服务版本号
            服务版本号验证(false);
            // These fields must be set before the dialog opens, because the LoginEvent handler
            // reads them while ShowDialog is still running.
            this.is是否投标验证 = false;
            this.enum证书类型 = enum证书类型;
            this.entity标书信息 = entity标书信息;
            isEntity标书信息 = true;
            try
            {
                if (is是否显示登陆框)
                {
                    str工具类型 = "ZB";
                    // The region's 招标 login style selects the dialog. The matching handler on this
                    // instance does the certificate and licence work and closes the dialog on
                    // success.
                    switch (ConstSetting2.SettingClass.Entity地区系统设置.Enum招标登录方式)
                    {
                        // 证书登录 and 天津认证 share the dialog that offers account or certificate login.
                        case ConstSetting2.Enum登录方式.证书登录:
                        case ConstSetting2.Enum登录方式.天津认证:
                            Form用户登陆 form用户登陆 = new Form用户登陆(str工具类型);
                            form用户登陆.LoginEvent += new Form用户登陆.LoginHandler(form用户登陆_LoginEvent);
                            DialogResult dr用户登陆 = form用户登陆.ShowDialog();
                            // A dialog that returns No ends the whole process; any other result
                            // falls through to returning is是否验证通过.
                            if (dr用户登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //证书登录
						// The QR dialog gets caCert so that the scan result it stores is visible
						// to form全国互认扫码登陆_LoginEvent.
						case ConstSetting2.Enum登录方式.全国互认扫码:
                            Form全国互认扫码登陆 form全国互认扫码登陆 = new Form全国互认扫码登陆(str工具类型, caCert);
                            form全国互认扫码登陆.LoginEvent += new Form全国互认扫码登陆.LoginHandler(form全国互认扫码登陆_LoginEvent);
                            DialogResult dr全国互认扫码登陆 = form全国互认扫码登陆.ShowDialog();
                            if (dr全国互认扫码登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //全国互认扫码
						// Exists only on the 招标 side. 投标验证 has no case for this style, so there it
						// falls into the default branch.
						case ConstSetting2.Enum登录方式.扫码加全国互认扫码:
                            Form本地扫码全国互认扫码登陆 form扫码加全国互认扫码登陆 = new Form本地扫码全国互认扫码登陆(str工具类型, ((int)enum证书类型).ToString(), caCert);
                            form扫码加全国互认扫码登陆.LoginEvent += new Form本地扫码全国互认扫码登陆.LoginHandler(form扫码加全国互认扫码登陆_LoginEvent);
                            DialogResult dr扫码加全国互认扫码登陆 = form扫码加全国互认扫码登陆.ShowDialog();
                            if (dr扫码加全国互认扫码登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //扫码加全国互认扫码
						case ConstSetting2.Enum登录方式.证书加全国互认扫码:
                            Form证书加全国互认扫码登陆 form证书加全国互认扫码登陆 = new Form证书加全国互认扫码登陆(str工具类型, caCert);
                            form证书加全国互认扫码登陆.LoginEvent += new Form证书加全国互认扫码登陆.LoginHandler(form证书加全国互认扫码登陆_LoginEvent);
                            DialogResult dr证书加全国互认扫码登陆 = form证书加全国互认扫码登陆.ShowDialog();
                            if (dr证书加全国互认扫码登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //证书加全国互认扫码
                        default:
                            // Every other style uses the generic certificate dialog. Scanning
                            // through the signing service is enabled when a QR subject type other
                            // than 无 is configured.
                            this.Is是否签名服务扫码登陆 = !string.IsNullOrEmpty(ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型) && ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型 != Enum二维码主体类型.无.ToString();
							Form证书登陆Base form证书登陆 = Form证书登陆.CreateFrom(caCert, ((int)enum证书类型).ToString(), ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型, false, Is是否签名服务扫码登陆, Enum证书类型.无限制);
                            // Applies only when no icon file was found: a 专业代码 containing YS
                            // selects the YS resource, otherwise ZB is used.
                            if (icon == null) {
                                icon = ConstSetting2.SettingClass.Entity地区系统设置.Str专业代码.Contains("YS") ? MideVan.服务CA签名工具.Properties.Resources.YS : MideVan.服务CA签名工具.Properties.Resources.ZB;
                            }
                            form证书登陆.Icon = icon;
                            form证书登陆.LoginEvent += new Form证书登陆Base.LoginHandler(form证书登陆_LoginEvent);
                            DialogResult dr证书登陆 = form证书登陆.ShowDialog();
                            if (dr证书登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //证书登录
                    }

                }
                else
                {
                    // Without a dialog, the handler receives an empty string as sender. That is
                    // not null, so the handler does not exit the process.
                    form证书登陆_LoginEvent("");
                }
                // True only if a handler reached its final success step while the dialog was open.
                return is是否验证通过;
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or its handler is treated as a driver problem. The
                // message is shown with the exception text and the process ends.
                if (isShow筑龙)
                {
                    MideVanMessageBoxEx.ShowMessage("电脑上未安装驱动或安装不正确，请在筑龙招标采购助手“右上角地区选择【" + ConstSetting2.SettingClass.地区 +
                        "】---软件管家---驱动程序”处下载安装驱动后操作！" + Environment.NewLine + ex.Message);
                }
                else
                {
                    MideVanMessageBoxEx.ShowMessage("电脑上未安装驱动或安装不正确，请去官网下载安装驱动后操作！"  + Environment.NewLine + ex.Message);
                }
				Environment.Exit(0);
                // Environment.Exit does not return; this line only satisfies the bool return type.
                return true;
            }
        }

        /// <summary>
        /// 制作投标书时验证
        /// </summary>
        /// <returns></returns>
        public bool 投标验证(标书信息 entity标书信息, Enum证书类型 enum证书类型 = Enum证书类型.机构证书)
        {
            //驱动版本号验证
            if (ConstSetting2.SettingClass.Entity地区系统设置.Is驱动版本号验证)
            {
                // Same driver gate as in 招标验证.
                驱动版本号验证();
            }
            //验证服务版本号
            服务版本号验证(true);
            // 投标 mode makes 验证Lic文件 use the 投标 licence file and run ValidOtherInfo, and lets
            // is是否重新下载lic文件 force a download.
            this.is是否投标验证 = true;
            this.enum证书类型 = enum证书类型;
            this.entity标书信息 = entity标书信息;
            isEntity标书信息 = true;
            try
            {
                if (is是否显示登陆框)
                {
                    // "TB" is sent as the user type in account logins.
                    str工具类型 = "TB";
                    // Uses the region's 投标 login style. Unlike 招标验证, it has a business-licence
                    // case and no 扫码加全国互认扫码 case.
                    switch (ConstSetting2.SettingClass.Entity地区系统设置.Enum投标登录方式)
                    {
                        case ConstSetting2.Enum登录方式.证书登录:
                        case ConstSetting2.Enum登录方式.天津认证:
                            Form用户登陆 form用户登陆 = new Form用户登陆(str工具类型);
                            form用户登陆.LoginEvent += new Form用户登陆.LoginHandler(form用户登陆_LoginEvent);
                            DialogResult dr用户登陆 = form用户登陆.ShowDialog();
                            if (dr用户登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //证书登录
                        // The business-licence dialog also allows account and plain certificate
                        // logins; its handler branches on the dialog's Enum登录方式.
                        case ConstSetting2.Enum登录方式.电子营业执照:
                            Form电子营业执照登陆 form电子营业执照登陆 = new Form电子营业执照登陆(str工具类型, caCert);
                            form电子营业执照登陆.LoginEvent += new Form电子营业执照登陆.LoginHandler(form电子营业执照登陆_LoginEvent);
                            DialogResult dr电子营业执照登陆 = form电子营业执照登陆.ShowDialog();
                            if (dr电子营业执照登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //电子营业执照登陆
						case ConstSetting2.Enum登录方式.全国互认扫码:
                            Form全国互认扫码登陆 form全国互认扫码登陆 = new Form全国互认扫码登陆(str工具类型, caCert);
                            form全国互认扫码登陆.LoginEvent += new Form全国互认扫码登陆.LoginHandler(form全国互认扫码登陆_LoginEvent);
                            DialogResult dr全国互认扫码登陆 = form全国互认扫码登陆.ShowDialog();
                            if (dr全国互认扫码登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //全国互认扫码
						case ConstSetting2.Enum登录方式.证书加全国互认扫码:
                            Form证书加全国互认扫码登陆 证书加全国互认扫码登陆 = new Form证书加全国互认扫码登陆(str工具类型, caCert);
                            证书加全国互认扫码登陆.LoginEvent += new Form证书加全国互认扫码登陆.LoginHandler(form证书加全国互认扫码登陆_LoginEvent);
                            DialogResult dr证书加全国互认扫码登陆 = 证书加全国互认扫码登陆.ShowDialog();
                            if (dr证书加全国互认扫码登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //证书加全国互认扫码
                        default:
                            this.Is是否签名服务扫码登陆 = !string.IsNullOrEmpty(ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型) && ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型 != Enum二维码主体类型.无.ToString();
                            Form证书登陆Base form证书登陆 = Form证书登陆.CreateFrom(caCert, ((int)enum证书类型).ToString(), ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型, false, Is是否签名服务扫码登陆, Enum证书类型.无限制);
                            if (icon == null) {
                                // The fallback icons differ from the 招标 side: SQ for YS
                                // specialties, TB otherwise.
                                icon = ConstSetting2.SettingClass.Entity地区系统设置.Str专业代码.Contains("YS") ? MideVan.服务CA签名工具.Properties.Resources.SQ : MideVan.服务CA签名工具.Properties.Resources.TB;
                            }
                            form证书登陆.Icon = icon;
                            form证书登陆.LoginEvent += new Form证书登陆Base.LoginHandler(form证书登陆_LoginEvent);
                            DialogResult dr证书登陆 = form证书登陆.ShowDialog();
                            if (dr证书登陆 == DialogResult.No)
                            {
                                Environment.Exit(0);
                            }
                            break;  //证书登录
                    }
                }
                else
                {
                    form证书登陆_LoginEvent("");
                }
                return is是否验证通过;
            }
            catch (Exception ex)
            {
                // Same driver-problem handling as in 招标验证.
                if (isShow筑龙)
                {
                    MideVanMessageBoxEx.ShowMessage("电脑上未安装驱动或安装不正确，请在筑龙招标采购助手“右上角地区选择【" + ConstSetting2.SettingClass.地区 +
                        "】---软件管家---驱动程序”处下载安装驱动后操作！" + Environment.NewLine + ex.Message);
                }
                else
                {
                    MideVanMessageBoxEx.ShowMessage("电脑上未安装驱动或安装不正确，请去官网下载安装驱动后操作！" + Environment.NewLine + ex.Message);
                }
                Environment.Exit(0);
                return true;
            }
        }

        /// <summary>
        /// Variant for callers that want the results in a dictionary. The dictionary is stored by
        /// reference in dict验证参数, so the writes reach the caller even without the ref modifier.
        /// </summary>
        public bool 标书验证(bool is是否投标验证, ref Dictionary<string, string> dict验证参数, Enum证书类型 enum证书类型 = Enum证书类型.机构证书)
        {
            //驱动版本号验证
            if (ConstSetting2.SettingClass.Entity地区系统设置.Str地区代码 != "EZhou") {
                // Here the driver check depends on the region code, not on Is驱动版本号验证: every region
                // except EZhou runs it.
                驱动版本号验证();   
            }
            //验证服务版本号
            服务版本号验证(is是否投标验证);
            this.is是否投标验证 = is是否投标验证;
            this.enum证书类型 = enum证书类型;
            this.dict验证参数 = dict验证参数;
            // False sends the handlers' isEntity-based output into dict验证参数. Branches that test
            // entity标书信息 for null can still write to an object left by an earlier login on this
            // instance.
            isEntity标书信息 = false;
            try
            {
                if (is是否显示登陆框)
                {
                    this.Is是否签名服务扫码登陆 = !string.IsNullOrEmpty(ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型) && ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型 != Enum二维码主体类型.无.ToString();
                    Form证书登陆Base form证书登陆 = Form证书登陆.CreateFrom(caCert, ((int)enum证书类型).ToString(), ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型, false, Is是否签名服务扫码登陆, Enum证书类型.无限制);
                    // The icon is taken straight from the resources according to the mode,
                    // ignoring the icon loaded in the constructor.
                    form证书登陆.Icon = this.is是否投标验证 ? MideVan.服务CA签名工具.Properties.Resources.TB : MideVan.服务CA签名工具.Properties.Resources.ZB;
                    form证书登陆.LoginEvent += new Form证书登陆Base.LoginHandler(form证书登陆_LoginEvent);
                    // The dialog result is not checked here, so cancelling makes the method return
                    // false instead of ending the process.
                    form证书登陆.ShowDialog();
                }
                else
                {
                    form证书登陆_LoginEvent("");
                }
                return is是否验证通过;
            }
            catch (Exception ex)
            {
                if (isShow筑龙)
                {
                    MideVanMessageBoxEx.ShowMessage("电脑上未安装驱动或安装不正确，请在筑龙招标采购助手“右上角地区选择【" + ConstSetting2.SettingClass.地区 +
                        "】---软件管家---驱动程序”处下载安装驱动后操作！" + Environment.NewLine + ex.Message);
                }
                else
                {
                    MideVanMessageBoxEx.ShowMessage("电脑上未安装驱动或安装不正确，请去官网下载安装驱动后操作！" + Environment.NewLine + ex.Message);
                }
				Environment.Exit(0);
                return true;
            }
        }

        /// <summary>
        /// 从数字证书登录，读卡操作
        /// </summary>
        private void form证书登陆_LoginEvent(object sender)
        {
            // A null sender ends the process at once.
            if (sender == null)
            {
                Environment.Exit(0);
                return;
            }
            // Reset first, so that any early return below makes the entry method return false.
            is是否验证通过 = false;
            Form证书登陆Base form证书登陆 = null;
            if (is是否显示登陆框)
            {
                // The sender is the dialog only when dialogs are shown. In the no-dialog path
                // form证书登陆 stays null and scan login is off.
                form证书登陆 = (Form证书登陆Base)sender;
                is是否扫码登陆 = form证书登陆.Is是否扫码登陆;
            }
            else
            {
                is是否扫码登陆 = false;
            }

            // Scan login: the dialog already holds the signed value, random code and public key.
            // caCert decodes them into its certificate fields instead of reading a hardware key.
            if (is是否扫码登陆)
            {
                try
                {
					if(form证书登陆.Is是否签名服务登陆){

					}
					else{
						// Do解析签名结果 fills caCert's fields, which the shared copy further down
						// reads. When the dialog reports a signing-service login, this call is
						// skipped.
						caCert.Do解析签名结果(form证书登陆.Str处理后的值, enum证书类型, form证书登陆.Enum手机证书厂商, form证书登陆.str随机码, form证书登陆.StrBase64证书公钥, form证书登陆.Is是否签名服务登陆);
					}
                    // For 云南 bidding, records whether the scanned certificate is a natural-person
                    // one. It goes into the entity as a bool or into the dictionary as "true" or
                    // "false"; the indexer write replaces an earlier value, so repeated logins do
                    // not throw.
                    if (is是否投标验证 && is云南地区)
                    {
                        if (isEntity标书信息)
                        {
                            entity标书信息.Is是否自然人证书 = CACertCommon.Is自然人证书签;
                        }
                        else
                        {
                            if (!dict验证参数.ContainsKey("是否自然人证书"))
                            {
                                dict验证参数.Add("是否自然人证书", CACertCommon.Is自然人证书签.ToString().ToLower());
                            }
                            else
                            {
                                dict验证参数["是否自然人证书"] = CACertCommon.Is自然人证书签.ToString().ToLower();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On a decoding failure the stored value is cleared and the QR code is shown
                    // again, leaving the dialog open for another scan.
                    form证书登陆.Str处理后的值 = string.Empty;
                    MideVanMessageBoxEx.ShowMessage(ex.Message);
                    form证书登陆.Show二维码(true);
                    return;
                }
            }
            else
            {
                // 云南 bidding with a hardware key. Both industry branches stop when no key is
                // inserted and differ only in the message; 勘察 and 地勘 mention the natural-person
                // certificate.
                if (is是否投标验证 && is云南地区)
                {
                    // Asks caCert which type of signing certificate is currently plugged in,
                    // regardless of enum证书类型.
                    Enum证书类型 enum已插入证书 = caCert.Get已插入锁的证书类型(Enum证书用途.签名);
                    if (ConstSetting2.SettingClass.行业 == Enum行业.勘察 || ConstSetting2.SettingClass.行业 == Enum行业.地勘)
                    {
                        if (enum已插入证书 == Enum证书类型.无)
                        {
                            MideVanMessageBoxEx.ShowMessage("请插入机构证书或自然人证书！");
                            return;
                        }
                    }
                    else
                    {
                        if (enum已插入证书 == Enum证书类型.无)
                        {
                            MideVanMessageBoxEx.ShowMessage("请插入机构证书！");
                            return;
                        }
                    }
                    
                    if (enum已插入证书 != Enum证书类型.无)
                    {
                        // A personal certificate is chosen for the 勘察人 role and any other type for
                        // 制作单位法人. If the choice fails, the method returns and the dialog stays
                        // open.
                        if (!caCert.Choose证书(enum已插入证书, Enum证书用途.签名, enum已插入证书 == Enum证书类型.个人证书 ? Enum角色.勘察人 : Enum角色.制作单位法人, true))
                        {
                            return;
                        }
                        dict证书信息 = caCert.Dict证书信息;
                        str证书中组织机构代码 = caCert.Str机构代码;
                        str机构名称 = caCert.Str机构名称;
                        str证书序列号 = caCert.Str证书序列号;

                        Str厂商 = caCert.Str厂商;

                        // Here natural-person status follows directly from the key type, not from
                        // CACertCommon.Is自然人证书签 as in the scan branch.
                        bool is是否自然人证书 = enum已插入证书 == Enum证书类型.个人证书;

                        if (isEntity标书信息)
                        {
                            entity标书信息.Is是否自然人证书 = is是否自然人证书;
                        }
                        else
                        {
                            if (!dict验证参数.ContainsKey("是否自然人证书"))
                            {
                                dict验证参数.Add("是否自然人证书", (is是否自然人证书).ToString().ToLower());
                            }
                            else
                            {
                                dict验证参数["是否自然人证书"] = is是否自然人证书.ToString().ToLower();
                            }
                        }

                        if (entity标书信息 != null)
                        {
                            // Is机构证书登录 is true only for 机构证书.
                            entity标书信息.Is机构证书登录 = enum已插入证书 == Enum证书类型.机构证书;
                        }

                        // This path checks the 投标 file and downloads only when the file is
                        // missing; is是否重新下载lic文件 is not consulted here.
                        bool is下载 = false;
                        if (!File.Exists(str投标Lic文件))
                        {
                            is下载 = true;
                        }
                        if (!验证Lic文件(is下载))
                        {
                            return;
                        }
                        is是否验证通过 = true;
                        if (is是否验证通过)
                        {
                            if (form证书登陆 != null)
                            {
                                // Closes the dialog without setting DialogResult or Is登录成功, unlike
                                // the general success path at the end of the method.
                                form证书登陆.Close();
                            }
                        }
                        return;
                    }
                    else
                    {
                        if (!读取软证书中的信息(str投标Lic文件))
                        {
                            File.Delete(str投标Lic文件);
                            return;
                        }
                        SetForegroundWindow(form证书登陆);
                        return;
                    }
                }
                // General hardware-key path: IsLogout is set on caCert before Choose证书 runs.
                caCert.IsLogout = true;
                // If the choice fails, the dialog is restored and activated so the user can try
                // again.
                if (!caCert.Choose证书(enum证书类型, Enum证书用途.签名, true))
                {
                    SetForegroundWindow(form证书登陆);
                    return;
                }

                // PIN check for the chosen certificate. Failure only returns, leaving the dialog
                // open.
                if (!caCert.Validated密码(enum证书类型))
                {
                    return;
                }
                if (ConstSetting2.SettingClass.地区 == Enum地区.临沂)
                {
                    // User type 1 for bidding and 2 for the 招标 side, with login type CA登录.
                    JyToken = caCert.GetJyToken((EnumUserType)(is是否投标验证 ? 1 : 2), EnumLoginType.CA登录);
                    if (string.IsNullOrEmpty(JyToken))
                    {
                        return;
                    }
                }
            }

            // Shared by scan and hardware-key logins: every identity field comes from caCert's
            // state after the steps above.
            dict证书信息 = caCert.Dict证书信息;
            str证书中组织机构代码 = caCert.Str机构代码;
            str机构名称 = caCert.Str机构名称;
            str证书序列号 = caCert.Str证书序列号;
            this.Str厂商 = caCert.Str厂商;
            if (entity标书信息 != null)
            {
                // ZhengShu_LeiXing_Id "1" marks an institution certificate. For a personal
                // certificate, the unified social credit code is taken from caCert.Str企业唯一编码.
                entity标书信息.Is机构证书登录 = dict证书信息["ZhengShu_LeiXing_Id"] == "1";

                if (enum证书类型 == Enum证书类型.个人证书)
                {
                    entity标书信息.Str统一社会信用代码 = caCert.Str企业唯一编码;
                }
            }
            // Region-specific signature type. Regions other than 唐山 and 黄岛 skip this step.
            switch (ConstSetting2.SettingClass.地区)
            {
                case Enum地区.唐山:
                    // 唐山 copies caCert's signature type into the entity.
                    entity标书信息.Str签章类别 = caCert.Str签章类型;
                    break;
                case Enum地区.黄岛:
                    // 黄岛 starts from 电子印章. A scan with vendor 山西CA_太原项目 switches to 三卓CA, and
                    // 山西省CA互认 keeps 电子印章. A hardware key becomes 天威CA3 when either subject check
                    // matches.
                    caCert.Str签章类型 = Enum签章类型.电子印章.ToString();
                    if (is是否扫码登陆)
                    {
                        switch (form证书登陆.Enum手机证书厂商)
                        {

                            case Enum证书厂商.山西CA_太原项目:
                                caCert.Str签章类型 = Enum签章类型.三卓CA.ToString();
                                break;
                            case Enum证书厂商.山西省CA互认:
                                caCert.Str签章类型 = Enum签章类型.电子印章.ToString();
                                break;
                        }
                    }
                    else
                    {
                        if (Is市天威CA(dict证书信息) || Is市山西CA(dict证书信息))
                        {
                            caCert.Str签章类型 = Enum签章类型.天威CA3.ToString();
                        }
                    }
                    // The chosen type goes into the entity or the dictionary. In the dictionary,
                    // the indexer replaces any earlier value.
                    if (entity标书信息 != null)
                    {
                        entity标书信息.Str签章类别 = caCert.Str签章类型;
                    }
                    else
                    {
                        if (!dict验证参数.ContainsKey("签章类型"))
                        {
                            dict验证参数.Add("签章类型", caCert.Str签章类型);
                        }
                        else
                        {
                            dict验证参数["签章类型"] = caCert.Str签章类型;
                        }
                    }
                    break;
            }

            // Downloads when the file for the current mode is missing; on the 投标 side the
            // re-download flag also forces it. Example: 投标, file present, flag false gives
            // 验证Lic文件(false), which only reads and compares the existing file.
            bool is一次性下载 = false;
            if (is是否投标验证)
            {
                if (!File.Exists(str投标Lic文件))
                {
                    is一次性下载 = true;
                }
                if (!验证Lic文件(is一次性下载 || is是否重新下载lic文件))
                {
                    return;
                }
            }
            else
            {
                if (!File.Exists(str招标Lic文件))
                {
                    is一次性下载 = true;
                }
                if (!验证Lic文件(is一次性下载))
                {
                    return;
                }
            }
            // Reached only after the licence check. Setting DialogResult to OK before Close makes
            // ShowDialog return OK to the entry method.
            is是否验证通过 = true;
            if (is是否验证通过)
            {
                if (form证书登陆 != null)
                {
                    form证书登陆.Is登录成功 = true;
                    form证书登陆.DialogResult = DialogResult.OK;
                    form证书登陆.Close();
                }
            }
        }
        /// <summary>
        /// Reads identity data from a licence file without comparing it to any certificate. The
        /// callers delete the file when this returns false.
        /// </summary>
        private bool 读取软证书中的信息(string strLic文件名称)
        {
            try
            {
                XmlDocument doc软证书 = new XmlDocument();
                doc软证书.Load(strLic文件名称);

                XmlNode xn_UserType = doc软证书.DocumentElement["UserType"];
                // Decryption key: region index, then the trimmed ZYLX attribute of UserType, then
                // the trimmed UserCode of OrgaInfo. With index 3, ZYLX 1 and UserCode ABC the key
                // is 31ABC; 验证Lic文件 builds it the same way.
                string strEncrypt_BC = str地区序号 + xn_UserType.Attributes["ZYLX"].Value.Trim() + doc软证书.DocumentElement["OrgaInfo"].Attributes["UserCode"].Value.Trim();

                XmlNode xn_OLicense = doc软证书.DocumentElement["OLicense"];
                string ca证书中机构代码 = string.Empty;
                string ca证书中机构名称 = string.Empty;
                string ca证书中法人名称 = string.Empty;
                // Key1 holds the encrypted organisation code, Key7 the name and Key8 the legal
                // person. An empty code or name ends in false, while an empty legal person is
                // accepted; a missing attribute throws and is caught below.
                string strEncryptValue = xn_OLicense.Attributes["Key1"].Value;
                if(!string.IsNullOrEmpty(strEncryptValue))
                {
                    ca证书中机构代码 = CommonHelper.Decrypt软证书(strEncryptValue, strEncrypt_BC);
                }
                if(string.IsNullOrEmpty(ca证书中机构代码)) {
                    return false;
                }
                strEncryptValue = xn_OLicense.Attributes["Key7"].Value;
                if(!string.IsNullOrEmpty(strEncryptValue))
                {
                    ca证书中机构名称 = CommonHelper.Decrypt软证书(strEncryptValue, strEncrypt_BC);
                }
                if(string.IsNullOrEmpty(ca证书中机构名称)) {
                    return false;
                }
                strEncryptValue = xn_OLicense.Attributes["Key8"].Value;
                if(!string.IsNullOrEmpty(strEncryptValue))
                {
                    ca证书中法人名称 = CommonHelper.Decrypt软证书(strEncryptValue, strEncrypt_BC);
                }
                if (isEntity标书信息)
                {
                    entity标书信息.Str组织机构代码 = ca证书中机构代码;
                    entity标书信息.Str组织机构名称 = ca证书中机构名称;
                    entity标书信息.Str法人 = ca证书中法人名称;
                    entity标书信息.Str是否扫码登录 = is是否扫码登陆.ToString().ToLower();
                }
                else
                {
                    // Dictionary.Add throws when a key already exists. That exception is caught
                    // below and reported as a read failure.
                    dict验证参数.Add("机构代码", ca证书中机构代码);
                    dict验证参数.Add("机构名称", ca证书中机构名称);
                    dict验证参数.Add("法人名称", ca证书中法人名称);
                    dict验证参数.Add("是否扫码登陆", is是否扫码登陆.ToString().ToLower());
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every XML, attribute or decryption error ends here as a shown error and a false
                // result.
                MideVanMessageBoxEx.ShowError("读取软证书信息失败！" + Environment.NewLine + ex.Message,ex);
                return false;
            }
        }
        /// <summary>
        /// 是否天威CA
        /// </summary>
        /// <param name="dict证书信息"></param>
        /// <returns></returns>
        public static bool Is市天威CA(Dictionary<string, string> dict证书信息)
        {
            // Matches vendor id "1" when the subject has no E item. Get主题项数据 also returns empty
            // when the subject has neither ',' nor '/', so such a subject matches too. Example:
            // "CN=A,O=B" has no E item, so the result is true.
            bool result = false;
            if (dict证书信息 != null && dict证书信息.ContainsKey("ChangShang_Type_Id") && dict证书信息.ContainsKey("ZhengShu_Theme"))
            {
                string StrChangShang_Type_Id = dict证书信息["ChangShang_Type_Id"].ToString();
                if (StrChangShang_Type_Id == "1")
                {
                    string Str证书主题 = dict证书信息["ZhengShu_Theme"];
                    //E为邮箱
                    string strO组织机构代码 = Get主题项数据(Str证书主题, "E");
                    if (strO组织机构代码.Length == 0)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 是否是山西CA
        /// </summary>
        /// <param name="dict证书信息"></param>
        /// <returns></returns>
        public static bool Is市山西CA(Dictionary<string, string> dict证书信息)
        {
            // Matches vendor id "5" when the subject has a non-empty O item. Example: "CN=A/O=123"
            // gives O = "123", so the result is true.
            bool result = false;
            if (dict证书信息 != null && dict证书信息.ContainsKey("ChangShang_Type_Id") && dict证书信息.ContainsKey("ZhengShu_Theme"))
            {
                string StrChangShang_Type_Id = dict证书信息["ChangShang_Type_Id"].ToString();
                if (StrChangShang_Type_Id == "5")
                {
                    string Str证书主题 = dict证书信息["ZhengShu_Theme"];
                    //O为机构代码
                    string strO组织机构代码 = Get主题项数据(Str证书主题, "O");
                    if (strO组织机构代码.Length > 0)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 根据数字证书中的主体获取相应的数据
        /// </summary>
        /// <param name="Str证书主题"></param>
        /// <param name="Str主题项"></param>
        /// <returns></returns>
        private static string Get主题项数据(string Str证书主题, string Str主题项)
        {
            // Splits on ',' when the subject contains one, otherwise on '/', and returns empty
            // when it contains neither.
            char ch_Devide = ',';
            if (Str证书主题.IndexOf(ch_Devide) == -1)
            {
                ch_Devide = '/';
                if (Str证书主题.IndexOf(ch_Devide) == -1)
                {
                    return string.Empty;
                }
            }
            string[] strItems = Str证书主题.Split(ch_Devide);
            foreach (string strItem in strItems)
            {
                // The first item whose trimmed text starts with key= supplies the value. The value
                // is cut from the untrimmed item after the first occurrence of the key: for "
                // O=123" and key O, IndexOf gives 1, so the value starts at index 3 and is "123";
                // trailing spaces are kept.
                if (strItem.Trim().StartsWith(Str主题项 + "="))
                    return strItem.Substring(strItem.IndexOf(Str主题项) + Str主题项.Length + 1);
            }
            return string.Empty;
        }

        /// <summary>
        /// 从机构证书或账号登录
        /// </summary>
        /// <param name="sender"></param>
        private void form用户登陆_LoginEvent(object sender)
        {
            // A null sender ends the process at once.
            if (sender == null)
            {
                Environment.Exit(0);
                return;
            }
            is是否验证通过 = false;
            Form用户登陆 form用户登陆 = (Form用户登陆)sender;
            // Account login: the credentials are checked against the trading-system service and
            // then saved. No certificate data is read on this path.
            if (form用户登陆.Is是否用户名登陆)
            {
                if (!Do账号登录(form用户登陆.Str用户名, form用户登陆.Str密码))
                {
                    SetForegroundWindow(form用户登陆);
                    return;
                }
                // Saved only after a successful login, so a rejected password never overwrites the
                // stored credentials.
                Save账号和密码(form用户登陆.Str用户名, form用户登陆.Str密码, form用户登陆.Is是否记住密码);
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.账号登录;
            }
            else
            {
                // Certificate branch: the same choose-and-PIN steps as the general path of
                // form证书登陆_LoginEvent, without scan support or region signature types.
                if (!caCert.Choose证书(enum证书类型, Enum证书用途.签名, true))
                {
                    SetForegroundWindow(form用户登陆);
                    return;
                }

                if (!caCert.Validated密码(enum证书类型))
                {
                    return;
                }
                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                this.Str厂商 = caCert.Str厂商;
                // A certificate login always reports "集团外" as the platform name.
                str集团类型 = "集团外";
                if (entity标书信息 != null)
                {
                    entity标书信息.Is机构证书登录 = dict证书信息["ZhengShu_LeiXing_Id"] == "1";
                }
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.证书登录;
            }
            bool is下载 = false;

            // On the 投标 side the licence file is checked and downloaded only when it is missing.
            if (is是否投标验证)
            {
                if (!File.Exists(str投标Lic文件))
                {
                    is下载 = true;
                }
                if (!验证Lic文件(is下载))
                {
                    return;
                }
            }
            else
            {
                // For 广州 account logins on the 招标 side, no licence file is used. The identity from
                // Do账号登录 is written straight into the entity, with scan login "false".
                if (entity标书信息.Enum登录方式 == MideVan.招投标Common.Enum登录方式.账号登录 && ConstSetting2.SettingClass.地区 == Enum地区.广州)
                {
                    entity标书信息.Str组织机构代码 = str证书中组织机构代码;
                    entity标书信息.Str组织机构名称 = str机构名称;
                    entity标书信息.Str证书序列号 = caCert.Str证书序列号;
                    entity标书信息.Str是否扫码登录 = "false";
                    entity标书信息.Str平台名称 = str集团类型;
                }
                else
                {
                    if (!File.Exists(str招标Lic文件))
                    {
                        is下载 = true;
                    }
                    if (!验证Lic文件(is下载))
                    {
                        return;
                    }
                }
            }
            // Reached on every path that did not return early.
            is是否验证通过 = true;

            if (is是否验证通过)
            {
                if (form用户登陆 != null)
                {
                    form用户登陆.DialogResult = DialogResult.OK;
                    form用户登陆.Close();
                }
            }
        }

        /// <summary>
        /// 账号登录
        /// </summary>
        /// <param name="str用户名"></param>
        /// <param name="str密码"></param>
        /// <returns></returns>
        public bool Do账号登录(string str用户名, string str密码, string str登录类型 = "")
        {
            try
            {
				// A non-empty login type replaces str工具类型 for the rest of this instance's life,
				// not just for this call.
				if(!string.IsNullOrEmpty(str登录类型)){
					str工具类型 = str登录类型;
				}
                bool is免注册 = false;
                string strResult = string.Empty;
                // A service URL ending in BZXTWebService?wsdl means the SOAP service. Any other
                // base URL is used for an HTTP form post to bzxtLogin.do.
                if (GetWebService().Url.EndsWith("BZXTWebService?wsdl"))
                {
                    strResult =  GetWebService().bzxtLogin(str用户名, str密码, str工具类型);
                }
                else
                {
                    string strErr = string.Empty;
                    // Uses GetServiceUrl, which skips the app config step that GetWebService
                    // applies, so the app config address has no effect on this branch.
                    strResult = CommonFunction.GetHttpServiceResult(GetServiceUrl() + "bzxtLogin.do", new Dictionary<string, string>() { { "userName", str用户名 }, { "password", str密码 }, { "userType", str工具类型 } }, out strErr);
                    if (!string.IsNullOrEmpty(strErr))
                    {
                        MideVanMessageBoxEx.ShowMessage(strErr);
                        return false;
                    }
                    // Only the HTTP reply goes through the root-element check below.
                    is免注册 = true;
                }
                // This exact text is treated as a connection failure and shown unchanged.
                if (strResult == "无法连接到远程服务器")
                {
                    MideVanMessageBoxEx.ShowMessage(strResult);
                    return false;
                }
                // Any reply that does not start as an XML document is reported as a wrong username
                // or password.
                if (!strResult.StartsWith("<?xml"))
                {
                    MideVanMessageBoxEx.ShowMessage("用户名或密码不正确！");
                    return false;
                }
                XmlDocument doc个人信息 = new XmlDocument();
                doc个人信息.LoadXml(strResult);
                if (is免注册)
                {
                    // A root element other than user means rejection, and the text of its MSG
                    // child is shown.
                    if (doc个人信息.DocumentElement.LocalName != "user")
                    {
                        MideVanMessageBoxEx.ShowMessage(doc个人信息.DocumentElement["MSG"].InnerText);
                        return false;
                    }
                }

                // userBH becomes the organisation code that is later compared with the licence
                // file. For 红河 it arrives Base64-encoded and is decoded first.
                str证书中组织机构代码 = XmlFile.Get子节点InnerText(doc个人信息.DocumentElement, "userBH");
                
                if (ConstSetting2.SettingClass.地区 == Enum地区.红河)
                {
                    str证书中组织机构代码 = CommonFunction.Base64Decode(str证书中组织机构代码);
                }
                str机构名称 = XmlFile.Get子节点InnerText(doc个人信息.DocumentElement, "userName");
                str集团类型 = XmlFile.Get子节点InnerText(doc个人信息.DocumentElement, "jiTuanType");
            }
            catch (Exception ex)
            {
                // Exception texts containing that phrase produce the same wrong-credentials
                // message as a non-XML reply; every other exception shows its own text.
                if (ex.Message.Contains("用户名或密码错误"))
                {
                    MideVanMessageBoxEx.ShowMessage("用户名或密码不正确！");
                    return false;
                }
                MideVanMessageBoxEx.ShowMessage(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites userInfo.dat in the application folder as an encrypted XML document. It holds
        /// the remember flag, the account and, only when remembering, the password; otherwise the
        /// password element is empty.
        /// </summary>
        public void Save账号和密码(string str用户名, string str密码, bool is是否记住密码)
        {
            string strUserInfoPath = CommonFunction.FilePathCombine(MideVan.Common.CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (File.Exists(strUserInfoPath))
            {
                File.Delete(strUserInfoPath);
            }
            //写缓存
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8"" ?><UserInfo>");
            sb.Append(string.Format("<是否记住密码>{0}</是否记住密码>", is是否记住密码.ToString().ToLower()));
            // SecurityElement.Escape turns XML special characters into entities, so an account
            // such as a&b is stored as a&amp;b and the document stays well-formed.
            sb.Append(string.Format("<账号>{0}</账号>", System.Security.SecurityElement.Escape(str用户名)));
            sb.Append(string.Format("<密码>{0}</密码>", is是否记住密码 ? System.Security.SecurityElement.Escape(str密码) : ""));
            sb.Append("</UserInfo>");
            StreamWriter sw = new StreamWriter(strUserInfoPath, false);
            // CommonFunction.Encrypt is applied to the whole document text before it is written.
            sw.Write(CommonFunction.Encrypt(sb.ToString()));
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }

        private bzxtWebService GetWebService()
        {
            // Address precedence: the app config BZXTWebServiceUrl first, then the test config
            // value, then the region's Str交易系统编制工具WebService.
            string str测试地址 = CommonFunction.GetAppConfig("BZXTWebServiceUrl");

            if (string.IsNullOrEmpty(str测试地址))
            {
                str测试地址 = CommonHelper.GetTestConfig("BZXTWebServiceUrl");
            }
            if (string.IsNullOrEmpty(str测试地址))
            {
                str测试地址 = ConstSetting2.SettingClass.Entity地区系统设置.Str交易系统编制工具WebService;
            }
            // For https addresses, TLS 1.0, 1.1 and 1.2 are enabled process-wide through
            // ServicePointManager before the proxy is created.
            if (str测试地址.IndexOf("https://") == 0)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            // Builds a new proxy on every call; Do账号登录 calls this twice, once to inspect the URL
            // and once to log in.
            return new bzxtWebService()
            {
                Url = str测试地址
            };
        }

        /// <summary>
        /// Same lookup as GetWebService but without the app config step.
        /// </summary>
        private string GetServiceUrl()
        {
            string serviceUrl = CommonHelper.GetTestConfig("BZXTWebServiceUrl");
            if (string.IsNullOrEmpty(serviceUrl))
            {
                serviceUrl = ConstSetting2.SettingClass.Entity地区系统设置.Str交易系统编制工具WebService;
            }
            return serviceUrl;
        }
        /// <summary>
        /// 从电子营业执照登录
        /// </summary>
        /// <param name="sender"></param>
        private void form电子营业执照登陆_LoginEvent(object sender)
        {
            // A null sender ends the process at once.
            if (sender == null)
            {
                Environment.Exit(0);
                return;
            }
            is是否验证通过 = false;
            Form电子营业执照登陆 form电子营业执照登陆 = (Form电子营业执照登陆)sender;
            //账号登录
            if (form电子营业执照登陆.Enum登录方式 == Enum登录方式.账号登录)
            {
                // Account mode: identical handling to the account branch of form用户登陆_LoginEvent.
                if (!Do账号登录(form电子营业执照登陆.Str用户名, form电子营业执照登陆.Str密码))
                {
                    SetForegroundWindow(form电子营业执照登陆);
                    return;
                }
                Save账号和密码(form电子营业执照登陆.Str用户名, form电子营业执照登陆.Str密码, form电子营业执照登陆.Is是否记住密码);
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.账号登录;
            }
            else if (form电子营业执照登陆.Enum登录方式 == Enum登录方式.电子营业执照)
            {
                // For a business-licence login the dialog has already filled caCert, so only the
                // identity fields are copied. Str厂商 and str集团类型 keep whatever values they had.
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.电子营业执照;
                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
            }
            else
            {
                // Any other mode is a plain certificate login with choose and PIN steps.
                if (!caCert.Choose证书(enum证书类型, Enum证书用途.签名, true))
                {
                    SetForegroundWindow(form电子营业执照登陆);
                    return;
                }

                if (!caCert.Validated密码(enum证书类型))
                {
                    return;
                }
                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                this.Str厂商 = caCert.Str厂商;
                str集团类型 = "集团外";
                if (entity标书信息 != null)
                {
                    entity标书信息.Is机构证书登录 = dict证书信息["ZhengShu_LeiXing_Id"] == "1";
                }
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.证书登录;
            }
            // The download decision tests the 招标 licence path, while 验证Lic文件 picks the file to
            // read by is是否投标验证.
            bool is一次性下载 = false;

            if (!File.Exists(str招标Lic文件))
            {
                is一次性下载 = true;
            }
            if (!验证Lic文件(is一次性下载))
            {
                return;
            }
            is是否验证通过 = true;

            if (form电子营业执照登陆 != null)
            {
                form电子营业执照登陆.DialogResult = DialogResult.OK;
                form电子营业执照登陆.Close();
            }
        }
        /// <summary>
        /// 从全国互认扫码登录
        /// </summary>
        /// <param name="sender"></param>
        private void form全国互认扫码登陆_LoginEvent(object sender)
        {
            // A null sender ends the process at once.
            if (sender == null)
            {
                Environment.Exit(0);
                return;
            }
            is是否验证通过 = false;
            Form全国互认扫码登陆 form全国互认扫码登陆 = (Form全国互认扫码登陆)sender;
            //账号登录
            if (form全国互认扫码登陆.Enum登录方式 == Enum登录方式.账号登录)
            {
                if (!Do账号登录(form全国互认扫码登陆.Str用户名, form全国互认扫码登陆.Str密码))
                {
                    SetForegroundWindow(form全国互认扫码登陆);
                    return;
                }
                Save账号和密码(form全国互认扫码登陆.Str用户名, form全国互认扫码登陆.Str密码, form全国互认扫码登陆.Is是否记住密码);
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.账号登录;    
            }
            else if (form全国互认扫码登陆.Enum登录方式 == Enum登录方式.全国互认扫码)
            {
                // For a nationwide scan the dialog has already filled caCert, so the handler only
                // copies the identity fields.
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.全国互认扫码;
                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.全国互认扫码;
            }
            else
            {
                if (!caCert.Choose证书(enum证书类型, Enum证书用途.签名, true))
                {
                    SetForegroundWindow(form全国互认扫码登陆);
                    return;
                }

                if (!caCert.Validated密码(enum证书类型))
                {
                    return;
                }
                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                this.Str厂商 = caCert.Str厂商;
                str集团类型 = "集团外";
                if (entity标书信息 != null)
                {
                    entity标书信息.Is机构证书登录 = dict证书信息["ZhengShu_LeiXing_Id"] == "1";
                }
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.证书登录;
            }
            bool is一次性下载 = false;

            // Same licence decision as form证书登陆_LoginEvent: on the 投标 side a missing file or the
            // re-download flag forces a download.
            if (is是否投标验证)
            {
                if (!File.Exists(str投标Lic文件))
                {
                    is一次性下载 = true;
                }
                if (!验证Lic文件(is一次性下载 || is是否重新下载lic文件))
                {
                    return;
                }
            }
            else
            {
                if (!File.Exists(str招标Lic文件))
                {
                    is一次性下载 = true;
                }
                if (!验证Lic文件(is一次性下载))
                {
                    return;
                }
            }
            is是否验证通过 = true;

            if (form全国互认扫码登陆 != null)
            {
                form全国互认扫码登陆.DialogResult = DialogResult.OK;
                form全国互认扫码登陆.Close();
            }
        }

        /// <summary>
        /// Handles the combined certificate-or-scan dialog. A scan login writes its identity
        /// directly, while the certificate path follows the 云南 inserted-key flow or the general
        /// choose, PIN and licence flow.
        /// </summary>
        private void form证书加全国互认扫码登陆_LoginEvent(object sender)
        {
            if (sender == null)
            {
                Environment.Exit(0);
                return;
            }
            is是否验证通过 = false;
            Form证书加全国互认扫码登陆 form证书加全国互认扫码登陆 = (Form证书加全国互认扫码登陆)sender;
            //全国互认扫码登录
            if (form证书加全国互认扫码登陆.Enum登录方式 == Enum登录方式.全国互认扫码)
            {
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.全国互认扫码;
                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.全国互认扫码;
                // A scan login gets the 浩泽CA signature type.
                entity标书信息.Str签章类别 = Enum签章类型.浩泽CA.ToString();
                // This branch never calls 验证Lic文件, which is where the other paths fill the entity
                // or dictionary, so it writes the identity there itself.
                if (isEntity标书信息)
                {
                    entity标书信息.Str组织机构代码 = str证书中组织机构代码;
                    entity标书信息.Str组织机构名称 = str机构名称;
                    entity标书信息.Str证书序列号 = caCert.Str证书序列号;
                    entity标书信息.Str是否扫码登录 = is是否扫码登陆.ToString().ToLower();
                    entity标书信息.Str平台名称 = str集团类型;
                }
                else
                {
                    dict验证参数.Add("机构代码", str证书中组织机构代码);
                    dict验证参数.Add("机构名称", str机构名称);
                    dict验证参数.Add("证书序列号", str证书序列号);
                    dict验证参数.Add("是否扫码登陆", is是否扫码登陆.ToString().ToLower());                   
                }
            }
            else
            {
                // 云南 bidding follows the same inserted-key flow as form证书登陆_LoginEvent, including
                // closing the dialog without setting DialogResult.
                if (is是否投标验证 && is云南地区)
                {
                    Enum证书类型 enum已插入证书 = caCert.Get已插入锁的证书类型(Enum证书用途.签名);
                    if (ConstSetting2.SettingClass.行业 == Enum行业.勘察 || ConstSetting2.SettingClass.行业 == Enum行业.地勘)
                    {
                        if (enum已插入证书 == Enum证书类型.无)
                        {
                            MideVanMessageBoxEx.ShowMessage("请插入机构证书或自然人证书！");
                            return;
                        }
                    }
                    else
                    {
                        if (enum已插入证书 == Enum证书类型.无)
                        {
                            MideVanMessageBoxEx.ShowMessage("请插入机构证书！");
                            return;
                        }
                    }
                    
                    if (enum已插入证书 != Enum证书类型.无)
                    {
                        if (!caCert.Choose证书(enum已插入证书, Enum证书用途.签名, enum已插入证书 == Enum证书类型.个人证书 ? Enum角色.勘察人 : Enum角色.制作单位法人, true))
                        {
                            return;
                        }
                        dict证书信息 = caCert.Dict证书信息;
                        str证书中组织机构代码 = caCert.Str机构代码;
                        str机构名称 = caCert.Str机构名称;
                        str证书序列号 = caCert.Str证书序列号;

                        Str厂商 = caCert.Str厂商;

                        bool is是否自然人证书 = enum已插入证书 == Enum证书类型.个人证书;

                        if (isEntity标书信息)
                        {
                            entity标书信息.Is是否自然人证书 = is是否自然人证书;
                        }
                        else
                        {
                            if (!dict验证参数.ContainsKey("是否自然人证书"))
                            {
                                dict验证参数.Add("是否自然人证书", (is是否自然人证书).ToString().ToLower());
                            }
                            else
                            {
                                dict验证参数["是否自然人证书"] = is是否自然人证书.ToString().ToLower();
                            }
                        }

                        if (entity标书信息 != null)
                        {
                            entity标书信息.Is机构证书登录 = enum已插入证书 == Enum证书类型.机构证书;
                        }

                        bool is下载 = false;
                        if (!File.Exists(str投标Lic文件))
                        {
                            is下载 = true;
                        }
                        if (!验证Lic文件(is下载))
                        {
                            return;
                        }
                        is是否验证通过 = true;
                        if (is是否验证通过)
                        {
                            if (form证书加全国互认扫码登陆 != null)
                            {
                                form证书加全国互认扫码登陆.Close();
                            }
                        }
                        return;
                    }
                    else
                    {
                        if (!读取软证书中的信息(str投标Lic文件))
                        {
                            File.Delete(str投标Lic文件);
                            return;
                        }
                        SetForegroundWindow(form证书加全国互认扫码登陆);
                        return;
                    }
                }
                
                // General certificate path: no IsLogout step and no 临沂 token step here.
                if (!caCert.Choose证书(enum证书类型, Enum证书用途.签名, true))
                {
                    SetForegroundWindow(form证书加全国互认扫码登陆);
                    return;
                }

                if (!caCert.Validated密码(enum证书类型))
                {
                    return;
                }

                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                this.Str厂商 = caCert.Str厂商;
                str集团类型 = "集团外";
                if (entity标书信息 != null)
                {
                    entity标书信息.Is机构证书登录 = dict证书信息["ZhengShu_LeiXing_Id"] == "1";
                }
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.证书登录;

                // Applies only to 黄岛: 电子印章 by default, or 天威CA3 for a key that matches either
                // subject check. The result is stored on the entity or in the dictionary.
                switch (ConstSetting2.SettingClass.地区)
                {
                    case Enum地区.黄岛:
                        caCert.Str签章类型 = Enum签章类型.电子印章.ToString();
                        if (is是否扫码登陆)
                        {

                        }
                        else
                        {
                            if (Is市天威CA(dict证书信息) || Is市山西CA(dict证书信息))
                            {
                                caCert.Str签章类型 = Enum签章类型.天威CA3.ToString();
                            }
                        }
                        if (entity标书信息 != null)
                        {
                            entity标书信息.Str签章类别 = caCert.Str签章类型;
                        }
                        else
                        {
                            if (!dict验证参数.ContainsKey("签章类型"))
                            {
                                dict验证参数.Add("签章类型", caCert.Str签章类型);
                            }
                            else
                            {
                                dict验证参数["签章类型"] = caCert.Str签章类型;
                            }
                        }
                        break;
                }
                // Same licence decision as the other handlers; the re-download flag counts only
                // for 投标.
                bool is一次性下载 = false;

                if (is是否投标验证)
                {
                    if (!File.Exists(str投标Lic文件))
                    {
                        is一次性下载 = true;
                    }
                    if (!验证Lic文件(is一次性下载 || is是否重新下载lic文件))
                    {
                        return;
                    }
                }
                else
                {
                    if (!File.Exists(str招标Lic文件))
                    {
                        is一次性下载 = true;
                    }
                    if (!验证Lic文件(is一次性下载))
                    {
                        return;
                    }
                }
            }
            is是否验证通过 = true;

            if (form证书加全国互认扫码登陆 != null)
            {
                form证书加全国互认扫码登陆.DialogResult = DialogResult.OK;
                form证书加全国互认扫码登陆.Close();
            }
        }
        /// <summary>
        /// 扫码加全国互认扫码登录
        /// </summary>
        /// <param name="sender"></param>
        private void form扫码加全国互认扫码登陆_LoginEvent(object sender)
        {
            // A null sender ends the process at once.
            if (sender == null)
            {
                Environment.Exit(0);
                return;
            }
            is是否验证通过 = false;
            Form本地扫码全国互认扫码登陆 form扫码加全国互认扫码登陆 = (Form本地扫码全国互认扫码登陆)sender;
            //全国互认扫码登录
            if (form扫码加全国互认扫码登陆.Enum登录方式 == Enum登录方式.全国互认扫码)
            {
                // For a nationwide scan the dialog has already filled caCert; only the identity
                // fields are copied.
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.全国互认扫码;
                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.全国互认扫码;
            }
            else if (form扫码加全国互认扫码登陆.Enum登录方式 == Enum登录方式.扫码登录)
            {
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.扫码登录;
                // Local scan: caCert decodes the dialog's signed value, random code and public
                // key, with the signing-service flag passed as false.
                caCert.Do解析签名结果(form扫码加全国互认扫码登陆.Str处理后的值, enum证书类型, form扫码加全国互认扫码登陆.Enum手机证书厂商, form扫码加全国互认扫码登陆.Str随机码, form扫码加全国互认扫码登陆.StrBase64证书公钥,false);
                // For 云南 bidding, the natural-person flag comes from CACertCommon.Is自然人证书签 after
                // decoding.
                if (is是否投标验证 && is云南地区)
                {
                    if (isEntity标书信息)
                    {
                        entity标书信息.Is是否自然人证书 = CACertCommon.Is自然人证书签;
                    }
                    else
                    {
                        if (!dict验证参数.ContainsKey("是否自然人证书"))
                        {
                            dict验证参数.Add("是否自然人证书", CACertCommon.Is自然人证书签.ToString().ToLower());
                        }
                        else
                        {
                            dict验证参数["是否自然人证书"] = CACertCommon.Is自然人证书签.ToString().ToLower();
                        }
                    }
                }
            }
            else
            {
                // Any other mode is a plain certificate login with choose and PIN steps.
                if (!caCert.Choose证书(enum证书类型, Enum证书用途.签名, true))
                {
                    SetForegroundWindow(form扫码加全国互认扫码登陆);
                    return;
                }

                if (!caCert.Validated密码(enum证书类型))
                {
                    return;
                }

                dict证书信息 = caCert.Dict证书信息;
                str证书中组织机构代码 = caCert.Str机构代码;
                str机构名称 = caCert.Str机构名称;
                str证书序列号 = caCert.Str证书序列号;
                this.Str厂商 = caCert.Str厂商;
                str集团类型 = "集团外";
                if (entity标书信息 != null)
                {
                    entity标书信息.Is机构证书登录 = dict证书信息["ZhengShu_LeiXing_Id"] == "1";
                }
                entity标书信息.Enum登录方式 = MideVan.招投标Common.Enum登录方式.证书登录;
            }
            // Same licence decision as the other handlers.
            bool is一次性下载 = false;

            if (is是否投标验证)
            {
                if (!File.Exists(str投标Lic文件))
                {
                    is一次性下载 = true;
                }
                if (!验证Lic文件(is一次性下载 || is是否重新下载lic文件))
                {
                    return;
                }
            }
            else
            {
                if (!File.Exists(str招标Lic文件))
                {
                    is一次性下载 = true;
                }
                if (!验证Lic文件(is一次性下载))
                {
                    return;
                }
            }
            is是否验证通过 = true;

            if (form扫码加全国互认扫码登陆 != null)
            {
                form扫码加全国互认扫码登陆.DialogResult = DialogResult.OK;
                form扫码加全国互认扫码登陆.Close();
            }
        }

        /// <summary>
        /// 证书验证处理
        /// </summary>
        /// <param name="is是否下载"></param>
        private bool 验证Lic文件(bool is是否下载)
        {
            // The method calls itself with true to force a fresh download. When it does, the
            // recursive call fills the entity or dictionary, and the outer call only passes its
            // result on.
            string strLic文件名称 = is是否投标验证 ? str投标Lic文件 : str招标Lic文件;
            if (is是否下载)
            {
                // Do软证书验证 either writes the file or ends the process; it never reports failure to
                // this method.
                Do软证书验证(strLic文件名称, dict证书信息);
            }
            
            if (is是否投标验证)
            {
                // 投标 only: runs the clock and last-use check first, recreating the other-info file
                // when a download just happened.
                if (!ValidOtherInfo(is是否下载))
                {
                    return false;
                }
            }

            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(strLic文件名称);
                XmlNode xn_UserType = xmlDoc.SelectSingleNode("BidLicense/UserType");

                XmlNode xn_OrgaInfo = xmlDoc.SelectSingleNode("BidLicense/OrgaInfo");
                XmlNode xn_OLicense = xmlDoc.SelectSingleNode("BidLicense/OLicense");
                // Same key recipe as in 读取软证书中的信息: region index, ZYLX and UserCode, each trimmed.
                string strEncrypt_BC = str地区序号 + xn_UserType.Attributes["ZYLX"].Value.Trim() + xn_OrgaInfo.Attributes["UserCode"].Value.Trim();
                string strDecrypt = string.Empty;
                string strEncryptValue = xn_OLicense.Attributes["Key1"].Value;
                if (string.IsNullOrEmpty(strEncryptValue))
                {
                    MideVanMessageBoxEx.ShowMessage("获取用户的机构代码为空");
                    return false;
                }
                // A fixed sentinel value in Key1 makes the file be deleted and downloaded again.
                // Its attributes are reset to Normal first, so a read-only file can still be
                // deleted.
                if (strEncryptValue == "0000000000000000")
                {
                    File.SetAttributes(strLic文件名称, FileAttributes.Normal);
                    File.Delete(strLic文件名称);
                    if (!验证Lic文件(true))
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // An empty decryption result makes the method return false without a message.
                    strDecrypt = CommonHelper.Decrypt软证书(strEncryptValue, strEncrypt_BC);
                    if(string.IsNullOrEmpty(strDecrypt)) {
                        return false;
                    }
                }
                // A mismatch right after a download is final. With an older file, the user can
                // choose to download it again and repeat the check.
                if (!strDecrypt.Equals(str证书中组织机构代码))
                {
                    if (is是否下载)
                    {
                        MideVanMessageBoxEx.ShowMessage("机构证书与标书编制系统所验证的身份不一致，请重新插入机构证书！");
                        return false;
                    }
                    if (!MideVanMessageBoxEx.ShowBooleanConfirm("您插入的机构证书与标书编制系统所验证的身份不一致，需要上网验证身份吗？"))
                    {
                        return false;
                    }
                    if (!验证Lic文件(true))
                    {
                        return false;
                    }
                }
                else
                {
                    // 证书时间过期及提示
                    if (ConstSetting2.SettingClass.地区 == Enum地区.郑州) {
                        try {
                            string getTime = MideVan.Common.XmlFile.Get属性值(xn_OLicense, "Key5");
                            if(string.IsNullOrEmpty(getTime))
                            {
                                MideVanMessageBoxEx.ShowMessage("获取证书的时间信息为空");
                                return false;
                            }
                            getTime = CommonHelper.Decrypt软证书(getTime, strEncrypt_BC);
                            if(string.IsNullOrEmpty(getTime)) {
                                return false;
                            }
                            if (DateTime.Now.CompareTo(Convert.ToDateTime(getTime)) > 0) {
                                File.Delete(str投标Lic文件);
                                Form提示框 form = new Form提示框(2);
                                form.ShowDialog();
                            }
                            else {
                                DateTime data = Convert.ToDateTime(getTime);
                                // Example: an expiry 10 days and 3 hours away with a threshold of
                                // 30 gives ts.Days = 10, so the form is shown. Choosing renewal
                                // forces a download and repeats the check.
                                TimeSpan ts = data.Subtract(DateTime.Now);
                                if (ts.Days < ConstSetting2.SettingClass.Entity地区系统设置.Int提示证书将要过期天数) {
                                    Form提示框 form = new Form提示框(ts.Days.ToString(), getTime);
                                    form.ShowDialog();
                                    if (form.BL是否去验证) {
                                        if (!验证Lic文件(true))
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                        catch {
                            // Any parse or decryption exception in the expiry block is reported
                            // and fails the check.
                            MideVanMessageBoxEx.ShowMessage("证书注册时间计算异常");
                            return false;
                        }
                    }
                    // Key1 is decrypted again to get the company code. The name comes from the
                    // login, not from Key7.
                    string companyCode = xn_OLicense.Attributes["Key1"].Value;
                    if (!string.IsNullOrEmpty(companyCode))
                    {
                        companyCode = CommonHelper.Decrypt软证书(companyCode, strEncrypt_BC);
                        if(string.IsNullOrEmpty(companyCode)) {
                            return false;
                        }
                    }                    

                    string legalPerson = xn_OLicense.Attributes["Key8"].Value;
                    if (!string.IsNullOrEmpty(legalPerson))
                    {
                        legalPerson = CommonHelper.Decrypt软证书(legalPerson, strEncrypt_BC);
                    }
                    if (isEntity标书信息)
                    {
                        entity标书信息.Str组织机构代码 = companyCode;
                        entity标书信息.Str组织机构名称 = str机构名称;
                        entity标书信息.Str法人 = legalPerson;
                        entity标书信息.Str证书序列号 = caCert.Str证书序列号;
                        entity标书信息.Str是否扫码登录 = is是否扫码登陆.ToString().ToLower();
                        entity标书信息.Str平台名称 = str集团类型;
                    }
                    else
                    {
                        // The dictionary also receives the serial number, which 读取软证书中的信息 does not
                        // add.
                        dict验证参数.Add("机构代码", companyCode);
                        dict验证参数.Add("机构名称", str机构名称);
                        dict验证参数.Add("法人名称", legalPerson);
                        dict验证参数.Add("证书序列号", str证书序列号);
                        dict验证参数.Add("是否扫码登陆", is是否扫码登陆.ToString().ToLower());
                    }
                }
            }
            catch
            {
                // Any load or parse exception, including a missing node or attribute, is offered
                // to the user as a damaged licence. Agreeing forces a download and repeats the
                // check.
                if(!MideVanMessageBoxEx.ShowBooleanConfirm("软件许可证书可能已被损坏,是否要重新下载?"))
                {
                    return false;
                }
                if(!验证Lic文件(true)){
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 验证文件是否一致和基本信息
        /// </summary>
        public bool ValidOtherInfo(bool isNeedDL软件书)
        {
            // Guards against clock changes with two timestamps: Key18 in the licence, and
            // LastSTKey in the other-info file, which is updated after every successful check.
            try
            {
                // After a fresh download, the old other-info file is deleted so that it is
                // recreated from the current time.
                if (isNeedDL软件书)
                {
                    if (File.Exists(strOtherInfoPath))
                    {
                        File.Delete(strOtherInfoPath);
                    }
                }
                DateTime dtNow = DateTime.Now;

                XmlDocument doc = new XmlDocument();
                doc.Load(str投标Lic文件);
                XmlNode ONode = doc.SelectSingleNode("BidLicense/OrgaInfo");
                string str机构代码 = ONode.Attributes["UserCode"].Value;
                ONode = doc.SelectSingleNode("BidLicense/UserType");
                // The key is built from the region index, ZYLX and UserCode, taken without
                // trimming here.
                string strEncrypt_BC = str地区序号 + ONode.Attributes["ZYLX"].Value + str机构代码;

                ONode = doc.SelectSingleNode("BidLicense/OLicense");
                string strEnTimestamp = string.Empty;
                DateTime dtTime = dtNow;
                // Without Key18 the licence time stays equal to dtNow, so the date test below
                // passes.
                if (ONode.Attributes["Key18"] != null)
                {
                    strEnTimestamp = ONode.Attributes["Key18"].Value;
                    dtTime = ConvertToDateTime(CommonHelper.Decrypt软证书(strEnTimestamp, strEncrypt_BC));
                }
                

                //创建其他信息存储文件
                XmlDocument xmlDoc = new XmlDocument();
                if (!File.Exists(strOtherInfoPath))
                {
                    //创建文件
                    XmlElement xe = xmlDoc.CreateElement("", "BidOtherInfo", "");
                    xe.SetAttribute("Version", "2.0");
                    XmlElement xe1 = xmlDoc.CreateElement("", "OInfo", "");
                    xe1.SetAttribute("UserCode", CommonHelper.Encrypt软证书(str机构代码, strEncrypt_BC));//保存登录人最后上传标书所属的机构代码
                    // The first record is written with millisecond precision. Parsed back, it is
                    // never later than dtNow, so a newly created file passes the rollback test.
                    xe1.SetAttribute("LastSTKey", CommonHelper.Encrypt软证书(dtNow.ToString("yyyy-MM-dd HH:mm:ss.fff"), strEncrypt_BC));//保存登录人最后上传标书的时间戳（yyyy-MM-dd HH:mm:ss.fff),
                    xe.AppendChild(xe1);
                    xmlDoc.AppendChild(xe);
                    xmlDoc.Save(strOtherInfoPath);
                }
                else
                {
                    xmlDoc.Load(strOtherInfoPath);
                }
                XmlNode xn = xmlDoc.SelectSingleNode("BidOtherInfo/OInfo");
                string strLastKey = xn.Attributes["LastSTKey"].Value;
                DateTime dtLatTime = ConvertToDateTime(CommonHelper.Decrypt软证书(strLastKey, strEncrypt_BC)); //机构最后的上传时间
                //判断文件是否已经修改过   
                if (isNeedDL软件书)
                {
                    // A fresh download must carry today's date. Example: Key18 decrypts to
                    // yesterday 23:59 while the local date is today, so both files are deleted and
                    // the result is false.
                    if ((dtTime.Date != dtNow.Date))
                    {
                        MideVanMessageBoxEx.ShowMessage("当前电脑时间不对，请检查电脑时间！");
                        if (File.Exists(strOtherInfoPath)) File.Delete(strOtherInfoPath);
                        if (File.Exists(str投标Lic文件)) File.Delete(str投标Lic文件);
                        return false;
                    }
                }
                // A stored last-use time later than now means the clock went back. Both files are
                // deleted, so the next login has to download again.
                if (dtLatTime > dtNow)
                {
                    TimeSpan ts = dtLatTime - dtNow;
                    MideVanMessageBoxEx.ShowMessage("当前电脑时间不对，请检查电脑时间！");
                    if (File.Exists(strOtherInfoPath)) File.Delete(strOtherInfoPath);
                    if (File.Exists(str投标Lic文件)) File.Delete(str投标Lic文件);
                    return false;
                }
                //更新上传机构信息
                XmlElement xeOInfo = xn as XmlElement;
                // From here on the timestamp is stored with second precision.
                xeOInfo.SetAttribute("LastSTKey", CommonHelper.Encrypt软证书(dtNow.ToString("yyyy-MM-dd HH:mm:ss"), strEncrypt_BC));
                xmlDoc.Save(strOtherInfoPath);
                dtLatTime = dtTime;
            }
            catch (Exception ex)
            {
                // Any failure deletes only the other-info file and leaves the licence in place.
                MideVanMessageBoxEx.ShowError("验证软件许可证信息失败，请重新启动软件！" + Environment.NewLine + ex.Message,ex);
                if (File.Exists(strOtherInfoPath)) File.Delete(strOtherInfoPath);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Parse helper that returns the current time instead of throwing, so an unparseable
        /// timestamp counts as now.
        /// </summary>
        private DateTime ConvertToDateTime(string strDateTime)
        {
            DateTime result;
            try
            {
                result = Convert.ToDateTime(strDateTime);
            }
            catch
            {
                result = DateTime.Now;
            }
            return result;
        }

        /// <summary>
        /// 判是否为安阳市的华测CA
        /// </summary>
        /// <param name="dict证书信息"></param>
        /// <returns></returns>
        private bool Check安阳市华测CA(Dictionary<string, string> dict证书信息)
        {
            // Vendor name 河南CA with an OU longer than seven characters whose characters at
            // positions 6 and 7 are "01". Example: OU "ABCDEF01X" gives Substring(6,2) = "01", so
            // the result is true. A missing key throws.
            if (dict证书信息["ChangShang_Type_Name"].ToString() == "河南CA" && !string.IsNullOrEmpty(dict证书信息["OU"]) && dict证书信息["OU"].Length > 7 && dict证书信息["OU"].Substring(6, 2) == "01") {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Downloads the licence text and, when the server does not know the user, may register the
        /// certificate and retry. It then writes the text to strLic文件名称; every failure ends the
        /// process.
        /// </summary>
        public void Do软证书验证(string strLic文件名称, Dictionary<string, string> dict证书信息)
        {
            // Replaces the instance's certificate data with the argument, because Add证书信息 reads
            // the field and must send this same certificate.
            this.dict证书信息 = dict证书信息;
            string strLicFile = 下载Lic文件字符串(dict证书信息);
            if (strLicFile.StartsWith("无此用户"))
            {
                // Registration then a retry happen for these vendor ids and for 黄岛. 安阳 registers
                // when the certificate fails its 华测 check or the file is named TL_BidFile2.lic.
                List<string> CACompanyIds = new List<string>() { "5", "8", "10", "11", "19", "20", "16", "23", "18" };
                if (CACompanyIds.Contains(this.dict证书信息["ChangShang_Type_Id"].ToString()) || ((ConstSetting2.SettingClass.地区 == Enum地区.安阳 && (!Check安阳市华测CA(dict证书信息) || Path.GetFileName(strLic文件名称) == "TL_BidFile2.lic")) || ConstSetting2.SettingClass.地区 == Enum地区.黄岛))
                {
                    // Vendor 16 in 唐山 or 郑州 is refused: the server message is shown and the
                    // process ends.
                    if (this.dict证书信息["ChangShang_Type_Id"].ToString() == "16" && (ConstSetting2.SettingClass.地区 == Enum地区.唐山 || ConstSetting2.SettingClass.地区 == Enum地区.郑州))
                    {
                        MideVanMessageBoxEx.ShowMessage("下载软证书文件失败！" + Environment.NewLine + strLicFile);
                        Environment.Exit(0);
                    }
                    // 黄岛 with 政府采购 or 勘察 refuses certificates matched by either subject check.
                    if (ConstSetting2.SettingClass.地区 == Enum地区.黄岛 && (ConstSetting2.SettingClass.Entity地区系统设置.Str行业名称 == Enum行业.政府采购.ToString() || ConstSetting2.SettingClass.Entity地区系统设置.Str行业名称 == Enum行业.勘察.ToString()))
                    {
                        if (Is市天威CA(dict证书信息) || Is市山西CA(dict证书信息))
                        {
                            MideVanMessageBoxEx.ShowMessage("下载软证书文件失败！" + Environment.NewLine + strLicFile);
                            Environment.Exit(0);
                        }
                    }
                    // Registration must succeed before the second download; if it fails, the
                    // process ends.
                    if (!Add证书信息())//向交易系统发送下载请求--添加证书信息
                    {
                        Environment.Exit(0);
                    }
                    strLicFile = 下载Lic文件字符串(dict证书信息);
                }
                else
                {
                    // For other vendors, registration happens only when Is是否写入证书 is set and either
                    // the region is one of those listed or the vendor id is not "1".
                    if (ConstSetting2.SettingClass.Entity地区系统设置.Is是否写入证书 
                        && (ConstSetting2.SettingClass.地区 == Enum地区.无锡 || ConstSetting2.SettingClass.地区 == Enum地区.金华 || ConstSetting2.SettingClass.地区 == Enum地区.内蒙古 || this.dict证书信息["ChangShang_Type_Id"].ToString() != "1" || ConstSetting2.SettingClass.地区 == Enum地区.驻马店 || ConstSetting2.SettingClass.地区 == Enum地区.海南))
                    {
                        // 驻马店 refuses vendor 11 before registering.
                        if (this.dict证书信息["ChangShang_Type_Id"].ToString() == "11" && ConstSetting2.SettingClass.地区 == Enum地区.驻马店)
                        {
                            MideVanMessageBoxEx.ShowMessage("下载软证书文件失败！" + Environment.NewLine + strLicFile);
                            Environment.Exit(0);
                        }
                        if (!Add证书信息())//向交易系统发送下载请求--添加证书信息
                        {
                            Environment.Exit(0);
                        }
                        strLicFile = 下载Lic文件字符串(dict证书信息);
                    }
                    else
                    {
                        MideVanMessageBoxEx.ShowMessage("下载软证书文件失败！" + Environment.NewLine + strLicFile);
                        Environment.Exit(0);
                    }
                }
            }
            // After any retry, the reply must be an XML document. Anything else, including a
            // second unknown-user reply, ends the process.
            if (!strLicFile.StartsWith("<?xml"))
            {
                MideVanMessageBoxEx.ShowMessage("下载软证书文件失败！" + Environment.NewLine + strLicFile);
                Environment.Exit(0);
            }
            #region 生成许可证文件
            //创建缓存文件的文件夹
            if (File.Exists(strLic文件名称))
            {
                // File.Delete throws on a read-only file, so the attributes are reset to Normal
                // first. For a new file, its folder is created when missing.
                File.SetAttributes(strLic文件名称, FileAttributes.Normal);
                File.Delete(strLic文件名称);
            }
            else
            {
                string strDardname = Path.GetDirectoryName(strLic文件名称);
                if (!Directory.Exists(strDardname))
                {
                    Directory.CreateDirectory(strDardname);
                }
            }
            //生成许可证书文件
            StreamWriter sw = null;
            try
            {
                // Written as UTF-8; WriteLine adds a line break after the text.
                sw = new StreamWriter(strLic文件名称, false, Encoding.UTF8);
                sw.WriteLine(strLicFile);
                sw.Close();
            }
            catch (Exception ex)
            {
                if (sw != null)
                {
                    sw.Close();
                }
                MideVanMessageBoxEx.ShowError("软证书文件生成失败！" + Environment.NewLine + ex.Message,ex);
                Environment.Exit(0);
            }
            // Final existence check after writing.
            if (!File.Exists(strLic文件名称))
            {
                MideVanMessageBoxEx.ShowMessage("软证书文件生成失败！");
                Environment.Exit(0);
            }
            #endregion
        }

        /// <summary>
        /// 获取许可证的字符串
        /// </summary>
        /// <returns></returns>
        private string 下载Lic文件字符串(Dictionary<string, string> dict证书信息)
        {
            string result = string.Empty;
            BidLicenseWebservice.BidLicenseWebService webService = null;
            try
            {
                // The proxy uses the region's licence-validation address, which an app config
                // value can override inside GetWebService.
                webService = GetWebService(ConstSetting2.SettingClass.Entity地区系统设置.StrLicWebService验证地址);
                // An account login has no key, so the licence is requested by organisation code
                // using Int地区序号, not the possibly overridden str地区序号.
                if (entity标书信息 != null && entity标书信息.Enum登录方式 == MideVan.招投标Common.Enum登录方式.账号登录)
                {
                    result = webService.GenerateLicenseNoUsbKey(ConstSetting2.SettingClass.Entity地区系统设置.Int地区序号,
                        Convert.ToInt32(ConstSetting2.SettingClass.行业), str证书中组织机构代码);
                }
                else
                {
                    // A key login sends the enterprise code and key serial. For ZhengShu_FenLei_Id
                    // "2", the person's ID number replaces the enterprise code.
                    string str代码 = dict证书信息["QiYe_DaiMa"].Trim().ToString();
                    string str序列号 = dict证书信息["Usbkey_Sequence"].Trim().ToString();
                    if (dict证书信息["ZhengShu_FenLei_Id"] == "2") {
                        str代码 = dict证书信息["RenYuan_ShenFenZheng_BH"].Trim();
                    }
                    // Only a 太原 setup that is not 政府采购 uses the _BC variant, and both variants use
                    // str地区序号.
                    if (!is政府采购 && is太原地区) {
                        result = webService.GenerateLicenseBySn_BC(Convert.ToInt32(str地区序号),
                        Convert.ToInt32(ConstSetting2.SettingClass.行业), str代码, str序列号);
                    }
                    else {
                        result = webService.GenerateLicenseBySn(Convert.ToInt32(str地区序号),
                        Convert.ToInt32(ConstSetting2.SettingClass.行业), str代码, str序列号);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed call or a missing key ends the process, so callers never get an empty
                // result from an exception.
                MideVanMessageBoxEx.ShowError("下载软证书文件失败！" + Environment.NewLine + ex.Message,ex);
                Environment.Exit(0);
            }
            return result;
        }
        /// <summary>
        /// 向数字证书服务传入证书信息
        /// </summary>
        private bool Add证书信息()
        {
            // The target address decides the protocol: an SZZSWebService.asmx address gets an XML
            // packet over SOAP, and any other address gets a signed JSON POST. Both require a
            // reply whose Is_Success is true.
            string str添加证书地址 = ConstSetting2.SettingClass.Entity地区系统设置.StrLicWebService添加证书信息;
            try
            {
                if (str添加证书地址.Contains("SZZSWebService.asmx"))
                {
                    // The request id and PT_Id both use placeholder {0}, so both hold PT_Id, and
                    // Validate_String is {19}. An empty enterprise code or name is replaced by the
                    // texts ZS_QiYe_DaiMa or ZS_QiYe_Name, and free-text fields go through
                    // 去掉字符串中特殊字符 before being placed in the CDATA section.
                    string Str请求包 = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8"" ?><Request_Packet><Header><request_Id>{0}</request_Id><from>galrotor</from><instruct>MideVan.SZZSWebService.SZZSWebService.AddZhengShuXinXis</instruct></Header><Content><![CDATA[" +
                            @"<?xml version=""1.0"" encoding=""utf-8"" standalone=""yes"" ?>" +
                            @"<Request_Update>" +
                            @"<PT_Id>{0}</PT_Id>" +
                            @"<ChangShang_Type_Id>{1}</ChangShang_Type_Id>" +
                            @"<Validate_String>{19}</Validate_String>" +
                            @"<SZZS_Records>" +
                            @"<SZZS_Record>" +
                            @"<ZhengShu_FenLei_Id>{2}</ZhengShu_FenLei_Id>" +
                            @"<QiYe_DaiMa>{3}</QiYe_DaiMa>" +
                            @"<QiYe_Name>{4}</QiYe_Name>" +
                            @"<RenYuan_Name>{5}</RenYuan_Name>" +
                            @"<RenYuan_ShenFenZheng_BH>{6}</RenYuan_ShenFenZheng_BH>" +
                            @"<ZhengShu_LeiXing_Id>{7}</ZhengShu_LeiXing_Id>" +
                            @"<SZZS_BanLi_LeiXing_Id>{8}</SZZS_BanLi_LeiXing_Id>" +
                            @"<Is_Valid>{9}</Is_Valid>" +
                            @"<TongYong_ShiTi_WeiYi_BiaoShi>{10}</TongYong_ShiTi_WeiYi_BiaoShi>" +
                            @"<Hardware_Sequence>{11}</Hardware_Sequence>" +
                            @"<Usbkey_Sequence>{12}</Usbkey_Sequence>" +
                             @"<ZhengShu_Theme>{13}</ZhengShu_Theme>" +
                           @"<ZhengShu_Valid_Begin_Date>{14}</ZhengShu_Valid_Begin_Date>" +
                            @"<ZhengShu_Valid_End_Date>{15}</ZhengShu_Valid_End_Date>" +
                            @"<BanFa_Ren_Name>{16}</BanFa_Ren_Name>" +
                            @"<Create_Time>{17}</Create_Time>" +
                             @"<Is_Order_ZhengShu>{18}</Is_Order_ZhengShu>" +
                            @"</SZZS_Record>" +
                            @"</SZZS_Records>" +
                            @"</Request_Update>]]></Content></Request_Packet>",
                            dict证书信息["PT_Id"],
                            dict证书信息["ChangShang_Type_Id"],
                            dict证书信息["ZhengShu_FenLei_Id"],
                            string.IsNullOrEmpty(dict证书信息["QiYe_DaiMa"]) ? "ZS_QiYe_DaiMa" :
                            dict证书信息["QiYe_DaiMa"],
                            XmlFile.去掉字符串中特殊字符(string.IsNullOrEmpty(dict证书信息["QiYe_Name"]) ? "ZS_QiYe_Name" :
                            dict证书信息["QiYe_Name"]),
                            XmlFile.去掉字符串中特殊字符(dict证书信息["RenYuan_Name"]),
                            dict证书信息["RenYuan_ShenFenZheng_BH"],
                            dict证书信息["ZhengShu_LeiXing_Id"],
                            dict证书信息["SZZS_BanLi_LeiXing_Id"],
                            dict证书信息["Is_Valid"],
                            dict证书信息["TongYong_ShiTi_WeiYi_BiaoShi"],
                            dict证书信息["Hardware_Sequence"],
                            dict证书信息["Usbkey_Sequence"],
                            XmlFile.去掉字符串中特殊字符(dict证书信息["ZhengShu_Theme"]),
                            dict证书信息["ZhengShu_Valid_Begin_Date"],
                            dict证书信息["ZhengShu_Valid_End_Date"],
                            XmlFile.去掉字符串中特殊字符(dict证书信息["BanFa_Ren_Name"]),
                            dict证书信息["Create_Time"],
                            dict证书信息["Is_Order_ZhengShu"],
                                dict证书信息["Validate_String"]
                            );
                    SZZSWebService.SZZSWebService szzsWebService = GetSZZSWebService(str添加证书地址);
                    string strResult = szzsWebService.ProcessData(Str请求包);
                    XmlDocument doc响应包 = new XmlDocument();
                    // The reply is XML whose root has Is_Success and Message children; a missing
                    // child throws and ends the process through the catch.
                    doc响应包.LoadXml(strResult);
                    if (doc响应包.DocumentElement["Is_Success"].InnerText.ToLower() != "true")
                    {
                        MideVanMessageBoxEx.ShowMessage("添加证书信息失败！" + Environment.NewLine + doc响应包.DocumentElement["Message"].InnerText);
                        return false;
                    }
                }
                else
                {
                    CertInfoObj certInfoObj = new CertInfoObj();
                    RequestObj requestObj = new RequestObj();
                    requestObj.SZZS_BanLi_LeiXing_Id = dict证书信息["SZZS_BanLi_LeiXing_Id"];
                    requestObj.ShenQing_Guid = "";
                    requestObj.Out_Trade_No = "";
                    // Type 5 is sent as 13, as the inline note explains. For 13, the user code and
                    // name come from the person; otherwise they come from the enterprise.
                    requestObj.ZhengShu_LeiXing_Id = dict证书信息["ZhengShu_LeiXing_Id"] == "5" ? "13" : dict证书信息["ZhengShu_LeiXing_Id"]; // 意思是（个人：5 导出的个人 13实际的个人）
                    requestObj.User_Code = requestObj.ZhengShu_LeiXing_Id == "13" ? dict证书信息["RenYuan_ShenFenZheng_BH"] : dict证书信息["QiYe_DaiMa"];
                    requestObj.User_Name = requestObj.ZhengShu_LeiXing_Id == "13" ? dict证书信息["RenYuan_Name"] : XmlFile.去掉字符串中特殊字符(dict证书信息["QiYe_Name"]);
                    requestObj.QiYe_Code = string.IsNullOrEmpty(dict证书信息["QiYe_DaiMa"]) ? "ZS_QiYe_DaiMa" : dict证书信息["QiYe_DaiMa"];
                    requestObj.QiYe_Name = XmlFile.去掉字符串中特殊字符(string.IsNullOrEmpty(dict证书信息["QiYe_Name"]) ? "ZS_QiYe_Name" : dict证书信息["QiYe_Name"]);
                    requestObj.Usbkey_Sequence = dict证书信息["Usbkey_Sequence"];
                    requestObj.Hardware_Sequence = dict证书信息["Hardware_Sequence"];
                    requestObj.ZhengShu_Theme = XmlFile.去掉字符串中特殊字符(dict证书信息["ZhengShu_Theme"]);
                    // Dates are sent as millisecond timestamps; Convert.ToDateTime throws on an
                    // unparseable date, which ends the process.
                    requestObj.ZhengShu_Valid_Begin_Date_Timestamp = CommonFunction.Get_Millisecond_TimeStamp(Convert.ToDateTime(dict证书信息["ZhengShu_Valid_Begin_Date"])).ToString();  // 毫秒级时间戳  细化到时分秒
                    requestObj.ZhengShu_Valid_End_Date_Timestamp = CommonFunction.Get_Millisecond_TimeStamp(Convert.ToDateTime(dict证书信息["ZhengShu_Valid_End_Date"])).ToString();
                    requestObj.Is_Valid = dict证书信息["Is_Valid"];
                    requestObj.BanFa_Ren_Name = XmlFile.去掉字符串中特殊字符(dict证书信息["BanFa_Ren_Name"]);
                    requestObj.Create_Time_Timestamp = CommonFunction.Get_Millisecond_TimeStamp(Convert.ToDateTime(dict证书信息["Create_Time"])).ToString();
                    certInfoObj.PT_Id = dict证书信息["PT_Id"];
                    certInfoObj.ChangShang_Type_Id = dict证书信息["ChangShang_Type_Id"];
                    certInfoObj.Validate_String = dict证书信息["Validate_String"];
                    certInfoObj.Instruct = "pushCertInfo";
                    certInfoObj.Request_Obj = new RequestObj[] { requestObj };
                    string request = Newtonsoft.Json.JsonConvert.SerializeObject(certInfoObj);
                    // The Sign header is the lower-case MD5 of the exact JSON body followed by the
                    // region's signing key, so the body must not change after it is signed.
                    string Sign = CommonFunction.Md5Encrypt(request + ConstSetting2.SettingClass.Entity地区系统设置.Str证书平台签名Key, Encoding.UTF8);
                    Dictionary<string, string> headerDict = new Dictionary<string, string>();
                    headerDict.Add("Sign", Sign.ToLower());
                    headerDict.Add("Content-Type", "application/json");

                    if (str添加证书地址.IndexOf("https://") == 0)
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    }
                    string strErr = string.Empty;
                    string response = CommonFunction.Post请求(str添加证书地址, request, headerDict, out strErr);
                    if (!string.IsNullOrEmpty(strErr)) {
                        MideVanMessageBoxEx.ShowMessage("添加证书信息失败！" + Environment.NewLine + strErr);
                        return false;
                    }
                    //将结果转为XML文档
                    XmlDocument doc响应包 = MideVan.Common.XmlFile.Json2XmlDocument(response);
                    if (doc响应包.DocumentElement["Is_Success"].InnerText.ToLower() != "true")
                    {
                        MideVanMessageBoxEx.ShowMessage("添加证书信息失败！" + Environment.NewLine + doc响应包.DocumentElement["Message"].InnerText);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions end the process instead of returning false.
                MideVanMessageBoxEx.ShowError("添加证书信息失败！" + Environment.NewLine + ex.Message,ex);
                Environment.Exit(0);
            }
            return true;
        }
        /// <summary>
        /// 获取外部验证webService实例
        /// </summary>
        /// <returns></returns>
        public static BidLicenseWebservice.BidLicenseWebService GetWebService(string str验证地址)
        {
            // Same https handling as the trading-system proxy: TLS 1.0 to 1.2 are enabled
            // process-wide.
            if (str验证地址.IndexOf("https://") == 0)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            BidLicenseWebservice.BidLicenseWebService licenseWebservice = new BidLicenseWebservice.BidLicenseWebService();
            // app.config的BidLicenseWebServiceUrl优先于地区设置的地址
            licenseWebservice.Url = string.IsNullOrEmpty(CommonFunction.GetAppConfig("BidLicenseWebServiceUrl")) ? str验证地址 : CommonFunction.GetAppConfig("BidLicenseWebServiceUrl");
            BidLicenseWebservice.MideVanSoapHeader Header = new BidLicenseWebservice.MideVanSoapHeader();
            // Each call makes a new header: UserName is an encrypted new GUID, and UserPwd is the
            // encryption of that encrypted value.
            Header.UserName = EncryptDecrypt.EncryptString(Guid.NewGuid().ToString());
            Header.UserPwd = EncryptDecrypt.EncryptString(Header.UserName);
            licenseWebservice.MideVanSoapHeaderValue = Header;
            return licenseWebservice;
        }

        /// <summary>
        /// 获取向交易系统发送的请求下载webservice实例
        /// </summary>
        private static SZZSWebService.SZZSWebService GetSZZSWebService(string str验证地址)
        {
            // Sets the process-wide certificate callback, so it applies to every later HTTPS
            // request in the process, not only to this proxy.
            ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
            if (str验证地址.IndexOf("https://") == 0)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            return new SZZSWebService.SZZSWebService()
            {
                Url = str验证地址
            };
        }

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors.
        /// </summary>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        public static string Get本地签名服务版本号()
        {
            //获取本地服务版本号
            string strPath = "Software\\筑龙软件\\筑龙数字签名服务";
            // Reads the Version value under HKLM; 市州 and 湘潭 use a different key path. Callers test
            // the result for empty.
            if (ConstSetting2.SettingClass.地区 == Enum地区.市州 || ConstSetting2.SettingClass.地区 == Enum地区.湘潭)
            {
                strPath = "Software\\软件\\数字签名服务";
            }
            return CommonFunction.GetRegisterValue(strPath, "Version", Microsoft.Win32.Registry.LocalMachine);
        }

        /// <summary>
        /// 验证服务版本号
        /// </summary>
        /// <param name="sysAppVersionGuid"></param>
        /// <returns></returns>
        public static void 服务版本号验证(bool is投标验证, string sysAppVersionGuid = "")
        {
            //验证服务安装版本号
            if (CommonFunction.CheckIsConnectNetWork())
            {
                // Version checks run only when a network connection exists; the service start
                // check at the end runs even without one.
                string strServerVersion = Get本地签名服务版本号();
                // When no installed version is found, the upgrade dialog is shown and the method
                // returns, which also skips the start check.
                if (string.IsNullOrEmpty(strServerVersion))
                {
                    Form升级提示 form = new Form升级提示("服务2", string.Empty);
                    form.ShowDialog();
                    return;
                }
                string versionFilePath = ConstSetting2.SettingClass.Entity地区系统设置.StrLic下载地址 + @"fileversion.xml";
                //读取本地服务版本号
                string localConfigPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\SystemConfig.xml";
                string strVersion = string.Empty;
                // The required version comes first from SystemConfig.xml next to the executing
                // assembly, node System/服务版本号. Read errors are ignored and lead to the
                // settings-based lookup.
                if (File.Exists(localConfigPath))
                {
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(localConfigPath);
                        strVersion = doc.SelectSingleNode("System/服务版本号").InnerText;
                    }
                    catch
                    {
                    }
                }
                System.Version versionChatch = null;
                if (string.IsNullOrEmpty(strVersion))
                {
                    if (string.IsNullOrEmpty(sysAppVersionGuid))
                    {
                        // The 投标 or 招标 system GUID selects the configuration. With no
                        // configuration the method returns, skipping both the comparison and the
                        // start check.
                        sysAppVersionGuid = is投标验证 ? ConstSetting2.SettingClass.Entity地区系统设置.Str投标系统Guid :
                           ConstSetting2.SettingClass.Entity地区系统设置.Str招标系统Guid;
                    }
                    ConstSetting2.Xml配置Class config = ConstSetting2.Xml配置Class.GetXml配置Class(sysAppVersionGuid);
                    if (config == null)
                    {
                        return;
                    }
                    if (config.ServerVersion != null)
                    {
                        versionChatch = config.ServerVersion;
                    }
                    else
                    {
                        // Minimum version used when the configuration has none.
                        versionChatch = new Version("1.0.0.11");
                    }
                }
                else
                {
                    versionChatch = new Version(strVersion);
                }
                System.Version versionLocal = new Version(strServerVersion);
                if (versionLocal.CompareTo(versionChatch) < 0)
                {
                    string strType = string.Empty;
                    switch (ConstSetting2.SettingClass.地区.ToString())
                    {
                        case "黄岛":
                            strType = "其他"; break;
                        default:
                            strType = "服务"; break;
                    }
                    Form升级提示 form = new Form升级提示("服务", string.Empty);
                    form.ShowDialog();
                    Environment.Exit(0);
                }
            }
            //验证服务是否启动
            if (!Check服务是否启动())
            {
                // Starts the signing service when no process with the name in sProcessName is
                // running.
                CACertCommon.Do启动服务();
            }
        }

        /// <summary>
        /// 验证服务是否启动
        /// </summary>
        /// <returns></returns>
        private static bool Check服务是否启动()
        {
            // Matched by process name without extension; any running instance counts.
            string sProcessName = "MideVan.CA.HttpServer";
            Process[] proc = Process.GetProcessesByName(sProcessName);
            if (proc.Length > 0) return true;
            return false;
        }


        /// <summary>
        /// 驱动版本号验证
        /// </summary>
        /// <param name="sysAppVersionGuid"></param>
        /// <returns></returns>
        public static void 驱动版本号验证(string sysAppVersionGuid = "")
        {
            //验证驱动安装版本号
            string strType1 = string.Empty;
            // Upgrade-dialog type by region: "其他" for 黄岛, "驱动" for several 四川 regions, and empty
            // for the rest.
            switch (ConstSetting2.SettingClass.地区.ToString())
            {
                case "黄岛":
                    strType1 = "其他"; break;
                case "宜宾":
                case "阿坝":
                case "雅安":
                case "遂宁":
                case "四川":
                    strType1 = "驱动"; break;
                default:
                    strType1 = "";
                    break;
            }
            if (string.IsNullOrEmpty(sysAppVersionGuid))
            {
                sysAppVersionGuid = ConstSetting2.SettingClass.Entity地区系统设置.Str驱动包Guid;
            }
            // The dialog is created up front but shown only when no version is found or the lookup
            // throws.
            Form升级提示 form = new Form升级提示(strType1, sysAppVersionGuid);
            string strVersion = string.Empty;
            try
            {
                string strPath = string.Empty;
                // Tries three key roots under HKLM in order for the driver's DisplayVersion; the
                // first non-empty value wins.
                strPath = "Software\\筑龙软件\\" + ConstSetting2.SettingClass.Entity地区系统设置.Str驱动名称;
                strVersion = CommonFunction.GetRegisterValue(strPath, "DisplayVersion", Microsoft.Win32.Registry.LocalMachine);
                if (string.IsNullOrEmpty(strVersion))
                {
                    strPath = "Software\\编制工具\\" + ConstSetting2.SettingClass.Entity地区系统设置.Str驱动名称;
                    strVersion = CommonFunction.GetRegisterValue(strPath, "DisplayVersion", Microsoft.Win32.Registry.LocalMachine);
                    if (string.IsNullOrEmpty(strVersion))
                    {
                        strPath = "Software\\潇湘交易云平台\\" + ConstSetting2.SettingClass.Entity地区系统设置.Str驱动名称;
                        strVersion = CommonFunction.GetRegisterValue(strPath, "DisplayVersion", Microsoft.Win32.Registry.LocalMachine);
                    }
                }
                if (string.IsNullOrEmpty(strVersion))
                {
                    // Three regions show their own instructions, open a download page in the
                    // default browser and end the process. The others show the upgrade dialog and
                    // continue.
                    switch (ConstSetting2.SettingClass.地区)
                    {
                        case Enum地区.湘潭:
                            MideVanMessageBoxEx.ShowMessage("请在潇湘交易云公共资源交易平台-帮助中心-下载专区-工具下载模块下载安装驱动！");
                            Process.Start("https://trade-cloud.example/index.html#/helpCenter/helpCenter?typeIndex=0-0&title=%E5%B7%A5%E5%85%B7%E4%B8%8B%E8%BD%BD&menuType=download&searchType=18");
                            Environment.Exit(0);
                            break;
                        case Enum地区.广州:
                            MideVanMessageBoxEx.ShowMessage("请在保利发展控股电子招采平台-服务指南-采购方-资料下载模块下载安装驱动！");
                            Process.Start("https://bid-platform.example/#/serviceGuide");
                            Environment.Exit(0);
                            break;
                        case Enum地区.北京:
                            MideVanMessageBoxEx.ShowMessage("电脑上未安装驱动程序或安装不正确，请在北京市政府采购电子交易平台【登录入口】-【工具下载】处下载招标采购系统文件驱动安装包，重新安装！");
                            Process.Start("http://gov-procurement.example/portal-site/index.html#/home");
                            Environment.Exit(0);
                            break;
                        default:
                            form.ShowDialog();
                            break;
                    }

                }

            }
            catch (Exception)
            {
                // A registry error also shows the dialog, and execution continues.
                form.ShowDialog();
            }


            // Registers the .Bskey file type only for regions that show the decryption-method
            // choice.
            if (ConstSetting2.SettingClass.Entity地区系统设置.Is显示选择解密方式)
            {
                //检查文件后缀图标
                Add文件后缀图标();
            }
        }

        /// <summary>
        /// Reading Handle creates the window handle if it does not exist yet. The dialog is
        /// restored, the thread waits half a second, and the dialog is activated only when another
        /// window is in the foreground.
        /// </summary>
        private void SetForegroundWindow(BaseFormShadow form)
        {
            if (form.Handle != IntPtr.Zero)
            {
                try
                {
                    ShowWindow(form.Handle, SW_RESTORE);
                    Thread.Sleep(500);
                    var foreWindow = GetForegroundWindow();
                    if (foreWindow != form.Handle)
                    {
                        SetForegroundWindow(form.Handle);
                    }
                }
                catch (EntryPointNotFoundException)
                {
                    // Without user32 (Mono) the form restores itself.
                    form.WindowState = FormWindowState.Normal;
                }
            }
        }


        /// <summary>
        /// 增加文件后缀图标
        /// </summary>
        private static void Add文件后缀图标()
        {
            try
            {
                // Skipped when .Bskey is already registered. Otherwise the icon is copied from the
                // application folder into a Windows system folder and the type is registered with
                // a description, DefaultIcon and the association name tbdecfile; no executable is
                // set.
                string str后缀名 = ".Bskey";
                //已经注册过的不再注册
                if (FileTypeRegister.FileTypeRegistered(str后缀名))
                {
                    return;
                }

                string str文件类型描述 = "投标解密符文件";
                string str默认图标 = "DefaultIcon";
                string str关联名称 = "tbdecfile";
                string str执行程序 = string.Empty;
                string str图标路径 = string.Empty;
                string str文件名 = "TBskey.ico";
                FileTypeRegInfo typeRegInfo = new FileTypeRegInfo();
                //添加文件后缀名
                string str当前目录下图标 = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, str文件名);
                if (File.Exists(str当前目录下图标))
                {
                    string string系统目录 = string.Empty;
                    // SysWOW64 on 64-bit systems, system32 otherwise.
                    if (Is64位系统())
                    {
                        string系统目录 = @"SysWOW64\";
                    }
                    else
                    {
                        string系统目录 = @"system32\";
                    }

                    string str系统目录 = CommonFunction.FilePathCombine(System.Environment.GetEnvironmentVariable("windir"), string系统目录 + str文件名);
                    // Overwrites an existing copy. Any error here or in registration is swallowed
                    // by the empty catch.
                    File.Copy(str当前目录下图标, str系统目录, true);
                    typeRegInfo.ExtendName = str后缀名;
                    typeRegInfo.Description = str文件类型描述;
                    typeRegInfo.IcoPath = str系统目录;
                    typeRegInfo.DefaultIcon = str默认图标;
                    typeRegInfo.RelationName = str关联名称;
                    FileTypeRegister.UpdateFileTypeRegInfo(typeRegInfo);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 是否64位系统
        /// </summary>
        /// <returns></returns>
        private static bool Is64位系统()
        {
            // WMI query of Win32_Processor.AddressWidth on the local machine. With several
            // processors, the last value read is kept; "64" gives true, and any WMI error gives
            // false.
            bool is64位 = false;
            try
            {
                string addressWidth = string.Empty;
                ConnectionOptions conn = new ConnectionOptions();
                ManagementScope scope = new ManagementScope(@"//localhost", conn);
                ObjectQuery oq = new ObjectQuery("select AddressWidth from Win32_Processor");
                ManagementObjectSearcher mos = new ManagementObjectSearcher(scope, oq);
                ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    addressWidth = mo["AddressWidth"].ToString();
                }
                is64位 = addressWidth == "64" ? true : false;
            }
            catch
            {
                return is64位;
            }
            return is64位;
        }
    }
}

/*
 * Declares the shared contracts and data shapes for driver and environment checks: interfaces for
 * CA certificate checks, QR-code signing, seal checks, environment checks and CA driver
 * operations, plus result enums and certificate structs. Check环境 ties the others together, because
 * its Get methods hand out the CA, QR-code and seal checkers. Outcomes mostly travel through out
 * parameters next to a Boolean or String return value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;

using Microsoft.Win32;

using Newtonsoft.Json;


using MideVan.CA.HttpServer.CommonTypes;
namespace MideVan.驱动检查.Common
{
    #region 接口
    public interface ICheck驱动
    {
        String 检测驱动();
    }
    public interface ICheckCA签名 : ICheck驱动
    {
        List<证书类型> list证书类型();

        Enum证书检测结果 检测签名_浏览证书(证书类型 class类型);

        Enum证书检测结果 检测签名_签名加密(证书类型 class类型);
    }
    public interface ICheck扫码签名 : ICheck驱动
    {
        String GetAPP名称();
        /// <summary>
        /// The image is the return value, and error text comes back separately through the strError
        /// out parameter.
        /// </summary>
        Image Get二维码(Enum扫码操作类型 type, Enum扫码证书类型 certType, out String strError);
        /// <summary>
        /// The Boolean return comes with three out values: a check result, a title and a message.
        /// </summary>
        Boolean Get扫码结果(out Enum证书检测结果 证书检测结果, out String strTitle, out String strMeg);
        Boolean 二维码超时();
        Image APP下载二维码_安卓();
        Image APP下载二维码_苹果();
    }
    /// <summary>
    /// This interface inherits IDisposable, so holders of an implementation are expected to dispose
    /// it.
    /// </summary>
    public interface ICheck签章 : ICheck驱动, IDisposable
    {
        Boolean 检测签章_选择驱动(IWin32Window fm父窗体);
        String 检测签章_检测证书();
        String 检测签章_显示控件(Control panel, String pdfFile);
        String 检测签章_保存签章(String savePdfFile);
        String 检测签章_子进程(显示主窗体信息 classMain);
    }
    public interface Check环境 : ICheck驱动
    {
        Boolean 检测前判断(IWin32Window fm父窗体);
        List<String> list地区信任站点();
        List<String> list兼容性视图();
        List<Base检查> listBase检查();
        ICheckCA签名 GetCheckCA签名();
        ICheck扫码签名 GetCheck扫码签名();
        ICheck签章 GetCheck签章();
    }
    public interface ICADriver : ICheck驱动
    {
        /// <summary>
        /// The two overloads differ only by the extra Enum证书类型 filter, and certID is optional in
        /// both.
        /// </summary>
        List<HT_CertInfo> Get证书列表(Enum证书用途 enum证书用途, String certID = "");
        List<HT_CertInfo> Get证书列表(Enum证书用途 enum证书用途, Enum证书类型 emum证书类型, String certID = "");
        bool 是对应类型证书(HT_CertInfo cert, Enum证书类型 emum证书类型);
        /// <summary>
        /// There is no return value, so success and payload come back only through the out
        /// CADriverResult.
        /// </summary>
        void 签名(string certID, string str签名字符串, out CADriverResult result);
        List<HT_CertInfo> 验签(string CA厂商, string str签名前字符串, string str签名后字符串, string CertBase64, out CADriverResult result);
        void 加密(string certID, string str字符串, out CADriverResult result);
        void 解密(string certID, string EncryptedString, out CADriverResult result);
        List<HT_CertInfo> 解释证书内容(string str证书Base64, out CADriverResult result);
    }
    #endregion

    #region 枚举

    public enum Enum签名检测结果 { 未检测, 检测通过, 检测不通过 }
    /// <summary>
    /// 无 starts at 10000, so 检测证书 is 10001 and 保存签章 is 10002 because each later member adds one.
    /// </summary>
    public enum Enum签章界面检测 { 无 = 10000, 检测证书, 保存签章 }
    public enum Enum签章检测结果 { 未检测, 检测通过, 检测不通过 }

    public enum Enum埋点界面 { 启动, 登录, 注册, 地区, 首页, 环境检测, 软件管家 }
    public enum Enum埋点操作 { 启动采购助手, 登录采购助手, 注册采购助手, 选择地区, 点击广告, 点击推荐, 点击新闻, 点击一键修复, 点击一键检测, 点击检测证书, 点击签名, 点击加密, 点击保存签章, 扫码, 点击软件 }
    public enum Enum埋点模块 { 启动, 登录, 注册, 选择地区, 广告, 推荐专区, 新闻通知, 一键检测, 一键修复, CA签名, CA签章, 扫码检测, 下载 }

    /// <summary>
    /// 签名 is set to 1, which makes 加密 2, 解密 3 and 登录 4. The default value 0 matches no named
    /// member.
    /// </summary>
    public enum Enum扫码操作类型 { 签名=1,加密,解密,登录}
    public enum Enum扫码证书类型 { 任何证书,机构证书, 个人证书}

    public enum Enum证书检测结果 { 检测成功, 检测失败, 检测过程异常 }

    public enum Enum检测类型 { CA签名, 扫码签名, 签章 }
    public enum Enum证书用途 { 无限制, 签名, 加密 }
    public enum Enum证书类型 { 机构证书, 个人证书, 自然人证书,加密证书 ,无限制}
    public enum Enum证书角色 { 无限制, 法定代表人, 造价师, 造价员, 其他 ,  评标专家, 负责人, 自然人}

    #endregion

    /// <summary>
    /// As a struct, a default instance has Success false and Data null.
    /// </summary>
    public struct CADriverResult
    {
        public bool Success;
        public string Data;
    }
    public struct HT_CertInfo
    {

        public String ID;	    // 证书唯一标识
        public String Name;	                //个人或法定代表人姓名
        public String Type;	                //证书类型
        public String EntprsName;	        //企业名称
        public String EntprsCode;           //工商注册号
        public DateTime ValidityDayStart;    //生效起始日期
        public DateTime ValidityDayEnd;      //有效期限
        public String Subject;
        public String PersonIC;             //身份证号码
        public String PersonName;           //姓名（代表人的姓名）
        public String Algorithm;	        //证书使用的加密算法
        public String CA厂商;                  //证书颁发者名(CA机构名称)
        public String Issuer;	   //发布者
        public String CertBase64;
        public String ComVersion;
        /// <summary>
        /// Nullable, so it can be left unset in addition to true or false.
        /// </summary>
        public bool? 业务证书;

        public Enum证书类型 CAType; // 扩展字段
        public String Role; // 扩展字段
    }

    public enum 检查种类
    {
        iWebOffice编辑Word控件,
        dsoframer编辑Word控件,
        PDFXView,
        MicrosoftVisualCpp2012Redistributable,
        信任站点,
        office,
        IE浏览器,
        SSCERuntime,
        操作系统,
        FUCtl,
        数字签名服务,
        WPSVBA,
        Cell报表插件,
        Excel导入插件,
        PDFX4,
        SaveAsPDFandXPS
    }
    public enum 检查结果
    {
        通过,
        不通过,
        疑问,
        不涉及,
        /// <summary>
        /// These aliases reuse the earlier values: 检查成功 is 0 like 通过, 检查失败 is 1 like 不通过, and 非预期结果
        /// is 2 like 疑问. Enum.ToString on such a value may therefore return either name.
        /// </summary>
        检查成功 = 通过,
        检查失败 = 不通过,
        非预期结果 = 疑问
    }
    
    /// <summary>
    /// Marked internal, so it is visible only inside this assembly.
    /// </summary>
    internal interface Interface上传日志
    {
        void DoHttp();
    }
}

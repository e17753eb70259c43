/*
 * Holds one working session's context as settable properties: region, industry and template
 * choices, working paths, version numbers, hardware serials, company and certificate identity,
 * membership data and login mode. Every property is an auto-property and the constructor is empty.
 * A new instance therefore has null strings, lists and tables, false flags and zero-valued enums
 * until callers fill it. Being [Serializable], it can be written out whole, as long as whatever is
 * put in the Hashtable and the signing list is serializable too.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MideVan.ZTB.Common;

namespace MideVan.招投标Common
{
    /// <summary>
    /// 标书信息
    /// </summary>
    [Serializable]
    public class 标书信息
    {

        #region 属性
        public string Str地区 { get; set; }
        public string Str行业
        { get; set; }
        public string Str专业 
        {get;set;}
        /// <summary>
        /// 范本类型
        /// </summary>
        public string Str范本类型 { get; set; } 

        // <summary>
        // 范本名称
        // </summary>
        public string Str范本名称 { get; set; }
        public string Str招标文件版本号
        { get; set; } 
        /// <summary>
        /// The version numbers are plain text; no parsing or ordering happens here, so any
        /// comparison is left to the caller.
        /// </summary>
        public string Str投标文件版本号
        { get; set; }
        public string Str编制系统版本号
        { get; set; }
        public string Str保存文件名称
        { get; set; }
        public string Str主路径
        { get; set; }
        public string Str压缩工具路径
            {get;set;} 
        public string Str模板存放路径
        { get; set; }
        public string Str临时工作路径
        { get; set; }
        public string Str临时文件夹名称
            {get;set;} 
        public string Str标书文件创建时间
        { get; set; }
        public string Str标书文件生成时间
        { get; set; }
        public string Str标书文件类型
        { get; set; }
        public string Str地区序号
        { get; set; }
        public string Str组织机构代码
        { get; set; }
        public string Str组织机构名称
        { get; set; }
        public string Str法人
        { get; set; }
        public string Str项目经理
        { get; set; }
        public string Str技术负责人
        { get; set; }
        /// <summary>
        /// The hardware serials are stored as given, and none of them is read or checked within
        /// this class.
        /// </summary>
        public string StrCPU序列号
        { get; set; }
        public string Str硬盘序列号
        { get; set; } 
        public string Str网卡序列号
        { get; set; }
        public string Str标书唯一序列号
        { get; set; }
        /// <summary>
        /// Keys and values are typed as object, so each entry must be cast when read, and type
        /// mistakes surface only at runtime.
        /// </summary>
        public  Hashtable Hashtable其他信息
        { get; set; }
        /// <summary>
        /// The property has the same name as its enum type and starts at the enum's zero-valued
        /// member.
        /// </summary>
        public Enum标书制作类型 Enum标书制作类型
        { get; set; }
        /// <summary>
        /// 是否自然人证书  否为法人证书
        /// </summary>
        public bool Is是否自然人证书
        { get; set; }
        public string Str证书序列号
        { get; set; }
        public string Str企业唯一标识码
        { get; set; }
        public string Str验证文件存放路径
        { get; set; }
        /// <summary>
        /// 是否已升级
        /// </summary>
        public bool Is是否已升级
        { get; set; }
        public string Str临时数据文件名称
        { get; set; }
        public string Str用户授权的唯一票据
        {
            get;
            set;
        }
        public string Str平台代码
        {
            get; set;
        }
        public string Str会员全称
        { get; set; }
        public string Str统一社会信用代码
        { get; set; }
        public string Str操作员登录名
        { get; set; }
        public string Str员工名称
        { get; set; }
        public string StrKey的唯一标识
        { get; set; }
        /// <summary>
        /// This yes/no setting is text rather than bool, so what counts as yes depends on the code
        /// that writes and reads it.
        /// </summary>
        public string Str是否具有工具使用权限
        { get; set; }
        public string Str会员权益等级
        { get; set; }
        public string Str会员等级有效期开始时间 { get; set; }
        /// <summary>
        /// Both validity bounds are text, and nothing here checks that the start comes before the
        /// end.
        /// </summary>
        public string Str会员等级有效期结束时间
        { get; set; }
        public string Str证书主题
        { get; set; }
        public string Str标书上传人
        { get; set; }
        public string Str标书上传Guid
        { get; set; }
        public string Str会员代码 { get; set; }
        public string Str自动保存路径
        { get; set; }
        public string Str平台名称
        { get; set; }
        /// <summary>
        /// 是否扫码登录
        /// </summary>
        public string Str是否扫码登录
        { get; set; }
        /// <summary>
        /// All three enum properties share their type names and start at zero-valued members until
        /// the login flow sets them.
        /// </summary>
        public Enum用户角色 Enum用户角色
        { get; set; }
        public Enum编制工具类型 Enum编制工具类型
        { get; set; }
        public Enum登录方式 Enum登录方式
        { get; set; }
        public string Str签章类别
        { get; set; }
        /// <summary>
        /// 兜底签章
        /// </summary>
        public bool b兜底签章
        { get; set; }
        /// <summary>
        /// The list is null until assigned, so callers must create it before adding signing file
        /// entries.
        /// </summary>
        public List<签章文件信息> List签章文件信息
        { get; set; }
        /// <summary>
        /// 是否抽签发包文件
        /// </summary>
        public bool Is是否抽签发包文件
        { get; set; }
        /// <summary>
        /// 机构证书登录
        /// </summary>
        public bool Is机构证书登录
        { get; set; }
        /// <summary>
        /// 会员类型
        /// </summary>
        public string Str会员类型
        {
            get;
            set;
        }
        /// <summary>
        /// 是否Pdf版招标文件
        /// </summary>
        public bool Is是否Pdf版招标文件
        {
            get;
            set;
        }
        /// <summary>
        /// 是否Saas版标书
        /// </summary>
        public bool Is是否Saas版标书
        {
            get;
            set;
        }
        public string Str租户Id
        { get; set; } 
        /// <summary>
        /// 是否四川标准版
        /// </summary>
        public bool Is是否四川标准版
        {
            get;
            set;
        }
        /// <summary>
        /// 城市
        /// </summary>
        public string Str城市
        {
            get;
            set;
        }
        /// <summary>
        /// 是否已完成身份认证
        /// </summary>
        public bool Is是否已完成身份认证 { get; set; }
        public string Str清单接口解析服务版本号
        { get; set; }
        public string Str清单Sqlite文件查看服务版本号
        { get; set; }
        /// <summary>
        /// 投标文件是否签名
        /// </summary>
        public bool Is投标文件是否签名
        { get; set; }
        /// <summary>
        /// 投标文件是否签章
        /// </summary>
        public bool Is投标文件是否签章
        { get; set; } 
        /// <summary>
        /// 项目经理身份证号
        /// </summary>
        public string Str项目经理ID
        { get; set; }
        /// <summary>
        /// 证书厂商
        /// </summary>
        public string Str证书厂商
        {
            get;
            set;
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// Assigns nothing; values arrive through object initializers or later property sets.
        /// </summary>
        public 标书信息()
        {
           
        }
        #endregion
    }
}

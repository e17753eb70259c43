/*
 * Holds the state of one bid document as settable properties. These cover identifiers tying it to
 * a tender document, file paths, project and pricing details, certificate data, and flags for
 * finished steps. It has no logic: every property is an auto-property, so reference-typed ones
 * start null, flags start false, counts start zero and enum-typed ones start at their zero value
 * until a caller sets them. Marked [Serializable], the object can be written out whole by
 * serializers that honour the attribute. That works only if every value stored in it is
 * serializable too, including the Hashtable, DataTable, lists and the object-typed custom data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MideVan.Common;
using MideVan.ZTB.Common;

namespace MideVan.招投标Common
{
    [Serializable]
    public class 投标文件信息
    {
        /// <summary>
        /// 招标文件编号
        /// </summary>
        public string Str招标文件Guid
        { get; set; }
        /// <summary>
        /// 投标文件Guid
        /// </summary>
        public string Str投标文件Guid
        { get; set; }
        /// <summary>
        /// Plain text with no checks; nothing here confirms that the value names an existing file.
        /// </summary>
        public string StrPBZB文件
        { get; set; }
        public string StrPBTB文件
        { get; set; }
        public string Str投标文件的临时文件
        { get; set; }
        public string Str网上资料
        { get; set; }
        public string Str投标文件的配置文件
        { get; set; }
        /// <summary>
        /// 评审因素列表
        /// </summary>
        public List<String>   List评审因素列表
        { get; set; } 
        /// <summary>
        /// 是否生成了刻录文件
        /// </summary>
        public bool Is是否生成了刻录文件
        { get; set; }
        /// <summary>
        /// There is no initializer, so a new instance reports the enum's zero-valued member until a
        /// state is assigned.
        /// </summary>
        public Enum标书文件制作状态 Enum标书文件制作的状态
        { get; set; }
        public bool Is是否上传了答疑文件
        { get; set; }
        public string Str签名证书
        { get; set; }
        public string Str加密证书
        { get; set; }
        public  string Str单位名称
        { get; set; } 
        public string Str加密锁的ID
        { get; set; }
        public string Str未加密的投标文件
        { get; set; }
        public string Str原始投标文件
        { get; set; }
        /// <summary>
        /// The property has the same name as its enum type; C# resolves each use by context, so
        /// both the property value and the type's static members stay reachable through this name.
        /// </summary>
        public Enum刻录状态 Enum刻录状态
        { get; set; }
        public bool Is是否委托投标
        { get; set; }
        public bool Is是否上传了联合体协议书
        { get; set; }
        public bool Is是否打开了有效的工程
        { get; set; }
        public string Str评标办法
        { get; set; }
        public string Str项目编号
        { get; set; }
        public string Str项目名称
        { get; set; }
        public string Str标段编号
        { get; set; }
        public string Str标段名称
        { get; set; }
        public string Str招标代理
        { get; set; }
        public string Str建设单位
        { get; set; }
        public string Str工程规模
        { get; set; }

        public string Str质量标准 { get; set; }

        public string Str是否允许联合体投标 { get; set; }

        public string Str资格审查方式 { get; set; }

        public string Str招标方式 { get; set; }

        public string Str计划工期 { get; set; }

        public string Str投标工期 { get; set; }

        public string Str质量承诺 { get; set; }

        /// <summary>
        /// Times are kept as text; no format is enforced or parsed here, so callers must agree on
        /// the format they write and read.
        /// </summary>
        public string Str招标文件发售时间 { get; set; }

        public string Str保证金是否委托中心收取 { get; set; }

        public string Str需要缴纳的保证金 { get; set; }

        /// <summary>
        /// Money amounts in this class are strings, so comparing or adding them needs parsing by
        /// the caller; the text is stored exactly as given.
        /// </summary>
        public string Str投标保证金金额 { get; set; }

        //投标担保金额
        public string Str投标担保金额 { get; set; }

        public string Str开标时间 { get; set; }

        public string Str答疑时间 { get; set; }

        public string Str招标文件费用 { get; set; }

        public string Str投标有效期 { get; set; }

        /// <summary>
        /// The bid total is stored as given and is not derived from the estimate or fee properties;
        /// nothing in the class keeps them in step.
        /// </summary>
        public string Str投标总价 { get; set; }

        public string Str法定代表人 { get; set; }

        public string Str授权委托人 { get; set; }

        public string Str项目经理 { get; set; }

        /// <summary>
        /// 是否允许导入项目编号不同的答疑文件
        /// </summary>
        public bool Is是否允许导入项目编号不同的答疑文件
        { get; set; }
        /// <summary>
        /// 专业分包工程暂估价
        /// </summary>
        public string Str专业分包工程暂估价 { get; set; }
        /// <summary>
        /// 材料和工程设备暂估价
        /// </summary>
        public string Str材料和工程设备暂估价 { get; set; }
        /// <summary>
        /// 暂列金额
        /// </summary>
        public string Str暂列金额 { get; set; }
        /// <summary>
        /// 招标加密公钥
        /// </summary>
        public string Str招标加密公钥 { get; set; }
        /// <summary>
        /// 是否联合体投标
        /// </summary>
        public bool Is是否联合体投标 { get; set; }
        /// <summary>
        /// 安全文明施工费
        /// </summary>
        public string Str安全文明施工费 { get; set; }
        /// <summary>
        /// 农民工工伤保险费
        /// </summary>
        public string Str农民工工伤保险费 { get; set; }
        /// <summary>
        /// This total is its own value, not computed from the two estimated-price properties above,
        /// so setting those leaves it unchanged.
        /// </summary>
        public string Str专业工程暂估价合计 { get; set; }
        /// <summary>
        /// 是否通过投标检查
        /// </summary>
        public bool Is是否通过投标检查 { get; set; }
        /// <summary>
        /// 是否上传了工程量清单
        /// </summary>
        public bool Is是否上传了工程量清单
        { get; set; }
        /// <summary>
        /// 招标人公钥加密证书
        /// </summary>
        public  string Str招标人公钥加密证书
        { get; set; } 
        /// <summary>
        /// 工程类别
        /// </summary>
        public  string Str工程类别
        { get; set; }
        /// <summary>
        /// 采购标段预算
        /// </summary>
        public string Str采购标段预算
        {
            // The budget is text with no default, so it reads null until assigned.
            get;
            set;
        }
        /// <summary>
        /// 招标类型
        /// </summary>
        public string Str招标类型
        {
            get;
            set;
        }
        /// <summary>
        /// 报价方式
        /// </summary>
        public string Str报价方式
        {
            get;
            set;
        }
        /// <summary>
        /// 视频演示文件
        /// </summary>
        public string Str视频演示文件路径
        {
            get;
            set;
        }
        /// <summary>
        /// 图纸文件
        /// </summary>
        public string Str图纸文件路径
        {
            get;
            set;
        }
        /// <summary>
        /// 是否要求提供视频演示文件
        /// </summary>
        public bool Is是否要求提供视频演示文件
        {
            // This flag and the video path above are independent; setting one does not set or
            // clear the other.
            get;
            set;
        }
        /// <summary>
        /// 是否要求提供效果图纸
        /// </summary>
        public bool Is是否要求提供效果图纸
        {
            // The same independence holds between this flag and the drawing path property.
            get;
            set;
        }
        /// <summary>
        /// 招标人
        /// </summary>
        public string Str招标人
        {
            get;
            set;
        }
        /// <summary>
        /// 币种
        /// </summary>
        public string Str币种
        {
            get;
            set;
        }
        /// <summary>
        /// 币种单位
        /// </summary>
        public string Str币种单位
        {
            get;
            set;
        }
        /// <summary>
        /// 制造商名称
        /// </summary>
        public string Str制造商名称
        {
            get;
            set;
        }
        /// <summary>
        /// 是否有施工方式方法
        /// </summary>
        public bool Is是否有施工方式方法
        {
            // This flag is not tied to the PDF name property below; either can be set without the
            // other.
            get;
            set;
        }
        /// <summary>
        /// 施工方式方法Pdf文件名称
        /// </summary>
        public string Str施工方式方法Pdf文件名称
        { get; set; }
        /// <summary>
        /// 是否有双信封
        /// </summary>
        public bool Is是否双信封
        { get; set; }
        /// <summary>
        /// 包件号
        /// </summary>
        public string Str包件号
        { get; set; }
        /// <summary>
        /// 包件名称
        /// </summary>
        public string Str包件名称
        { get; set; }
        /// <summary>
        /// The rate and the man-month total are text, with no numeric range checked here.
        /// </summary>
        public string Str企业管理费率
        { get; set; }
        public string Str总服务人月
        { get; set; }
        /// <summary>
        /// 是否存在节能产品
        /// </summary>
        public bool Is是否存在节能产品
        {
            // The two product flags and their matching total strings are set separately; a true
            // flag does not imply a non-null total.
            get;
            set;
        }
        /// <summary>
        /// 是否存在小微企业产品
        /// </summary>
        public bool Is是否存在小微企业产品
        {
            get;
            set;
        }
        /// <summary>
        /// 节能产品合计
        /// </summary>
        public string Str节能产品合计
        { get; set; }
        /// <summary>
        /// 小微企业产品合计
        /// </summary>
        public string Str小微企业产品合计
        { get; set; }
        /// <summary>
        /// 随机因子
        /// </summary>
        public string Str随机因子
        {
            // No value is generated here, so it stays null until a caller supplies one.
            get;
            set;
        }
        /// <summary>
        /// 是否政府采购项目
        /// </summary>
        public bool Is是否政府采购项目
        { get; set; }
        /// <summary>
        /// 项目类型
        /// </summary>
        public string Str项目类型
        {
            get;
            set;
        }
        /// <summary>
        /// 解密方式
        /// </summary>
        public string Str解密方式
        { get; set; }
        /// <summary>
        /// 项目负责人名称
        /// </summary>
        public string Str项目负责人姓名
        { get; set; }
        public string Str相关证书名称
        {
            get;
            set;
        }
        public string Str相关证书编号
        {
            get;
            set;
        }
        public string Str投标报价为含税价
        { get; set; }
        /// <summary>
        /// Keys and values are typed as object, so readers cast each entry and a wrong type shows
        /// up only at runtime.
        /// </summary>
        public Hashtable Hashtable表格数据
        { get; set; }
        /// <summary>
        /// 子包数量
        /// </summary>
        public int Int子包数量
        { get; set; }
        /// <summary>
        /// 是否已签章
        /// </summary>
        public bool Is是否已签章
        { get; set; } 
        public string Str模版Guid
        { get; set; }
        public string Str招标文件下载地址
        { get; set; }
        public string Str标段Id
        { get; set; }
        public string Str回标Id
        { get; set; }
        public string Str工程Id
        { get; set; }
        /// <summary>
        /// The table is null until assigned; readers must check before touching its rows.
        /// </summary>
        public DataTable DT历史硬件信息
        { get; set; }
        public string Str交易方式
        { get; set; }
        /// <summary>
        /// 是否双信封或两步法评审
        /// </summary>
        public string Str是否双信封或两步法评审
        { get; set; }
        /// <summary>
        /// 两步法投标文件类型
        /// </summary>
        public string Str两步法投标文件类型
        { get; set; }
        /// <summary>
        /// 是否PDF招标文件
        /// </summary>
        public bool Is是否PDF招标文件
        {
            get;
            set;
        }
        /// <summary>
        /// 投标人是否必须上传附件
        /// </summary>
        public bool Is投标人是否必须上传附件
        {
            get;
            set;
        }
        public string Str行业
        {
            get;
            set;
        }
        public string Str专业
        {
            get;
            set;
        }
        /// <summary>
        /// 版次号
        /// </summary>
        public int Int版次号
        {
            // This edition number is an int while the tender document's edition below is a string;
            // the class neither compares nor converts the two.
            get;
            set;
        }
        /// <summary>
        /// 投标文件实体对应于招标文件文件的版次号
        /// </summary>
        public string Str招标文件版次号
        {
            // The value is stored as text, so "2" and "02" count as different values to any code
            // that compares strings.
            get;
            set;
        }
        /// <summary>
        /// 投标文件实体对应于招标文件文件的版本号
        /// </summary>
        public string Str招标编制版本号
        {
            get;
            set;
        }
        /// <summary>
        /// 投标文件签名项
        /// </summary>
        public List<投标文件签名项> List投标文件签名项
        {
            // No list is created here, so callers must assign one before adding signing items.
            get;
            set;
        }
        /// <summary>
        /// 是否是申请文件
        /// </summary>
        public bool Is是否申请文件
        {
            get;
            set;
        }
        /// <summary>
        /// 专家评标时是否可直接查看投标报价
        /// </summary>
        public bool Is专家评标时是否可直接查看投标报价
        {
            get;
            set;
        }
        /// <summary>
        /// 分项报价附件是否必填
        /// </summary>
        public bool Is分项报价附件是否必填
        {
            get;
            set;
        }
        /// <summary>
        ///  招标文件是否具有工程量清单
        /// </summary>
        public bool Is是否有工程量清单
        {
            get;
            set;
        }
        /// <summary>
        /// 工程量清单类型
        /// </summary>
        public Enum工程量清单类型 Enum工程量清单类型
        {
            // The property has the same name as its enum type and defaults to the enum's
            // zero-valued member.
            get;
            set;
        }
        /// <summary>
        /// 招标文件生成时间
        /// </summary>
        public string Str招标文件生成时间
        {
            get;
            set;
        }
        /// <summary>
        /// 投标文件是否关联评审因素
        /// </summary>
        public bool Is投标文件关联评审因素
        {
            get;
            set;
        }
        /// <summary>
        /// 货币种类列表
        /// </summary>
        public List<币种信息> List币种信息
        {
            // The list is null until assigned and is not linked to the multi-currency flag; a true
            // flag does not mean the list is populated.
            get;
            set;
        }
        /// <summary>
        /// 投标文件是否加密
        /// </summary>
        public bool Is投标文件是否加密
        { get; set; }
        /// <summary>
        /// 是否启用解密符解密
        /// </summary>
        public bool Is是否启用解密符解密
        {
            // This flag and the encryption flag above are separate values; setting one does not
            // change the other.
            get;
            set;
        }
        /// <summary>
        /// 工程量清单模版版本
        /// </summary>
        public string Str工程量清单版本
        {
            get;
            set;
        }
        /// <summary>
        /// 是否需要填写响应情况表
        /// </summary>
        public bool Is需要填写响应情况表
        {
            get;
            set;
        }
        /// <summary>
        /// 签章附件列表
        /// </summary>
        public List<String> List签章附件列表
        {
            // Like the other list properties, this one reads null until a caller sets it.
            get;
            set;
        }
        /// <summary>
        /// 用户自定义数据
        /// </summary>
        public Object Obj自定义数据 { get; set; }

        /// <summary>
        /// 是否设置最高限价
        /// </summary>
        public Boolean Is是否设置最高限价 { get; set; }
        /// <summary>
        /// 最高限价
        /// </summary>
        public string Str最高限价 { get; set; }
        /// <summary>
        /// 是否多币种
        /// </summary>
        public bool Is是否多币种 { get; set; }
        /// <summary>
        /// 报价文件
        /// </summary>
        public string Str报价文件 { get; set; }

        /// <summary>
        /// 不含税投标总价
        /// </summary>
        public string Str不含税投标总价 { get; set; }

        /// <summary>
        ///  标准采购方式
        /// </summary>
        public string Str标准采购方式 { get; set; }
    }
}

/*
 * Defines plain data holders for a tendering workflow: supplementary edits, files to be sealed,
 * bid-signature items and currency records, plus enums for fetch status, import status, import
 * file type, login method and certificate category. None of the classes has behaviour beyond
 * storing values. The enum values come from declaration order, except the certificate category,
 * which starts at 1.
 */
using System;
using MideVan.Common;

namespace MideVan.招投标Common
{
    /// <summary>
    /// Unlike the classes below, it carries no Serializable attribute, and with no constructor its
    /// strings start as null and the flag as false.
    /// </summary>
    public class 补充修改
    {
        public string Str修改章节
        {
            get;
            set;
        }
        public string Str修改内容
        {
            get;
            set;
        }
        //评审项目环节是否手动修改
        public bool Is评审项目是否有修改
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 签章文件信息
    /// </summary>
    [Serializable]
    public class 签章文件信息
    {

        /// <summary>
        ///签章文件信息
        /// </summary>
        /// <param name="str文件标题"></param>
        /// <param name="str文件名称"></param>
        /// <param name="int签章数量"></param>
        /// <param name="str提示内容"></param>
        /// <param name="str原始文件路径">材料原始路径，从材料列表获取，避免编辑的材料位置变更</param>
        public 签章文件信息(string str文件标题, string str文件名称, int int签章数量, string str提示内容 = "", string str原始文件路径="")
        {
            // Both trailing parameters default to "", so a three-argument call leaves the hint and
            // original-path properties as empty strings rather than null.
            this.Str文件标题 = str文件标题;
            this.Str文件名称 = str文件名称;
            // The count is stored as given, with no check, so zero or negative values pass through
            // unchanged.
            this.Int签章数量 = int签章数量;
            this.Str提示内容 = str提示内容;
            this.Str原始文件路径 = str原始文件路径;
        }

        /// <summary>
        /// 文件标题
        /// </summary>
        public string Str文件标题
        {
            get;
            set;
        }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string Str文件名称
        {
            get;
            set;
        }

        /// <summary>
        /// 签章数量
        /// </summary>
        public int Int签章数量
        {
            get;
            set;
        }

        /// <summary>
        /// 签章提示信息
        /// </summary>
        public string Str提示内容
        {
            get;
            set;
        }

        /// <summary>
        /// 投标文件的原始路径
        /// </summary>
        public string Str原始文件路径
        {
            get;
            set;
        }
    }

    /// <summary>
    /// With no constructor, all three string properties start as null until set.
    /// </summary>
    [Serializable]
    public class 投标文件签名项
    {
        /// <summary>
        /// 证书业务类别
        /// </summary>
        public string Str证书业务类别
        {
            get;
            set;
        }

        /// <summary>
        /// 签名项名称
        /// </summary>
        public string Str签名项名称
        {
            get;
            set;
        }

        /// <summary>
        /// 证书类别名称
        /// </summary>
        public string Str证书类别名称
        {
            get;
            set;
        }
    }

    [Serializable]
    public class 币种信息
    {
        /// <summary>
        /// All five arguments are stored unchanged, with no null or format checks.
        /// </summary>
        public 币种信息(string kbListItemId, string currency, string currencyName, string unit, string unitText)
        {
            this.KbListItemId = kbListItemId;
            this.Currency = currency;
            this.CurrencyName = currencyName;
            this.Unit = unit;
            this.UnitText = unitText;
        }

        /// <summary>
        /// 知识库id
        /// </summary>
        public string KbListItemId
        {
            get;
            set;
        }

        /// <summary>
        /// 币种code
        /// </summary>
        public string Currency
        {
            get;
            set;
        }

        /// <summary>
        /// 币种名称
        /// </summary>
        public string CurrencyName
        {
            get;
            set;
        }

        /// <summary>
        /// 单位code
        /// </summary>
        public string Unit
        {
            get;
            set;
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitText
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 获取项目的状态
    /// </summary>
    public enum Enum获取项目状态
    {
        /// <summary>
        /// Values are implicit, so 获取中 is 0 and is also the default of an uninitialised field of
        /// this type.
        /// </summary>
        获取中,
        获取成功,
        获取失败
    }

    /// <summary>
    /// 导入文件状态
    /// </summary>
    public enum Enum导入文件状态
    {
        导入中,
        导入成功,
        导入失败
    }

    /// <summary>
    /// 导入文件类型
    /// </summary>
    public enum  Enum导入文件类型
    {
        /// <summary>
        /// Implicit numbering gives PDF = 0 through XML = 3.
        /// </summary>
        PDF,
        HTML,
        SQLITE,
        XML
    }

    /// <summary>
    /// 登录方式
    /// </summary>
    public enum Enum登录方式
    {
        UKey登录,
        扫码登录,
        账号登录,
        /// <summary>
        /// 电子营业执照登录 (3) and 电子营业执照 (5) are distinct members with distinct values, so they are not
        /// interchangeable in comparisons or switches.
        /// </summary>
        电子营业执照登录,
        证书登录,
        电子营业执照,
        全国互认扫码
    }
    /// <summary>
    /// 证书业务类别
    /// </summary>
    public enum Enum证书业务类别
    {
        /// <summary>
        /// Numbering starts at 1, so the members run 1 to 5 and default(Enum证书业务类别), which is 0,
        /// matches no named member.
        /// </summary>
        企业数字证书 = 1,
        个人数字证书,
        加密数字证书,
        加密后数字证书,
        自然人数字证书,
    }
}

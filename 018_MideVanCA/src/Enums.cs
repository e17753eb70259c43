namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 证书类型（数值作为登录类别字符串传给扫码接口）
    /// </summary>
    public enum Enum证书类型 { 无 = 0, 机构证书 = 1, 个人证书 = 2, 无限制 = 3 }

    /// <summary>
    /// 证书用途
    /// </summary>
    public enum Enum证书用途 { 签名, 加密 }

    /// <summary>
    /// 扫码操作类型
    /// </summary>
    public enum Enum扫码操作类型 { 签名 = 1, 加密, 解密 }

    /// <summary>
    /// 签名服务的命令名称（名称即发送的Command）
    /// </summary>
    public enum EnumCommandName { showsignature, getsignatureresult }

    /// <summary>
    /// 手机证书厂商（数值为APP厂商ID，见Utility.Get手机证书厂商）
    /// </summary>
    public enum Enum证书厂商
    {
        天威CA = 1, 山西CA = 5, 山西CA_太原项目 = 6, 云南CA = 7, 四川CA = 8, CFCA = 10, 山东CA = 13, 河南CA = 14, 贵州CA = 15, 北京CA = 16,
        Saas天威 = 17, 契约锁 = 18, 山西省CA互认 = 19, 山西省CA互认_扫码 = 20, 滨海软盾 = 21, 移动数字证书互认 = 22, 内蒙古CA = 23, E线签 = 24,
        标信 = 101, 电子营业执照 = 102, 粤企签 = 103, 中招互联 = 104
    }

    /// <summary>
    /// 签名工具的角色
    /// </summary>
    public enum Enum角色 { 无限制, 勘察人, 制作单位法人 }

    /// <summary>
    /// 登录窗口中选中的登录方式
    /// </summary>
    public enum Enum登录方式 { UKey登录, 账号登录, 全国互认扫码, 电子营业执照, 扫码登录 }

    /// <summary>
    /// 交易系统用户类型：1 投标，2 招标
    /// </summary>
    public enum EnumUserType { 投标 = 1, 招标 = 2 }

    /// <summary>
    /// 交易系统登录类型
    /// </summary>
    public enum EnumLoginType { CA登录 }
}

using MideVan.服务CA签名工具.地区界面.太原;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 证书登录窗口的创建
    /// </summary>
    public static class Form证书登陆
    {
        /// <summary>创建证书登录窗口（证书登录、本地扫码与互认扫码三个页签）</summary>
        public static Form证书登陆Base CreateFrom(CACertCommon ca证书服务扫码, string str登录类别, string str二维码主体类型, bool is重新验证身份, bool is是否签名服务登陆, Enum证书类型 enum证书类型)
        {
            return new Form证书登陆_Local(ca证书服务扫码, str登录类别, str二维码主体类型, is重新验证身份, is是否签名服务登陆, enum证书类型);
        }
    }

    /// <summary>
    /// 本地扫码加全国互认扫码登录窗口：所选页签给出登录方式
    /// </summary>
    public class Form本地扫码全国互认扫码登陆 : Form证书登陆_Local
    {
        public Form本地扫码全国互认扫码登陆(string str工具类型, string str登录类别, CACertCommon ca证书服务扫码)
            : base(ca证书服务扫码, str登录类别, ConstSetting2.SettingClass.Entity地区系统设置.Str二维码主体类型)
        {
        }

        /// <summary>证书页签为UKey登录，本地扫码页签为扫码登录，其余为全国互认扫码</summary>
        public Enum登录方式 Enum登录方式
        {
            get
            {
                if (string.IsNullOrEmpty(Str扫码登录类型)) return Enum登录方式.UKey登录;
                return Str扫码登录类型 == "本地扫码" ? Enum登录方式.扫码登录 : Enum登录方式.全国互认扫码;
            }
        }

        public string Str随机码
        {
            get { return str随机码; }
        }
    }
}

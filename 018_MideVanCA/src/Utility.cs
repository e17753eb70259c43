/*
 * Translates a mobile-certificate vendor between three forms: display names, numeric ID strings
 * and the Enum证书厂商 value, and picks the verification string for each vendor. Get手机证书厂商 and the two
 * name lookups turn incoming text into an enum, and Get手机CA证书平台厂商验证字符串 then uses that enum, plus
 * the issuer text for the mutual-recognition cases, to get the verification string and the vendor
 * type ID. Every lookup falls back to 天威CA when nothing matches. The only shared state read is the
 * region code in the regional settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;
using System.IdentityModel.Tokens;

using Org.BouncyCastle.X509.Store;

using Services_DLL_API;
using System.Net.Mime;

using Newtonsoft.Json;
//CA客户端登录插件接口描述文件
using MideVan.FormCAInterfaces登录插件;
using System.Management;
using MideVan.Common;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.服务CA签名工具
{
    public class Utility
    {

        /// <summary>
        /// Returns the verification string for the vendor and may also overwrite Str厂商 and
        /// strChangShang_Type_Id through ref; cases that don't assign them leave the caller's
        /// values unchanged, so callers should set sensible defaults first.
        /// </summary>
        public static string Get手机CA证书平台厂商验证字符串(Enum证书厂商 enum证书厂商, string str证书主题, string str颁发者, ref string Str厂商,ref string strChangShang_Type_Id)
        {
            // Starts with the same value as the 天威CA case, so an enum member with no case here,
            // such as 契约锁, returns that string.
            string str安卓验证字符串 = "ECA5B6FF-0E5D-4D9F-86B2-4D0B935FF441";
            switch (enum证书厂商)
            {
                case Enum证书厂商.天威CA: str安卓验证字符串 = "ECA5B6FF-0E5D-4D9F-86B2-4D0B935FF441"; break;
                case Enum证书厂商.河南CA: str安卓验证字符串 = "6879902C-8910-4898-B303-C044B763EB00"; break;
                case Enum证书厂商.CFCA: str安卓验证字符串 = "10AE49EC-4514-488B-9C81-FBA52827BD04"; break;
                case Enum证书厂商.云南CA: str安卓验证字符串 = "0E34A9FF-CD9F-4358-B7AD-096412EFB1BC"; break;
                case Enum证书厂商.北京CA: str安卓验证字符串 = "4A9F749D-0CA7-4AC3-9E29-A7FD80C23C1B"; break;
                case Enum证书厂商.山东CA: str安卓验证字符串 = "C3DD255E-DC0D-42A6-9E0D-380FD2518938"; break;
                // Only some branches assign strChangShang_Type_Id; for example, 天威CA through 山东CA
                // above do not.
                case Enum证书厂商.贵州CA: str安卓验证字符串 = "6AAEA28D-C052-496F-BDE0-078029A70991"; strChangShang_Type_Id = "15";break;
                // The two Shanxi enum members share one string and type ID "5" by falling through.
                case Enum证书厂商.山西CA:
                case Enum证书厂商.山西CA_太原项目:
                    str安卓验证字符串 = "721A7E7D-F98A-4C26-BC5A-835AEAC2F82B";
                    strChangShang_Type_Id = "5";
                    break;
                case Enum证书厂商.电子营业执照: str安卓验证字符串 = "1E5139FD-2199-4764-86AB-2684C1EDF056"; strChangShang_Type_Id = "102";break;
                case Enum证书厂商.标信: str安卓验证字符串 = "2C02457E-CE92-43A2-8FBA-B09862614C5C"; strChangShang_Type_Id = "101"; break;
                case Enum证书厂商.粤企签: str安卓验证字符串 = "14E79C1A-02F5-478E-86F1-E515DAF1D691"; strChangShang_Type_Id = "103"; break;
                case Enum证书厂商.中招互联: str安卓验证字符串 = "53540491-26ef-49a4-b32f-0a4bb91315c8"; strChangShang_Type_Id = "104"; break;
                // These cases choose the vendor from the issuer text instead of the enum. For
                // example, an issuer containing "ShanXi Digital Certificate Authority" sets Str厂商
                // to "山西CA" and the type ID to "5", the same as the 山西CA case above.
                case Enum证书厂商.山西省CA互认:
                case Enum证书厂商.山西省CA互认_扫码:
                    // The issuer checks run in order and the first match wins. A null str颁发者
                    // throws NullReferenceException here, and an issuer matching none of them
                    // leaves the default string and the ref arguments as they were.
                    if (str颁发者.Contains("北京数字认证股份有限公司") || str颁发者.Contains("CN=Beijing SM2 CA,OU=BJCA,O=BJCA,C=CN"))
                    {
                        Str厂商 = "北京CA";
                        strChangShang_Type_Id = "16";
                        str安卓验证字符串 = "4A9F749D-0CA7-4AC3-9E29-A7FD80C23C1B";
                    }
                    else if (str颁发者.Contains("天威诚信数字认证中心"))
                    {
                        Str厂商 = "天威CA";
                        strChangShang_Type_Id = "1";
                        str安卓验证字符串 = "ECA5B6FF-0E5D-4D9F-86B2-4D0B935FF441";
                    }
                    else if (str颁发者.Contains("ShanXi Digital Certificate Authority"))
                    {
                        Str厂商 = "山西CA";
                        strChangShang_Type_Id = "5";
                        str安卓验证字符串 = "721A7E7D-F98A-4C26-BC5A-835AEAC2F82B";
                    }
                    break;
                // This case sets a type ID but reuses the default verification string.
                case Enum证书厂商.内蒙古CA: strChangShang_Type_Id = "23"; str安卓验证字符串 = "ECA5B6FF-0E5D-4D9F-86B2-4D0B935FF441"; break;
                case Enum证书厂商.四川CA: strChangShang_Type_Id = "8"; str安卓验证字符串 = "C18E0CD2-0154-403F-8525-41B90E38BC40"; break;
                case Enum证书厂商.移动数字证书互认: strChangShang_Type_Id = "22"; str安卓验证字符串 = "C2A02C75-CCDE-4E1D-9523-FE8ACB1E23BC"; break;
            }
            return str安卓验证字符串;
        }
        /// <summary>
        /// Maps a channel name to the enum. Any name not listed, including null, keeps the 天威CA
        /// default.
        /// </summary>
        public static Enum证书厂商 Get手机CA证书平台by通道名称(string str厂商名称)
        {
            Enum证书厂商 enum厂商 = Enum证书厂商.天威CA;
            switch (str厂商名称)
            {
                case "天威CA": enum厂商 = Enum证书厂商.天威CA; break;
                case "河南CA": enum厂商 = Enum证书厂商.河南CA; break;
                case "CFCA": enum厂商 = Enum证书厂商.CFCA; break;
                case "云南CA": enum厂商 = Enum证书厂商.云南CA; break;
                case "北京CA": enum厂商 = Enum证书厂商.北京CA; break;
                case "山东CA": enum厂商 = Enum证书厂商.山东CA; break;
                case "山西CA":enum厂商 = Enum证书厂商.山西CA;break;
                case "山西CA_太原项目": enum厂商 = Enum证书厂商.山西CA_太原项目; break;
                case "契约锁": enum厂商 = Enum证书厂商.契约锁; break;
                case "电子营业执照": enum厂商 = Enum证书厂商.电子营业执照; break;
                case "标信": enum厂商 = Enum证书厂商.标信; break;
                case "山西省CA互认":enum厂商 = Enum证书厂商.山西省CA互认;break;
                case "贵州CA": enum厂商 = Enum证书厂商.贵州CA; break;
                case "内蒙古CA": enum厂商 = Enum证书厂商.内蒙古CA; break;
                case "粤企签": enum厂商 = Enum证书厂商.粤企签; break;
                // Both names map to the single 四川CA member, so the project suffix is lost.
                case "四川CA":
                case "四川CA_遂宁项目":enum厂商 = Enum证书厂商.四川CA;break;
                case "中招互联": enum厂商 = Enum证书厂商.中招互联; break;
                case "山西省CA互认_扫码":enum厂商 = Enum证书厂商.山西省CA互认_扫码;break;
                case "滨海软盾":enum厂商 = Enum证书厂商.滨海软盾;break;
                case "移动数字证书互认":enum厂商 = Enum证书厂商.移动数字证书互认;break;
                case "E线签": enum厂商 = Enum证书厂商.E线签; break;
            }
            return enum厂商;
        }
        /// <summary>
        /// Uses the same name matching as the method above, plus "Saas天威", and unmatched names also
        /// give 天威CA.
        /// </summary>
        public static int Get手机CA证书厂商ID(string str厂商名称)
        {
            Enum证书厂商 enum厂商 = Enum证书厂商.天威CA;
            switch (str厂商名称)
            {
                case "天威CA": enum厂商 = Enum证书厂商.天威CA; break;
                case "河南CA": enum厂商 = Enum证书厂商.河南CA; break;
                case "CFCA": enum厂商 = Enum证书厂商.CFCA; break;
                case "云南CA": enum厂商 = Enum证书厂商.云南CA; break;
                case "北京CA": enum厂商 = Enum证书厂商.北京CA; break;
                case "山东CA": enum厂商 = Enum证书厂商.山东CA; break;
                case "山西CA": enum厂商 = Enum证书厂商.山西CA; break;
                case "山西CA_太原项目": enum厂商 = Enum证书厂商.山西CA_太原项目; break;
                case "Saas天威": enum厂商 = Enum证书厂商.Saas天威; break;
                case "契约锁": enum厂商 = Enum证书厂商.契约锁; break;
                case "电子营业执照": enum厂商 = Enum证书厂商.电子营业执照; break;
                case "标信": enum厂商 = Enum证书厂商.标信; break;
                case "山西省CA互认": enum厂商 = Enum证书厂商.山西省CA互认; break;
                case "贵州CA": enum厂商 = Enum证书厂商.贵州CA; break;
                case "内蒙古CA": enum厂商 = Enum证书厂商.内蒙古CA; break;
                case "四川CA": enum厂商 = Enum证书厂商.四川CA; break;
                case "山西省CA互认_扫码": enum厂商 = Enum证书厂商.山西省CA互认_扫码; break;
                case "滨海软盾": enum厂商 = Enum证书厂商.滨海软盾; break;
                case "移动数字证书互认": enum厂商 = Enum证书厂商.移动数字证书互认; break;
                case "E线签": enum厂商 = Enum证书厂商.E线签; break;
            }
            // The returned number is the enum member's underlying value, so reordering or
            // renumbering Enum证书厂商 changes what callers receive.
            return (int)enum厂商;
        }
        /// <summary>
        /// Accepts either the numeric ID string or the display name. For example, "16" and "北京CA"
        /// reach the same branch.
        /// </summary>
        public static Enum证书厂商 Get手机证书厂商(string strAPP厂商ID)
        {
            switch (strAPP厂商ID)
            {
                case "1":
                case "天威CA": return Enum证书厂商.天威CA;//天威CA
                case "5":
                case "山西CA":
                    // The configured region code chooses between the two Shanxi members. With
                    // Str地区代码 equal to "TaiYuan", "5" gives 山西CA_太原项目; otherwise it gives 山西CA.
                    if (MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Str地区代码 == "TaiYuan")
                        return Enum证书厂商.山西CA_太原项目;
                    else
                        return Enum证书厂商.山西CA;
                case "16":
                case "北京CA":
                    // In the same region, "16" gives 山西省CA互认. When that enum is passed to
                    // Get手机CA证书平台厂商验证字符串, the issuer text picks the actual vendor again.
                    if (MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Str地区代码 == "TaiYuan")
                        return Enum证书厂商.山西省CA互认;
                    else
                        return Enum证书厂商.北京CA;
                case "7":
                case "云南CA": return Enum证书厂商.云南CA;
                case "10":
                case "CFCA": return Enum证书厂商.CFCA;
                case "14":
                case "河南CA": return Enum证书厂商.河南CA;
                case "13":
                case "山东CA": return Enum证书厂商.山东CA;
                case "18":
                case "契约锁": return Enum证书厂商.契约锁;
                case "17":
                // This literal is one more key for Saas天威, alongside "17" and the name.
                case "911101088020176135":
                case "Saas天威": return Enum证书厂商.Saas天威;
                case "电子营业执照": return Enum证书厂商.电子营业执照;
                case "标信": return Enum证书厂商.标信;
                case "15":
                case "贵州CA": return Enum证书厂商.贵州CA;
                case "23":
                case "内蒙古CA": return Enum证书厂商.内蒙古CA;
                case "粤企签": return Enum证书厂商.粤企签;
                case "8":
                case "四川CA": return Enum证书厂商.四川CA;
                case "中招互联": return Enum证书厂商.中招互联;
                case "山西省CA互认_扫码": return Enum证书厂商.山西省CA互认_扫码;
                case "滨海软盾": return Enum证书厂商.滨海软盾;
                case "移动数字证书互认":
                case "22":
                    return Enum证书厂商.移动数字证书互认;
                case "E线签":
                case "24":
                    return Enum证书厂商.E线签;
            }
            // Any unmatched input, including null, lands here and is treated as 天威CA, the same
            // fallback the other lookups use.
            return Enum证书厂商.天威CA;
        }
    }
}

/*
 * Builds HT_Command requests for a QR-code signing flow and passes them to Do获取信息, reusing one cmd
 * instance for every call. Do获取操作二维码 clears scanImagenfo and sends the caller's data. Do获取扫码操作结果
 * then sends scanImagenfo.QRID and refuses to run while scanImagenfo is null, so it depends on an
 * answered QR-code request. Both methods fill in the region from Str服务CA所属地区 and fall back to a
 * default CA name when none is given.
 */
using System;
using System.Xml.Serialization;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 扫码公共类_服务端
    /// </summary>
    public partial class ScanCommon
    {
        /// <summary>
        /// 获取操作二维码;
        /// </summary>
        public HT_QRResult scanImagenfo = null; //扫码返回的状态信息      

        /// <summary>
        /// 获取操作结果
        /// </summary>
        public HT_QRCodeResult scanQDCodeResultInfo = null; //扫码返回的状态信息

        private string str发送信息 = String.Empty;
        private string str返回信息 = String.Empty;

        /// <summary>
        /// A single command object shared by all calls; each method overwrites Command, ProjName,
        /// CaName and Data before sending, so no field carries over from a previous call.
        /// </summary>
        private HT_Command cmd = new HT_Command(); //发送命令

        string str错误信息 = String.Empty;

        private static string str服务CA所属地区 = string.Empty;

        public static string Str服务CA所属地区
        {
            get
            {
                #region 获取服务CA所属地区
                // Each read reloads the region from the regional system settings, so a value
                // assigned through the setter is replaced on the next read.
                str服务CA所属地区 = ConstSetting2.SettingClass.Entity地区系统设置.Str服务CA所属地区;
                #endregion

                return str服务CA所属地区;
            }
            set { str服务CA所属地区 = value; }
        }

        #region 构造函数

        public ScanCommon()
        {
        }

        #endregion


        /// <summary>
        /// 获取二维码
        /// </summary>
        /// <param name="enumCmdName"></param>
        /// <param name="ht_DataString"></param>
        /// <param name="str错误消息"></param>
        /// <returns></returns>
        public bool Do获取操作二维码(EnumCommandName enumCmdName, HT_DataString ht_DataString, string CaName, out string str错误信息)
        {
            // Cleared first, so until a new result is stored, Do获取扫码操作结果 fails with its empty-QR
            // message.
            scanImagenfo = null;
            str错误信息 = String.Empty;

            cmd.Command = enumCmdName.ToString();
            cmd.ProjName = Str服务CA所属地区;
            // Null and empty both fall back to the default CA name.
            if (String.IsNullOrEmpty(CaName))
            {
                //工程建设招投标交易接口目前只支持天威智（天威）的机构CA和个人CA，所以为空时强制设置为天威智
                cmd.CaName = "tw";
            }
            else
            {
                cmd.CaName = CaName;
            }
            cmd.Data = ht_DataString;

            return Do获取信息(enumCmdName, out str错误信息);
        }


        /// <summary>
        /// 获取操作结果
        /// </summary>
        /// <returns></returns>
        public bool Do获取扫码操作结果(EnumCommandName enumCmdName, out string str错误信息, string CaName, Enum证书类型 enum证书类型 = Enum证书类型.无限制)
        {
            // Reset before the check, so even a call that fails leaves no result from an earlier
            // poll.
            scanQDCodeResultInfo = null;

            if (scanImagenfo == null)
            {
                str错误信息 = "二维码唯一标识为空！";
                return false;
            }


            str错误信息 = String.Empty;

            cmd.Command = enumCmdName.ToString();
            cmd.ProjName = Str服务CA所属地区;
            if (String.IsNullOrEmpty(CaName))
            {
                //工程建设招投标交易接口目前只支持天威智（天威）的机构CA和个人CA，所以为空时强制设置为天威智
                cmd.CaName = "tw";
            }
            else
            {
                cmd.CaName = CaName;
            }

            // Only the QR identifier from the earlier request is sent here, not any caller data.
            cmd.Data = scanImagenfo.QRID;

            return Do获取信息(enumCmdName, out str错误信息);
        }

    }
}

using System;
using MideVan.CA.HttpServer.CommonTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MideVan.服务CA签名工具
{
    public partial class ScanCommon
    {
        /// <summary>
        /// 把cmd发给本机CA服务：取二维码的命令填scanImagenfo，取结果的命令填scanQDCodeResultInfo
        /// </summary>
        private bool Do获取信息(EnumCommandName enumCmdName, out string str错误信息)
        {
            str发送信息 = JsonConvert.SerializeObject(cmd);
            str返回信息 = CACertCommon.PostOrGet(str发送信息);
            JToken data = HRScanSignature.Get应答数据(str返回信息, out str错误信息);
            if (data == null)
            {
                return false;
            }
            if (enumCmdName == EnumCommandName.showsignature)
            {
                scanImagenfo = data.ToObject<HT_QRResult>();
            }
            else
            {
                scanQDCodeResultInfo = data.ToObject<HT_QRCodeResult>();
            }
            return true;
        }
    }

    public partial class HRScanSignature
    {
        /// <summary>
        /// 把cmd发给本机CA服务：showsignature填scanImagenfo；getsignatureresult填scanQDCodeResultInfo，
        /// 签章结果已返回时isAnalysisSuccess为true
        /// </summary>
        private bool Do获取信息(EnumCommandName enumCmdName, ref bool isAnalysisSuccess, out string str错误信息)
        {
            str发送信息 = JsonConvert.SerializeObject(cmd);
            str返回信息 = CACertCommon.PostOrGet(str发送信息);
            JToken data = Get应答数据(str返回信息, out str错误信息);
            if (data == null)
            {
                return false;
            }
            if (enumCmdName == EnumCommandName.showsignature)
            {
                scanImagenfo = data.ToObject<HT_QRResult>();
                return true;
            }
            scanQDCodeResultInfo = data.ToObject<SignatureStatus>();
            if (!string.IsNullOrEmpty(scanQDCodeResultInfo.ErrorMessage))
            {
                str错误信息 = scanQDCodeResultInfo.ErrorMessage;
                return false;
            }
            isAnalysisSuccess = !string.IsNullOrEmpty(scanQDCodeResultInfo.SignatureResult) || !string.IsNullOrEmpty(scanQDCodeResultInfo.SignedFileBase64);
            return true;
        }

        /// <summary>取CA服务应答中的Data；无应答或结果非0时给出错误信息并返回null</summary>
        internal static JToken Get应答数据(string str返回信息, out string str错误信息)
        {
            if (string.IsNullOrEmpty(str返回信息))
            {
                str错误信息 = "未连接到本机CA服务，请确认服务已启动！";
                return null;
            }
            HT_CommandResult result = JsonConvert.DeserializeObject<HT_CommandResult>(str返回信息);
            if (result.Result != "0")
            {
                str错误信息 = string.IsNullOrEmpty(result.结果附带描述) ? "CA服务返回错误：" + result.Result : result.结果附带描述;
                return null;
            }
            str错误信息 = string.Empty;
            return result.Data == null ? null : JToken.FromObject(result.Data);
        }
    }
}

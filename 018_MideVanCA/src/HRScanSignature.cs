/*
 * Starts a scan-to-sign session for a PDF and polls the result on a two-second WinForms timer.
 * Do全国互认扫码签章 creates a new SignGuid and sends a showsignature command through Do获取信息. Outside read
 * mode, it then starts the timer. Each tick sends getsignatureresult carrying that SignGuid and
 * either polls again, stops on an error message, or raises SignatureCompletedEvent on a background
 * thread with scanQDCodeResultInfo.SignNumber. One cmd object is reused for every request, so the
 * signing call must come before polling.
 */
using System;
using System.Collections.Generic;
using MideVan.CA.HttpServer.CommonTypes;
using System.Threading;
using MideVan.Common;
using MideVan.ConstSetting2;
using System.Windows.Forms;


namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 全国互认扫码签章
    /// </summary>
    public partial class HRScanSignature
    {

        public delegate void SignatureCompletedHandler(object sender);
        private SignatureCompletedHandler Signature;

        /// <summary>
        /// Lock-free subscribe and unsubscribe: each accessor retries its CompareExchange until no
        /// other thread has changed Signature in between.
        /// </summary>
        public event SignatureCompletedHandler SignatureCompletedEvent
        {
            add
            {
                SignatureCompletedHandler SignatureEvent;
                SignatureCompletedHandler loginInstance;
                do
                {
                    SignatureEvent = this.Signature;
                    loginInstance = (SignatureCompletedHandler)Delegate.Combine(SignatureEvent, value);
                }
                while (SignatureEvent != System.Threading.Interlocked.CompareExchange<SignatureCompletedHandler>(ref this.Signature, loginInstance, SignatureEvent));
            }
            remove
            {
                SignatureCompletedHandler SignatureEvent;
                SignatureCompletedHandler loginInstance;
                do
                {
                    SignatureEvent = this.Signature;
                    loginInstance = (SignatureCompletedHandler)Delegate.Remove(SignatureEvent, value);
                }
                while (SignatureEvent != System.Threading.Interlocked.CompareExchange<SignatureCompletedHandler>(ref this.Signature, loginInstance, SignatureEvent));
            }
        }

        /// <summary>
        /// 服务CA所属地区
        /// </summary>
        private static string str服务CA所属地区 = string.Empty;
        /// <summary>
        /// The getter reloads the value from the regional settings on every read, so a value set
        /// through the setter is replaced at the next read.
        /// </summary>
        public static string Str服务CA所属地区
        {
            get
            {
                str服务CA所属地区 = MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Str服务CA所属地区;
                return str服务CA所属地区;
            }
            set
            {
                str服务CA所属地区 = value;
            }
        }

        string str发送信息 = string.Empty;
        string str返回信息 = string.Empty;


        /// <summary>
        /// Shared command object: each request overwrites Command, ProjName and Data, while
        /// SignatureName is set only by the signing call and kept for polls.
        /// </summary>
        HT_Command cmd = new HT_Command();

        /// <summary>
        /// 错误信息
        /// </summary>
        string str错误信息 = string.Empty;

        private string SignGuid = string.Empty; 

        private string SignatureName = "全国互认扫码签章";
        public HT_QRResult scanImagenfo = null;

        public SignatureStatus scanQDCodeResultInfo = null;

        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public HRScanSignature() {

        }


        #region 业务通用接口
        /// <summary>
        /// 签名服务扫码签章
        /// </summary>
        /// <param name="str待签章文件"></param>
        /// <param name="str文件标题"></param>
        /// <param name="str错误信息"></param>
        /// <returns></returns>
        public bool Do全国互认扫码签章(string str待签章文件, string str文件标题, out string str错误信息, bool readMode = false)
        {
            // A new GUID per signing ties later result polls to this session.
            this.SignGuid = System.Guid.NewGuid().ToString();
            MideVan.CA.HttpServer.CommonTypes.HT_Data_Signature hrSignature = new HT_Data_Signature();
            hrSignature.PdfFile = str待签章文件;
            hrSignature.GUID = this.SignGuid;
            hrSignature.OnTop = true;
            hrSignature.SignMode = 1;
            hrSignature.Title = str文件标题;
            hrSignature.ReadMode = readMode;

            str错误信息 = string.Empty;

            //初始化签章的命令
            cmd.Command = EnumCommandName.showsignature.ToString();
            cmd.ProjName = Str服务CA所属地区;
            cmd.Data = hrSignature;
            cmd.SignatureName = this.SignatureName;

            bool is解析成功 = false;

            this.Do获取信息(EnumCommandName.showsignature, ref is解析成功, out str错误信息);

            //只读模式，不需要轮询
            if (string.IsNullOrEmpty(str错误信息) && !readMode)
            {
                //启动轮询定时器
                if (this.timer1 == null)
                {
                    this.timer1 = new System.Windows.Forms.Timer();
                    this.timer1.Tick += new EventHandler(timer1_Tick);
                }
                this.timer1.Interval = 2000;
                this.timer1.Start();
            }
            return true;
        }

        /// <summary>
        /// 读取二维码签名结果
        /// </summary>
        /// <param name="isAnalysisSuccess"></param>
        /// <param name="str错误信息"></param>
        /// <returns></returns>
        public bool Get全国互认扫码轮询结果(ref bool isAnalysisSuccess, out string str错误信息)
        {

            // A poll sends only the session GUID; the return value and isAnalysisSuccess come
            // straight from Do获取信息.
            MideVan.CA.HttpServer.CommonTypes.HT_Data_Signature hrSignature = new HT_Data_Signature();
            hrSignature.GUID = this.SignGuid;

            str错误信息 = string.Empty;

            //初始化签章的命令
            cmd.Command = EnumCommandName.getsignatureresult.ToString();
            cmd.ProjName = Str服务CA所属地区;
            cmd.Data = hrSignature;

            return this.Do获取信息(EnumCommandName.getsignatureresult, ref isAnalysisSuccess, out str错误信息);
        }
        #endregion

        /// <summary>
        /// 定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a poll from overlapping the next tick; only a plain miss starts
            // the timer again.
            timer1.Stop();
            //处理获取签名结果   

            bool is解析成功 = false;
            bool is解析证书成功 = false;
            string str错误信息 = string.Empty;

            is解析成功 = Get全国互认扫码轮询结果(ref is解析证书成功, out str错误信息);
            // An error message is shown and the timer is not restarted, so polling ends.
            if (!string.IsNullOrEmpty(str错误信息))
            {
                MideVan.Windows.Forms.MideVanMessageBoxEx.ShowMessage(str错误信息);
                return;
            }
            if (is解析成功 && is解析证书成功)
            {
                //执行签名成功事件
                SignatureCompletedHandler handler = this.Signature;
                if (handler != null)
                {
                    // The handler runs on a background thread, and SignNumber (an int?) is passed
                    // boxed as its sender argument.
                    Thread thread = new Thread(handler.Invoke);
                    thread.IsBackground = true;
                    thread.Start(scanQDCodeResultInfo.SignNumber);
                }

            }
            else
            {
                // No result yet: poll again after 2000 ms.
                timer1.Start();
            }
        }

    }


}

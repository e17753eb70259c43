/*
 * Checks identity with an inserted certificate. The constructor prepares a CACertCommon for the
 * tender's tenant. The login button then picks a signing certificate and checks its password. If
 * both pass, it copies the organisation name and code into the tender info and closes with OK.
 */
using System;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.招投标Common;

namespace MideVan.服务CA签名工具
{
    public partial class Form身份认证3 : BaseFormStyle2
    {

        public bool Is登录成功 { get; set; }

        private MideVan.招投标Common.标书信息 entity标书信息 = null;
        private CACertCommon caCert = null;
        /// <summary>
        /// 换行扫码服务对象,生成二维码，读取银行CA签名结果
        /// </summary>
        private ScanCommon scam签名服务扫码 = new ScanCommon();

        /// <summary>
        /// 非签名服务扫码对象
        /// </summary>
        /// <param name="entity标书信息"></param>
        public Form身份认证3(MideVan.招投标Common.标书信息 entity标书信息)
        {
            InitializeComponent();
            this.entity标书信息 = entity标书信息;
            caCert = new CACertCommon();
            caCert.AppID = this.entity标书信息.Str租户Id;
        }



        private void btn确定_Click(object sender, EventArgs e)
        {
            Do认证();
            if (!Is登录成功)
                return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The form is disabled while the certificate dialogs run and re-enabled on every exit; on
        /// cancel or failure Is登录成功 stays false, so btn确定_Click keeps the form open.
        /// </summary>
        private void Do认证()
        {
            this.Enabled = false;
            if (!caCert.Choose证书(Enum证书类型.无限制, Enum证书用途.签名, true))
            {
                this.Enabled = true;
                return;
            }
            if (!caCert.Validated密码(Enum证书类型.个人证书))
            {
                this.Enabled = true;
                return;
            }

            this.entity标书信息.Str组织机构名称 = caCert.Str机构名称;
            this.entity标书信息.Str组织机构代码 = caCert.Str机构代码;
            this.Enabled = true;
            Is登录成功 = true;
            MideVan.Windows.Forms.MideVanMessageBoxEx.ShowMessage("识别成功！");
        }


    }
}

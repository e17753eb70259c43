/*
 * Wraps the axBJCAPdfSeal1 PDF seal ActiveX control as an I签章控件. Open, save, count and close calls
 * go straight to the control. Only the signing method adds logic: it turns the control's integer
 * result into a message string. The control holds the open document, so a PDF is opened before it
 * is signed or counted, and closed before cleanup.
 */
using AxNorvaRix;
using System;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.CA检查.Base
{
    public partial class UC签章_北京签章 : UserControl,I签章控件
    {
        public UC签章_北京签章()
        {
            InitializeComponent();
        }
        #region  iSignature_Control_用户自定义控件接口定义(必须实现接口)
        //释放用户自定义控件资源 Do + 释放资源(必须实现的接口)
        public void Do释放资源()
        {
            // The document is closed while the control still exists, because the next line
            // disposes the control.
            this.IClosePdf();
            this.axBJCAPdfSeal1.Dispose();
        }
        /*********************** 关闭PDF文档****************/
        public void IClosePdf()
        {
            this.axBJCAPdfSeal1.CloseDocument();
        }
        /*********************** 统计PDF签章数量 ****************/
        public int IGetSignatureCount()
        {
            return this.axBJCAPdfSeal1.GetSignatureCount();
        }

        /********************* 打开PDF文档 *********************/
        public void IOpenPdf(string strPdf文件名称)
        {
            this.axBJCAPdfSeal1.OpenDocument(strPdf文件名称);
        }

        /********************** 保存pdf文件********************/
        public void ISaveAsPdf(string strPdf文件名称)
        {
            this.axBJCAPdfSeal1.SaveAsDocument(strPdf文件名称);
        }
        /********************** 进行签章********************/
        public string 插入签章证书()
        {
            int res = -1;
            //如果含有证书
            if (1 == this.axBJCAPdfSeal1.IsSupCert())
            {
                res = axBJCAPdfSeal1.AddSignature();   //进行签章
                // Codes -10, -3, -2, -1, 0 and 1 each map to their own message. Any other code,
                // such as 2, leaves the switch and returns the same text as a missing certificate.
                switch (res)
                {
                    case -10: 
                        return "没有添加证书操作的权限，请插入印章 或者先设置证书密码 ！";
                    case -3:
                        return "印章没有授权给合作伙伴 ！";
                    case -2:
                        return "正在签章 ！";
                    case -1:
                        return "没有成功读取Ukey上的指定印章！";
                    case 0:
                        return "成功读取Ukey上的指定印章！";
                    case 1:
                        return "签章成功！";
                }
            }
            return "没含有印章证书";
        }

        private void UC签章_北京签章_Load(object sender, EventArgs e)
        {
        }

        #endregion
    }
}

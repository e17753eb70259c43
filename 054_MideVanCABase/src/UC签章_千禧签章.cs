/*
 * Hosts the axGXSigner ActiveX control as an I签章控件. Open, save, close, count and sign calls are
 * forwarded to it, and its signing result string is returned unchanged. A resize handler keeps the
 * control the same size as this user control.
 */
using AxGXSignerLib;
using System;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.CA检查.Base
{
    public partial class UC签章_千禧签章 : UserControl,I签章控件
    {
        public UC签章_千禧签章()
        {
            InitializeComponent();
        }

        private void UC签章_千禧签章_SizeChanged(object sender, EventArgs e)
        {
            // Height is passed as the width argument and SetWindow swaps them back. With Height
            // 300 and Width 500, the control gets Width 500 and Height 300.
            this.SetWindow(this.Height, this.Width);
        }
        public void SetWindow(double width, double height)
        {
            // Convert.ToInt32 rounds the double to the nearest integer, and halves round to even.
            this.axGXSigner.Width = Convert.ToInt32(height);
            this.axGXSigner.Height = Convert.ToInt32(width);
        }

        #region 实现接口  I签章控件
        public void IOpenPdf(string strPdf文件名称)
        {
            this.axGXSigner.Open(strPdf文件名称);
        }
        public void ISaveAsPdf(string strPdf文件名称)
        {
            this.axGXSigner.SaveAs(strPdf文件名称);
        }
        public int IGetSignatureCount()
        {
            return axGXSigner.GetSignatureCount();
        }
        public string 插入签章证书()
        {
            return this.axGXSigner.AddSignature();
        }
        #endregion

        #region  iSignature_Control_用户自定义控件接口定义(必须实现接口)
        public void IClosePdf()
        {
            this.axGXSigner.Close();
        }
        //释放用户自定义控件资源 Do + 释放资源(必须实现的接口)
        public void Do释放资源()
        {
            // The document is closed before the control is disposed, and Release on a new Init
            // instance runs last.
            this.IClosePdf();
            this.axGXSigner.Dispose();
            Init ZKTools = new Init();
            ZKTools.Release();//释放资源
        }
        #endregion
    }
}

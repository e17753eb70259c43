/*
 * Declares the internal contract for 签章控件 implementations: opening, counting signatures, inserting
 * certificates, saving, closing PDFs and releasing resources.
 */
using System;

namespace MideVan.CA检查.Base
{
    interface I签章控件
    {
        void IOpenPdf(string strPdf文件名称);
        void ISaveAsPdf(string strPdf文件名称);
        Int32 IGetSignatureCount();
        string 插入签章证书();
        void Do释放资源();
        void IClosePdf();
    }
}

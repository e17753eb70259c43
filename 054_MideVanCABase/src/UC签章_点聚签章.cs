/*
 * Hosts the axHWPostil1 ActiveX control as an I签章控件. The interface methods forward open, save,
 * close and count calls to the control. The signing method inserts a keyword signature field
 * rather than a finished signature. The static ErrMsg table turns the control's integer codes into
 * readable text, and the signing method uses it for its failure message. Cleanup disposes the
 * control and then calls Release on a new Init instance.
 */
using AxHWPOSTILLib;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.CA检查.Base
{
    public partial class UC签章_点聚签章 : UserControl,I签章控件
    {
        public UC签章_点聚签章()
        {
            InitializeComponent();
        }

        #region 界面签章
        private void InitAxPDFReader()
        {
        }
        #region 共同函数
        /// <summary>
        /// Codes -1 through -21 and 0 map to fixed messages. 1 and every unlisted value return the
        /// number as text, so ErrMsg(5) yields "5" and ErrMsg(-22) yields "-22".
        /// </summary>
        public static string ErrMsg(int res)
        {
            switch (res)
            {
                case -1:
                    return "PDF没有打开!";
                case -2:
                    return "打开失败!";
                case -3:
                    return "文件不存在";
                case -4:
                    return "文档不是PDF文档";
                case -5:
                    return "无效的句柄";
                case -6:
                    return "没有页";
                case -7:
                    return "服务器连接失败";
                case -8:
                    return "PDF文档已被破坏";
                case -9:
                    return "指定名字的域不存在";
                case -10:
                    return "控件没有提供所要求的签名位置";
                case -11:
                    return "参数只能大于0";
                case -12:
                    return "参数错误";
                case -13:
                    return "打印机出错";
                case -14:
                    return "PDF文件中的该域已有数字签名";
                case -15:
                    return "图片文件无效，请重新制做Ukey端印章！";
                case -16:
                    return "操作失败";
                case -17:
                    return "Ukey插拔过程中";
                case -18:
                    return "Ukey端填充域文件格式错误";
                case -19:
                    return "签名时间戳位置有误";
                case -20:
                    return "签名时间时服务器证书验证失败";
                case -21:
                    return "无签名印章落章权限";
                case 0:
                    return "操作成功";
                case 1:
                default:
                    return res.ToString();
            }
        }
        #endregion
        #region 综合
        public string 插入签章证书()
        {
            int dref = 0;

            // Passes 0, "KEY_PAGES_ALL" and the fixed keyword text to InsertSignatureKeywordType.
            // The integer it returns decides which message comes back below.
            dref = this.axHWPostil1.InsertSignatureKeywordType(0, "KEY_PAGES_ALL", "主要公司领导");

            // A negative result returns the prefix followed by its ErrMsg text; for example, -3
            // gives the prefix plus "文件不存在". Zero reports success, and a positive result returns
            // an empty string.
            if (dref < 0)
                return "插入关键字域出错:" + ErrMsg(dref);
            else if (0 == dref)
                return "添加关键字域成功!";

            return "";
        }
        #endregion
        #endregion
        #region iSignature_Control_用户自定义控件接口定义(必须实现接口)
        public void IOpenPdf(string strPdf文件名称)
        {
            this.axHWPostil1.OpenFile(strPdf文件名称);
        }
        public void ISaveAsPdf(string strPdf文件名称)
        {
            this.axHWPostil1.SaveFileAs(strPdf文件名称);
        }
        public int IGetSignatureCount()
        {
            // The count reported here is the control's DocumentOutlineCount result, passed through
            // unchanged.
            return this.axHWPostil1.DocumentOutlineCount();
        }
        public void IClosePdf()
        {
            this.axHWPostil1.CloseFile();
        }
        public void Do释放资源()
        {
            // The control is disposed directly, then Release is called on a newly created Init
            // instance.
            this.axHWPostil1.Dispose();
            Init ZKTools = new Init();
            ZKTools.Release();//释放资源
        }

        /// <summary>
        /// Static, so a single flag is shared by every instance of this control; it starts as
        /// false.
        /// </summary>
        public static bool Is初始化 = false;
        #endregion
    }
}

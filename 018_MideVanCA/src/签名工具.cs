/*
 * Holds the settings and form controls that a certificate signing step works with: which
 * certificate type, purpose and category to offer, whether a phone certificate or electronic
 * licence is used, whether encryption is requested, and the text box, warning label, browse button
 * and check boxes it uses. The class has no logic of its own. Every property reads or writes its
 * backing field without checks, so callers set the values before use and read the flags back
 * afterwards.
 */
using System;

using System.Timers;
using System.Windows.Forms;
using System.Management;



using MideVan.ConstSetting2;
using MideVan.Common;

using MideVan.CA.HTTPSERVER.COMMONTYPE;

using MideVan.WebService.电子执照服务;

using System.Drawing.Imaging;


using MideVan.招投标Common;
using iTextSharp.text;
using System.Drawing.Printing;
using MideVan.Windows.Forms;
using iTextSharp.text.pdf;

using URI = MideVan.CA.HttpServer.CommonTypes.URI;
using OpenTest.安全证书核查.证书核查;
using System.Web.Services;

using System.Web;
using MideVan.CA.HTTPSERVER.COMMONTYPE.XML.XMLS;
using System.Windows.Forms.Design;
using MideVan.CA.HTTPSERVER.COMMONTYPE.XML.XMLS助手;
using MideVan.CA.HTTPSERVER.COMMONTYPE.XML留痕;
using HttpService.CommonTypes;
using OpenTest.安全证书核查.服务CA助手;
using MideVan.工程联合图审.签名验签助手;
using Newtonsoft.Json;
using 服务器控件_服务端.签章验章助手;
using MideVan.服务CA签名工具.扫描文件压缩助手;
using MideVan.服务CA签名工具的XmlModel;
using MideVan.服务CA签名工具.扫描文件压缩助手.EB证数据格式json化;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 服务CA签名工具
    /// </summary>
    [Serializable]
    public class 签名工具
    {
        /// <summary>
        /// The constructor assigns nothing, so until set the enum properties hold their zero value,
        /// strings and control references are null, and every bool is false, which gives the
        /// documented default of false for the phone certificate flag.
        /// </summary>
        public 签名工具() 
        {
            
        }
        
        /// <summary>
        /// Backing field for Enum证书类型, starting at the enum's zero value because it has no
        /// initializer.
        /// </summary>
        Enum证书类型 _证书类型;
        /// <summary>
        /// 证书类型，将会在弹出证书时的标题栏中显示对应的中文字符
        /// </summary>
        public Enum证书类型 Enum证书类型
        {
            set { _证书类型 = value; }
            get { return _证书类型; }
        }
  
        Enum证书用途 _证书用途;
        /// <summary>
        /// 证书用途，用于限制证书提示框中仅显示符合本项目要求的证书；
        /// </summary>
        public Enum证书用途 Enum证书用途
        {
            get { return _证书用途; }
            set { _证书用途 = value; }
        }    
        /// <summary>
        /// Left null unless a caller assigns it; nothing in the setter enforces the format the
        /// property comment asks for.
        /// </summary>
        string _证书类别;
        /// <summary>
        /// 当Enum证书示例为Enum证书示例.FZJGSB时，此字符串必须是类似福建CA的字符串。
        /// </summary>
        public string Str证书类别
        {
            get { return _证书类别; }
            set { _证书类别 = value; }
        }
       
        /// <summary>
        /// Its false default comes from the type default, not from an explicit assignment.
        /// </summary>
        bool _是否手机证书;
        /// <summary>
        /// 是否使用手机CA 证书签章，默认false;
        /// </summary>
        public bool Is是否手机证书
        {
            set { _是否手机证书 = value; }
            get { return _是否手机证书; }
        }
    
 
        /// <summary>
        /// Null until a form assigns its own text box; the class never creates a control itself.
        /// </summary>
        MideVan.Windows.Forms.TextBoxEx2 _证书CN名称文本框;
        /// <summary>
        /// 证书CN名称,一般情况为施工单位名，它必定是一个文本框
        /// </summary>
        public MideVan.Windows.Forms.TextBoxEx2 TextBox证书CN名称
        {
            get { return _证书CN名称文本框; }
            set { _证书CN名称文本框 = value; }
        }
     
        MideVan.Windows.Forms.UCWarning _签名信息;
        /// <summary>
        /// 签名信息,一般用于当操作成功时给出操作成功的信息；
        /// </summary>
        public MideVan.Windows.Forms.UCWarning Label签名信息
        {
            get { return _签名信息; }
            set { _签名信息 = value; }
        }
     
        MideVan.Windows.Forms.ButtonEx2 _浏览证书按钮;
        /// <summary>
        /// 浏览证书按钮,点击它会弹出加载证书的提示框
        /// </summary>
        public MideVan.Windows.Forms.ButtonEx2 Button浏览证书
        {
            get { return _浏览证书按钮; }
            set { _浏览证书按钮 = value; }
        }
      
        MideVan.Windows.Forms.CheckBoxEx _是否加密复选框;
        /// <summary>
        /// 是否对文件加密
        /// </summary>
        public MideVan.Windows.Forms.CheckBoxEx CheckBox是否加密
        {
            get { return _是否加密复选框; }
            set { _是否加密复选框 = value; }
        }
       
        MideVan.Windows.Forms.CheckBoxEx _是否手机签名加密复选框;
        /// <summary>
        /// 手机方式签名的时候，是否采用加密
        /// </summary>
        public MideVan.Windows.Forms.CheckBoxEx CheckBox是否手机签名加密
        {
            get { return _是否手机签名加密复选框; }
            set { _是否手机签名加密复选框 = value; }
        }
      
        string _签名标题;
        /// <summary>
        /// 标准操作的时候弹出的Form Show 的Text
        /// </summary>
        public string Str签名标题
        {
            set { _签名标题 = value; }
            get { return _签名标题; }
        }
     
        /// <summary>
        /// Kept separate from _是否选择加密 and from the check box state; nothing in this class copies
        /// one into another, so each must be set by the caller.
        /// </summary>
        bool _是否加密;
        /// <summary>
        /// 标记是否加密的字段，如果是，则本次执行之后，该字段为true;如果不是，则本次执行之后，该字段为false
        /// </summary>
        public bool Is是否加密
        {
            get { return _是否加密; }
            set { _是否加密 = value; }
        }
     
        /// <summary>
        /// A plain flag; setting it here does not show the password prompt the property comment
        /// describes, it only records the choice.
        /// </summary>
        bool _是否选择加密;
        /// <summary>
        /// 是否选择了加密，如果选择，则接下来的执行将会弹出一个填写密码的地方
        /// </summary>
        public bool Is是否选择加密
        {
            set { _是否选择加密 = value; }
            get { return _是否选择加密; }
        }
      
        bool _是否电子执照;
        /// <summary>
        /// 是否是电子执照
        /// </summary>
        public bool Is是否电子执照
        {
            get { return _是否电子执照; }
            set { _是否电子执照 = value; }
        }
      

      
        /// <summary>
        /// Free text with no validation; null until set.
        /// </summary>
        string _证书厂商;
        /// <summary>
        /// 电子证书生产厂商
        /// </summary>
        public string Str证书厂商
        {
            get { return _证书厂商; }
            set { _证书厂商 = value; }
        }
   
        /// <summary>
        /// 签名工具的角色
        /// </summary>
        public Enum角色 Enum角色 = Enum角色.无限制;
    }
}

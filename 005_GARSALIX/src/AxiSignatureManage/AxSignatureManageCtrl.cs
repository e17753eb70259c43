/*
 * Hosts a COM ActiveX signature-management control inside Windows Forms through AxHost, so .NET
 * code can call it through the interop interface iSignatureManage.ISignatureManageCtrl. AxHost
 * creates the COM object from the class id and then calls AttachInterfaces, which casts that
 * object to the interface and stores it in the ocx field. Every property and method afterwards
 * checks ocx: if it is null it throws InvalidActiveXStateException, and if not it forwards the
 * call unchanged and returns the control's result. Overloads that leave out trailing optional
 * arguments fill an argument array with Missing.Value and call the interface method through
 * reflection, while the full overloads call the interface directly. No member works before the
 * control has been created and attached.
 */
namespace AxiSignatureManage
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using stdole;

	/// <summary>
	/// Summary description for Wrapper class for ActiveX control 'SignatureManageCtrl'.
	/// </summary>
	[ClsidAttribute("{E5C44C76-610A-4C1F-9083-6CE933E3DC1D}")]
	[DesignTimeVisible(true)]
	public class AxSignatureManageCtrl : AxHost
	{
		/// <summary>
		/// The string passed to AxHost must name the same class as the ClsidAttribute above. AxHost
		/// uses it to create the COM object, so changing one without the other would host a
		/// different class or fail to create one at all.
		/// </summary>
		public AxSignatureManageCtrl() : base("E5C44C76-610A-4C1F-9083-6CE933E3DC1D")
		{
		}
		/// <summary>
		/// Holds the interface pointer shared by every member below. Only AttachInterfaces assigns
		/// it; it stays null until the COM object exists, and also stays null if the cast in
		/// AttachInterfaces fails, which every member treats as "control not ready".
		/// </summary>
		iSignatureManage.ISignatureManageCtrl ocx;

		/// <summary>
		/// AxHost calls this after it has created the underlying COM object. Until it has run and
		/// the cast has succeeded, every property read, property write and method call throws
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// Any exception from the cast is caught and dropped. A created object that does not
			// implement the interface therefore leaves ocx null, and the failure only shows up
			// later as InvalidActiveXStateException from whichever member is used first.
			try 
			{
				// GetOcx returns the raw COM object that AxHost created. The cast asks COM for the
				// ISignatureManageCtrl interface described by the interop type; on success the
				// field is ready for every forwarding member.
				this.ocx = (iSignatureManage.ISignatureManageCtrl) this.GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// DispId gives the COM dispatch identifier for the member and has to match the interop
		/// interface. Hidden serialization stops the Windows Forms designer from writing this value
		/// into generated code, where it would be read or set before ocx is attached and throw.
		/// </summary>
		[DispId(202)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WebUrl
		{
			// The getter and the setter each check ocx separately. The exception records both the
			// member name and the access kind, so the error shows which property failed and
			// whether it failed on a read or a write.
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebUrl", ActiveXInvokeKind.PropertyGet);
				return this.ocx.WebUrl;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebUrl", ActiveXInvokeKind.PropertySet);
				// The value goes to the control as given; this wrapper does no trimming, null
				// check or format check on the string.
				this.ocx.WebUrl = value;
			}
		}

		/// <summary>
		/// 异常报错信息
		/// </summary>
		[DispId(208)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WebMsgError
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebMsgError", ActiveXInvokeKind.PropertyGet);
				return this.ocx.WebMsgError;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebMsgError", ActiveXInvokeKind.PropertySet);
				// The setter passes any string through, including null, so the control alone
				// decides what the assigned text means.
				this.ocx.WebMsgError = value;
			}
		}

		/// <summary>
		/// 客户端存有签名个数（注此属性不常用）
		/// </summary>
		[DispId(215)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SignCount
		{
			// No setter is defined, so this wrapper only exposes a read of the count and callers
			// cannot assign it here.
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SignCount", ActiveXInvokeKind.PropertyGet);
				return this.ocx.SignCount;
			}
		}

		/// <summary>
		/// 当前所用签名图像数据（加密值）（注属性（加密）值）
		/// </summary>
		[DispId(218)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SignImgValue
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SignImgValue", ActiveXInvokeKind.PropertyGet);
				// The value is returned exactly as the control reports it; no decoding takes place
				// in this wrapper, and DeCodeImgData further down is the separate call that takes
				// an encoded string.
				return this.ocx.SignImgValue;
			}
		}

		/// <summary>
		/// 签名唯一序列号（服务器端方式有值，在载入签名图像后生成，本地磁盘或客户端存储方式时为空）
		/// </summary>
		[DispId(219)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SignSN
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SignSN", ActiveXInvokeKind.PropertyGet);
				// Read-only here; the value comes straight from the control on every read and is
				// not cached by the wrapper.
				return this.ocx.SignSN;
			}
		}

		/// <summary>
		/// 当前KEY的序列号（硬件KEY方式存储时有此属性）
		/// </summary>
		[DispId(226)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KeySN
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("KeySN", ActiveXInvokeKind.PropertyGet);
				// Read-only here and fetched from the control on each access. WebGetKeySN further
				// down is a method that also returns a string, but it is a separate interface
				// member.
				return this.ocx.KeySN;
			}
		}

		/// <summary>
		/// 要显示的图像文件名（非加密数据，客户端可从任意地方获取文件名）
		/// </summary>
		[DispId(227)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FileName
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FileName", ActiveXInvokeKind.PropertyGet);
				return this.ocx.FileName;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FileName", ActiveXInvokeKind.PropertySet);
				// The file name is forwarded unchanged; this wrapper neither checks that the file
				// exists nor resolves relative paths.
				this.ocx.FileName = value;
			}
		}

		/// <summary>
		/// 签名图像文件名
		/// </summary>
		[DispId(228)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SignFileName
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SignFileName", ActiveXInvokeKind.PropertyGet);
				return this.ocx.SignFileName;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SignFileName", ActiveXInvokeKind.PropertySet);
				this.ocx.SignFileName = value;
			}
		}

		/// <summary>
		/// 保存方式（0本地消息文件方式，1-服务器方式，2-本地磁盘方式，注此属性只读）
		/// </summary>
		[DispId(229)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StorageType
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("StorageType", ActiveXInvokeKind.PropertyGet);
				// There is no setter, and the int comes from the control without any range check.
				// Code that branches on the listed storage values therefore also needs a path for
				// any other number the control may return.
				return this.ocx.StorageType;
			}
		}

		/// <summary>
		/// 是否保护用户私有数据（注，设置为1后，客户不可以获取签名的图像数据）
		/// </summary>
		[DispId(231)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SafeMode
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SafeMode", ActiveXInvokeKind.PropertyGet);
				// The getter and setter pass any int through; nothing here limits the value to the
				// 0 and 1 cases in the comment above.
				return this.ocx.SafeMode;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SafeMode", ActiveXInvokeKind.PropertySet);
				this.ocx.SafeMode = value;
			}
		}

		/// <summary>
		/// 图像宽度（像素，注此属性只读）
		/// </summary>
		[DispId(232)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WebImgWidth
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebImgWidth", ActiveXInvokeKind.PropertyGet);
				// Typed as string rather than int, so callers who need the width as a number must
				// parse the returned text themselves.
				return this.ocx.WebImgWidth;
			}
		}

		/// <summary>
		/// 图像高度（像素，注此属性只读）
		/// </summary>
		[DispId(233)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WebImgHeight
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebImgHeight", ActiveXInvokeKind.PropertyGet);
				// Like WebImgWidth, this is a string; both need parsing before they can be used in
				// any size calculation.
				return this.ocx.WebImgHeight;
			}
		}

		/// <summary>
        /// 是否强制写入KEY（注当key里已有图像，但有是写入时认为是新签批，是否强制写入）
		/// </summary>
		[DispId(243)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WantSaveToKey
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WantSaveToKey", ActiveXInvokeKind.PropertyGet);
				// The bool goes to and from the control unchanged; the wrapper keeps no copy of
				// its own.
				return this.ocx.WantSaveToKey;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WantSaveToKey", ActiveXInvokeKind.PropertySet);
				this.ocx.WantSaveToKey = value;
			}
		}

		/// <summary>
		/// 签名私有数据,通过此选项可以读取当前签名相关信息
		/// </summary>
		[DispId(247)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object SignClipData
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SignClipData", ActiveXInvokeKind.PropertyGet);
				// Typed as object, so whatever the control returns is passed back as is and the
				// caller must test or cast it before use.
				return this.ocx.SignClipData;
			}
		}

		/// <summary>
		/// 签批数据
		/// </summary>
		[DispId(248)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object SignPosition
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SignPosition", ActiveXInvokeKind.PropertyGet);
				// Also returned as a plain object with no conversion; the shape of its contents is
				// determined by the control.
				return this.ocx.SignPosition;
			}
		}

		/// <summary>
		///  图片文件名
		/// </summary>
		[DispId(251)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object WebImageName
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebImageName", ActiveXInvokeKind.PropertyGet);
				// Declared as object although it holds a name, so callers must convert it to
				// string themselves.
				return this.ocx.WebImageName;
			}
		}

		/// <summary>
		///  签批用户名
		/// </summary>
		[DispId(253)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object NetFileUserName
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("NetFileUserName", ActiveXInvokeKind.PropertyGet);
				return this.ocx.NetFileUserName;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("NetFileUserName", ActiveXInvokeKind.PropertySet);
				// Unlike most name properties in this class, this setter takes object, so a value
				// of any type reaches the control and is not converted to string first.
				this.ocx.NetFileUserName = value;
			}
		}

		/// <summary>
		/// 签批服务器方式时 主机名IP
		/// </summary>
		[DispId(280)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Host
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Host", ActiveXInvokeKind.PropertyGet);
				return this.ocx.Host;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Host", ActiveXInvokeKind.PropertySet);
				// The host value is forwarded without parsing or validation; the control alone
				// interprets it together with Port and TimeOut.
				this.ocx.Host = value;
			}
		}

		/// <summary>
		/// 端口号
		/// </summary>
		[DispId(281)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Port
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Port", ActiveXInvokeKind.PropertyGet);
				return this.ocx.Port;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Port", ActiveXInvokeKind.PropertySet);
				// Any int is accepted here, including zero, negative values and numbers above
				// 65535; range checking is left to the control.
				this.ocx.Port = value;
			}
		}

		/// <summary>
		/// 连接服务器超时
		/// </summary>
		[DispId(282)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TimeOut
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeOut", ActiveXInvokeKind.PropertyGet);
				return this.ocx.TimeOut;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeOut", ActiveXInvokeKind.PropertySet);
				// Forwarded unchanged. No unit is stated in this wrapper, so callers must take the
				// meaning of the number from the control.
				this.ocx.TimeOut = value;
			}
		}
		
		[DispId(283)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string InitErrorText
		{
			// This property has a getter only, so error text set by the control can be read but
			// not cleared through this wrapper.
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("InitErrorText", ActiveXInvokeKind.PropertyGet);
				return this.ocx.InitErrorText;
			}
		}

		/// <summary>
        /// 保存密码
		/// </summary>
		[DispId(285)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CardPin
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CardPin", ActiveXInvokeKind.PropertyGet);
				return this.ocx.CardPin;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CardPin", ActiveXInvokeKind.PropertySet);
				// Read and written as object; the value is handed to the control without
				// conversion or masking.
				this.ocx.CardPin = value;
			}
		}

		/// <summary>
		/// 图像扩展名
		/// </summary>
		[DispId(286)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageExt
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ImageExt", ActiveXInvokeKind.PropertyGet);
				return this.ocx.ImageExt;
			}
		}

		/// <summary>
		/// 图像操作标志
		/// </summary>
		[DispId(287)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageTag
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ImageTag", ActiveXInvokeKind.PropertyGet);
				// The getter and setter both forward the raw int; no flag values are defined or
				// checked in this wrapper.
				return this.ocx.ImageTag;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ImageTag", ActiveXInvokeKind.PropertySet);
				this.ocx.ImageTag = value;
			}
		}
		
		/// <summary>
		/// 字符集类型
		/// </summary>
		[DispId(295)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Charset
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Charset", ActiveXInvokeKind.PropertyGet);
				return this.ocx.Charset;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Charset", ActiveXInvokeKind.PropertySet);
				// The charset name is passed through as a plain string and is not checked against
				// the encodings known to .NET.
				this.ocx.Charset = value;
			}
		}

		/// <summary>
        /// BMP格式图像转换为GIF
		/// </summary>
		[DispId(298)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool BMP2GIF
		{
			get
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("BMP2GIF", ActiveXInvokeKind.PropertyGet);
				return this.ocx.BMP2GIF;
			}
			set
			{
				if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("BMP2GIF", ActiveXInvokeKind.PropertySet);
				// Forwarded as a bool with no side effect in the wrapper; any conversion it
				// switches on happens inside the control.
				this.ocx.BMP2GIF = value;
			}
		}
        
        #region ActiveX Methods
        
        /// <summary>
		/// 浏览图片
		/// </summary>
        public virtual void WebShowImgFile(string fileName, bool showDialog)
		{
			// The state check runs before the argument array and reflection lookup are built, so a
			// null ocx never reaches Invoke as the target object.
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebShowImgFile", ActiveXInvokeKind.MethodInvoke);
			// Three slots for the three parameters of the interface method: fileName, showDialog,
			// and then Missing.Value in place of signImgValue, which the overload below passes
			// explicitly. The array length must equal the parameter count or Invoke throws
			// TargetParameterCountException.
			object[] paramsArray = new object[3];
			paramsArray[0] = fileName;
			paramsArray[1] = showDialog;
			paramsArray[2] = Missing.Value;
			// GetMethod looks the method up by name only. This works while the interface declares
			// exactly one WebShowImgFile; a second method with that name would make the lookup
			// throw AmbiguousMatchException.
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebShowImgFile");
			// Calling through reflection wraps any exception raised by the control in
			// TargetInvocationException, whereas the direct call in the next overload lets it
			// surface unwrapped. Callers catching errors must allow for both forms.
			meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 浏览图片
		/// </summary>
        public virtual void WebShowImgFile(string fileName, bool showDialog, object signImgValue)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebShowImgFile", ActiveXInvokeKind.MethodInvoke);
			// Calls the interface directly with all three arguments; signImgValue is typed as
			// object and forwarded as given.
			this.ocx.WebShowImgFile(fileName, showDialog, signImgValue);
		}

		/// <summary>
		/// 保存签批对象
		/// </summary>
        public virtual int WebSaveSignFile(string userName, string signName, string signPass)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSaveSignFile", ActiveXInvokeKind.MethodInvoke);
			// The int status comes back from the control unchanged; the three strings are passed
			// in the order userName, signName, signPass with no validation.
			return this.ocx.WebSaveSignFile(userName, signName, signPass);
		}

		/// <summary>
		/// 显示文件选择框
		/// </summary>
		/// <PARAM name="openOrSave">0-打开文件，1-保存文件，其它值显示失败</PARAM>
		/// <PARAM name="filter">过滤器，用"管道"符号（就是竖杠 | ）隔开</PARAM>
        public virtual object WebShowDialog(int openOrSave, string filter)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebShowDialog", ActiveXInvokeKind.MethodInvoke);
			// Six slots match the six parameters of the interface method: openOrSave and filter
			// are filled, and fileName, option and the two reserved arguments each get
			// Missing.Value, so none of the caller's values occupy those positions.
			object[] paramsArray = new object[6];
			paramsArray[0] = openOrSave;
			paramsArray[1] = filter;
			paramsArray[2] = Missing.Value;
			paramsArray[3] = Missing.Value;
			paramsArray[4] = Missing.Value;
			paramsArray[5] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebShowDialog");
			// Invoke returns the control's result boxed as object, and it is returned without
			// conversion, so the caller decides how to read the chosen path.
			return meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 显示文件选择框
		/// </summary>
        public virtual object WebShowDialog(int openOrSave, string filter, object fileName, object option, object reserved1, object reserved2)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebShowDialog", ActiveXInvokeKind.MethodInvoke);
			// The direct overload forwards all six values, including the two reserved ones,
			// exactly as the caller gives them.
			return this.ocx.WebShowDialog(openOrSave, filter, fileName, option, reserved1, reserved2);
		}

		/// <summary>
		/// 调出选择文件夹对话框
		/// </summary>
        public virtual object WebSelectDirectory(string title)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSelectDirectory", ActiveXInvokeKind.MethodInvoke);
			// Two slots: the title, and Missing.Value standing in for the second parameter that
			// the overload below passes as nEWUI.
			object[] paramsArray = new object[2];
			paramsArray[0] = title;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebSelectDirectory");
			return meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 调出选择文件夹对话框
		/// </summary>
        public virtual object WebSelectDirectory(string title, object nEWUI)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSelectDirectory", ActiveXInvokeKind.MethodInvoke);
			// Forwards the title and nEWUI as given; the result is returned as an untyped object.
			return this.ocx.WebSelectDirectory(title, nEWUI);
		}

		/// <summary>
		/// 替换用户名
		/// </summary>
        public virtual int ReplaceUserName(object oldName, object newName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ReplaceUserName", ActiveXInvokeKind.MethodInvoke);
			// Both names are objects and are passed through in order, old first and new second;
			// swapping them would reverse the replacement.
			return this.ocx.ReplaceUserName(oldName, newName);
		}

		/// <summary>
		/// 此函数已无效
		/// </summary>
        public virtual bool QueryFunctionSupport(int clientType, int modType)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("QueryFunctionSupport", ActiveXInvokeKind.MethodInvoke);
			// Forwarded unchanged; the bool result comes straight from the control.
			return this.ocx.QueryFunctionSupport(clientType, modType);
		}

		/// <summary>
		/// 此方法废弃
		/// </summary>
        public virtual bool QueryKeyIsSupportClientType(int clientType, string keySN)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("QueryKeyIsSupportClientType", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.QueryKeyIsSupportClientType(clientType, keySN);
		}

		/// <summary>
		/// URE密码验证
		/// </summary>
        public virtual bool VerifyPinEx(string keySN, string userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPinEx", ActiveXInvokeKind.MethodInvoke);
			// Three slots: keySN, userPin, and Missing.Value for the third parameter that the
			// overload below passes as flag.
			object[] paramsArray = new object[3];
			paramsArray[0] = keySN;
			paramsArray[1] = userPin;
			paramsArray[2] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("VerifyPinEx");
			// Invoke hands back a boxed value, and the (bool) cast unboxes it. If the control
			// returned null or a different type, the cast would throw instead of returning false.
			return (bool)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// URE密码验证
		/// </summary>
        public virtual bool VerifyPinEx(string keySN, string userPin, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPinEx", ActiveXInvokeKind.MethodInvoke);
			// Direct call with all three arguments; any exception from the control reaches the
			// caller unwrapped.
			return this.ocx.VerifyPinEx(keySN, userPin, flag);
		}

		/// <summary>
		/// 设置图像属性
		/// </summary>
        public virtual void SetImageProperty(object uniqueMarker, object rFIDNo)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetImageProperty", ActiveXInvokeKind.MethodInvoke);
			// Four slots: uniqueMarker and rFIDNo, then Missing.Value for the two reserved
			// parameters that the overload below forwards explicitly.
			object[] paramsArray = new object[4];
			paramsArray[0] = uniqueMarker;
			paramsArray[1] = rFIDNo;
			paramsArray[2] = Missing.Value;
			paramsArray[3] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("SetImageProperty");
			// This wrapper is void, so whatever Invoke returns is discarded; only exceptions
			// report failure to the caller.
			meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 设置图像属性
		/// </summary>
        public virtual void SetImageProperty(object uniqueMarker, object rFIDNo, object reserved1, object reserved2)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetImageProperty", ActiveXInvokeKind.MethodInvoke);
			// Direct call with both reserved arguments supplied by the caller and forwarded
			// without checking.
			this.ocx.SetImageProperty(uniqueMarker, rFIDNo, reserved1, reserved2);
		}

		/// <summary>
		/// 无效
		/// </summary>
        public virtual int WebGetLicensed(string date)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebGetLicensed", ActiveXInvokeKind.MethodInvoke);
			// The date is passed as a plain string, so its format is not checked here.
			return this.ocx.WebGetLicensed(date);
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual string GetLicCode()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("GetLicCode", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetLicCode();
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual void AddParams(string name, string value)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("AddParams", ActiveXInvokeKind.MethodInvoke);
			// The name and value strings are forwarded in that order; the wrapper keeps no list of
			// its own.
			this.ocx.AddParams(name, value);
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual void ClearParams()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearParams", ActiveXInvokeKind.MethodInvoke);
			this.ocx.ClearParams();
		}

		/// <summary>
		/// 验证pin
		/// </summary>
        public virtual bool WebVerifyPin(string userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebVerifyPin", ActiveXInvokeKind.MethodInvoke);
			// Two slots: userPin, and Missing.Value in place of the flag parameter taken by the
			// overload below.
			object[] paramsArray = new object[2];
			paramsArray[0] = userPin;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebVerifyPin");
			// The (bool) cast unboxes Invoke's result and only succeeds when the control returns a
			// boxed Boolean.
			return (bool)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 验证pin码
		/// </summary>
        public virtual bool WebVerifyPin(string userPin, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebVerifyPin", ActiveXInvokeKind.MethodInvoke);
			// Direct call with the caller's flag; no default is applied in this overload.
			return this.ocx.WebVerifyPin(userPin, flag);
		}

		/// <summary>
		/// 带索引载入签名 Ex以下方法全是以Ex结尾，可以同非Ex方法联合使用，只是指定不同的索引，用于以后有多个签名图像时进行选择，这些是为应付以后可能遇到的问题
		/// </summary>
        public virtual int WebLoadSignatureEx(bool loadImg, int loadIndex)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebLoadSignatureEx", ActiveXInvokeKind.MethodInvoke);
			// loadIndex is forwarded with no bounds check, so the control decides what an index
			// outside its stored signatures returns.
			return this.ocx.WebLoadSignatureEx(loadImg, loadIndex);
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual int VerifyPin2(string userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPin2", ActiveXInvokeKind.MethodInvoke);
			// Two slots, userPin and Missing.Value for flag. Unlike WebVerifyPin, the result here
			// is an int status rather than a bool.
			object[] paramsArray = new object[2];
			paramsArray[0] = userPin;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("VerifyPin2");
			// The (int) cast unboxes the result. A boxed Int32 such as 0 unboxes cleanly, while a
			// boxed Int16 or a null result would throw InvalidCastException or
			// NullReferenceException.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual int VerifyPin2(string userPin, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPin2", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.VerifyPin2(userPin, flag);
		}

		/// <summary>
        /// 废弃
		/// </summary>
        public virtual int VerifyPinEx2(string keySN, string userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPinEx2", ActiveXInvokeKind.MethodInvoke);
			// Three slots: keySN, userPin, and Missing.Value for the flag argument of the
			// three-parameter interface method.
			object[] paramsArray = new object[3];
			paramsArray[0] = keySN;
			paramsArray[1] = userPin;
			paramsArray[2] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("VerifyPinEx2");
			// The (int) unboxing cast has the same requirements as in VerifyPin2: the control must
			// return a boxed Int32.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual int VerifyPinEx2(string keySN, string userPin, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPinEx2", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.VerifyPinEx2(keySN, userPin, flag);
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual int WebVerifyPin2(string userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebVerifyPin2", ActiveXInvokeKind.MethodInvoke);
			// Two slots, userPin and Missing.Value; the layout matches VerifyPin2, but the lookup
			// targets the interface method named WebVerifyPin2.
			object[] paramsArray = new object[2];
			paramsArray[0] = userPin;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebVerifyPin2");
			// The int result is unboxed from Invoke's return value, and any exception from the
			// control arrives wrapped in TargetInvocationException.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 废弃
		/// </summary>
        public virtual int WebVerifyPin2(string userPin, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebVerifyPin2", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebVerifyPin2(userPin, flag);
		}

		/// <summary>
		/// 写入pin
		/// </summary>
        public virtual bool WebWritePin(string pin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebWritePin", ActiveXInvokeKind.MethodInvoke);
			// The PIN string is forwarded unchanged and the wrapper does not keep a copy; success
			// or failure comes back as the control's bool.
			return this.ocx.WebWritePin(pin);
		}

		/// <summary>
		/// 读取pin
		/// </summary>
        public virtual string WebReadPin()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebReadPin", ActiveXInvokeKind.MethodInvoke);
			// Returns the string from the control as is; the wrapper does not cache it.
			return this.ocx.WebReadPin();
		}

		/// <summary>
		/// 增加全局pin密码标记
		/// </summary>
        public virtual bool WebAddGlobalPinTag()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebAddGlobalPinTag", ActiveXInvokeKind.MethodInvoke);
			// The three global PIN tag methods each return the control's bool directly, and none
			// of them keeps state in the wrapper.
			return this.ocx.WebAddGlobalPinTag();
		}

		/// <summary>
		/// 判断是否有全局pin密码
		/// </summary>
        public virtual bool WebExistsGlobalPinTag()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebExistsGlobalPinTag", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebExistsGlobalPinTag();
		}

		/// <summary>
		/// 删除全局pin密码
		/// </summary>
        public virtual bool WebDelGlobalPinTag()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebDelGlobalPinTag", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebDelGlobalPinTag();
		}

		/// <summary>
		/// 装载xml到节点
		/// </summary>
        public virtual bool LoadXMLData(object xMLData, iSignatureManage.TxXMLSource xMLSource)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("LoadXMLData", ActiveXInvokeKind.MethodInvoke);
			// xMLSource is an interop enum forwarded unchanged, so the value must be one the
			// control accepts for reading xMLData.
			return this.ocx.LoadXMLData(xMLData, xMLSource);
		}

		/// <summary>
		/// 保存xml
		/// </summary>
        public virtual object SaveXMLData(object xMLData, iSignatureManage.TxXMLSource dataSource)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SaveXMLData", ActiveXInvokeKind.MethodInvoke);
			// Returns whatever the control produces as an object; the caller must cast it
			// according to dataSource.
			return this.ocx.SaveXMLData(xMLData, dataSource);
		}

		/// <summary>
		/// 获得指定节点个数
		/// </summary>
        public virtual int XMLNodeCount(object xMLPath)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("XMLNodeCount", ActiveXInvokeKind.MethodInvoke);
			// The path object is forwarded as given and the count comes back as the control's int.
			return this.ocx.XMLNodeCount(xMLPath);
		}
		
		/// <summary>
		/// 获得指定节点的值
		/// </summary>
        public virtual object GetXMLNodeValue(object xMLPath)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("GetXMLNodeValue", ActiveXInvokeKind.MethodInvoke);
			// Two slots: xMLPath, and Missing.Value in place of indexOrName, which the next
			// overload supplies when a particular node has to be chosen.
			object[] paramsArray = new object[2];
			paramsArray[0] = xMLPath;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("GetXMLNodeValue");
			// The node value comes back as an untyped object from Invoke and is returned as is.
			return meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 获得指定节点的值
		/// </summary>
        public virtual object GetXMLNodeValue(object xMLPath, object indexOrName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("GetXMLNodeValue", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetXMLNodeValue(xMLPath, indexOrName);
		}

		/// <summary>
		/// 获得指定节点属性值
		/// </summary>
        public virtual object GetXMLNodeAttribute(object xMLPath, object attrName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("GetXMLNodeAttribute", ActiveXInvokeKind.MethodInvoke);
			// Three slots: xMLPath, attrName, and Missing.Value for indexOrName.
			object[] paramsArray = new object[3];
			paramsArray[0] = xMLPath;
			paramsArray[1] = attrName;
			paramsArray[2] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("GetXMLNodeAttribute");
			return meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 获得指定节点属性值
		/// </summary>
        public virtual object GetXMLNodeAttribute(object xMLPath, object attrName, object indexOrName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("GetXMLNodeAttribute", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetXMLNodeAttribute(xMLPath, attrName, indexOrName);
		}
		
		/// <summary>
		/// 设置指定的节点值
		/// </summary>
        public virtual void SetXMLNodeValue(object xMLPath, object xMLValue)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetXMLNodeValue", ActiveXInvokeKind.MethodInvoke);
			// Three slots: xMLPath, xMLValue, and Missing.Value for indexOrName. The order matters
			// because the interface parameters are matched by position.
			object[] paramsArray = new object[3];
			paramsArray[0] = xMLPath;
			paramsArray[1] = xMLValue;
			paramsArray[2] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("SetXMLNodeValue");
			// Void wrapper: Invoke's return value is ignored, and a failure inside the control
			// surfaces only as TargetInvocationException.
			meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 设置指定的节点值
		/// </summary>
        public virtual void SetXMLNodeValue(object xMLPath, object xMLValue, object indexOrName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetXMLNodeValue", ActiveXInvokeKind.MethodInvoke);
			this.ocx.SetXMLNodeValue(xMLPath, xMLValue, indexOrName);
		}

		/// <summary>
		/// 设置指定节点属性值
		/// </summary>
        public virtual void SetXMLNodeAttribute(object xMLPath, object attrName, object attrValue)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetXMLNodeAttribute", ActiveXInvokeKind.MethodInvoke);
			// Four slots: xMLPath, attrName, attrValue, and Missing.Value for indexOrName as the
			// fourth parameter.
			object[] paramsArray = new object[4];
			paramsArray[0] = xMLPath;
			paramsArray[1] = attrName;
			paramsArray[2] = attrValue;
			paramsArray[3] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("SetXMLNodeAttribute");
			meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 设置指定节点属性值
		/// </summary>
        public virtual void SetXMLNodeAttribute(object xMLPath, object attrName, object attrValue, object indexOrName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetXMLNodeAttribute", ActiveXInvokeKind.MethodInvoke);
			// Direct call with all four arguments, including the caller's indexOrName.
			this.ocx.SetXMLNodeAttribute(xMLPath, attrName, attrValue, indexOrName);
		}
		
		/// <summary>
		/// 验证电子印章信息
		/// </summary>
        public virtual bool VerifyStamp(object aCertData)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyStamp", ActiveXInvokeKind.MethodInvoke);
			// The certificate data is forwarded as an object and the bool verdict comes from the
			// control.
			return this.ocx.VerifyStamp(aCertData);
		}

		/// <summary>
		/// 载入试用日期
		/// </summary>
        public virtual object LoadTrialDate()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("LoadTrialDate", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.LoadTrialDate();
		}

		/// <summary>
		/// 使用证书控件中的算法对签章数据进行加密
		/// </summary>
        public virtual object EnCodeSignData(object userName, object signName, object signPass, object signExt, object signWidth, object signHeight, object serviceSN, object signImage)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EnCodeSignData", ActiveXInvokeKind.MethodInvoke);
			// All eight arguments are objects matched by position only, so the order userName,
			// signName, signPass, signExt, signWidth, signHeight, serviceSN, signImage must be
			// kept exactly.
			return this.ocx.EnCodeSignData(userName, signName, signPass, signExt, signWidth, signHeight, serviceSN, signImage);
		}

		/// <summary>
		/// 保存数字签章
		/// </summary>
        public virtual int WebSaveSignGDCA(object userName, object signName, object signPass, object signExt, object signWidth, object signHeight, object signImage, object signValue)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSaveSignGDCA", ActiveXInvokeKind.MethodInvoke);
			// The argument order differs from EnCodeSignData: there is no serviceSN, signImage is
			// seventh and signValue is eighth. An argument list built for one of these methods
			// cannot be reused positionally for the other.
			return this.ocx.WebSaveSignGDCA(userName, signName, signPass, signExt, signWidth, signHeight, signImage, signValue);
		}

		/// <summary>
		/// 显示数字签章
		/// </summary>
        public virtual void WebShowImgGDCA(object imgValue)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebShowImgGDCA", ActiveXInvokeKind.MethodInvoke);
			this.ocx.WebShowImgGDCA(imgValue);
		}

		/// <summary>
		/// 删除签名印章
		/// </summary>
        public virtual int WebDelSignGDCA(string signSN)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebDelSignGDCA", ActiveXInvokeKind.MethodInvoke);
			// Two slots: signSN, and Missing.Value for the userPin parameter that the next
			// overload passes.
			object[] paramsArray = new object[2];
			paramsArray[0] = signSN;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebDelSignGDCA");
			// The int result is unboxed from Invoke's return value and must be a boxed Int32.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 删除签名
		/// </summary>
        public virtual int WebDelSignGDCA(string signSN, object userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebDelSignGDCA", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebDelSignGDCA(signSN, userPin);
		}

		/// <summary>
		/// 初始化GDCA
		/// </summary>
        public virtual bool WebInitGDCA(object unitName, object admin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebInitGDCA", ActiveXInvokeKind.MethodInvoke);
			// Six slots: unitName and admin, then Missing.Value for date, endDate, format and
			// isNet, which the six-argument overload below forwards explicitly.
			object[] paramsArray = new object[6];
			paramsArray[0] = unitName;
			paramsArray[1] = admin;
			paramsArray[2] = Missing.Value;
			paramsArray[3] = Missing.Value;
			paramsArray[4] = Missing.Value;
			paramsArray[5] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebInitGDCA");
			// The bool result is unboxed from Invoke's return value; a null result would throw
			// rather than read as false.
			return (bool)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 初始化GDCA
		/// </summary>
        public virtual bool WebInitGDCA(object unitName, object admin, object date, object endDate, object format, object isNet)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebInitGDCA", ActiveXInvokeKind.MethodInvoke);
			// Direct call passing all six arguments in the interface's order.
			return this.ocx.WebInitGDCA(unitName, admin, date, endDate, format, isNet);
		}

		/// <summary>
		/// 获得随机码
		/// </summary>
        public virtual object WebGetServiceSN()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebGetServiceSN", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebGetServiceSN();
		}

		/// <summary>
		/// 自动判别图像类型并编码返回
		/// </summary>
        public virtual object BaseEncodeImgValue()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("BaseEncodeImgValue", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.BaseEncodeImgValue();
		}

		/// <summary>
        /// 设置服务器证书
		/// </summary>
        public virtual void WebSetServerCert(int data, int dataLen)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSetServerCert", ActiveXInvokeKind.MethodInvoke);
			// Both arguments are plain ints passed by value, and no buffer is marshalled by this
			// wrapper.
			this.ocx.WebSetServerCert(data, dataLen);
		}

        /// <summary>
        /// Calls a separate interface method that takes only the first three values the
        /// six-argument WebInitGDCA accepts, in the same order: unitName, admin, date.
        /// </summary>
        public virtual bool WebInitGDCATrial(object unitName, object admin, object date)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebInitGDCATrial", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebInitGDCATrial(unitName, admin, date);
		}

		/// <summary>
		/// 清空图像
		/// </summary>
        public virtual void WebClearImg()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebClearImg", ActiveXInvokeKind.MethodInvoke);
			this.ocx.WebClearImg();
		}

        public virtual int CheckLimitCount(string userName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CheckLimitCount", ActiveXInvokeKind.MethodInvoke);
			// The user name goes to the control unchanged, and its int result is returned as is.
			return this.ocx.CheckLimitCount(userName);
		}

		/// <summary>
		/// 重置用户Pin码
		/// </summary>
        public virtual bool ResetPin()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ResetPin", ActiveXInvokeKind.MethodInvoke);
			// Both slots hold Missing.Value, so neither sOPin nor userPin comes from the caller;
			// the overload below forwards both explicitly.
			object[] paramsArray = new object[2];
			paramsArray[0] = Missing.Value;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("ResetPin");
			// The bool result is unboxed from Invoke and must be a boxed Boolean.
			return (bool)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 密钥(SG/GD签章)重置用户Pin码
		/// </summary>
        public virtual bool ResetPin(object sOPin, object userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ResetPin", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ResetPin(sOPin, userPin);
		}

		/// <summary>
		/// 判断是否存在签批对象
		/// </summary>
        public virtual bool WebKeyExists()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebKeyExists", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebKeyExists();
		}

		/// <summary>
		/// 创建签批对象
		/// </summary>
        public virtual bool WebCreateKeyObject()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebCreateKeyObject", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebCreateKeyObject();
		}

		/// <summary>
		/// 删除签批对象存有的数据
		/// </summary>
        public virtual bool WebDeleteKeyObject()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebDeleteKeyObject", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebDeleteKeyObject();
		}

		/// <summary>
		/// 计算客户端签名个数
		/// </summary>
        public virtual int WebGetKeyCount()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebGetKeyCount", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebGetKeyCount();
		}

		/// <summary>
		/// 连接KEY
		/// </summary>
        public virtual bool WebConnectKey(int index)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebConnectKey", ActiveXInvokeKind.MethodInvoke);
			// index is forwarded without a range check; WebGetKeyCount reports the count the
			// control sees.
			return this.ocx.WebConnectKey(index);
		}

		/// <summary>
		/// 通过Key初始化
		/// </summary>
        public virtual bool WebInitKey(object unitName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebInitKey", ActiveXInvokeKind.MethodInvoke);
			// Two slots: unitName, and Missing.Value for the admin parameter passed by the next
			// overload.
			object[] paramsArray = new object[2];
			paramsArray[0] = unitName;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebInitKey");
			// The bool result is unboxed from Invoke; exceptions from the control arrive wrapped
			// in TargetInvocationException.
			return (bool)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 初始化签批对象
		/// </summary>
        public virtual bool WebInitKey(object unitName, object admin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebInitKey", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebInitKey(unitName, admin);
		}

		/// <summary>
		/// 创建签批Base64对象
		/// </summary>
        public virtual object WebNewBase64()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebNewBase64", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebNewBase64();
		}

		/// <summary>
		/// 打开签批对象
		/// </summary>
        public virtual bool WebOpenKeyObject()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebOpenKeyObject", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebOpenKeyObject();
		}

		/// <summary>
		/// 获得当前签章序列号
		/// </summary>
        public virtual object WebGetKeySerialNumber()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebGetKeySerialNumber", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebGetKeySerialNumber();
		}

		/// <summary>
		/// 判断是不是超级管理员
		/// </summary>
        public virtual bool WebKeyIsAdmin()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebKeyIsAdmin", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebKeyIsAdmin();
		}

		/// <summary>
		/// Base64编码
		/// </summary>
        public virtual object WebBase64Encode(object table, object value)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebBase64Encode", ActiveXInvokeKind.MethodInvoke);
			// table and value are passed through as objects; WebBase64Decode takes the same two
			// arguments in the same order.
			return this.ocx.WebBase64Encode(table, value);
		}

		/// <summary>
		/// Base64解码
		/// </summary>
        public virtual object WebBase64Decode(object table, object value)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebBase64Decode", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebBase64Decode(table, value);
		}

		/// <summary>
		/// 读取签名扩展数据并发送到指定服务器
		/// </summary>
        public virtual bool WebSendMessageEx()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSendMessageEx", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebSendMessageEx();
		}

		/// <summary>
		/// 设置签名唯一序列号
		/// </summary>
        public virtual void SetSignSN(object value)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetSignSN", ActiveXInvokeKind.MethodInvoke);
			this.ocx.SetSignSN(value);
		}

        public virtual int GetLimitCount()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("GetLimitCount", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetLimitCount();
		}

		/// <summary>
		/// 无效方法
		/// </summary>
        public virtual int WebVerifyFinger()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebVerifyFinger", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebVerifyFinger();
		}

		/// <summary>
		/// 不带索引载入签名
		/// </summary>
        public virtual int LoadSignatureEx(bool loadImg, int loadIndex)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("LoadSignatureEx", ActiveXInvokeKind.MethodInvoke);
			// Forwards loadImg and loadIndex unchanged to an interface method separate from
			// WebLoadSignatureEx.
			return this.ocx.LoadSignatureEx(loadImg, loadIndex);
		}

		/// <summary>
		/// 用控件登陆
		/// </summary>
        public virtual int WebLogin(string keyPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebLogin", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebLogin(keyPin);
		}

		/// <summary>
		/// 设置接收数据表头信息
		/// </summary>
        public virtual void SetMsgByName(string fieldName, string fieldValue)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetMsgByName", ActiveXInvokeKind.MethodInvoke);
			// The field name and value strings are forwarded in that order; GetMsgByName below
			// reads by the same field name.
			this.ocx.SetMsgByName(fieldName, fieldValue);
		}

		/// <summary>
		/// 得到接收数据表头信息
		/// </summary>
        public virtual string GetMsgByName(string fieldName)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("GetMsgByName", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetMsgByName(fieldName);
		}

		/// <summary>
		/// 获得KEY序列号
		/// </summary>
        public virtual string WebGetKeySN()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebGetKeySN", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebGetKeySN();
		}

		/// <summary>
		/// 获得KEY中保存的omail的单位名称
		/// </summary>
        public virtual string WebGetKeyUnit()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebGetKeyUnit", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebGetKeyUnit();
		}

		/// <summary>
		/// 保存签名到签批对象中
		/// </summary>
        public virtual int WebSaveSign(string userName, string signName, string signPass)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSaveSign", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebSaveSign(userName, signName, signPass);
		}

		/// <summary>
        /// 清除显示内容
		/// </summary>
        public virtual void WebMsgTextClear()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebMsgTextClear", ActiveXInvokeKind.MethodInvoke);
			this.ocx.WebMsgTextClear();
		}

		/// <summary>
        /// 发送字符信息到服务器
		/// </summary>
        public virtual bool WebSendMessage()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSendMessage", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebSendMessage();
		}

		/// <summary>
		/// 客户端获得其本机的IP
		/// </summary>
        public virtual string WebGetLocalIP()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebGetLocalIP", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebGetLocalIP();
		}

		/// <summary>
		/// 修改签批对象密码
		/// </summary>
        public virtual int WebEditPass(string oldPass, string newPass)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebEditPass", ActiveXInvokeKind.MethodInvoke);
			// Three slots: oldPass, newPass, and Missing.Value for the flag parameter passed by
			// the overload below.
			object[] paramsArray = new object[3];
			paramsArray[0] = oldPass;
			paramsArray[1] = newPass;
			paramsArray[2] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebEditPass");
			// The int status is unboxed from Invoke's return value and requires a boxed Int32.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 修改签批对象密码
		/// </summary>
        public virtual int WebEditPass(string oldPass, string newPass, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebEditPass", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebEditPass(oldPass, newPass, flag);
		}

		/// <summary>
        /// 载入扩展数据（用户名，签名名等）
		/// </summary>
        public virtual int WebLoadSign(bool loadImg)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebLoadSign", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebLoadSign(loadImg);
		}

        /// <summary>
        /// Reads the interface's indexed property through the indexer ocx[index]; index is
        /// forwarded with no range check.
        /// </summary>
        public virtual iSignatureManage.HeadInformations get_HeadInformations(int index)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("get_HeadInformations", ActiveXInvokeKind.MethodInvoke);
			return this.ocx[index];
		}

		/// <summary>
		/// 设置图像大小
		/// </summary>
        public virtual void WebSetImgSize(string width, string height)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSetImgSize", ActiveXInvokeKind.MethodInvoke);
			this.ocx.WebSetImgSize(width, height);
		}

		/// <summary>
		/// 浏览图片文件
		/// </summary>
        public virtual void WebShowImg(string fileName, bool showDialog)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebShowImg", ActiveXInvokeKind.MethodInvoke);
			// Three slots: fileName, showDialog, and Missing.Value for signImgValue. The layout is
			// the same as in WebShowImgFile, but the lookup targets the method named WebShowImg.
			object[] paramsArray = new object[3];
			paramsArray[0] = fileName;
			paramsArray[1] = showDialog;
			paramsArray[2] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebShowImg");
			meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 浏览图片
		/// </summary>
        public virtual void WebShowImg(string fileName, bool showDialog, object signImgValue)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebShowImg", ActiveXInvokeKind.MethodInvoke);
			// Direct call with all three arguments; signImgValue is forwarded as an object with no
			// conversion.
			this.ocx.WebShowImg(fileName, showDialog, signImgValue);
		}

		/// <summary>
		/// 删除印章
		/// </summary>
        public virtual int WebDelSign(string signSN)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebDelSign", ActiveXInvokeKind.MethodInvoke);
			// Two slots: signSN, and Missing.Value in place of userPin.
			object[] paramsArray = new object[2];
			paramsArray[0] = signSN;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("WebDelSign");
			// The (int) cast unboxes Invoke's result and fails if the control returns anything but
			// a boxed Int32.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
        /// 删除印
		/// </summary>
        public virtual int WebDelSign(string signSN, object userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebDelSign", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebDelSign(signSN, userPin);
		}

		/// <summary>
		/// 自动获当前用户名
		/// </summary>
        public virtual bool WebSetUser()
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WebSetUser", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.WebSetUser();
		}

		/// <summary>
		/// 载入签名与印章
		/// </summary>
        public virtual int LoadSignature(bool loadImg)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("LoadSignature", ActiveXInvokeKind.MethodInvoke);
			// loadImg is forwarded as given, and the int result comes from the control unchanged.
			return this.ocx.LoadSignature(loadImg);
		}

		/// <summary>
		/// 解密图像数据
		/// </summary>
        public virtual object DeCodeImgData(string enCodeImgData)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DeCodeImgData", ActiveXInvokeKind.MethodInvoke);
			// The encoded string goes to the control, and the decoded data comes back as an
			// untyped object.
			return this.ocx.DeCodeImgData(enCodeImgData);
		}

		/// <summary>
		/// 验证pin
		/// </summary>
        public virtual int VerifyPin(string userPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPin", ActiveXInvokeKind.MethodInvoke);
			// Two slots: userPin, and Missing.Value for the flag that the next overload passes
			// explicitly.
			object[] paramsArray = new object[2];
			paramsArray[0] = userPin;
			paramsArray[1] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("VerifyPin");
			// The result is unboxed to int, so a non-Int32 or null return throws here instead of
			// reaching the caller.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
		/// 验证pin码
		/// </summary>
        public virtual int VerifyPin(string userPin, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("VerifyPin", ActiveXInvokeKind.MethodInvoke);
			return this.ocx.VerifyPin(userPin, flag);
		}

		/// <summary>
        /// 修改签名Pin码
		/// </summary>
        public virtual int ModifyPin(string oldPin, string newPin)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ModifyPin", ActiveXInvokeKind.MethodInvoke);
			// Three slots: oldPin, newPin, and Missing.Value for the flag parameter, matched to
			// the interface by position.
			object[] paramsArray = new object[3];
			paramsArray[0] = oldPin;
			paramsArray[1] = newPin;
			paramsArray[2] = Missing.Value;
			Type targ = typeof(iSignatureManage.ISignatureManageCtrl);
			MethodInfo meth = targ.GetMethod("ModifyPin");
			// The int status is unboxed from Invoke, and exceptions from the control arrive
			// wrapped in TargetInvocationException.
			return (int)meth.Invoke(this.ocx, paramsArray);
		}

		/// <summary>
        /// 修改签名Pin码
		/// </summary>
        public virtual int ModifyPin(string oldPin, string newPin, object flag)
		{
			if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ModifyPin", ActiveXInvokeKind.MethodInvoke);
			// Direct call with the caller's flag; exceptions from the control surface unwrapped.
			return this.ocx.ModifyPin(oldPin, newPin, flag);
		}
        
        #endregion
	}
}

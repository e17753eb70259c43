/*
 * Hosts an ActiveX seal-reading control in Windows Forms, offering an about box and two calls that
 * return seal images as strings. AxHost creates the COM object from the class id, and
 * AttachInterfaces casts it into ocx; each method throws InvalidActiveXStateException while ocx is
 * null. CreateSink advises an AxSZSealReaderEventMulticaster on the control's event interface,
 * though that sink defines no callbacks.
 */
namespace AxSZSealReaderLib 
{
	using System;
	using System.Runtime.InteropServices;
	using Microsoft.Win32;
	using System.ComponentModel;



	[ System.Windows.Forms.AxHost.ClsidAttribute( "{23b3bd4a-b503-4263-bbbf-27adb0fc196d}" )  ]
	[ DesignTimeVisible( true )  ]
	public class AxSZSealReader : System.Windows.Forms.AxHost
	{
		#region// 内部变量
		private SZSealReaderLib._DSZSealReader ocx;
		private AxSZSealReaderEventMulticaster eventMulticaster; 
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie; 
		#endregion
		#region// 构造和初始化
		/// <summary>
		/// The class id selects the COM control that AxHost creates and repeats the ClsidAttribute
		/// above.
		/// </summary>
		public AxSZSealReader() : base("23b3bd4a-b503-4263-bbbf-27adb0fc196d")
		{
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox)); // 注册 AboutBox
		}
		#endregion

		#region// DESC:Method
		  /// <summary>
		  /// 显示关于窗体
		  /// </summary>
		  public virtual void AboutBox()
		  {
			  if (ocx == null){throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);}
			  ocx.AboutBox();
		  }

		  /// <summary>
		  /// 获取印章图片
		  /// </summary>
		  public virtual string GetSealImage()
		  {
			  // The image comes back as the control's string; the wrapper does not decode or check
			  // it.
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.GetSealImage();
		  }

		  /// <summary>
		  /// 获取印章图片,用于签名验证的印章图片
		  /// </summary>
		  public virtual string GetSealImageForAlvoRio()
		  {
			  if(ocx == null){ throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealImageForAlvoRio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
			  return ocx.GetSealImageForAlvoRio();
		  }

		#endregion

		/// <summary>
		/// As in the PDF wrapper, a failed advise is swallowed, leaving cookie null; DetachSink's
		/// catch then absorbs the resulting exception.
		/// </summary>
		protected override void CreateSink()
		{ 

			  try 
			  { 
				  this.eventMulticaster = new AxSZSealReaderEventMulticaster(this); 
				  this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SZSealReaderLib._DSZSealReaderEvents)); 
			  } 
			  catch( System.Exception ) 
			  { 
			  } 
		}
		protected override void DetachSink()
		{
			try 
			{ 
				this.cookie.Disconnect();	
			} 
			catch( System.Exception ) 
			{ 
			} 
		}
		/// <summary>
		/// A failed cast leaves ocx null, so both image calls and AboutBox throw afterwards.
		/// </summary>
		protected override void AttachInterfaces()
		{ 
			try 
			{ 
				this.ocx = (SZSealReaderLib._DSZSealReader)this.GetOcx(); 
			} 
			catch( System.Exception ) 
			{ 
			} 
		}
	}

	/// <summary>
	/// Sink registered by CreateSink. It implements the event interface and keeps its parent
	/// wrapper, but defines no callbacks of its own.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	public class AxSZSealReaderEventMulticaster:  SZSealReaderLib._DSZSealReaderEvents
	{
		private AxSZSealReader parent;

		public AxSZSealReaderEventMulticaster( AxSZSealReader parent )
		{
			this.parent = parent;
		}
	} // EOD

}

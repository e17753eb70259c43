using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.CA.深圳
{
	/// <summary>证书类型</summary>
	public enum Enum证书类型
	{
		/// <summary>无(Null = 0)</summary>
		无 = 0,
		/// <summary>机构证书(Department = 1)</summary>
		机构证书 = 1,
		/// <summary>个人证书(Person = 2)</summary>
		个人证书 = 2,
		/// <summary>加密证书(Information = 3)</summary>
		加密证书 = 3
	}
	/// <summary>证书用途</summary>
	public enum Enum证书用途
	{
		/// <summary>签名证书(SignCert = 1)</summary>
		SC = 1,		
		/// <summary>加密证书(EncCert = 2)</summary>
		EC = 2
	}
}

/*
 * Holds one verification result: a file path, an integer result code and a detail message. The
 * constructor sets them together and getters read them back. The fields stay public and writable.
 */
using System.Runtime.InteropServices;

namespace RemoteSign
{
	[ComVisible(false)]
	public class VerifyResultItem 
	{

		public string filepath;
		public int ret;
		public string retMsg;
		/**
		 * <p>方法名称:GetFilepath</p>
		 * <p>方法描述:返回文件所在路径</p>
		 * @return 文件所在路径
		 */
		public string GetFilepath() 
		{
			return this.filepath;
		}

		public int GetRet() 
		{
			return this.ret;
		}


		/**
		 * <p>方法名称:GetRetMsg</p>
		 * <p>方法描述:返回详细消息</p>
		 * @return 验签结果信息详细。
		 */
		public string GetRetMsg()
		{
			return this.retMsg;
		}

		public VerifyResultItem(string _filepath, int _ret, string _retMsg)
		{
			this.filepath = _filepath;
			this.ret = _ret;
			this.retMsg = _retMsg;
		}
	}
}

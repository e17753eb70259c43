using System.Runtime.InteropServices;

namespace RemoteSign
{
	/// <summary>
	/// Kept out of COM exports. Callers read the fields set for each file through the getters.
	/// </summary>
	[ComVisible(false)]
	public class SealFileResultItem
	{

		public string fileName;//对应文件名称
		public int sealRet;//该文件签名
		public string rtnMsg;//该文件附加返回消息，如果成功返回null

		/**
		 * <p>方法名称:GetFileName</p>
		 * <p>方法描述:返回该文件所在位置</p>
		 *
		 * @return 该文件所在位置
		 */
		public string GetFileName() 
		{
			return this.fileName;
		}

		/**
		 * <p>方法名称:GetSealRet</p>
		 * <p>方法描述:获取该文件签名结果</p>
		 * @return 该文件签名结果
		 */
		public int GetSealRet()
		{
			return this.sealRet;
		}

		/**
		 * <p>方法名称:GetRtnMsg</p>
		 * <p>方法描述:获取该文件附加返回消息，如果成功返回null</p>
		 *
		 * @return 该文件附加返回消息，如果成功返回null
		 */
		public string GetRtnMsg()
		{
			return this.rtnMsg;
		}
		
	}
}

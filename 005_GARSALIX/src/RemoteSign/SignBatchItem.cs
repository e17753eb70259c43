/*
 * Carries one entry of a batch signing request: a page number, a position string and the content
 * to sign. The constructor sets all three and getters read them back. The fields are public, so
 * they can also be changed directly.
 */
using System.Runtime.InteropServices;

namespace RemoteSign
{
	[ComVisible(false)]
	public class SignBatchItem 
	{
		public int page;
		public string position;
		public string content;
		/**
		 * <p>方法名称:GetPage</p>
		 * <p>方法描述:返回页码，如果小于0为倒数第几页</p>
		 *
		 * @return 页码，如果小于0为倒数第几页
		 */
		public int GetPage() 
		{
			return this.page;
		}


		/**
		 * <p>方法名称:GetPosition</p>
		 * <p>方法描述:返回签名位置</p>
		 * @return 签名位置
		 */
		public string GetPosition() {
			return this.position;
		}

		/**
		 * <p>方法名称:GetContent</p>
		 * <p>方法描述:返回被签名内容</p>
		 * @return 被签名内容
		 */
		public string GetContent() {
			return this.content;
		}


		public SignBatchItem(int _page, string _position, string _content){
			this.page=_page;
			this.position=_position;
			this.content=_content;
		}
	}
}

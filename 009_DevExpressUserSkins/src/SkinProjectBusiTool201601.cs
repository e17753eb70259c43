/*
 * Exposes four fixed string pairs, each a skin name and its lowercased form with a trailing
 * period.
 */
namespace DevExpress.UserSkins
{
    public class SkinProjectBusiTool201601
    {
        public SkinProjectBusiTool201601()
		{
		}
		public string[] SkinInfo1
		{
			get 
			{
				// A new array is built on every read, so changing a returned element does not
				// affect later reads.
				string[] strArrs = new string[2];
				strArrs[0] = "MySkin_BusiTool201601";
				// Element 1 is element 0 lowercased plus a period, as in the other three
				// properties.
				strArrs[1] = "myskin_busitool201601.";
				return strArrs;
			}
		}
		public string[] SkinInfo2
		{
			get 
			{
				string[] strArrs = new string[2];
				strArrs[0] = "MySkin_BusiTool201602";
				strArrs[1] = "myskin_busitool201602.";
				return strArrs;
			}
		}
		public string[] SkinInfo3
		{
			get 
			{
				string[] strArrs = new string[2];
				strArrs[0] = "MySkin_BusiTool201603";
				strArrs[1] = "myskin_busitool201603.";
				return strArrs;
			}
		}
		public string[] SkinInfo4 
		{ 
			get 
			{
				string[] strArrs = new string[2];
				strArrs[0] = "MySkin_BusiTool201604";
				strArrs[1] = "myskin_busitool201604.";
				return strArrs;	
			}
		}
    }
}

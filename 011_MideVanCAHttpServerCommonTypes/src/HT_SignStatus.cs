/*
 * Wraps one integer status with no logic; its values are not defined here.
 */
namespace MideVan.CA.HttpServer.CommonTypes
{
	//用于轮询查询
	public class HT_SignStatus
	{
		public int status { get; set; }
	}
}

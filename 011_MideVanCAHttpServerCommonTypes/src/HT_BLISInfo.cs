/*
 * Carries sixteen string properties with public getters and setters and no logic, so every value
 * is kept as unparsed text and any property left unset stays null.
 */
namespace MideVan.CA.HttpServer.CommonTypes
{
	//国密二码工商验证接口返回类
	public class HT_BLISInfo
	{
		//uniscid
		public string uniscid { get; set; }

		public string entname { get; set; }

		public string legalName { get; set; }

		public string enttype_cn { get; set; }

		public string licencesn { get; set; }

		public string name { get; set; }

		public string type { get; set; }

		public string dom { get; set; }

		public string opscope { get; set; }

		public string licenceimage { get; set; }

		public string oper { get; set; }

		public string opertype { get; set; }

		public string estdate { get; set; }

		public string opfrom { get; set; }

		public string opto { get; set; }

		public string tysfrz_tokenId { get; set; }
	}
}

/*
 * HT_SignQR_Data holds string identity and file fields, an integer sign type and a list of SignPos
 * entries, each giving a page span and float coordinates.
 */
using System.Collections.Generic;

namespace MideVan.CA.HttpServer.CommonTypes
{
	//请求签署qrcode的请求体
	public class HT_SignQR_Data
	{
        public string entprsCode { get; set; }
        public string entprsName { get; set; }
        public string fileGuid { get; set; }
        public string name { get; set; }
        public string personIc { get; set; }
		public string signKeyword { get; set; }
        /// <summary>
        /// Stays null unless assigned, so readers must handle both null and empty.
        /// </summary>
        public List<SignPos> signPos { get; set; }
        public int signType { get; set; }
        public string subject { get; set; }
        public string url { get; set; }
        public string userGuid { get; set; }
    }

    public class SignPos 
    {
        /// <summary>
        /// Nothing here requires pageStart to be at most pageEnd, or limits the coordinates.
        /// </summary>
        public int pageEnd { get; set; }
        public int pageStart { get; set; }
        public float posX { get; set; }
        public float posY { get; set; }
    }

}

#pragma warning disable 1591

namespace AUTOSEALCOMCLTLib
{
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(SealCltClass))]
	[System.Runtime.InteropServices.GuidAttribute("5CF4C2C6-4C0F-4EDB-9DE7-878D24BC10E1")]
	public interface ISealClt : SealClt
	{
	}
		
	/// <summary>
	/// SealCltClass 的 ClassInterface/0 的对象接口。
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("5CF4C2C6-4C0F-4EDB-9DE7-878D24BC10E1")]
	public interface SealClt
	{
	
		/// <summary>
		/// initilize
		/// </summary>
		/// <param name="szUrl">server url，不超过255，需包含应用名；http://localhost:8078/WebApp/WebAppService；http://localhost:8080/JionlpServe/servlet/wordDispatch；http://localhost:8080/edocDispatch/servlet/AutoSealDispatch</param>
		/// <param name="szUserName">签章系统分配的用户名，校验方式：明文传输，base64格式传输，AES加密传输；必须UTF－8编码</param>
		/// <param name="szPasswd">签章系统分配的密码，校验方式：明文传输，base64格式传输，AES加密传输；必须UTF－8编码</param>
		/// <param name="szInFile">原文件路径和文件名称，支持批量转换，用|分割；
		/// xml格式：签章、签名参数xml文件，格式：<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		/// <transaction>
		/// <documentCount value="2"/>
		/// <document>
		/// <item key="doc_type" value="0"/>
		/// <item key="doc_name" value="转换的文档名称"/>
		/// <item key="doc_path" value="转换的文档路径"/>
		/// <item key="doc_cert_path" value="文档申领唯一标识的存放路径"/>
		/// <item key="doc_office" value="填写盖章单位名称 (非必填)"/>
		/// </document>
		/// <document>
		/// <item key="doc_type" value="0"/>
		/// <item key="doc_path" value="转换的文档路径"/>
		/// <item key="doc_office" value="填写盖章单位名称 (非必填)"/>
		/// </document>
		/// </transaction></param>
		/// <param name="nFlagID">数字签章位置标识，0位置坐标，1骑封标识，建议不要用骑封</param>
		/// <param name="bSealColorNotCtrl">电子印章颜色开关，0生成彩色印章，1生成黑白印章，2生成去掉背景底色的电子印章</param>
		void initilize_set(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUrl, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUserName, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPasswd, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szInFile, 
						int nFlagID, 
						int bSealColorNotCtrl);
		
		/// <summary>
		/// initilize
		/// </summary>
		/// <param name="szUrl">server url，不超过255，需包含应用名；http://localhost:8078/WebApp/WebAppService；http://localhost:8080/JionlpServe/servlet/wordDispatch；http://localhost:8080/edocDispatch/servlet/AutoSealDispatch</param>
		/// <param name="szUserName">签章系统分配的用户名，校验方式：明文传输，base64格式传输，AES加密传输；必须UTF－8编码</param>
		/// <param name="szPasswd">签章系统分配的密码，校验方式：明文传输，base64格式传输，AES加密传输；必须UTF－8编码</param>
		/// <param name="szInFile">原文件路径和文件名称，支持批量转换，用|分割；
		/// xml格式：签章、签名参数xml文件，格式：<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		/// <transaction>
		/// <documentCount value="2"/>
		/// <document>
		/// <item key="doc_type" value="0"/>
		/// <item key="doc_name" value="转换的文档名称"/>
		/// <item key="doc_path" value="转换的文档路径"/>
		/// <item key="doc_cert_path" value="文档申领唯一标识的存放路径"/>
		/// <item key="doc_office" value="填写盖章单位名称 (非必填)"/>
		/// </document>
		/// <document>
		/// <item key="doc_type" value="0"/>
		/// <item key="doc_path" value="转换的文档路径"/>
		/// <item key="doc_office" value="填写盖章单位名称 (非必填)"/>
		/// </document>
		/// </transaction></param>
		/// <param name="szExStr1">无用</param>
		/// <param name="szExStr2">无用</param>
		/// <param name="bSealColorNotCtrl">电子印章颜色开关，0生成彩色印章，1生成黑白印章，2生成去掉背景底色的电子印章</param>
		void initilize_set_ex(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUrl, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUserName, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPasswd, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szInFile, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2, 
						int bSealColorNotCtrl);

		/// <summary>
		/// 第一步：增加第一个印章（加密章方式）  
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="nPage">盖章的页面，-1最后一页</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void first_add_seal_on_paper(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						int nPage, 
						int nX, 
						int nY, 
						int bOverText, 
						ref int pVal);

		/// <summary>
		/// 第二步：增加印章背景（增加后骑缝章会背景色会被覆盖）
		/// </summary>
		/// <param name="nType">0有底色底纹，1去掉印章底色</param>
		/// <param name="szPathOrID">电子印章保存路径或唯一标识ID</param>
		/// <param name="nPage">盖章的页面，-1最后一页</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="nWidth">背景的长度</param>
		/// <param name="nHeight">背景的宽度</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void second_add_backpic_on_paper(
						int nType, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPathOrID, 
						int nPage, 
						int nX, 
						int nY, 
						int nWidth, 
						int nHeight, 
						int bOverText, 
						ref int pVal);
		
		/// <summary>
		/// 第三步：想要转换成什么文档类型？
		/// </summary>
		/// <param name="szOutFile">转化后的路径及名称，目录自己创建</param>
		/// <param name="bDoc2pdfOnly">1仅支持office，不盖章；2仅支持从图片转PDF，不盖章</param>
		void final_convert_document(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						int bDoc2pdfOnly, 
						ref int pVal);

		/// <summary>
		/// get last error description
		/// </summary>
		/// <param name="pVal">序列化返回值MarshalAs(UnmanagedType.BStr)</param>
		void get_last_error_description(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pVal);
		
		/// <summary>
		/// 加密章轮询任务失败或终止时，清理机制
		/// </summary>
		void seal_on_paper_clear();

		void backpic_on_paper_clear();
		
		/// <summary>
		/// 第二步（关键字定位）：增加印章背景（增加后骑缝章会背景色会被覆盖）
		/// </summary>
		/// <param name="nType">0有底色底纹，1去掉印章底色</param>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="index">1使用在第一个关键字的位置，2使用在第二个关键字的位置《预留，目前仅用1》</param>
		/// <param name="szRemarks">日期格式，如XXXX年XX月XX日，表示年月日</param>
		/// <param name="nPage">盖章的页面，-1最后一页</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="nWidth">背景的长度</param>
		/// <param name="nHeight">背景的宽度</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void second_add_remarks_backpic_on_paper(
						int nType, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						int index, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRemarks, 
						int nPage, 
						int nX, 
						int nY, 
						int nWidth, 
						int nHeight, 
						int bOverText, 
						ref int pVal);
		
		/// <summary>
		/// 第三步（支持内存流传出，xml开关）：想要转换成什么文档类型？
		/// </summary>
		/// <param name="varInChunk">文档内容MarshalAs(UnmanagedType.Struct)</param>
		/// <param name="nDocSize">文档内容长度</param>
		/// <param name="varOutChunk">转换后的文档内容MarshalAs(UnmanagedType.Struct)</param>
		/// <param name="nOutDocSize">转换后的文档内容长度</param>
		/// <param name="bDoc2pdfOnly">1仅支持office，不盖章；2仅支持从图片转PDF，不盖章</param>
		/// <param name="szDocExtern">转换文档类型的文件名后缀，如果没有则不用转换，.doc/.docx/.pdf/.xml格式（xml开关（内存流用传文件名来区分类型）"pdf+xml|pdf|xml|tar|zip|rar|gzip"如果服务器环境没有安装imagemagick库则会出现传入的文件名xml不能生成，只返回pdf的错误，其他格式无所谓都能生成）</param>
		void final_convert_document2(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varInChunk, 
						int nDocSize, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varOutChunk, 
						ref int nOutDocSize, 
						int bDoc2pdfOnly, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDocExtern, 
						ref int pVal);

		/// <summary>
		/// 第三步（优化参数：支持内存流传出，xml开关）：想要转换成什么文档类型？
		/// </summary>
		/// <param name="varInChunk">文档内容MarshalAs(UnmanagedType.Struct)</param>
		/// <param name="nDocSize">文档内容长度</param>
		/// <param name="szOutFile">转化后的路径及名称，目录自己创建</param>
		/// <param name="bDoc2pdfOnly">1仅支持office，不盖章；2仅支持从图片转PDF，不盖章</param>
		/// <param name="szDocExtern">转换文档类型的文件名后缀，如果没有则不用转换，.doc/.docx/.pdf/.xml格式（xml开关（内存流用传文件名来区分类型）"pdf+xml|pdf|xml|tar|zip|rar|gzip"如果服务器环境没有安装imagemagick库则会出现传入的文件名xml不能生成，只返回pdf的错误，其他格式无所谓都能生成）</param>
		void final_convert_document3(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varInChunk, 
						int nDocSize, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						int bDoc2pdfOnly, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDocExtern, 
						ref int pVal);

		/// <summary>
		/// 第一步（关键字定位）：增加第一个印章（加密章方式，支持复用印章资源）  
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="vKeyword">关键字的字符串或者数组，单个字符串为电子章的关键字</param>
		/// <param name="nKeywordSize">关键字的个数</param>
		/// <param name="bUnique">关键字是否是全局唯一的，该参数表示整篇文档的关键字都是unique的</param>
		/// <param name="nXOffset">X位置偏移量</param>
		/// <param name="nYOffset">Y位置偏移量</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void first_add_seal_on_paper_a(
                        [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						[System.Runtime.InteropServices.In] int bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] int bOverText, 
						ref int pVal);

		/// <summary>
		/// 第二步（复用印章资源）：增加第二个印章，只能跟第一个印章为同一个印章（加密章方式，支持复用印章资源）
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="vKeyword">关键字的字符串或者数组，单个字符串为电子章的关键字</param>
		/// <param name="nKeywordSize">关键字的个数</param>
		/// <param name="nPage">关键字在第几页进行盖章</param>
		/// <param name="nOrdinalNum">关键词第1、2、3···9次出现，超过10次返回未定义，此参数用于当疑似关键字中有真正的关键字时，取其次序，以便准确定位</param>
		/// <param name="nXOffset">X位置偏移量</param>
		/// <param name="nYOffset">Y位置偏移量</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void first_add_seal_on_paper_b(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nOrdinalNum, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] int bOverText, 
						ref int pVal);

		/// <summary>
		/// 第二步（关键字定位）：增加印章背景（增加后骑缝章会背景色会被覆盖,支持复用印章资源）
		/// </summary>
		/// <param name="nType">0有底色底纹，1去掉印章底色，如果当前章是骑缝章，则必须覆盖底色</param>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="vKeyword">关键字的字符串或者数组，单个字符串为电子章的关键字</param>
		/// <param name="nKeywordSize">关键字的个数</param>
		/// <param name="nPage">关键字在第几页进行盖章</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="nWidth">背景的长度</param>
		/// <param name="nHeight">背景的宽度</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void second_add_remarks_backpic_on_paper_a(
						int nType, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						int nPage, 
						int nX, 
						int nY, 
						int nWidth, 
						int nHeight, 
						int bOverText, 
						ref int pVal);
						
		/// <summary>
		/// 第二步（关键字定位）：增加印章背景（增加后骑缝章会背景色会被覆盖,支持复用印章资源）
		/// </summary>
		/// <param name="nType">0有底色底纹，1去掉印章底色，如果当前章是骑缝章，则必须覆盖底色</param>
		/// <param name="vKeyword">关键字的字符串或者数组，单个字符串为电子章的关键字</param>
		/// <param name="nKeywordSize">关键字的个数</param>
		/// <param name="nPage">关键字在第几页进行盖章</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="nWidth">背景的长度</param>
		/// <param name="nHeight">背景的宽度</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void second_add_backpic_on_paper_a(
						int nType, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						int nPage, 
                        int nX, 
                        int nY, 
                        int nWidth, 
                        int nHeight, 
                        int bOverText, 
                        ref int pVal);

		/// <summary>
		/// 第一步：增加第一个印章（加密章方式，适用新版，无原电子印章）  
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="nPage">盖章的页面，-1最后一页，index为1表示第一页，index为2表示第二页</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="bOverText">是否允许覆盖文本</param>
		void first_add_seal_by_pos(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nX, 
						[System.Runtime.InteropServices.In] int nY, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		/// <summary>
		/// 第一步：增加第一个印章（加密章方式，适用新版，无原电子印章）,关键字定位，
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="key">关键字，string/stringarray类型，可缺省</param>
		/// <param name="bUnique">关键字是否全局唯一</param>
		/// <param name="nXOffset">X方向偏移量</param>
		/// <param name="nYOffset">Y方向偏移量</param>
		/// <param name="bOverText">是否允许覆盖文本</param>
		void first_add_seal_by_key(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object key, 
						[System.Runtime.InteropServices.In] bool bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		/// <summary>
		/// 第一步：增加第一个印章（加密章方式，适用老版，老版已经存在一个电子印章）,关键字定位 
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="key">关键字</param>
		/// <param name="nPage">盖章的页面，-1最后一页，可缺省 default = -1</param>
		/// <param name="nOrdinalNum">关键词第1、2、3···9次出现，超过10次返回未定义，此参数用于：当疑似关键字中有真正的关键字时，取其次序，使盖章位置更精确，可缺省default = 1</param>
		/// <param name="nXOffset">X方向偏移量</param>
		/// <param name="nYOffset">Y方向偏移量</param>
		/// <param name="bOverText">是否允许覆盖文本</param>
		void first_add_seal_by_keyx(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object key, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nOrdinalNum, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);
						
		/// <summary>
		/// 第二步：增加印章背景（增加后骑缝章会背景色会被覆盖,适用新版，无原电子印章）
		/// </summary>
		/// <param name="nType">0有底色底纹，1去掉印章底色，如果当前章是骑缝章，则必须是0</param>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="nPage">盖章的页面，-1最后一页</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="nWidth">背景的长度</param>
		/// <param name="nHeight">背景的宽度</param>
		/// <param name="bOverText">是否允许覆盖文本</param>
		void second_add_x_by_type(
						[System.Runtime.InteropServices.In] int nType, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In] int index, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object x, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nX, 
						[System.Runtime.InteropServices.In] int nY, 
						[System.Runtime.InteropServices.In] int nWidth, 
						[System.Runtime.InteropServices.In] int nHeight, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		/// <summary>
		/// 第三步：想要转换成什么文档类型？（加密章方式，支持PDF页签名，支持复用印章资源）
		/// </summary>
		/// <param name="szOutFile">转化后的路径及名称，目录自己创建</param>
		/// <param name="bDoc2pdfOnly">1仅支持office，不盖章；2仅支持从图片转PDF，不盖章</param>
		/// <param name="bPdfSigned">定义PDF的视图是否显示内容是电子签名控件生成的签名基本信息</param>
		void final_convert_document_x(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						[System.Runtime.InteropServices.In] bool bDoc2pdfOnly, 
						[System.Runtime.InteropServices.In] bool bPdfSigned, 
						ref int pVal);

		/// <summary>
		/// 第一步（关键字迭代）：增加第一个印章（加密章方式）  
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="szKeyWord">疑似关键字,用分号“;”分割，期间不能有多余空格，如果关键字很长，只要其中一段是关键字都可以</param>
		/// <param name="bUnique">关键字是否是全局唯一的，该参数表示整篇文档的关键字都是unique的</param>
		/// <param name="nXOffset">X位置偏移量</param>
		/// <param name="nYOffset">Y位置偏移量</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void first_add_seal_on_paper_x(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKeyWord, 
						[System.Runtime.InteropServices.In] bool bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		/// <summary>
		/// 第二步（坐标定位）：增加印章背景（增加后骑缝章会背景色会被覆盖）
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="szRemarks">日期格式，如XXXX年XX月XX日，表示年月日</param>
		/// <param name="nRemarkWidth">印章日期背景的长度</param>
		/// <param name="nPage">盖章的页面，-1最后一页</param>
		/// <param name="nX">距离左侧起始距离</param>
		/// <param name="nY">距离顶端的起始距离</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void first_add_remarks_replace_by_pos(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRemarks, 
						[System.Runtime.InteropServices.In] int nRemarkWidth, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nX, 
						[System.Runtime.InteropServices.In] int nY, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);
						
		/// <summary>
		/// 第二步（关键字定位）：增加印章背景（增加后骑缝章会背景色会被覆盖）
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="szRemarks">日期格式，如XXXX年XX月XX日，表示年月日</param>
		/// <param name="nRemarkWidth">印章日期背景的长度</param>
		/// <param name="szKeyWord">日期红底的关键字</param>
		/// <param name="bUnique">关键字是否是全局唯一的，该参数表示整篇文档的关键字都是unique的</param>
		/// <param name="nXOffset">X位置偏移量</param>
		/// <param name="nYOffset">Y位置偏移量</param>
		/// <param name="bOverText">是否允许覆盖文本，0不允许覆盖文本错误抛错，1允许覆盖文本如果位置不合适则移动到可以盖章位置覆盖文本</param>
		void first_add_remarks_replace_by_key(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRemarks, 
						[System.Runtime.InteropServices.In] int nRemarkWidth, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKeyWord, 
						[System.Runtime.InteropServices.In] bool bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		/// <summary>
		/// 第三步（优化参数：加个参数）：想要转换成什么文档类型？
		/// </summary>
		/// <param name="szExStr1">使用xml开关模式1，以让电子账户用户在移动设备浏览，pdf倒空，xml注入，并获取xml内容</param>
		/// <param name="szExStr2">使用xml开关模式2，以让电子账户用户在电脑查看，采用xml半解析模式注入，pdf无损</param>
        /// <param name="szOutFile">转化后的路径及名称，目录自己创建</param>
        /// <param name="bDoc2pdfOnly">1仅支持office，不盖章；2仅支持从图片转PDF，不盖章</param>
        void final_convert_document_ex(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1,
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2,
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						int bDoc2pdfOnly, 
						ref int pVal);

		/// <summary>
		/// 第一步：增加第一个印章（加密章方式，适用新版，无原电子印章，下发签章位置置顶接口）  
		/// </summary>
		/// <param name="szSealID">电子印章保存路径或唯一标识ID</param>
		/// <param name="nPage">盖章的页面，-1最后一页</param>
		/// <param name="nPositionFlag">对齐方式，0表示手工确认，1表示左上角，2表示正上角，3表示右上角，4表达右边居中对齐，5表示右下角，6表示下边居中对齐，7表示左下角，8表示左边居中对齐，9表示整体居中</param>
		/// <param name="nX">距离左侧起始距离，对齐方式非0时无效</param>
		/// <param name="nY">距离顶端的起始距离，对齐方式非0时无效</param>
		/// <param name="bOverText">是否允许覆盖文本</param>
		void first_add_seal_on_paper_ex(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						int nPage, 
						int nPositionFlag, 
						int nX, 
						int nY, 
						int bOverText, 
						ref int pVal);

		/// <summary>
		/// 第三步（优化参数：内嵌EDC文件：加个参数）：想要转换成什么文档类型？
		/// </summary>
		/// <param name="szAuthFileSign">权限配置文件：参数为文件路径和文件名，含路径和文件；上传方式二：数据来源可以是本地文件，调用平台文档付费接口p003设置文档权限；OCX调用方式建议用此方式，用外面的控件打开files/edt/Setting_TouBiao_Doc.doc文档生成Setting_TouBiao_Doc.edc文件（选择禁篡改，禁止上传下载复制，禁止打印复印，温和确认）放在files/edc目录下，即可在盖章平台内得到权限控制</param>
		/// <param name="szExStr1">使用xml开关模式1，以让电子账户用户在移动设备浏览，pdf倒空，xml注入，并获取xml内容；2使用xml开关模式2，以让电子账户用户在电脑查看，采用xml半解析模式注入，pdf无损</param>
		/// <param name="szExStr2">定制功能</param>
		/// <param name="szOutFile">转化后的路径及名称，目录自己创建，建议pdf结尾，开取log信息由权</param>
		void final_convert_document_edc(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAuthFileSign, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						ref int pVal);

		/// <summary>
		/// 第三步（优化参数：内嵌EDC文件+pdfx标准：加个参数）：想要转换成什么文档类型？
		/// </summary>
		/// <param name="szAuthFileSign">权限配置文件：参数为文件路径和文件名，含路径和文件；上传方式二：数据来源可以是本地文件，调用平台文档付费接口p003设置文档权限；OCX调用方式建议用此方式，用外面的控件打开files/edt/Setting_TouBiao_Doc.doc文档生成Setting_TouBiao_Doc.edc文件（选择禁篡改，禁止上传下载复制，禁止打印复印，温和确认）放在files/edc目录下，即可在盖章平台内得到权限控制</param>
		/// <param name="szExStr1">使用xml开关模式1，以让电子账户用户在移动设备浏览，pdf倒空，xml注入，并获取xml内容；2使用xml开关模式2，以让电子账户用户在电脑查看，采用xml半解析模式注入，pdf无损</param>
		/// <param name="szExStr2">定制功能</param>
		/// <param name="szOutFile">转化后的路径及名称，目录自己创建，建议pdf结尾，开取log信息由权</param>
		void final_convert_document_pdfx(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAuthFileSign, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						ref int pVal);

}

	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("B28BB80D-ABE1-488B-8268-9E2A67053BE7")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class SealCltClass : ISealClt, SealClt
	{
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public virtual extern void initilize_set(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUrl, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUserName, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPasswd, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szInFile, 
						int nFlagID, 
						int bSealColorNotCtrl);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public virtual extern void initilize_set_ex(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUrl, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUserName, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPasswd, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szInFile, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2, 
						int bSealColorNotCtrl);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public virtual extern void first_add_seal_on_paper(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						int nPage, 
						int nX, 
						int nY, 
						int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public virtual extern void second_add_backpic_on_paper(
						int nType, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPathOrID, 
						int nPage, 
						int nX, 
						int nY, 
						int nWidth, 
						int nHeight, 
						int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public virtual extern void final_convert_document(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						int bDoc2pdfOnly, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public virtual extern void get_last_error_description(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public virtual extern void seal_on_paper_clear();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public virtual extern void backpic_on_paper_clear();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public virtual extern void second_add_remarks_backpic_on_paper(
						int nType, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						int index, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRemarks, 
						int nPage, 
						int nX, 
						int nY, 
						int nWidth, 
						int nHeight, 
						int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public virtual extern void final_convert_document2(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varInChunk, 
						int nDocSize, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varOutChunk, 
						ref int nOutDocSize, 
						int bDoc2pdfOnly, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDocExtern, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public virtual extern void final_convert_document3(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varInChunk, 
						int nDocSize, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						int bDoc2pdfOnly, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDocExtern, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public virtual extern void first_add_seal_on_paper_a(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						[System.Runtime.InteropServices.In] int bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public virtual extern void first_add_seal_on_paper_b(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nOrdinalNum, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public virtual extern void second_add_remarks_backpic_on_paper_a(
						int nType, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						int nPage, 
						int nX, 
						int nY, 
						int nWidth, 
						int nHeight, 
						int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public virtual extern void second_add_backpic_on_paper_a(
						int nType, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyword, 
						[System.Runtime.InteropServices.In] int nKeywordSize, 
						int nPage, 
						int nX, 
						int nY, 
						int nWidth, 
						int nHeight, 
						int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public virtual extern void first_add_seal_by_pos(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nX, 
						[System.Runtime.InteropServices.In] int nY, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public virtual extern void first_add_seal_by_key(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object key, 
						[System.Runtime.InteropServices.In] bool bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public virtual extern void first_add_seal_by_keyx(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object key, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nOrdinalNum, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public virtual extern void second_add_x_by_type(
						[System.Runtime.InteropServices.In] int nType, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In] int index, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object x, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nX, 
						[System.Runtime.InteropServices.In] int nY, 
						[System.Runtime.InteropServices.In] int nWidth, 
						[System.Runtime.InteropServices.In] int nHeight, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public virtual extern void final_convert_document_x(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						[System.Runtime.InteropServices.In] bool bDoc2pdfOnly, 
						[System.Runtime.InteropServices.In] bool bPdfSigned, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public virtual extern void first_add_seal_on_paper_x(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKeyWord, 
						[System.Runtime.InteropServices.In] bool bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public virtual extern void first_add_remarks_replace_by_pos(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRemarks, 
						[System.Runtime.InteropServices.In] int nRemarkWidth, 
						[System.Runtime.InteropServices.In] int nPage, 
						[System.Runtime.InteropServices.In] int nX, 
						[System.Runtime.InteropServices.In] int nY, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public virtual extern void first_add_remarks_replace_by_key(
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRemarks, 
						[System.Runtime.InteropServices.In] int nRemarkWidth, 
						[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKeyWord, 
						[System.Runtime.InteropServices.In] bool bUnique, 
						[System.Runtime.InteropServices.In] int nXOffset, 
						[System.Runtime.InteropServices.In] int nYOffset, 
						[System.Runtime.InteropServices.In] bool bOverText, 
						ref bool pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public virtual extern void final_convert_document_ex(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						int bDoc2pdfOnly, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public virtual extern void first_add_seal_on_paper_ex(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSealID, 
						int nPage, 
						int nPositionFlag, 
						int nX, 
						int nY, 
						int bOverText, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public virtual extern void final_convert_document_edc(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAuthFileSign, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						ref int pVal);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public virtual extern void final_convert_document_pdfx(
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAuthFileSign, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr1, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szExStr2, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szOutFile, 
						ref int pVal);
	}
}

#pragma warning restore 1591

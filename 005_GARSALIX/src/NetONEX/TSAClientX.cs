using System;
using System.Runtime.InteropServices;

namespace NetONEX
{
    /**@interface TSAClientX
     @brief TSA客户端调用接口
    @detailed 用于读者客户端生成时间戳以及校验服务器端返回的时间戳结构
    **/
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5B976479-06E8-4B5D-B37A-CA9BBF4DC4A4")]
    public class TSAClientXClass : ITSAClientX, TSAClientX
    {
        /**
          @fn TSAResponseX TSACreate(<p>data [in]</p> )
         @defgproup TSA

         @brief 创建时间戳请求包

         @detailed TSACreate实现创建时间戳的请求包，并返回请求包的ITSAResponseX接口。
         @param[in] data 要申请时间戳的数据
         @return
         @brief 
         @retvalue 操作成功时，返回请求包的ITSAResponseX接口，否则返回空接口
          <p>E_INVALIDARG|时间戳数据为空</p>
          <p>E_NEEDBUFFER|时间戳数据长度溢出</p>
          <p>E_UNEXPECTED|未知错误</p>
          <p>其他返回值请查看readme.txt 错误代码章节</p>
         @see TSAResponseX
       **/
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TSAResponseX TSACreate([In, MarshalAs(UnmanagedType.Struct)]object data);

        /**
       @fn int TSAVerify(<p>BSTR b64tsr [in]</p> )
       @defgproup TSA
       @brief 验证时间戳

       @detailed TSAVerify验证时间戳的合法性。
       @param[in] b64tsr base64编码的时间戳数据
       @return
       @brief 
       @retvalue 
       <p>0|验证通过</p>
       <p>E_INVALIDARG|时间戳数据为空</p>
       <p>E_NEEDBUFFER|时间戳数据长度溢出</p>
       <p>E_TSA_CASTORE|不支持的根证书存储区</p>
       <p>E_TSA_ROOT|不支持的根证书</p>
       <p>E_TSA_NOROOT|无法找到根证书</p>
       <p>E_TSA_CERTEXIST|过多的证书</p>
       <p>E_TSA_CERTNOTEXIST|缺少证书</p>
       <p>E_TSA_CERTNOTDATE|证书不存在有效期</p>
       <p>E_TSA_CERTDATE|证书有效期不足120天</p>
       <p>E_TSA_CERTUNAUTHORIZED|证书未授权</p>
       <p>E_TSA_REQ_NOTYET|请求已经超时</p>
       <p>E_TSA_REQ_EXPIRED|请求已失效</p>
       <p>E_TSA_RSP_NOTYET|响应已过期</p>
       <p>E_TSA_RSP_EXPIRED|响应已失效</p>
       <p>E_TSA_OTHER|内部错误</p>
       <p>E_TSA_DIGEST|摘要数据比对错误</p>
       <p>E_TSA_ZERO|没有时间戳数据</p>
       <p>E_UNEXPECTED|未知错误</p>
       其他返回值请查看readme.txt 错误代码章节
      @see TSAResponseX
     **/
        [DispId(7)]
        public virtual extern int TSAVerify([In, MarshalAs(UnmanagedType.BStr)]string b64tsr);
    };
}

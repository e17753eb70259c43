/*--------------------------- 版本升级记录 -------------------------
 * 名称：MideVan.SOLSAVIO.Common.Check环境
 * 日期：2016/08/09
 * 描述：类文件
 *-----------------------------------------------------------------
 * 日期：2016/08/10
 * 描述：增加枚举类型
 *----------------------------------------------------------------*/
namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 检测环境接口
    /// </summary>
    public interface Check环境
    {
        /// <summary>
        /// 检测环境全部功能是否安装成功
        /// </summary>
        /// <param name="strError">异常返回信息</param>
        /// <returns>是否全部安装</returns>
        bool Check全部安装(out string strError);
        /// <summary>
        /// 检测环境全部功能是否安装成功,返回需要加载的DLL名称
        /// </summary>
        /// <returns>返回需要加载的DLL名称</returns>
        string Init检测项DLL();
        /// <summary>
        /// 根据签名名字，返回安装结果
        /// </summary>
        /// <param name="strCA名称">签名名字</param>
        /// <returns>安装结果</returns>
        System.Collections.Generic.Dictionary<string, bool> Check签名驱动安装(string strCA名称);
        /// <summary>
        /// 根据签章名字，返回安装结果
        /// </summary>
        /// <param name="str签章名称">签章名字</param>
        /// <returns>安装结果</returns>
        System.Collections.Generic.Dictionary<string, bool> Check签章驱动安装(string str签章名称);
        /// <summary>
        /// 返回检查配置集合信息
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.List<Base检测项配置> listBase检查配置();
        /// <summary>
        /// 返回检查对象集合
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.List<Base检查> listBase检查(bool Is已下载 = false);
    }
    /// <summary>
    /// 驱动类型
    /// </summary>
    public enum Enum驱动类型
    {
        /// <summary>
        /// 数字证书驱动
        /// </summary>
        数字证书驱动 = 1,
        /// <summary>
        /// 签章驱动
        /// </summary>
        签章驱动 = 2,
        /// <summary>
        /// 数字证书加签章驱动
        /// </summary>
        数字证书加签章驱动 = 3,
        /// <summary>
        /// 其它
        /// </summary>
        其它 = 4,
    }
    /// <summary>
    /// 可签章枚举类型
    /// </summary>
    public enum UntiySignatureEnum
    {
        /// <summary>
        /// Ukey签章
        /// </summary>
        Ukey签章 = 1,
        /// <summary>
        /// 扫码签章
        /// </summary>
        扫码签章 = 2,
        /// <summary>
        /// 云签章
        /// </summary>
        云签章 = 3
    }
    /// <summary>
    /// 方法名称枚举项
    /// </summary>
    public enum Enum方法名称
    {
        /// <summary>
        /// 移除驱动下载记录
        /// </summary>
        移除驱动下载记录 = 10,
        
    }
}

/*
 * Declares named integer value sets and one small struct used elsewhere in the program. Most of
 * the enums are marked Serializable, and several start numbering at 1 rather than 0, so integers
 * converted to these types must match those bases.
 */
using System;

namespace MideVan.mivadex
{
    /// <summary>
    /// 下载方式
    /// </summary>
    public enum Enum下载方式
    {
        HttpWebRequest = 0,
        /// <summary>
        /// WebClient takes the value 1 because it follows HttpWebRequest's explicit 0.
        /// </summary>
        WebClient,
    }
    /// <summary>
    /// 登陆状态
    /// </summary>
    public enum 登陆状态
    {
        /// <summary>
        /// No explicit values are given, so these run from 0 for 未登陆 to 3 for 不登陆.
        /// </summary>
        未登陆,
        已登陆,
        自动登陆,
        不登陆,
    }

    /// <summary>
    /// 专业类别
    /// </summary>
    [Serializable]
    public enum Enum专业类别
    {
        全部 = 0,
        房建及市政,
        公路工程,
        政府采购,
        水利工程,
        国土工程,
        其他类,
    }

    /// <summary>
    /// 分享类型
    /// </summary>
    [Serializable]
    public enum Enum分享类型
    {
        /// <summary>
        /// Numbering starts at 1, so 0 names no member here: 朋友圈 is 2 and 版本信息 is 7.
        /// </summary>
        QQ空间 = 1,
        朋友圈,
        新浪微博,
        设置目录,
        设置标书双击查看,
        问题反馈,
        版本信息
    }
    /// <summary>
    /// 反馈类型
    /// </summary>
    [Serializable]
    public enum Enum反馈类型
    {
        /// <summary>
        /// Starts at 1, so 我要投诉 is 3 and a default value of 0 matches no member.
        /// </summary>
        问题反馈 = 1,
        功能建议,
        我要投诉
    }

    /// <summary>
    /// 在线工具类别
    /// </summary>
    [Serializable]
    public enum Enum在线工具类别
    {
        招标解析 = 0,
        标书检查,
        标书对比,
        清标卫士
    }

    /// <summary>
    /// 地区类型
    /// </summary>
    [Serializable]
    public enum Enum地区类型
    {
        政府 = 0,
        企业
    }

    /// <summary>
    /// 地区
    /// </summary>
    [Serializable]
    public enum Enum地区
    {
        /// <summary>
        /// 省份 is 1 and 城市 is 2, so default(Enum地区), which is 0, is not a named member.
        /// </summary>
        省份 = 1,
        城市      
    }

    /// <summary>
    /// 地区
    /// </summary>
    public struct Struct地区
    {
        /// <summary>
        /// Both fields are plain strings, so a default struct value holds null in each.
        /// </summary>
        public string Id;
        public string Type;
    }

    /// <summary>
    /// 名师堂类别
    /// </summary>
    [Serializable]
    public enum Enum学习类别
    {
        全部 = 0,
        制作招标文件,
        制作投标文件,
        软件使用手册
    }

    /// <summary>
    ///  软件类型
    /// </summary>
    [Serializable]
    public enum Enum软件类别
    {
        /// <summary>
        /// No explicit values are given, so 全部 is 0 and 标书检查工具 is 7.
        /// </summary>
        全部,
        精品推荐,
        驱动程序,
        造价软件,
        投标软件,
        招标软件,
        市场价软件,
        标书检查工具
    }

    /// <summary>
    /// 更新状态
    /// </summary>
    public enum Enum按钮状态
    {
        下载,
        升级,
        打开软件,
        卸载,
        重新安装,
    }

    /// <summary>
    /// 内部调用用的下载状态
    /// </summary>
    [Serializable]
    public enum Enum下载状态
    {
        /// <summary>
        /// Null is 0, so a default or unassigned value of this type reads as Null, and 重新安装 ends
        /// the list at 10.
        /// </summary>
        Null = 0,
        下载,
        下载中,
        暂停,
        继续,
        打开,
        安装,
        更新,
        删除中,
        卸载,
        重新安装
    }

}

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 摄政权认
    /// </summary>
    public class HT_SZQR
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string as its default, so a request that arrives
        /// without a Guid value still carries a distinct identifier; a value supplied in the
        /// incoming JSON replaces it.
        /// </summary>
        public string Guid { get; set; } = System.Guid.NewGuid().ToString();
        /// <summary>
        /// 应用系统代码
        /// </summary>
        public string syscode { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        public string authcode { get; set; }
        /// <summary>
        /// 用戸類型
        /// </summary>
        public string usertype { get; set; }
        /// <summary>
        ///  用戸名称
        /// </summary>
        public string username { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string usercardnum { get; set; }
        /// <summary>
        /// 印章编号 
        /// </summary>
        public string licencesn { get; set; }
        /// <summary>
        /// 操作方式
        /// </summary>
        public string opername { get; set; }
        /// <summary>
        /// IP地址 
        /// </summary>
        public string ip { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        public int port { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string outfilepath { get; set; }
        /// <summary>
        /// 回应信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
    }
    /// <summary>
    /// 摄政权认
    /// </summary>
    public class HT_SZQR_RESULT
    {
        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
    }
    /// <summary>
    /// 下载指令
    /// </summary>
    public class HT_Download
    {
        /// <summary>
        /// Plain public fields rather than properties; Json.NET reads and writes public fields by
        /// default, so these still travel in the message.
        /// </summary>
        public string Guid;
        /// <summary>
        /// Each entry carries its own progress, status and retry count, so one batch can report
        /// per-file results.
        /// </summary>
        public List<HT_DownLoad_File> List;
        public string SavePath;
        /// <summary>
        /// The spelling "Cancle" is the serialized member name; renaming it changes the JSON key
        /// the other side must send.
        /// </summary>
        public bool Cancle;
    }
    /// <summary>
    /// Defaults describe a file not yet handled: status Wait, zero progress, zero retries, zero
    /// size and an empty Result rather than null.
    /// </summary>
    public class HT_DownLoad_File
    {
        /// <summary>
        /// 檔名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 附加檔案路徑
        /// </summary>
        public string SubPath { get; set; }
        /// <summary>
        /// 下載路徑
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public bool Finish { get; set; } = true;
        /// <summary>
        /// 结果
        /// </summary>
        public string Result { get; set; } = string.Empty;
        /// <summary>
        /// 下載進度
        /// </summary>
        public int ProgressPercentage { get; set; } = 0;
        /// <summary>
        /// 下載狀態
        /// </summary>
        public DownLoadStatus downLoadStatus { get; set; } = DownLoadStatus.Wait;
        /// <summary>
        /// 重試次數
        /// </summary>
        public int Retry { get; set; } = 0;
        /// <summary>
        /// 檔案大小
        /// </summary>
        public long Size { get; set; } = 0;
    }
    /// <summary>
    /// 开启文件
    /// </summary>
    public class HT_Open_File
    {
        /// <summary>
        /// 檔名
        /// </summary>
        public string FileName;
        /// <summary>
        /// 附加檔案路徑
        /// </summary>
        public string Url;
        /// <summary>
        /// 檔案副档名
        /// </summary>
        public string Extension;
    }
    /// <summary>
    /// 儲存文件 
    /// </summary>
    public class HT_Save_File
    {
        /// <summary>
        /// 檔名
        /// </summary>
        public string FileName;
        /// <summary>
        /// 附加檔案路徑
        /// </summary>
        public string Url;
        /// <summary>
        /// 檔案副档名
        /// </summary>
        public string Extension;
        /// <summary>
        /// 视窗标题
        /// </summary>
        public string Title;
        /// <summary>
        /// 预设档名
        /// </summary>
        public string DefaultFileName;
    }
    /// <summary>
    /// 浏览文件夹
    /// </summary>
    public class HT_Browser_Folder
    {
        /// <summary>
        /// 路径
        /// </summary>
        public string Url;
    }
    /// <summary>
    /// Batch request carrying a Guid and the list of files to download, each with its own save
    /// Path.
    /// </summary>
    public class HTJYXT_Download
    {
        public string Guid { get; set; }
        public List<HTJYXT_DownLoad> List { get; set; }
    }
    /// <summary>
    /// One requested file: source Url, target Path and FileName; no progress or status fields,
    /// unlike HTJYXT_DownLoad_File.
    /// </summary>
    public class HTJYXT_DownLoad
    {
        /// <summary>
        /// 地址
        /// </summary>
        public string Url
        {
            get;
            set;
        }
        /// <summary>
        /// 保存路径
        /// </summary>
        public string Path
        {
            get;
            set;
        }
        /// <summary>
        /// 档名
        /// </summary>
        public string FileName
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Per-file progress record for the HTJYXT batch; it repeats the batch Guid so each report can
    /// be matched to its request.
    /// </summary>
    public class HTJYXT_DownLoad_File
    {
        /// <summary>
        /// Guid
        /// </summary>
        public string Guid
        {
            get;
            set;
        }
        /// <summary>
        /// 檔名
        /// </summary>
        public string FileName
        {
            get;
            set;
        }
        /// <summary>
        /// 下載路徑
        /// </summary>
        public string Url
        {
            get;
            set;
        }
        /// <summary>
        /// 结束
        /// </summary>
        public bool Finish
        {
            // Finish starts as true, so a record that is never updated already reads as finished;
            // progress code must set it to false while work is running.
            get;
            set;
        } = true;

        /// <summary>
        /// 执行结果
        /// </summary>
        public string Result
        {
            get;
            set;
        }

        /// <summary>
        /// Save location of the file, matching HTJYXT_DownLoad.Path.
        /// </summary>
        public string Path
        {
            get;
            set;
        }
        /// <summary>
        /// 进度百分比
        /// </summary>
        public int ProgressPercentage
        {
            get;
            set;
        } = 0;
        /// <summary>
        /// 下载状态
        /// </summary>
        public DownStatus DownStatus
        {
            // Uses DownStatus, a separate enum from the DownLoadStatus used by HT_DownLoad_File;
            // the two are not interchangeable.
            get;
            set;
        } = DownStatus.NoDown;
    }
    /// <summary>
    /// Window settings for the spreadsheet viewer; Top, Left, Width and Height are plain ints with
    /// no range checks here, and all default to 0 when omitted.
    /// </summary>
    public class HT_Data_SpreadViewer
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Title;
        /// <summary>
        /// 档名
        /// </summary>
        public string File;
        /// <summary>
        /// 路径
        /// </summary>
        public string Url;
        /// <summary>
        /// 最大化与否 1 最大化 0 非最大化
        /// </summary>
        public bool Max;
        /// <summary>
        /// 默认悬置于最上层 1悬置最上层 0非悬置
        /// </summary>
        public bool OnTop;
        /// <summary>
        /// 顶部坐标
        /// </summary>
        public int Top;
        /// <summary>
        /// 左侧坐标
        /// </summary>
        public int Left;
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width;
        /// <summary>
        /// 高度
        /// </summary>
        public int Height;
    }
}

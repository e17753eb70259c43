/*
 * Downloads one tool's package over HTTP on a BackgroundWorker and exposes its progress for
 * polling. StartDown first clears each target directory, and refuses if a tool exe there cannot be
 * deleted. It then starts the worker, which streams the response into a temporary file while
 * updating downSize and fileSize. When the worker ends, the completion handler unpacks or copies
 * that file into every target directory, records the installed version, drops the entry from
 * DownToolStatus and runs installer packages. Get下载状态 reads the fields the worker writes while
 * callers poll.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using MideVan.SOLSAVIO.Common;
using System.ComponentModel;

namespace MideVan.ZBCGZS.Common
{
    /// <summary>
    /// 下载的工具
    /// </summary>
    class DownTool
    {
        /// <summary>
        /// The size from the tool metadata is only a starting value, because the worker replaces it
        /// with the response's ContentLength. If conversion throws, fileSize stays 0 and
        /// construction still succeeds.
        /// </summary>
        public DownTool(Tool _tool)
        {
            tool = _tool;
            try
            {
                fileSize = Convert.ToInt64(tool.allFileSize);
            }
            catch { }
        }
        Tool tool;
        /// <summary>
        /// Holds default(Enum下载状态) until the worker sets 下载中; the completion handler later sets
        /// 下载完成 or 下载失败.
        /// </summary>
        Enum下载状态 enum下载状态;
        /// <summary>
        /// 下载文件大小
        /// </summary>
        long fileSize;
        /// <summary>
        /// 当前已下载大小
        /// </summary>
        long downSize;
        /// <summary>
        /// 异常信息
        /// </summary>
        string strMeg = "";

        /// <summary>
        /// 获取下载进度
        /// </summary>
        /// <returns></returns>
        private int Get下载进度()
        {
            // Progress is a whole percentage that stays below 100. For example, downSize 2048 of
            // fileSize 8192 gives 2048*100/8192 = 25. Once downSize reaches fileSize, or fileSize
            // is 0 or -1 (no length sent), any downloaded bytes give 99.
            if (downSize <= 0)
            {
                return 0;
            }
            if (downSize < fileSize)
            {
                return (int)(downSize * 100 / fileSize);
            }
            return 99;
        }

        public DownStatus Get下载状态()
        {
            DownStatus downStatus = new DownStatus();
            downStatus.status = (int)enum下载状态;
            downStatus.meg = strMeg;//获取异常信息
            downStatus.version = tool.softwareVersion;//获取编制工具的版本
            downStatus.progress = Get下载进度();
            // rjtype is 1 for installer packages and 0 otherwise, the same encoding the download
            // list uses.
            downStatus.rjtype = tool.Is安装程序()?1:0;
            return downStatus;
        }

        public Enum下载状态 GetEnum下载状态
        {
            get
            {
                return enum下载状态;
            }
        }

        /// <summary>
        /// 开始下载
        /// </summary>
        /// <returns></returns>
        public string StartDown()
        {
            // Returns "" when the download has only been started, and the outcome arrives later
            // through the status fields. A non-empty string means nothing was downloaded.
            string downFileUrl = tool.allFileDownLoadUrl;//设置文件下载地址
            string localFullFileName = 助手配置实体对象.Get临时下载地址(tool);
            List<string> listFilePath = 助手配置实体对象.GetDownToolPath(tool);

            //检查目录占用状态
            foreach (string path in listFilePath)
            {
                string exeFileName = tool.invokingName;

                //检查exe是否被进程占用
                if (exeFileName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                {
                    string exeFilePath = System.IO.Path.Combine(path, exeFileName);
                    // Deleting the exe doubles as a lock probe: if it exists but cannot be
                    // deleted, the tool counts as running and the whole request is refused.
                    if (System.IO.File.Exists(exeFilePath) && !(MideVan.SOLSAVIO.Common.Common.deleteFile(exeFilePath)))
                    {
                        return string.Format("检测到软件已启动，请先关闭，或结束进程【{0}】", exeFileName);
                    }
                }
                //删除整个目录
                if (!(MideVan.SOLSAVIO.Common.Common.deleteDir(path)))
                {
                    // Each target directory is wiped before downloading starts, so the tool's
                    // earlier files are gone even if the download later fails.
                    return string.Format("检测到保存目录【{0}】被占用，请先手动删除目录", path);
                }
            }

            StartToDownloadByHttp(downFileUrl, localFullFileName, listFilePath);
            return "";
        }

        //http文件下载
        private void StartToDownloadByHttp(string downFileUrl, string localFullFileName, List<string> listFilePath)
        {
            // Captured by both lambdas: DoWork sets it and RunWorkerCompleted reads it after the
            // worker has ended.
            bool IsSuccess = false;
            BackgroundWorker worker = new BackgroundWorker();   //起线程来下载
            worker.WorkerReportsProgress = false;
            worker.DoWork += new DoWorkEventHandler((o1, e1) =>
            {
                enum下载状态 = Enum下载状态.下载中;
                HttpWebResponse response = null;
                Stream resStream = null;
                try
                {
                    // An existing temp file is removed; otherwise the parent directory is created
                    // so File.Open with FileMode.Create can succeed.
                    if (System.IO.File.Exists(localFullFileName))      //本地已有文件，则清除干净
                    {
                        System.IO.File.Delete(localFullFileName);
                    }
                    else
                    {
                        string dirName = System.IO.Path.GetDirectoryName(localFullFileName);
                        if (!System.IO.Directory.Exists(dirName))
                        {
                            System.IO.Directory.CreateDirectory(dirName);
                        }
                    }
                    HttpWebRequest request = new HttpHelper().GetWebRequest(downFileUrl, "GET", null);
                    request.UseDefaultCredentials = true;
                    response = (HttpWebResponse)request.GetResponse();
                    // ContentLength is -1 when the server sends no length.
                    this.fileSize = response.ContentLength;
                    resStream = response.GetResponseStream();

                    using (FileStream fs = System.IO.File.Open(localFullFileName, FileMode.Create))
                    {
                        this.downSize = 0;
                        int len = 0;
                        int bufferLength = 1024 * 4;//每次读取4kb
                        byte[] buffer = new byte[bufferLength];

                        // Copies in 4 KB chunks until Read returns 0, adding each chunk to
                        // downSize so polls see progress during the copy.
                        do
                        {
                            len = resStream.Read(buffer, 0, bufferLength);
                            fs.Write(buffer, 0, len);
                            this.downSize += len;
                        } while (len != 0);
                    }
                    IsSuccess = true;
                }
                catch (Exception ex)
                {
                    // The message is kept for status polls and the partial file is removed.
                    // IsSuccess stays false, which the completion handler turns into 下载失败.
                    strMeg = ex.Message;
                    if (System.IO.File.Exists(localFullFileName))      //本地已有文件，则清除干净
                    {
                        System.IO.File.Delete(localFullFileName);
                    }
                }
                finally
                {
                    if (resStream != null) resStream.Close();
                    if (response != null) response.Close();
                }
            });
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((o2, e2) =>
            {
                if (IsSuccess)
                {
                    // Extraction runs only after the stream is closed. A non-empty message from it
                    // marks the download failed even though every byte arrived.
                    strMeg = Set下载成功状态(localFullFileName, listFilePath);
                    if (strMeg.Length>0)
                    {
                        enum下载状态 = Enum下载状态.下载失败;
                        return;
                    }
                    else
                    {
                        enum下载状态 = Enum下载状态.下载完成;
                        // Removing the entry hands status reporting to DownToolStatus, which then
                        // reports completion from the saved localversion.
                        DownToolStatus.removeDown(tool.id);
                        if (tool.Is安装程序())
                        {
                            //如果是安装程序就运行
                            助手配置实体对象.RunToolExe(tool);
                        }
                    } 
                }
                else
                {
                    enum下载状态 = Enum下载状态.下载失败;
                }
            });
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// 解压文件并修改状态
        /// </summary>
        /// <param name="localFullFileName"></param>
        /// <param name="listFilePath"></param>
        private string Set下载成功状态(string localFullFileName,List<string> listFilePath)
        {
            try
            {
                //解压文件
                bool is压缩文件 = DownloadFile.Is压缩文件(localFullFileName);
                // Every target directory gets its own copy. DpFile reports errors through strMeg,
                // so the first failing path stops the loop before the version is saved.
                foreach (string path in listFilePath)
                {
                    if (is压缩文件)
                    {
                        DownloadFile.DpFile(localFullFileName, path, out strMeg);
                        if (!string.IsNullOrEmpty(strMeg))
                        {
                            return strMeg;
                        }
                    }
                    else
                    {
                        //非压缩文件则直接移动文件
                        if (!System.IO.Directory.Exists(path))
                        {
                            System.IO.Directory.CreateDirectory(path);
                        }
                        // Path.Combine returns the file name itself when it is rooted. The
                        // StartsWith check therefore copies only when the file lands inside path.
                        string filepath = System.IO.Path.Combine(path, tool.GetFileName());
                        if (filepath.StartsWith(path))
                        {
                            System.IO.File.Copy(localFullFileName, filepath, true);
                        }
                    }
                }
                //修改该工具的状态为已下载
                tool.localversion = tool.softwareVersion;
                // The version is saved only after every path succeeded, and it is what marks the
                // tool as installed afterwards.
                助手配置实体对象.UpdateTool(tool);
                return "";
            }
            catch (Exception e)
            {
                // Errors from extraction, copying or saving become a prefixed message that the
                // caller stores in strMeg.
                return "解压文件失败！"+e.Message;
            }
        }
    }
}

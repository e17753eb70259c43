/*
 * Loads a job from the JSON file named by the first argument, runs its signature check, and writes
 * the job back over that same file.
 */
using System;
using System.IO;
using MideVan.驱动检查.Common;

namespace MideVan.筑龙签名检测工具
{

    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
           // With no argument, the program exits without output.
           if (args.Length==0) { return;}
           string Json文件=args[0];
            // A missing file also ends the run silently, before any parsing.
            if (!File.Exists(Json文件)) { return; }
            Class签名检测 job=Class签名检测.ReadJsonDate(Json文件);
            job.Check签名检测();
            // Saving to the input path replaces the original JSON with the checked job.
            job.SaveJson(Json文件);
        }
        /// <summary>
        /// "G:\\筑龙软件\\筑龙招标采购助手\\HJJCPZ\\QMJC_20210204_113735_431.json"
        /// </summary>
        /// <returns></returns>
        static string Text1() { return "G:\\筑龙软件\\筑龙招标采购助手\\HJJCPZ\\QMJC_20210204_113735_431.json"; }
    }
}

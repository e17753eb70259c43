using System;
using System.Data;
using MideVan.iTextTemplate;

namespace MideVan.iTextTemplate.Example
{
    /// <summary>
    /// 模板填充示例：XML模板 + 数据（DataSet的XML文件，每个表按名称填充）→ PDF文件（经DocumentCreater.CreatePdf）
    /// 用法：MideVan.iTextTemplate.Example.exe 模板文件 PDF文件 [数据文件]
    /// 例：MideVan.iTextTemplate.Example.exe 示例模板.xml 报价表.pdf 示例数据.xml
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("用法：MideVan.iTextTemplate.Example.exe 模板文件 PDF文件 [数据文件]");
                return 2;
            }
            DataSet ds = new DataSet();
            if (args.Length > 2)
            {
                ds.ReadXml(args[2]);
            }
            DataTable[] tables = new DataTable[ds.Tables.Count];
            ds.Tables.CopyTo(tables, 0);
            new DocumentCreater(args[0], args[1], tables).CreatePdf();
            Console.WriteLine(args[1]);
            return 0;
        }
    }
}

using System;
using MideVan.BillConvert.API;
using MideVan.BillConvert.GenHelper;

namespace MideVan.BillConvert.Example
{
    /// <summary>
    /// 清单转换示例：清单接口文件 → Sqlite文件 + Json文件（经010的Helper.GenBidFiles）
    /// 用法：MideVan.BillConvert.Example.exe 接口文件 接口标准 清单文件类型 Sqlite文件 Json目录
    /// 例：MideVan.BillConvert.Example.exe bill.xml 浙江数据标准 工程量清单 bill.sqlite json
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("用法：MideVan.BillConvert.Example.exe 接口文件 接口标准 清单文件类型 Sqlite文件 Json目录");
                return 2;
            }
            Enum接口标准 enum接口标准 = (Enum接口标准)Enum.Parse(typeof(Enum接口标准), args[1]);
            Enum大采购文件类型 enum文件类型 = (Enum大采购文件类型)Enum.Parse(typeof(Enum大采购文件类型), args[2]);
            System.IO.Directory.CreateDirectory(args[4]);
            string strRet = Helper.GenBidFiles(args[0], enum接口标准, enum文件类型, args[3], args[4]);
            if (strRet.Length > 0)
            {
                Console.WriteLine(strRet);
                return 1;
            }
            Console.WriteLine("总造价：" + Helper.总造价);
            return 0;
        }
    }
}

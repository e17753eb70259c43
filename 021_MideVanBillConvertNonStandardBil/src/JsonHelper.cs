using Newtonsoft.Json;

namespace MideVan.BillConvert.NonStandardBill
{
    /// <summary>
    /// 对象转Json文本
    /// </summary>
    internal static class JsonHelper
    {
        internal static string Obj2Json(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}

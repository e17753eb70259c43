/*
 * Keeps TBSignInfo records in one process-wide static dictionary keyed by their Guid, and every
 * access goes through a single shared lock object. Stale entries are purged only when a record is
 * added: anything whose CreatedTime is more than a day old is dropped then, and lookups never
 * prune. Get throws when the key is missing, while IsExist and Get请求对象 report absence instead.
 * Get请求对象 turns the outcome into a user-facing Chinese message, which is empty on success.
 */
using System;
using System.Collections.Generic;

namespace MideVan.CA.Utility.DTO
{
    public class CreateTBFile请求记录
    {
        // 使用一个静态字典来记录请求记录
        private static Dictionary<string, TBSignInfo> Dic请求列表 = new Dictionary<string, TBSignInfo>();
        // 声明一个静态对象作为锁
        private static readonly object lock生成请求 = new object();

        /// <summary>
        /// Returns the stored record's Guid for later lookups; adding a second record with the same
        /// Guid replaces the first instead of throwing.
        /// </summary>
        public static string Add请求记录(TBSignInfo qr查询对象)
        {
            lock (lock生成请求)
            {
                // The cut-off is now minus one day, so an add at 10:00 removes records created
                // before 10:00 the previous day.
                DateTime time记录时间 = DateTime.Now.AddDays(-1);
                // Keys are collected first because removing from a Dictionary while enumerating it
                // throws InvalidOperationException.
                List<string> List要删除的guid = new List<string>();
                foreach (var item in Dic请求列表)
                {
                    if (DateTime.Compare(item.Value.CreatedTime, time记录时间) < 0)
                    {
                        List要删除的guid.Add(item.Key);
                    }
                }
                foreach (var item in List要删除的guid)
                {
                    Dic请求列表.Remove(item);
                }
                string strGuid = qr查询对象.Guid;
                // The indexer assignment overwrites duplicates; a null qr查询对象 fails on the line
                // above, after the purge has already run.
                Dic请求列表[strGuid] = qr查询对象;
                return strGuid;
            }
        }

        /// <summary>
        /// Reads under the lock and throws KeyNotFoundException for an unknown or expired Guid.
        /// </summary>
        public static TBSignInfo Get请求记录(string strGuid)
        {
            lock (lock生成请求)
            {
                return Dic请求列表[strGuid];
            }
        }
        /// <summary>
        /// Removing an unknown Guid does nothing, because Dictionary.Remove just returns false.
        /// </summary>
        public static void Del请求记录(string strGuid)
        {
            lock (lock生成请求)
            {
                Dic请求列表.Remove(strGuid);
            }
        }

        /// <summary>
        /// 否存在请求记录
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="qr查询对象"></param>
        /// <returns></returns>
        public static bool IsExist请求记录(string strGuid, out TBSignInfo qr查询对象)
        {
            lock (lock生成请求)
            {
                if (Dic请求列表.TryGetValue(strGuid, out qr查询对象))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 从本地记录查询获取请求对象
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="qr查询对象"></param>
        /// <returns></returns>
        public static string Get请求对象(string strGuid, out TBSignInfo qr查询对象)
        {
            // An out parameter must be assigned before the early returns below.
            qr查询对象 = null;
            if (string.IsNullOrEmpty(strGuid))
            {
                return "请传入要查询的招标文件唯一标识！";
            }
            // The empty check above matters here because TryGetValue throws ArgumentNullException
            // for a null key.
            if (!IsExist请求记录(strGuid, out qr查询对象 /*本地没有记录此请求*/))
            {
                return "未查询到此招标文件唯一标识相关信息！";
            }
            return string.Empty;
        }

    }
}

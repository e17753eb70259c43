/*
 * Orders PdfFileObject instances by ascending number for non-generic sorts such as ArrayList.Sort
 * or Array.Sort.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 这个类型是专门用来比较两对象的大小的。  
    /// </summary>
    class PdfFileObjectNumberComparer : IComparer
    {
        /// <summary>
        /// 这是实现IComparer的关键方法。
        /// </summary>
        public int Compare(object x, object y)
        {
            PdfFileObject a = x as PdfFileObject;
            PdfFileObject b = y as PdfFileObject;
            // Both arguments must be PdfFileObject instances, since as yields null for any other
            // type and reading number then throws.
            return a.number.CompareTo(b.number);
        }
    }
}

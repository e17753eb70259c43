/*
 * Holds a PDF path, its page count and an optional page-selection string, and turns that string
 * into zero-based page indexes. Load must run first so MaxPage is set; with no selection Pages
 * then lists every page, and while MaxPage is still 0 it is empty.
 */
using System;
using System.IO;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    class ProjectPart
    {
        public string path;
        internal string pages;
        public int MaxPage;
        public int[] Pages 
        {
            get 
            {
                //如果没有指定页码则返回所有的页码
                if (pages == null || pages.Length == 0)
                {
                    int[] pageArray = new int[MaxPage];
                    for (int i = 0; i < pageArray.Length; i++)
                        pageArray[i] = i;

                    return pageArray;
                }

                System.Collections.ArrayList pageArray1 = new System.Collections.ArrayList();

                // Tokens are separated by commas, spaces or semicolons, and each one-based number
                // or inclusive a-b range becomes zero-based, so "1-3,5" gives 0,1,2,4.
                string[] indexArray = pages.Split(new char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string index in indexArray)
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(index, @"\d+-\d+"))
                    {
                        int start = int.Parse(index.Split('-')[0]);
                        int end = int.Parse(index.Split('-')[1]);
                        // A reversed range such as "5-3" makes the whole result a single index 0,
                        // dropping tokens already read.
                        if (start > end)
                            return new int[1];
                        while (start <= end)
                        {
                            pageArray1.Add(start - 1);
                            start++;
                        }
                    }
                    else
                    {
                        pageArray1.Add(int.Parse(index) - 1);
                    }
                }

                return pageArray1.ToArray(typeof(int)) as int[];

            }
        }

        public void Load(string path)
        {
            this.path = path;
            // The stream opened here is closed when this method returns.
            using (FileStream stream = File.OpenRead(path))
            {
                PdfFile PDFFile = new PdfFile(stream);
                PDFFile.Load();
                // PageCount is read after Load has parsed the stream and before the stream is
                // closed.
                MaxPage = PDFFile.PageCount;
            }
        }
    }
}

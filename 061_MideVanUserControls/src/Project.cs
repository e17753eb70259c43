/*
 * Keeps a named list of project parts and totals how many pages they span.
 */
using System.Collections;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    class Project
    {
        public Project(string name)
        {
            this.Parts = new ArrayList();
            this.Name = name;
        }
        public string Name;
        public ArrayList Parts;
        public int TotalPages
        {
            get
            {
                int totalPage = 0;
                // Every item in Parts must be a ProjectPart, or this foreach cast throws
                // InvalidCastException.
                foreach (ProjectPart part in this.Parts)
                {
                    // A part without a page list counts as MaxPage pages; for example, one part
                    // with three Pages plus one with null Pages and MaxPage 5 gives 8.
                    if (part.Pages == null)
                    {
                        totalPage += part.MaxPage;
                    }
                    else
                    {
                        totalPage += part.Pages.Length;
                    }
                }
                return totalPage;
            }
        }
    }
}

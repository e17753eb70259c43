/*
 * Merges two resource dictionaries into a new one, covering only eight categories: /Font,
 * /XObject, /ExtGState, /Shading, /Pattern, /ProcSet, /Properties and /ColorSpace. The primary
 * dictionary is merged in before the secondary, and a key is never overwritten once set, so
 * primary entries override secondary ones of the same name.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace PdfRendering
{
	internal class ResourceMerger
	{
		public static PdfDictionary MergeResources(PdfDictionary primary, PdfDictionary secondary)
		{
			PdfDictionary merged = new PdfDictionary();
			ResourceMerger.MergeCategory("/Font", merged, primary);
			ResourceMerger.MergeCategory("/XObject", merged, primary);
			ResourceMerger.MergeCategory("/ExtGState", merged, primary);
			ResourceMerger.MergeCategory("/Shading", merged, primary);
			ResourceMerger.MergeCategory("/Pattern", merged, primary);
			ResourceMerger.MergeCategory("/ProcSet", merged, primary);
			ResourceMerger.MergeCategory("/Properties", merged, primary);
			ResourceMerger.MergeCategory("/ColorSpace", merged, primary);
			ResourceMerger.MergeCategory("/Font", merged, secondary);
			ResourceMerger.MergeCategory("/XObject", merged, secondary);
			ResourceMerger.MergeCategory("/ExtGState", merged, secondary);
			ResourceMerger.MergeCategory("/Shading", merged, secondary);
			ResourceMerger.MergeCategory("/Pattern", merged, secondary);
			ResourceMerger.MergeCategory("/ProcSet", merged, secondary);
			ResourceMerger.MergeCategory("/Properties", merged, secondary);
			ResourceMerger.MergeCategory("/ColorSpace", merged, secondary);
			return merged;
		}

		private static void MergeCategory(string category, PdfDictionary target, PdfDictionary source)
		{
			// The category dictionary is created as soon as source has the key. If method_15 does
			// not return a dictionary for it, the category stays empty.
			if (source != null && source[category] != null)
			{
				PdfDictionary targetCategory = target.method_15(category, null);
				if (targetCategory == null)
				{
					targetCategory = new PdfDictionary();
					target.method_26(category, targetCategory);
				}
				source = source.method_15(category, null);
				if (source != null)
				{
					string[] keys = source.method_5();
					for (int i = 0; i < keys.Length; i++)
					{
						string key = keys[i];
						// The first writer wins: keys already present from an earlier source are
						// kept.
						if (targetCategory[key] == null)
						{
							targetCategory[key] = source[key];
						}
					}
				}
			}
		}
	}
}

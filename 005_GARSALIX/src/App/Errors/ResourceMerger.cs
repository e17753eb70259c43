/*
 * Combines two resource dictionaries into a new one, category by category, for the fixed set of
 * resource categories listed in Merge. All categories of the primary are copied first and those of
 * the secondary second. MergeCategory only adds a key the target lacks, so on a name clash the
 * primary's entry wins and the secondary only fills gaps. A null input is skipped, so two nulls
 * give an empty dictionary.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Errors
{
	internal class ResourceMerger
	{
		public static PDFDictionary Merge(PDFDictionary primary, PDFDictionary secondary)
		{
			PDFDictionary merged = new PDFDictionary();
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

		private static void MergeCategory(string category, PDFDictionary target, PDFDictionary source)
		{
			// A null source, or one without this category, adds nothing. Otherwise the target gets
			// a category dictionary even when the source entry yields no keys.
			if (source != null && source[category] != null)
			{
				PDFDictionary targetCategory = target.method_11(category, null);
				if (targetCategory == null)
				{
					targetCategory = new PDFDictionary();
					target.method_20(category, targetCategory);
				}
				source = source.method_11(category, null);
				if (source != null)
				{
					string[] keys = source.method_1();
					for (int i = 0; i < keys.Length; i++)
					{
						string key = keys[i];
						// Only missing keys are written: with primary /Font {F1: a} and secondary
						// /Font {F1: b, F2: c}, the result is {F1: a, F2: c}.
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

/*
 * Looks up named destinations and embedded-file entries reachable from a PDF catalog. It reads
 * either the name trees under the catalog's /Names dictionary or, when the catalog has no /Names
 * entry, a flat /Dests dictionary. ResolveDestination goes through FindDestinationArray to reach a
 * page, while the Collect and Load methods walk the same structures to list names or fill
 * collections. Each tree walk pairs a starting overload with a recursive one that shares a single
 * ancestor list, and IsOnPath checks that list so a node that points back to an ancestor ends its
 * branch instead of recursing forever. Every method is static.
 */
using System;
using System.Collections.Generic;

using App.Pdf;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;

namespace Catalog
{
	internal class DestinationResolver
	{

		/// <summary>
		/// The constructor is empty because every method is static, so no instance is needed.
		/// </summary>
		protected DestinationResolver()
		{
		}

        /// <summary>
        /// Returns null when no destination array is found for name. Otherwise it returns a
        /// PDFPageDestination built from that array, whose Page is set only when element 0 is a
        /// PdfObject2 found in the file's Pages list at an index below document.PageCount.
        /// </summary>
        internal static PDFDestination ResolveDestination(PDFDocument document, string name)
		{
			PDFPageDestination pdfdestination;

			PdfArray pdfarray;

			PDFDestination result;

			PdfObject2 pageObject;

			pdfdestination = null;
			pdfarray = FindDestinationArray(document.GetPdfFile().method_3(), name);
			if (pdfarray != null)
			{
				pdfdestination = new PDFPageDestination(pdfarray);
				pageObject = pdfarray[0] as PdfObject2;
				if (pageObject != null)
				{
					// IndexOf gives -1 when the object is not in the list. The extra bound against
					// PageCount keeps document.Pages[pageIndex] within the pages the document
					// exposes; for example, pageIndex 5 with PageCount 5 leaves Page unset.
					int pageIndex = document.GetPdfFile().Pages.IndexOf(pageObject);
					if ((pageIndex != -1) && (pageIndex < document.PageCount))
					{
						pdfdestination.Page = document.Pages[pageIndex];
					}
				}
			}
			result = pdfdestination;

			return result;

		}


		/// <summary>
		/// Returns the destination array for name, or null. When /Names exists, only its /Dests
		/// name tree is searched, even if the catalog also has a /Dests dictionary. The flat /Dests
		/// dictionary is read only when /Names is absent.
		/// </summary>
		internal static PdfArray FindDestinationArray(PdfObject2 catalog, string name)
		{
			PdfArray pdfarray = null;
			PdfArray result;

			PdfDictionary namesDictionary = catalog.method_4().method_15("/Names", null);
			if (namesDictionary != null)
			{
				PdfDictionary destsTree = namesDictionary.method_15("/Dests", null);
				if (destsTree != null)
				{
					pdfarray = FindInNameTree(destsTree, name);
				}
			}
			else
			{
				PdfDictionary destsDictionary = catalog.method_4().method_15("/Dests", null);
				if (destsDictionary != null)
				{
					// Keys in the flat dictionary carry a leading slash, so the name is passed
					// through StreamDecoder.smethod_4 and gets "/" prepended before the lookup. A
					// value that is not a PdfArray yields null.
					pdfarray = destsDictionary["/" + StreamDecoder.smethod_4(name)] as PdfArray;
				}
			}

			result = pdfarray;

			return result;

		}


		private static PdfArray FindInNameTree(PdfDictionary node, string name)
		{
			return FindInNameTree(node, name, new List<PdfDictionary>());
		}


		/// <summary>
		/// Searches depth-first: this node's /Names pairs are checked before any /Kids, and the
		/// first match wins. path holds the chain of dictionaries from the root to this node and is
		/// pushed here and popped before return. A dictionary reached again through a different
		/// branch is therefore still searched, but one that is its own ancestor returns null.
		/// </summary>
		private static PdfArray FindInNameTree(PdfDictionary node, string name, List<PdfDictionary> path)
		{
			if (IsOnPath(path, node))
				return null;
			path.Add(node);
			PdfArray destArray = null;
			PdfArray result;

			PdfArray names;
			if ((names = node["/Names"] as PdfArray) != null)
			{
				// /Names is read as key-value pairs with keys at even indexes, so index steps by
				// 2. A trailing key without a value is skipped by the index + 1 check below.
				for (int index = 0; index < names.method_3(); index += 2)
				{
					PdfString pdfstring;
					// The ordinal comparison makes the match exact and case-sensitive. Example:
					// for [(a) x (b) y] and name "b", index 0 fails, index 2 matches, and index 3
					// supplies the value.
					if (((pdfstring = names[index] as PdfString) != null) && (string.CompareOrdinal(pdfstring.Value, name) == 0) && ((index + 1) < names.method_3()))
					{
						// The value may be a dictionary whose /D entry holds the array, a
						// PdfObject2 whose method_4() gives such a dictionary, or the array
						// itself.
						PdfDictionary entry = names[index + 1] as PdfDictionary;
						if (entry == null)
						{
							PdfObject2 entryObject;
							if ((entryObject = names[index + 1] as PdfObject2) != null)
								entry = entryObject.method_4();
						}

						if (entry != null)
						{
							destArray = entry["/D"] as PdfArray;
						}
						else
						{
							destArray = names[index + 1] as PdfArray;
						}
						// The loop stops at the first matching key even when its value yields no
						// array. destArray then stays null, and the /Kids are searched next.
						break;
					}
				}
			}

			PdfArray kids;

			// Kids are visited only when this node's own pairs gave nothing. Entries that are not
			// PdfObject2 are skipped, and the first child that returns an array ends the loop.
			if (((kids = node["/Kids"] as PdfArray) != null) && (destArray == null))
			{
				for (int kidIndex = 0; kidIndex < kids.method_3(); kidIndex++)
				{
					PdfObject2 kid;

					if ((kid = kids[kidIndex] as PdfObject2) != null)
					{
						if ((destArray = FindInNameTree(kid.method_4(), name, path)) != null)
						{
							break;
						}
					}
				}
			}

			path.RemoveAt(path.Count - 1);

			result = destArray;

			return result;
		}


		/// <summary>
		/// Appends to list without clearing it and keeps duplicates. The name tree branch adds
		/// every string key at an even index, even one with no following value. The flat branch
		/// strips each key's leading slash and passes the rest through StreamDecoder.smethod_5.
		/// </summary>
		internal static void CollectDestinationNames(PdfObject2 catalog, List<string> list)
		{
			PdfDictionary namesDictionary;

			if ((namesDictionary = catalog.method_4().method_15("/Names", null)) != null)
			{
				PdfDictionary destsTree;

				if ((destsTree = namesDictionary.method_15("/Dests", null)) != null)
				{
					CollectNameTreeNames(destsTree, list);
				}
			}
			else
			{
				PdfDictionary destsDictionary;

				if ((destsDictionary = catalog.method_4().method_15("/Dests", null)) != null)
				{
					string[] keys = destsDictionary.method_5();

					foreach (string key in keys)
					{
						string destName = StreamDecoder.smethod_5(key.Substring(1));
						list.Add(destName);
					}
				}
			}
		}


		private static void CollectNameTreeNames(PdfDictionary node, List<string> list)
		{
			CollectNameTreeNames(node, list, new List<PdfDictionary>());
		}


		/// <summary>
		/// Uses the same depth-first walk and ancestor check as FindInNameTree but never stops
		/// early. All /Names keys of a node are added before its kids are visited.
		/// </summary>
		private static void CollectNameTreeNames(PdfDictionary node, List<string> list, List<PdfDictionary> path)
		{
			if (IsOnPath(path, node))
				return;
			path.Add(node);
			PdfArray names;

			if ((names = node["/Names"] as PdfArray) != null)
			{
				for (int index = 0; index < names.method_3(); index += 2)
				{
					PdfString pdfstring;

					if ((pdfstring = names[index] as PdfString) != null)
						list.Add(pdfstring.Value);
				}
			}

			PdfArray kids;

			if ((kids = node["/Kids"] as PdfArray) != null)
			{
				for (int kidIndex = 0; kidIndex < kids.method_3(); kidIndex++)
				{
					PdfObject2 kid;

					if ((kid = kids[kidIndex] as PdfObject2) != null)
						CollectNameTreeNames(kid.method_4(), list, path);
				}
			}

			path.RemoveAt(path.Count - 1);
		}


		/// <summary>
		/// In the flat /Dests branch every key is added, with its leading slash removed but without
		/// passing through smethod_5. A value there that is not an array leaves Destination unset.
		/// The name tree branch adds only the pairs whose value yields an array.
		/// </summary>
		internal static void LoadNamedDestinations(PdfObject2 catalog, PDFNamedDestinationCollection namedDestinations)
		{

			PdfDictionary namesDictionary;

			if ((namesDictionary = catalog.method_4().method_15("/Names", null)) != null)
			{
				PdfDictionary destsTree;

				if ((destsTree = namesDictionary.method_15("/Dests", null)) != null)
				{
					LoadNameTreeDestinations(destsTree, namedDestinations);
				}
			}
			else
			{
				PdfDictionary destsDictionary;

				if ((destsDictionary = catalog.method_4().method_15("/Dests", null)) != null)
				{
					string[] keys = destsDictionary.method_5();

					foreach (string item in keys)
					{
						PDFNamedDestination namedDestination = new PDFNamedDestination();
						namedDestination.Name = item.Substring(1);

						PdfArray destArray;
						if ((destArray = destsDictionary[item] as PdfArray) != null)
						{

							// A PdfNumber as element 0 selects PDFRemotePageDestination; any other
							// first element selects PDFPageDestination.
							if (destArray[0] is PdfNumber)
								namedDestination.Destination = new PDFRemotePageDestination(destArray);
							else
								namedDestination.Destination = new PDFPageDestination(destArray);
						}

						namedDestinations.Add(namedDestination);
					}
				}
			}
		}


		private static void LoadNameTreeDestinations(PdfDictionary node, PDFNamedDestinationCollection namedDestinations)
		{
			LoadNameTreeDestinations(node, namedDestinations, new List<PdfDictionary>());
		}


		/// <summary>
		/// Resolves each value the same way as FindInNameTree: a dictionary, or a PdfObject2 that
		/// resolves to one, supplies its /D array; otherwise the value itself must be an array.
		/// </summary>
		private static void LoadNameTreeDestinations(PdfDictionary node, PDFNamedDestinationCollection namedDestinations, List<PdfDictionary> path)
		{
			if (IsOnPath(path, node))
				return;
			path.Add(node);

			PdfArray names;

			if ((names = node["/Names"] as PdfArray) != null)
			{
				for (int index = 0; index < names.method_3(); index += 2)
				{
					PdfString pdfstring;

					if (((pdfstring = names[index] as PdfString) != null) && ((index + 1) < names.method_3()))
					{
						PdfArray destArray = null;
						PdfDictionary entry = names[index + 1] as PdfDictionary;
						if (entry == null)
						{
							PdfObject2 entryObject;
							if ((entryObject = names[index + 1] as PdfObject2) != null)
								entry = entryObject.method_4();
						}

						if (entry != null)
						{
							destArray = entry["/D"] as PdfArray;
						}
						else
						{
							destArray = names[index + 1] as PdfArray;
						}

						if (destArray != null)
						{
							PDFNamedDestination namedDestination = new PDFNamedDestination();
							namedDestination.Name = pdfstring.Value;
							if (destArray[0] is PdfNumber)
								namedDestination.Destination = new PDFRemotePageDestination(destArray);
							else
								namedDestination.Destination = new PDFPageDestination(destArray);

							namedDestinations.Add(namedDestination);
						}
					}
				}
			}

			PdfArray kids;

			if ((kids = node["/Kids"] as PdfArray) != null)
			{
				for (int kidIndex = 0; kidIndex < kids.method_3(); kidIndex++)
				{
					PdfObject2 kid;

					if ((kid = kids[kidIndex] as PdfObject2) != null)
					{
						LoadNameTreeDestinations(kid.method_4(), namedDestinations, path);
					}

				}
			}

			path.RemoveAt(path.Count - 1);
		}


		/// <summary>
		/// Reads only /Names then /EmbeddedFiles. There is no flat-dictionary fallback here, so a
		/// catalog without /Names adds nothing.
		/// </summary>
		internal static void LoadFileAttachments(PdfObject2 catalog, PDFFileAttachmentCollection fileAttachments)
		{

			PdfDictionary namesDictionary;

			PdfDictionary embeddedFilesTree;

			if ((namesDictionary = catalog.method_4().method_15("/Names", null)) != null)
			{
				if ((embeddedFilesTree = namesDictionary.method_15("/EmbeddedFiles", null)) != null)
				{
					LoadNameTreeAttachments(embeddedFilesTree, fileAttachments);
				}
			}
		}


		private static void LoadNameTreeAttachments(PdfDictionary node, PDFFileAttachmentCollection fileAttachments)
		{
			LoadNameTreeAttachments(node, fileAttachments, new List<PdfDictionary>());
		}


		private static void LoadNameTreeAttachments(PdfDictionary node, PDFFileAttachmentCollection fileAttachments, List<PdfDictionary> path)
		{
			if (IsOnPath(path, node))
				return;
			path.Add(node);

			PdfArray names;

			if ((names = node["/Names"] as PdfArray) != null)
			{
				for (int index = 0; index < names.method_3(); index += 2)
				{
					PdfString pdfstring;

					if (((pdfstring = names[index] as PdfString) != null) && ((index + 1) < names.method_3()))
					{


						PdfObject2 fileSpecObject;
						// A PdfObject2 value is used as it is. A direct PdfDictionary is wrapped
						// in a new PdfObject2, so PDFFileAttachment always receives a PdfObject2,
						// and any other value is skipped.
						if ((fileSpecObject = names[index + 1] as PdfObject2) == null)
						{
							PdfDictionary fileSpecDictionary;

							if ((fileSpecDictionary = names[index + 1] as PdfDictionary) != null)
							{
								fileSpecObject = new PdfObject2(fileSpecDictionary);
							}
						}

						if (fileSpecObject != null)
						{
							PDFFileAttachment fileAttachment = new PDFFileAttachment(fileSpecObject);
							// The attachment's name is taken from the tree key.
							fileAttachment.SetName(pdfstring.Value);

							fileAttachments.Add(fileAttachment);
						}
					}
				}
			}

			PdfArray kids;

			if ((kids = node["/Kids"] as PdfArray) != null)
			{
				for (int kidIndex = 0; kidIndex < kids.method_3(); kidIndex++)
				{
					PdfObject2 kid;

					if ((kid = kids[kidIndex] as PdfObject2) != null)
					{
						LoadNameTreeAttachments(kid.method_4(), fileAttachments, path);
					}

				}
			}

			path.RemoveAt(path.Count - 1);
		}


		/// <summary>
		/// Compares by reference, not by content, so two equal-looking dictionaries in different
		/// places are both walked. The scan is linear in the depth of the current branch.
		/// </summary>
		private static bool IsOnPath(List<PdfDictionary> path, PdfDictionary node)
		{
			foreach (PdfDictionary ancestor in path)
			{
				if (object.ReferenceEquals(ancestor, node))
					return true;
			}
			return false;
		}
	}
}

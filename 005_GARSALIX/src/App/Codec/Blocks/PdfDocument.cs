/*
 * Loads a PDF or FDF file from a seekable stream into an in-memory object graph and exposes its
 * catalog and a flat, ordered page list. Open reads the header and finds cross-reference data
 * through startxref and the /Prev chain, as classic tables or cross-reference streams; when that
 * fails it rebuilds the data by scanning the whole file, then sets up decryption, loads the
 * catalog and flattens the page tree. All object lookups share one Hashtable keyed by object
 * number, whose four-slot records hold a file offset or negated object-stream number, the
 * generation, the parsed object and the index inside the object stream. Parsing resolves indirect
 * references lazily or eagerly depending on a flag, caching each indirect dictionary before its
 * contents are parsed so that self-references return the same instance. Sanitize, GetPage and
 * ExtractPage then resolve references in place for later output, with rules that drop or detach
 * some entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

using NumericStacks;
using App.Names;
using App.FontFormat;
using App.Fonts.Type1;
using App.Errors;
using App.Transforms;
using App.GlyphData;
using ContentStreamRendering;
using App.GlyphIndexing;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Codec.Blocks
{
	internal class PdfDocument : IDisposable
	{
		/// <summary>
		/// Random identifier created per instance; it has no relation to the /ID array read from
		/// the trailer.
		/// </summary>
		private Guid documentId;

		/// <summary>
		/// Shared object table. Keys that are object numbers in invariant-culture text map to
		/// object[4] records: [0] byte offset in the file, or minus the number of the object stream
		/// that holds the object, or 0; [1] generation; [2] the parsed object once cached; [3]
		/// index inside the object stream. The key "objectStreams" holds a Hashtable of stream
		/// readers, and "fileOffsets" holds a sorted int[] of known object and section starts.
		/// </summary>
		private Hashtable objects = new Hashtable();

		/// <summary>
		/// Created by Open over the caller's stream; later reads seek it, so the stream must stay
		/// open and seekable while objects are still being loaded.
		/// </summary>
		private BinaryReader reader;

		/// <summary>
		/// Raised by Sanitize while it handles the catalog's /Names entry; while set, /EF entries
		/// stay unresolved unless includeEmbeddedFiles is true.
		/// </summary>
		private bool insideNames;

		/// <summary>
		/// Copied from the Sanitize argument and read by the /EF checks in ParseObject,
		/// ResolveDictionary and ResolvePageDictionary.
		/// </summary>
		private bool includeEmbeddedFiles;

		private EventHandler<PasswordRequestEventArgs> passwordRequested;

		private bool xrefRebuilt;

		/// <summary>
		/// CreateEncryption tries this value as both the user and the owner password; each retry in
		/// Open replaces it with the password from the event.
		/// </summary>
		private byte[] password;

		/// <summary>
		/// Raw bytes of the first /ID string of the trailer, handed to the encryption handler for
		/// key derivation.
		/// </summary>
		private byte[] fileId;

		/// <summary>
		/// Leaf page objects in document order, filled by CollectPages; index 0 is the first page.
		/// </summary>
		private List<PDFCosObject> pages = new List<PDFCosObject>();

		private PDFIndirectReference infoReference;

		private PDFCosObject info;

		/// <summary>
		/// Either an indirect reference or a direct dictionary, taken from a trailer's /Encrypt
		/// entry.
		/// </summary>
		private PDFObject encryptObject;

		private EncryptionHandler encryption;

		/// <summary>
		/// Offset of the cross-reference section being read; it starts at the startxref value and
		/// is moved by each trailer's /Prev.
		/// </summary>
		private int xrefOffset;

		/// <summary>
		/// Running total of entries declared by classic xref subsections.
		/// </summary>
		private int xrefEntryCount;

		/// <summary>
		/// Set from the first trailer that has /Root and never replaced afterwards.
		/// </summary>
		private PDFIndirectReference rootReference;

		private PDFCosObject catalog;

		internal PdfDocument()
		{
			this.xrefEntryCount = 0;
			this.xrefRebuilt = false;
			this.documentId = Guid.NewGuid();
		}

		internal Guid GetDocumentId()
		{
			return this.documentId;
		}

		/// <summary>
		/// Adds a handler without a lock: Delegate.Combine builds a new delegate, and
		/// CompareExchange installs it only if the field still holds the value it was built from;
		/// otherwise the loop retries with the newer value.
		/// </summary>
		public void AddPasswordRequested(EventHandler<PasswordRequestEventArgs> handler)
		{
			EventHandler<PasswordRequestEventArgs> current = this.passwordRequested;
			EventHandler<PasswordRequestEventArgs> previous;
			do
			{
				previous = current;
				EventHandler<PasswordRequestEventArgs> combined = (EventHandler<PasswordRequestEventArgs>)Delegate.Combine(previous, handler);
				current = Interlocked.CompareExchange<EventHandler<PasswordRequestEventArgs>>(ref this.passwordRequested, combined, previous);
			}
			while (current != previous);
		}

		/// <summary>
		/// Mirror of AddPasswordRequested using Delegate.Remove; removing a handler that was never
		/// added leaves the invocation list unchanged.
		/// </summary>
		public void RemovePasswordRequested(EventHandler<PasswordRequestEventArgs> handler)
		{
			EventHandler<PasswordRequestEventArgs> current = this.passwordRequested;
			EventHandler<PasswordRequestEventArgs> previous;
			do
			{
				previous = current;
				EventHandler<PasswordRequestEventArgs> remaining = (EventHandler<PasswordRequestEventArgs>)Delegate.Remove(previous, handler);
				current = Interlocked.CompareExchange<EventHandler<PasswordRequestEventArgs>>(ref this.passwordRequested, remaining, previous);
			}
			while (current != previous);
		}

		internal PDFCosObject GetCatalog()
		{
			return this.catalog;
		}

		/// <summary>
		/// Returns the live list rather than a copy, so changes made by callers change the
		/// document's page list.
		/// </summary>
		internal List<PDFCosObject> GetPages()
		{
			return this.pages;
		}

		public int GetPageCount()
		{
			return this.pages.Count;
		}

		void IDisposable.Dispose()
		{
			this.ReleaseResources(true);
		}

		/// <summary>
		/// Nulls every slot of each object[] record before clearing the table, then drops the
		/// table, catalog, info and page list. After this the object table and page list are null,
		/// so the instance cannot load objects or pages again.
		/// </summary>
		protected void ReleaseResources(bool disposing)
		{
			if (disposing)
			{
				foreach (DictionaryEntry entry in this.objects)
				{
					if (entry.Value is object[])
					{
						object[] record = (object[])entry.Value;
						for (int i = 0; i < record.Length; i++)
						{
							record[i] = null;
						}
					}
				}
				this.objects.Clear();
				this.objects = null;
				this.info = null;
				if (this.catalog != null)
				{
					this.catalog.Release();
				}
				this.catalog = null;
				this.pages.Clear();
				this.pages = null;
			}
		}

		/// <summary>
		/// Prepares the catalog for output. With resolveAll, every reference reachable from the
		/// catalog is replaced by its object. Otherwise a new catalog dictionary is built from the
		/// old one: /Threads is always dropped, /Names is dropped unless keepNames, /Outlines is
		/// dropped unless keepOutlines, and the remaining entries are resolved. Form fields then
		/// get a /Parent link, and a GoTo open action aimed at a page outside the flattened /Kids
		/// has its page slot set to null.
		/// </summary>
		public void Sanitize(bool resolveAll, bool keepNames, bool keepOutlines, bool embeddedFiles)
		{
			this.includeEmbeddedFiles = embeddedFiles;
			if (resolveAll)
			{
				this.ResolveDictionary(this.catalog.GetDictionary());
			}
			else
			{
				PDFDictionary filtered = new PDFDictionary();
				string[] keys = this.catalog.GetDictionary().GetKeys();
				foreach (string key in keys)
				{
					// insideNames is raised only when /Names survives, so the /EF checks apply
					// inside the name tree; it is lowered again once that entry is handled.
					if (key == "/Names")
					{
						if (!keepNames)
						{
							continue;
						}
						this.insideNames = true;
					}
					if (key == "/Outlines" && !keepOutlines)
					{
						continue;
					}
					if (!(key == "/Threads"))
					{
						// An entry whose reference loads as null is left out of the new catalog,
						// not copied as a reference.
						PDFIndirectReference reference = this.catalog.GetDictionary()[key] as PDFIndirectReference;
						if (reference != null)
						{
							// ResolveReference parses the target without resolving, then walks its
							// dictionaries and arrays and loads nested references through the
							// shared cache.
							PDFObject resolved = this.ResolveReference(reference, true);
							if (resolved != null)
							{
								filtered[key] = resolved;
							}
						}
						else
						{
							PDFDictionary dictionary = this.catalog.GetDictionary()[key] as PDFDictionary;
							if (dictionary != null)
							{
								this.ResolveDictionary(dictionary);
								filtered[key] = dictionary;
							}
							else
							{
								PDFArray array = this.catalog.GetDictionary()[key] as PDFArray;
								if (array != null)
								{
									this.ResolveArray(array);
									filtered[key] = array;
								}
								else
								{
									// Names, numbers, strings and other direct values are copied
									// unchanged.
									filtered[key] = this.catalog.GetDictionary()[key];
								}
							}
						}
						if (this.insideNames)
						{
							this.insideNames = false;
						}
					}
				}
				// The dictionary is replaced rather than edited, so any key not put into filtered
				// disappears from the catalog.
				this.catalog.SetDictionary(filtered);
			}
			// This runs in both branches after references are resolved. Only /Fields entries
			// already loaded as PDFCosObject get the link; entries still held as references are
			// skipped.
			this.LinkFormFields(true);
			PDFDictionary openAction = this.catalog.GetDictionary().GetDictionary("/OpenAction", null);
			if (openAction != null)
			{
				string actionType = openAction.GetName("/S", "");
				if (actionType == "/GoTo")
				{
					PDFArray destination = openAction["/D"] as PDFArray;
					if (destination != null && destination.GetCount() > 0)
					{
						// Only an already loaded page object can be compared; a destination whose
						// first element is a reference or a number is left alone.
						PDFCosObject targetPage = destination[0] as PDFCosObject;
						if (targetPage != null)
						{
							PDFDictionary pageTree = this.catalog.GetDictionary().GetDictionary("/Pages", null);
							PDFArray kids = pageTree["/Kids"] as PDFArray;
							// /Kids is the flat list built in Open, so a destination page that
							// CollectPages never gathered is replaced by null.
							if (kids.IndexOf(targetPage) == -1)
							{
								destination[0] = new PDFNull();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// With attach true, sets each top-level field's /Parent to the AcroForm dictionary itself;
		/// with false, removes /Parent from each. Only direct entries of /Fields are touched, not
		/// their /Kids.
		/// </summary>
		private void LinkFormFields(bool attach)
		{
			PDFDictionary acroForm = this.catalog.GetDictionary().GetDictionary("/AcroForm", null);
			if (acroForm != null)
			{
				PDFArray fields = acroForm["/Fields"] as PDFArray;
				if (fields != null)
				{
					for (int i = 0; i < fields.GetCount(); i++)
					{
						PDFCosObject field = fields[i] as PDFCosObject;
						if (field != null)
						{
							if (attach)
							{
								field.GetDictionary().SetDictionary("/Parent", acroForm);
							}
							else
							{
								field.GetDictionary().Remove("/Parent");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the structure in a fixed order: header, cross-reference data, encryption, catalog,
		/// page tree, then /FDF and /Info. Encryption must be set up before the catalog is parsed,
		/// because ParseObject decrypts strings and streams with whatever handler is present at
		/// parse time. Returns false only when a password request is cancelled; cross-reference
		/// data that cannot be read or rebuilt throws AppException.
		/// </summary>
		public bool Open(Stream stream, byte[] userPassword)
		{
			this.password = userPassword;
			this.reader = new BinaryReader(stream, Encoding.ASCII);
			this.reader.BaseStream.Seek(0L, SeekOrigin.Begin);
			string line = this.ReadLine(this.reader);
			bool isFdf = false;
			// Leading blank lines are skipped; control characters and spaces are trimmed from each
			// later line, so a line made only of them also counts as blank.
			while (line == "")
			{
				line = this.ReadLine(this.reader).Trim('\0', '\u0001', '\u0002', '\u0003', '\u0004', '\u0005', '\u0006', '\a', '\b', '\t', '\n', '\v', '\f', '\r', '\u000e', '\u000f', '\u0010', '\u0011', '\u0012', '\u0013', '\u0014', '\u0015', '\u0016', '\u0017', '\u0018', '\u0019', '\u001a', '\u001b', '\u001c', '\u001d', '\u001e', '\u001f', ' ');
			}
			// Scans comment lines until the %PDF- or %FDF- marker. The first line that is neither
			// a comment nor a marker ends the scan, and a missing marker is not an error here.
			// isFdf is set only for %FDF-.
			while (line != null)
			{
				if (!line.StartsWith("%") && !line.StartsWith("ï»¿%") && line.IndexOf("%PDF-") == -1 && line.IndexOf("%FDF-") == -1)
				{
					break;
				}
				if (line.IndexOf("%PDF-") != -1 || line.IndexOf("%FDF-") != -1)
				{
					isFdf = line.IndexOf("%FDF-") != -1;
					break;
				}
				line = this.ReadLine(this.reader);
			}
			// Must exist before any object stream entry is fetched, because GetObjectStreamEntry
			// casts this key directly.
			this.objects["objectStreams"] = new Hashtable();
			// Rebuilding is tried only when reading the xref chain fails or its offsets look
			// implausible, for example two object starts less than 16 bytes apart.
			if (!this.ReadXrefTables() && !this.RebuildXref())
			{
				throw new AppException("PDF stream is damaged and it could not be loaded.");
			}
			if (this.encryptObject != null)
			{
				// Retries with each new password from the event until CreateEncryption accepts one
				// or a subscriber cancels; with no subscriber, the invalid-password exception
				// reaches the caller.
				while (true)
				{
					try
					{
						this.encryption = this.CreateEncryption(this.encryptObject, this.fileId);
						break;
					}
					catch (InvalidPasswordException2)
					{
						if (this.passwordRequested == null)
						{
							throw;
						}
						PasswordRequestEventArgs eventArgs = new PasswordRequestEventArgs();
						this.passwordRequested(this, eventArgs);
						if (eventArgs.GetCancel())
						{
							return false;
						}
						this.password = eventArgs.GetPassword();
					}
				}
			}
			if (this.rootReference != null)
			{
				// The catalog is loaded with resolve false, so its entries stay references until
				// Sanitize, LoadEntryReference or the page code resolve them.
				this.catalog = (this.LoadObjectCached(this.rootReference, false, this.objects) as PDFCosObject);
			}
			// Only a /Pages given as a reference is loaded and flattened; a direct page tree
			// dictionary is left as is, and the page list stays empty.
			PDFIndirectReference pagesReference = this.catalog.GetDictionary()["/Pages"] as PDFIndirectReference;
			if (pagesReference != null)
			{
				// The nested tree is flattened to one level. The root node keeps its own object,
				// but its /Kids becomes the collected leaf pages, /Count matches their number, and
				// each page's /Parent points at the root. For example, two /Pages nodes holding 3
				// and 2 pages become one root with 5 kids and /Count 5.
				PDFCosObject pageTree = this.LoadPageTree(pagesReference, null);
				this.CollectPages(pageTree);
				this.catalog.GetDictionary()["/Pages"] = pageTree;
				pageTree.GetDictionary().SetNumber("/Count", this.pages.Count);
				pageTree.GetDictionary().SetName("/Type", "/Pages");
				PDFArray kids = new PDFArray();
				for (int i = 0; i < this.pages.Count; i++)
				{
					this.pages[i].GetDictionary().Remove("/ID");
					kids.Add(this.pages[i]);
					this.pages[i].GetDictionary()["/Parent"] = pageTree;
				}
				pageTree.GetDictionary()["/Kids"] = kids;
			}
			if (isFdf)
			{
				// For FDF files, only the catalog's /FDF entry is resolved eagerly.
				this.LoadEntryReference(this.catalog.GetDictionary(), "/FDF");
			}
			if (this.infoReference != null)
			{
				// The info dictionary is loaded with resolve true, so its nested references become
				// objects at once.
				this.info = (this.LoadObjectCached(this.infoReference, true, this.objects) as PDFCosObject);
			}
			return true;
		}

		/// <summary>
		/// Turns the reference's ToString text into bytes and parses it like any other object text;
		/// the first integer in that text selects the cache slot.
		/// </summary>
		private PDFObject ResolveReference(PDFIndirectReference reference, bool resolve)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(reference.ToString());
			return this.ResolveBytes(bytes, reference.GetObjectNumber(), reference.GetGenerationNumber(), resolve);
		}

		/// <summary>
		/// Parses the text without resolving, then resolves further. For a dictionary, or an
		/// indirect object wrapping one, the nested structure is walked by ResolveNested. For an
		/// array, each reference element is loaded with the given flag and each dictionary element
		/// is walked. With resolve false, array elements are still loaded, but dictionaries keep
		/// their nested references.
		/// </summary>
		private PDFObject ResolveBytes(byte[] data, long objectNumber, long generation, bool resolve)
		{
			PDFObject parsed = this.ParseObjectBytes(data, objectNumber, generation, false);
			if (parsed is PDFDictionary || parsed is PDFCosObject)
			{
				PDFDictionary dictionary = parsed as PDFDictionary;
				if (dictionary == null)
				{
					dictionary = (parsed as PDFCosObject).GetDictionary();
				}
				this.ResolveNested(dictionary, resolve);
			}
			if (parsed is PDFArray)
			{
				PDFArray array = parsed as PDFArray;
				for (int i = 0; i < array.GetCount(); i++)
				{
					PDFIndirectReference reference = array.GetItem(i) as PDFIndirectReference;
					if (reference != null)
					{
						PDFObject resolved = this.LoadObject(reference, resolve);
						if (resolved != null)
						{
							array[i] = resolved;
						}
					}
					PDFDictionary item = array.GetItem(i) as PDFDictionary;
					if (item != null)
					{
						this.ResolveNested(item, resolve);
					}
				}
			}
			return parsed;
		}

		/// <summary>
		/// Iterative depth-first walk with an explicit stack, so deep nesting does not deepen the
		/// call stack. When resolve is true, each reference met is loaded without resolving its own
		/// children and replaced in place. If the loaded object is a dictionary, or wraps one, it
		/// is pushed so the same loop handles its children. Dictionaries and arrays already held
		/// directly are pushed as found.
		/// </summary>
		private void ResolveNested(PDFDictionary root, bool resolve)
		{
			Stack<PDFObject> stack = new Stack<PDFObject>();
			stack.Push(root);
			while (stack.Count > 0)
			{
				PDFObject current = stack.Pop();
				PDFDictionary dictionary = current as PDFDictionary;
				if (dictionary != null)
				{
					string[] keys = dictionary.GetKeys();
					foreach (string key in keys)
					{
						PDFIndirectReference reference = dictionary[key] as PDFIndirectReference;
						if (reference != null && resolve)
						{
							PDFObject resolved = this.LoadObject(reference, false);
							if (resolved is PDFDictionary || resolved is PDFCosObject)
							{
								PDFDictionary resolvedDictionary = resolved as PDFDictionary;
								if (resolvedDictionary == null)
								{
									resolvedDictionary = (resolved as PDFCosObject).GetDictionary();
								}
								stack.Push(resolvedDictionary);
							}
							dictionary[key] = resolved;
						}
						PDFDictionary childDictionary = dictionary[key] as PDFDictionary;
						if (childDictionary != null)
						{
							stack.Push(childDictionary);
						}
						PDFArray childArray = dictionary[key] as PDFArray;
						if (childArray != null)
						{
							stack.Push(childArray);
						}
					}
				}
				else
				{
					// Only dictionaries and arrays are ever pushed, so anything that is not a
					// dictionary is an array here.
					PDFArray array = current as PDFArray;
					for (int j = 0; j < array.GetCount(); j++)
					{
						PDFIndirectReference itemReference = array.GetItem(j) as PDFIndirectReference;
						if (itemReference != null && resolve)
						{
							PDFObject resolvedItem = this.LoadObject(itemReference, false);
							if (resolvedItem is PDFDictionary || resolvedItem is PDFCosObject)
							{
								PDFDictionary itemDictionary = resolvedItem as PDFDictionary;
								if (itemDictionary == null)
								{
									itemDictionary = (resolvedItem as PDFCosObject).GetDictionary();
								}
								stack.Push(itemDictionary);
							}
							// In arrays, a reference that fails to load is kept as it was.
							if (resolvedItem != null)
							{
								array[j] = resolvedItem;
							}
						}
						PDFDictionary nestedDictionary = array.GetItem(j) as PDFDictionary;
						if (nestedDictionary != null)
						{
							stack.Push(nestedDictionary);
						}
						PDFArray nestedArray = array.GetItem(j) as PDFArray;
						if (nestedArray != null)
						{
							stack.Push(nestedArray);
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads an object through the document's shared cache; see LoadObjectCached.
		/// </summary>
		internal PDFObject LoadObject(PDFIndirectReference reference, bool resolve)
		{
			return this.LoadObjectCached(reference, resolve, this.objects);
		}

		/// <summary>
		/// Loads by reference through a cache chosen by the caller. Offsets and records still come
		/// from the document table, so a separate cache, as in ExtractPage, gives fresh object
		/// instances read from the same file.
		/// </summary>
		internal PDFObject LoadObjectCached(PDFIndirectReference reference, bool resolve, Hashtable cache)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(reference.ToString());
			return this.ParseObject(bytes, reference.GetObjectNumber(), reference.GetGenerationNumber(), resolve, cache);
		}

		internal PDFObject ParseObjectBytes(byte[] data, long objectNumber, long generation, bool resolve)
		{
			return this.ParseObject(data, objectNumber, generation, resolve, this.objects);
		}

		/// <summary>
		/// Core parser that turns the text of a reference, an indirect object or a direct value
		/// into a PDFObject. A reference is first looked up in the cache by object number; on a
		/// miss, its full object text is read through the object table and parsed. objectNumber and
		/// generation belong to the enclosing indirect object and are used only for string
		/// decryption. A token kind with no case below yields null, which array and dictionary
		/// parsing skip.
		/// </summary>
		internal PDFObject ParseObject(byte[] data, long objectNumber, long generation, bool resolve, Hashtable cache)
		{
			int referenceNumber = -1;
			int referenceGeneration = -1;
			PDFObject result = null;
			byte[] bytes = data;
			int i;
			// Skips leading whitespace. If the text then starts with a percent sign, the comment
			// up to the first CR or LF is dropped so the token kind is read from what follows; a
			// comment with no line end is kept.
			for (i = 0; i < bytes.Length; i++)
			{
				if (!Tokenizer.IsWhitespace(bytes[i]))
				{
					break;
				}
			}
			if (i < bytes.Length && bytes[i] == 37)
			{
				while (i < bytes.Length)
				{
					if (bytes[i] == 13)
					{
						break;
					}
					if (bytes[i] == 10)
					{
						break;
					}
					i++;
				}
				if (i < bytes.Length)
				{
					byte[] trimmed = new byte[bytes.Length - i];
					Array.Copy(bytes, i, trimmed, 0, trimmed.Length);
					bytes = trimmed;
				}
			}
			// The cache is keyed by object number alone, so the generation in the reference plays
			// no part in the lookup.
			if (Tokenizer.IsReference(bytes))
			{
				result = this.GetCachedObject(bytes, cache);
				if (result != null)
				{
					return result;
				}
				// The numbers are read from the original data rather than the comment-trimmed
				// copy; they mark the result as an indirect object in the dictionary case below.
				Tokenizer.ReadObjectAndGeneration(data, out referenceNumber, out referenceGeneration);
				// Replaces the reference text with the full object text, read from the file or
				// from an object stream.
				bytes = this.GetObjectBytes(data);
			}
			ContentTokenType tokenType = Tokenizer.GetTokenKind(bytes);
			// An indirect object whose body is a dictionary always becomes a PDFCosObject, with
			// stream data when /Length is positive. Any other body is parsed as a direct value and
			// returned without a wrapper.
			if (tokenType == ContentTokenType.IndirectObject)
			{
				byte[] body = Tokenizer.ExtractObjectBytes(bytes);
				tokenType = Tokenizer.GetTokenKind(body);
				if (tokenType == ContentTokenType.Dictionary)
				{
					int cursor = 0;
					PDFCosObject stream = new PDFCosObject();
					// Cached before the dictionary is parsed, so a reference back to this object
					// inside its own dictionary returns this same instance instead of recursing.
					this.CacheObject(bytes, stream, cache);
					// The object and generation numbers come from the header of the object text
					// itself, not from the arguments.
					stream.SetObjectNumber(Tokenizer.ReadFirstInt(bytes, out cursor));
					stream.SetGenerationNumber(Tokenizer.ReadIntAt(bytes, cursor, out cursor));
					stream.SetDictionary(this.ParseObject(body, stream.GetObjectNumber(), stream.GetGenerationNumber(), resolve, cache) as PDFDictionary);
					// /Length may be a direct number or a reference to one; a zero, negative or
					// unreadable length leaves the stream without data.
					if (stream.GetDictionary()["/Length"] != null)
					{
						PDFNumber length = stream.GetDictionary()["/Length"] as PDFNumber;
						if (length == null)
						{
							PDFIndirectReference lengthReference = stream.GetDictionary()["/Length"] as PDFIndirectReference;
							if (lengthReference != null)
							{
								length = (this.LoadObject(lengthReference, true) as PDFNumber);
							}
						}
						// Stream data is decrypted with this object's own number and generation,
						// which the PDF standard security handler mixes into the per-object key.
						if (length != null && (double)length.GetValue() > 0.0)
						{
							stream.SetStreamData(Tokenizer.ReadStreamData(bytes, (int)length.GetValue()));
							EncryptionHandler handler = this.encryption;
							if (handler != null)
							{
								// For a /Metadata stream when /EncryptMetadata is false, the
								// handler passed on is null, the same value used for an
								// unencrypted document.
								string type = stream.GetDictionary().GetName("/Type", "");
								if (type == "/Metadata" && !handler.GetEncryptMetadata())
								{
									handler = null;
								}
							}
							stream.SetStreamData(StreamFilters.DecryptBytes(handler, (int)stream.GetObjectNumber(), (int)stream.GetGenerationNumber(), stream.GetStreamData()));
						}
					}
					result = stream;
				}
				else
				{
					// Non-dictionary bodies keep the caller's object numbers for string
					// decryption.
					result = this.ParseObject(body, objectNumber, generation, resolve, cache);
				}
			}
			else
			{
				switch (tokenType)
				{
				case ContentTokenType.Null:
					result = new PDFNull();
					break;
				// The name keeps its leading slash and is stored as written; only dictionary keys
				// pass through DecodeHexEscapes below.
				case ContentTokenType.Name:
				{
					string name = Encoding.ASCII.GetString(bytes);
					result = new PDFName(name);
					break;
				}
				// A number that fails to parse becomes 0 instead of raising an error. Parsing with
				// the invariant culture makes "1.5" read the same on every machine.
				case ContentTokenType.Number:
				{
					string text = Encoding.ASCII.GetString(bytes);
					double value = 0.0;
					double.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
					result = new PDFNumber(value);
					break;
				}
				case ContentTokenType.String:
				{
					// DecryptString drops the first byte of the token before decrypting. The
					// result is kept both as decoded text and as raw bytes, and ProcessTrailer
					// reads the raw bytes for the file ID.
					byte[] raw = this.DecryptString(bytes, "", (int)objectNumber, (int)generation);
					result = new PDFString(PdfStringCodec.DecodeText(raw));
					(result as PDFString).SetRawData(raw);
					break;
				}
				case ContentTokenType.Boolean:
					// Any text other than exactly "true" gives false.
					result = new PDFBoolean(Encoding.ASCII.GetString(bytes) == "true");
					break;
				case ContentTokenType.Array:
				{
					// Elements that parse to null are skipped, so the result can be shorter than
					// the source. With resolve false, references become PDFIndirectReference
					// values and nothing is read from the file for them.
					ArrayList elements = Tokenizer.ReadArrayElements(bytes);
					List<PDFObject> items = new List<PDFObject>();
					for (int j = 0; j < elements.Count; j++)
					{
						byte[] element = (byte[])elements[j];
						if (Tokenizer.IsReference(element))
						{
							int elementNumber = 0;
							int elementGeneration = 0;
							Tokenizer.ReadObjectAndGeneration(element, out elementNumber, out elementGeneration);
							if (resolve)
							{
								PDFObject resolved = this.ParseObject(element, (long)elementNumber, (long)elementGeneration, resolve, cache);
								if (resolved != null)
								{
									items.Add(resolved);
								}
							}
							else
							{
								items.Add(new PDFIndirectReference((long)elementNumber, elementGeneration));
							}
						}
						else
						{
							PDFObject parsed = this.ParseObject(element, objectNumber, generation, resolve, cache);
							if (parsed != null)
							{
								items.Add(parsed);
							}
						}
					}
					result = new PDFArray(items);
					break;
				}
				case ContentTokenType.Dictionary:
				{
					PDFCosObject indirectObject = null;
					Hashtable entries = new Hashtable();
					result = new PDFDictionary(entries);
					// referenceNumber is above zero only when this call started from a reference,
					// so only then is the dictionary wrapped as an indirect object and cached
					// before its entries are parsed.
					if (referenceNumber > 0)
					{
						indirectObject = new PDFCosObject(result as PDFDictionary);
						indirectObject.SetObjectNumber((long)referenceNumber);
						indirectObject.SetGenerationNumber((long)referenceGeneration);
						this.CacheObject(data, indirectObject, cache);
					}
					ResourceTable table = Tokenizer.ParseDictionary(bytes, null);
					// resolve is overwritten for each key, so the caller's value is saved here and
					// restored for every key except /EF under the name tree.
					bool resolveRequested = resolve;
					foreach (DictionaryEntry entry in table.GetTable())
					{
						string key = (string)entry.Key;
						// Inside the catalog's /Names tree, /EF stays a reference unless embedded
						// files were requested, so the embedded file objects are not parsed
						// through this path.
						if (key == "/EF" && this.insideNames && !this.includeEmbeddedFiles)
						{
							resolve = false;
						}
						else
						{
							resolve = resolveRequested;
						}
						byte[] valueBytes = (byte[])entry.Value;
						PDFObject entryValue = null;
						if (Tokenizer.IsReference(valueBytes))
						{
							int valueNumber = 0;
							int valueGeneration = 0;
							Tokenizer.ReadObjectAndGeneration(valueBytes, out valueNumber, out valueGeneration);
							if (resolve)
							{
								entryValue = this.ParseObject(valueBytes, (long)valueNumber, (long)valueGeneration, resolve, cache);
							}
							else
							{
								entryValue = new PDFIndirectReference((long)valueNumber, valueGeneration);
							}
						}
						else
						{
							entryValue = this.ParseObject(valueBytes, objectNumber, generation, resolve, cache);
						}
						if (entryValue != null)
						{
							// Keys pass through StreamFilters.DecodeHexEscapes before storing;
							// values that parse to null are left out of the dictionary.
							key = StreamFilters.DecodeHexEscapes(key);
							entries[key] = entryValue;
						}
					}
					// For an indirect dictionary, the wrapper is returned rather than the bare
					// dictionary, matching what was cached.
					if (indirectObject != null)
					{
						result = indirectObject;
					}
					break;
				}
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves one entry of a dictionary in place with resolve true. A reference is replaced
		/// by its object when it loads; each reference in an array is replaced by its object when
		/// that loads; a direct dictionary is resolved recursively. A missing key does nothing.
		/// </summary>
		internal void LoadEntryReference(PDFDictionary dictionary, string key)
		{
			PDFObject entry = dictionary[key];
			if (entry != null)
			{
				PDFIndirectReference reference = entry as PDFIndirectReference;
				if (reference != null)
				{
					PDFObject resolved = this.LoadObjectCached(reference, true, this.objects);
					if (resolved != null)
					{
						dictionary[key] = resolved;
						return;
					}
				}
				else
				{
					PDFArray array = entry as PDFArray;
					if (array != null)
					{
						for (int i = 0; i < array.GetCount(); i++)
						{
							reference = (array[i] as PDFIndirectReference);
							if (reference != null)
							{
								PDFObject resolvedItem = this.LoadObjectCached(reference, true, this.objects);
								if (resolvedItem != null)
								{
									array[i] = resolvedItem;
								}
							}
						}
					}
					else
					{
						PDFDictionary nested = entry as PDFDictionary;
						if (nested != null)
						{
							this.ResolveDictionary(nested);
						}
					}
					dictionary[key] = entry;
				}
			}
		}

		/// <summary>
		/// Recursively replaces references under the dictionary with their objects. Each referenced
		/// object is loaded by ResolveReference, which also resolves its contents. Under /EF inside
		/// the name tree, with embedded files off, a referenced /EF object is loaded, but the
		/// references inside it stay as they are.
		/// </summary>
		private void ResolveDictionary(PDFDictionary dictionary)
		{
			bool resolve = true;
			string[] keys = dictionary.GetKeys();
			foreach (string key in keys)
			{
				if (key == "/EF" && this.insideNames && !this.includeEmbeddedFiles)
				{
					resolve = false;
				}
				else
				{
					resolve = true;
				}
				PDFIndirectReference reference = dictionary[key] as PDFIndirectReference;
				if (reference != null)
				{
					PDFObject resolved = this.ResolveReference(reference, resolve);
					if (resolved != null)
					{
						// A reference that fails to load is kept.
						dictionary[key] = resolved;
					}
				}
				else
				{
					PDFArray array = dictionary[key] as PDFArray;
					if (array != null)
					{
						this.ResolveArray(array);
					}
					else
					{
						PDFDictionary nested = dictionary[key] as PDFDictionary;
						if (nested != null)
						{
							this.ResolveDictionary(nested);
						}
					}
				}
			}
		}

		/// <summary>
		/// Walks from the end so that RemoveAt on an unresolvable reference does not shift elements
		/// not yet visited. For example, with three elements where the last fails, it is removed at
		/// i = 2, and indices 0 and 1 are unaffected.
		/// </summary>
		private void ResolveArray(PDFArray array)
		{
			for (int i = array.GetCount() - 1; i >= 0; i--)
			{
				PDFIndirectReference reference = array[i] as PDFIndirectReference;
				if (reference != null)
				{
					PDFObject resolved = this.LoadObjectCached(reference, true, this.objects);
					if (resolved != null)
					{
						array[i] = resolved;
					}
					else
					{
						array.RemoveAt(i);
					}
				}
				else
				{
					PDFDictionary dictionary = array[i] as PDFDictionary;
					if (dictionary != null)
					{
						this.ResolveDictionary(dictionary);
					}
					else
					{
						PDFArray nested = array[i] as PDFArray;
						if (nested != null)
						{
							this.ResolveArray(nested);
						}
					}
				}
			}
		}

		/// <summary>
		/// Resolution used by ExtractPage with a private cache. It works like ResolveDictionary but
		/// treats the page's /Annots specially: annotation objects are loaded shallow, some keys
		/// are stripped, and their appearance entry is resolved. isPage is true only for the top
		/// page dictionary, so /Annots found deeper is treated as an ordinary entry.
		/// </summary>
		private void ResolvePageDictionary(PDFDictionary dictionary, Hashtable cache, bool isPage)
		{
			bool resolve = true;
			string[] keys = dictionary.GetKeys();
			for (int i = 0; i < keys.Length; i++)
			{
				string key = keys[i];
				if (key == "/EF" && this.insideNames && !this.includeEmbeddedFiles)
				{
					resolve = false;
				}
				else
				{
					resolve = true;
				}
				PDFIndirectReference reference = dictionary[key] as PDFIndirectReference;
				if (reference != null)
				{
					// A /Annots reference is loaded without resolving its elements, and the key is
					// then visited again through i-- and the loop's i++, so the array now stored
					// goes through the annotation branch below. With keys [/Annots, /Contents],
					// /Annots at i = 0 is handled twice, then /Contents at i = 1.
					if (isPage && key == "/Annots")
					{
						resolve = false;
					}
					PDFObject resolved = this.LoadObjectCached(reference, resolve, cache);
					if (resolved != null)
					{
						dictionary[key] = resolved;
					}
					if (isPage && key == "/Annots" && resolved != null)
					{
						i--;
					}
				}
				else
				{
					PDFArray array = dictionary[key] as PDFArray;
					if (array != null)
					{
						bool annotations = false;
						if (isPage && key == "/Annots")
						{
							annotations = true;
						}
						for (int j = 0; j < array.GetCount(); j++)
						{
							this.ResolvePageArray(array, cache, annotations);
						}
					}
					else
					{
						PDFDictionary nested = dictionary[key] as PDFDictionary;
						if (nested != null)
						{
							this.ResolvePageDictionary(nested, cache, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads each reference in the array in place: ordinary elements with resolve true,
		/// annotations with resolve false. From each annotation object it then removes /P (the page
		/// it belongs to), /A, /D and /Parent, and loads /AP fully when /AP is a reference. Nested
		/// dictionaries and arrays are resolved as non-page, non-annotation content.
		/// </summary>
		private void ResolvePageArray(PDFArray array, Hashtable cache, bool annotations)
		{
			for (int i = 0; i < array.GetCount(); i++)
			{
				PDFIndirectReference reference = array[i] as PDFIndirectReference;
				if (reference != null)
				{
					PDFObject resolved = this.LoadObjectCached(reference, !annotations, cache);
					if (resolved != null)
					{
						array[i] = resolved;
					}
					if (annotations)
					{
						PDFCosObject annotation = resolved as PDFCosObject;
						if (annotation != null)
						{
							annotation.GetDictionary().Remove("/P");
							annotation.GetDictionary().Remove("/A");
							annotation.GetDictionary().Remove("/D");
							annotation.GetDictionary().Remove("/Parent");
							PDFIndirectReference appearanceReference = annotation.GetDictionary()["/AP"] as PDFIndirectReference;
							if (appearanceReference != null)
							{
								resolved = this.LoadObjectCached(appearanceReference, true, cache);
								if (resolved != null)
								{
									annotation.GetDictionary()["/AP"] = resolved;
								}
							}
						}
					}
				}
				else
				{
					PDFDictionary dictionary = array[i] as PDFDictionary;
					if (dictionary != null)
					{
						this.ResolvePageDictionary(dictionary, cache, false);
					}
					else
					{
						PDFArray nested = array[i] as PDFArray;
						if (nested != null)
						{
							this.ResolvePageArray(nested, cache, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Looks up the parsed object for the first integer in the text. Returns null when there is
		/// no record or nothing is in slot 2 yet, as with table records made from xref data.
		/// </summary>
		private PDFObject GetCachedObject(byte[] data, Hashtable cache)
		{
			int number = Tokenizer.ReadInt(data);
			string key = number.ToString(CultureInfo.InvariantCulture);
			object[] record = (object[])cache[key];
			PDFObject result;
			if (record != null)
			{
				result = (record[2] as PDFObject);
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Stores the object in slot 2 of the record for the first integer in the text. When the
		/// cache has no record for that number, a bare one is created; in a private cache such
		/// records carry no offset.
		/// </summary>
		private void CacheObject(byte[] data, PDFObject value, Hashtable cache)
		{
			int number = Tokenizer.ReadInt(data);
			string key = number.ToString(CultureInfo.InvariantCulture);
			object[] record = (object[])cache[key];
			if (record == null)
			{
				record = new object[4];
				cache[key] = record;
			}
			record[2] = value;
		}

		/// <summary>
		/// Returns the string token's bytes without the first byte. They are decrypted when the
		/// enclosing object has no record, has an empty offset slot, or has a positive offset. A
		/// zero or negative offset, as for objects inside an object stream, leaves them as read;
		/// the PDF standard encrypts such objects only as part of their stream. With null data, the
		/// text argument is encoded instead.
		/// </summary>
		private byte[] DecryptString(byte[] data, string text, int objectNumber, int generation)
		{
			if (data == null)
			{
				return PdfStringCodec.EncodeText(text);
			}
			bool decrypt = true;
			object[] record = (object[])this.objects[objectNumber.ToString(CultureInfo.InvariantCulture)];
			if (record != null && record[0] != null)
			{
				int offset = (int)record[0];
				decrypt = (offset > 0);
			}
			byte[] content = new byte[data.Length - 1];
			Array.Copy(data, 1, content, 0, content.Length);
			if (decrypt)
			{
				content = StreamFilters.DecryptBytes(this.encryption, objectNumber, generation, content);
			}
			return content;
		}

		/// <summary>
		/// Returns the bytes of entry index in object stream streamNumber. The first request for a
		/// stream loads it as object "n 0 R", decodes it with its /Filter, and stores a reader set
		/// up from /N and /First under objectStreams. Later requests for the same stream reuse that
		/// reader.
		/// </summary>
		public byte[] GetObjectStreamEntry(int streamNumber, int index)
		{
			ObjectStreamReader streamReader = null;
			Hashtable streams = (Hashtable)this.objects["objectStreams"];
			if (streams[streamNumber.ToString(CultureInfo.InvariantCulture)] == null)
			{
				byte[] reference = Encoding.ASCII.GetBytes(streamNumber + " 0 R");
				PDFCosObject stream = this.ParseObject(reference, (long)streamNumber, 0L, true, this.objects) as PDFCosObject;
				byte[] objectBytes = this.GetObjectBytes(reference);
				byte[] body = Tokenizer.ExtractObjectBytes(objectBytes);
				Tokenizer.ParseDictionary(body, null);
				streamReader = new ObjectStreamReader();
				stream.GetDictionary().GetInt("/Length", 0);
				streamReader.SetFilter(stream.GetDictionary().GetName("/Filter", ""));
				streamReader.SetObjectCount(stream.GetDictionary().GetInt("/N", -1));
				streamReader.SetFirstOffset(stream.GetDictionary().GetInt("/First", -1));
				streamReader.SetData(StreamFilters.ApplyFilters(stream.GetStreamData(), streamReader.GetFilter()));
				streamReader.ReadOffsets();
				streams[streamNumber.ToString(CultureInfo.InvariantCulture)] = streamReader;
			}
			streamReader = (ObjectStreamReader)streams[streamNumber.ToString(CultureInfo.InvariantCulture)];
			return streamReader.GetObjectBytes(index);
		}

		private byte[] GetObjectBytes(byte[] data)
		{
			return this.GetObjectBytes(data, true);
		}

		/// <summary>
		/// Maps a reference's object number to raw object text through its record. No record, or
		/// offset 0, gives null; a positive offset is read from the file; a negative offset names
		/// the object stream. For example, -12 with record[3] = 4 means entry 4 of object stream
		/// 12. Text that is not a reference is returned unchanged.
		/// </summary>
		private byte[] GetObjectBytes(byte[] data, bool useOffsets)
		{
			if (Tokenizer.IsReference(data))
			{
				int number = Tokenizer.ReadInt(data);
				string key = number.ToString(CultureInfo.InvariantCulture);
				object[] record = (object[])this.objects[key];
				if (record == null)
				{
					return null;
				}
				int offset = (int)record[0];
				if (offset == 0)
				{
					return null;
				}
				if (offset > 0)
				{
					return this.ReadObjectAt(offset, useOffsets);
				}
				int index = (int)record[3];
				return this.GetObjectStreamEntry(-offset, index);
			}
			else
			{
				return data;
			}
		}

		/// <summary>
		/// With useOffsets, the object ends where the next larger known start begins, found by
		/// binary search in the sorted fileOffsets. For offsets [100, 250, 400] and offset 250, the
		/// search gives 1, the next start is 400, and 150 bytes are read. Equal entries are skipped
		/// because the list can hold duplicates. When the offset is absent or is the largest, the
		/// method falls back to scanning.
		/// </summary>
		private byte[] ReadObjectAt(int offset, bool useOffsets)
		{
			if (useOffsets)
			{
				int[] offsets = (int[])this.objects["fileOffsets"];
				int index = Array.BinarySearch<int>(offsets, offset);
				index++;
				if (index > 0 && index < offsets.Length)
				{
					int next = offsets[index];
					index++;
					while (index < offsets.Length && next == offset)
					{
						next = offsets[index];
						index++;
					}
					this.reader.BaseStream.Seek((long)offset, SeekOrigin.Begin);
					return this.reader.ReadBytes(next - offset);
				}
			}
			this.reader.BaseStream.Seek((long)offset, SeekOrigin.Begin);
			// Fallback scan that reads byte by byte and keeps the last seven bytes in tail. It
			// stops once they end with "endobj" in any case, after trimming, and the byte before
			// it is whitespace or a delimiter, so text such as "xendobj" does not end the object.
			// Reaching the end of the stream ends the scan quietly and returns what was read.
			byte current = 255;
			byte[] tail = new byte[7];
			int filled = 0;
			MemoryStream buffer = new MemoryStream();
			try
			{
				while (true)
				{
					current = this.reader.ReadByte();
					buffer.WriteByte(current);
					if (filled == tail.Length)
					{
						filled--;
						for (int i = 1; i < tail.Length; i++)
						{
							tail[i - 1] = tail[i];
						}
					}
					tail[filled] = current;
					filled++;
					if (Encoding.ASCII.GetString(tail).Trim().ToLower().EndsWith("endobj") && (Tokenizer.IsWhitespace(tail[0]) || Tokenizer.IsDelimiter(tail[0])))
					{
						break;
					}
				}
			}
			catch (Exception)
			{
			}
			return buffer.ToArray();
		}

		/// <summary>
		/// Reads the last 1024 bytes, or from the start of a shorter file, finds "startxref", and
		/// parses the first run of digits after it, at most ten. Returns -1 when the keyword is
		/// missing or the digits run into the end of the window.
		/// </summary>
		private int FindStartXref()
		{
			int limit = 1024;
			byte[] digits = new byte[10];
			this.reader.BaseStream.Seek(Math.Max(this.reader.BaseStream.Length - 1024L, 0L), SeekOrigin.Begin);
			byte[] tail = this.reader.ReadBytes(1024);
			int position = ByteSearch.IndexOf(Encoding.ASCII.GetBytes("startxref"), tail);
			if (position != -1)
			{
				int i = position + 9;
				while (i < limit)
				{
					if (tail[i] >= 48 && tail[i] <= 57)
					{
						int length = 1;
						digits[0] = tail[i++];
						while (length < digits.Length && i < limit && tail[i] >= 48 && tail[i] <= 57)
						{
							digits[length++] = tail[i++];
						}
						if (i >= limit)
						{
							break;
						}
						string s = Encoding.ASCII.GetString(digits, 0, length);
						return int.Parse(s);
					}
					else
					{
						i++;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Reads one token of bytes above space. It stops before '&lt;', so "trailer&lt;&lt;"
		/// yields "trailer" and leaves the dictionary start in the stream. Whitespace before a
		/// token is consumed and skipped, and the whitespace that ends a token is consumed. A
		/// '&lt;' with nothing read yet returns null, as does the end of the stream.
		/// </summary>
		private string ReadToken(BinaryReader source)
		{
			byte[] buffer = new byte[2048];
			int length = 0;
			int next;
			while ((next = source.PeekChar()) != -1)
			{
				if (next > 32 && next != 60)
				{
					buffer[length] = source.ReadByte();
					length++;
					continue;
				}
				if (next <= 32)
				{
					source.ReadByte();
				}
				if (length > 0 || next == 60)
				{
					break;
				}
			}
			if (length > 0)
			{
				return Encoding.ASCII.GetString(buffer, 0, length);
			}
			return null;
		}

		/// <summary>
		/// Reads one line ending at LF, CR or CR LF, consuming the LF after a CR, and decodes it as
		/// Windows-1252. A line longer than 1024 bytes comes back in 1024-byte pieces. Returns null
		/// when the stream ends, which discards a partial last line.
		/// </summary>
		private string ReadLine(BinaryReader source)
		{
			byte[] buffer = new byte[1024];
			int length = 0;
			try
			{
				buffer[length] = source.ReadByte();
				while (buffer[length] != 10)
				{
					if (buffer[length] == 13)
					{
						break;
					}
					length++;
					if (length >= buffer.Length)
					{
						break;
					}
					buffer[length] = source.ReadByte();
				}
				if (length < buffer.Length && buffer[length] == 13 && source.PeekChar() == 10)
				{
					source.ReadByte();
				}
				return Encoding.GetEncoding("windows-1252").GetString(buffer, 0, length);
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Follows the xref chain from startxref through each /Prev until a trailer has none. It
		/// then checks the sorted offsets: two distinct starts less than 16 bytes apart, such as
		/// 100 and 110, are taken as a wrong table, and the method returns false so that Open
		/// rebuilds it. Any exception also returns false.
		/// </summary>
		private bool ReadXrefTables()
		{
			bool result = false;
			this.xrefOffset = this.FindStartXref();
			if (this.xrefOffset == -1)
			{
				return false;
			}
			try
			{
				while (this.ReadXrefSection())
				{
				}
				result = true;
				int[] offsets = (int[])this.objects["fileOffsets"];
				Array.Sort<int>(offsets);
				for (int i = 0; i < offsets.Length - 1; i++)
				{
					int gap = offsets[i + 1] - offsets[i];
					if (gap > 0 && gap < 16)
					{
						result = false;
						break;
					}
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Recovers the object table by reading the whole file into memory and scanning it line by
		/// line. Each line starting with "n g obj" gets a record with that line's offset, later
		/// definitions of a number replacing earlier ones. Each "trailer &lt;&lt;...&gt;&gt;" is
		/// collected, and its start joins fileOffsets so the object before it is cut there.
		/// Trailers are processed in file order. Returns false when no trailer is found.
		/// </summary>
		private bool RebuildXref()
		{
			this.reader.BaseStream.Seek(0L, SeekOrigin.Begin);
			byte[] content = this.reader.ReadBytes((int)this.reader.BaseStream.Length);
			ArrayList offsets = new ArrayList();
			ArrayList trailers = new ArrayList();
			bool result = false;
			int lineStart = 0;
			int i = 0;
			int objectNumber = 0;
			int generation = 0;
			while (i < content.Length)
			{
				if (content[i] == 10 || content[i] == 13)
				{
					while (i < content.Length && (content[i] == 10 || content[i] == 13))
					{
						i++;
					}
				}
				if (i < content.Length)
				{
					lineStart = i;
					ContentTokenType tokenType = Tokenizer.ClassifyToken(content, i, 0);
					if (tokenType == ContentTokenType.IndirectObject)
					{
						objectNumber = Tokenizer.ReadIntAt(content, i, out i);
						generation = Tokenizer.ReadIntAt(content, i, out i);
						object[] record = new object[4];
						this.objects[objectNumber.ToString(CultureInfo.InvariantCulture)] = record;
						record[0] = lineStart;
						record[1] = generation;
						record[2] = null;
						record[3] = null;
						offsets.Add(lineStart);
					}
					if (tokenType == ContentTokenType.Trailer)
					{
						Tokenizer.ReadTokenText(content, i, out i);
						tokenType = Tokenizer.ClassifyToken(content, i, 0);
						if (tokenType == ContentTokenType.Dictionary)
						{
							byte[] trailer = Tokenizer.ReadDictionary(content, i, out i);
							trailers.Add(trailer);
							offsets.Add(lineStart);
						}
					}
					// The rest of the line is skipped, so only tokens at the start of a line are
					// recognised.
					while (i < content.Length && content[i] != 10 && content[i] != 13)
					{
						i++;
					}
				}
			}
			int[] sorted = (int[])offsets.ToArray(typeof(int));
			Array.Sort<int>(sorted);
			this.objects["fileOffsets"] = sorted;
			if (trailers.Count > 0)
			{
				i = 0;
				while (i < trailers.Count)
				{
					byte[] trailerBytes = (byte[])trailers[i];
					PDFDictionary trailer = this.ParseObjectBytes(trailerBytes, 0L, 0L, false) as PDFDictionary;
					this.ProcessTrailer(trailer);
					i++;
				}
				this.xrefRebuilt = true;
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Reads one section at xrefOffset and returns true when its trailer has /Prev, which
		/// ProcessTrailer has already stored in xrefOffset for the next call. The section's offset
		/// joins fileOffsets, so the object just before the section is cut at the section start. If
		/// the first token is not "xref" but the first three tokens read as "n g obj", the section
		/// is a cross-reference stream; otherwise an AppException is thrown.
		/// </summary>
		private bool ReadXrefSection()
		{
			int[] offsets = (int[])this.objects["fileOffsets"];
			if (offsets != null)
			{
				int[] extended = new int[offsets.Length + 1];
				extended[0] = this.xrefOffset;
				Array.Copy(offsets, 0, extended, 1, offsets.Length);
				offsets = extended;
			}
			else
			{
				int[] single = new int[1];
				single[0] = this.xrefOffset;
				offsets = single;
			}
			this.objects["fileOffsets"] = offsets;
			this.reader.BaseStream.Seek((long)this.xrefOffset, SeekOrigin.Begin);
			string line = this.ReadToken(this.reader).Trim();
			while (line == "")
			{
				line = this.ReadToken(this.reader).Trim();
			}
			if (!line.StartsWith("xref"))
			{
				string second = this.ReadToken(this.reader);
				string third = this.ReadToken(this.reader);
				string input = string.Concat(new string[]
				{
					line,
					" ",
					second,
					" ",
					third
				});
				Regex regex = new Regex("\\d+\\s+\\d+\\s+obj", RegexOptions.None);
				if (regex.IsMatch(input))
				{
					return this.ReadXrefStream();
				}
				throw new AppException("Damaged pdf file. \"xref\" tag not found.");
			}
			else
			{
				// Each subsection header gives its first object number and entry count, followed
				// by the fixed-width entries. Reading stops at the "trailer" keyword.
				int count = 0;
				int start = 0;
				string token = this.ReadToken(this.reader);
				while (!token.StartsWith("trailer"))
				{
					try
					{
						start = int.Parse(token);
						token = this.ReadToken(this.reader);
						count = int.Parse(token);
					}
					catch (Exception ex)
					{
						throw new AppException(string.Concat(new string[]
						{
							"Invalid xref counter line. Error: ",
							ex.Message,
							"; Line value: ",
							line
						}));
					}
					this.ReadXrefEntries(start, count);
					this.xrefEntryCount += count;
					token = this.ReadToken(this.reader);
				}
				string trailerStart = "";
				if (line.EndsWith("<<"))
				{
					trailerStart = "<<";
				}
				if (line.IndexOf(">>") != -1)
				{
					int open = line.IndexOf("<<");
					int close = line.IndexOf(">>");
					trailerStart = line.Substring(open, close - open + 2);
				}
				// ReadToken stopped before "<<", so ReadTrailer starts reading at the dictionary
				// itself.
				PDFDictionary trailer = this.ReadTrailer(trailerStart);
				return this.ProcessTrailer(trailer);
			}
		}

		/// <summary>
		/// Reads count entries of 20 bytes each after skipping whitespace. Only in-use entries
		/// ('n') with a nonzero offset inside the file create records, and an existing record is
		/// never replaced. Because sections are read from startxref backwards through /Prev, the
		/// section reached first wins for any object number.
		/// </summary>
		private void ReadXrefEntries(int firstObject, int count)
		{
			while (this.reader.PeekChar() <= 32)
			{
				this.reader.ReadByte();
			}
			int entryLength = 20;
			byte[] entries = this.reader.ReadBytes(count * 20);
			int position = 0;
			int objectNumber = 0;
			int shift = 0;
			ArrayList found = new ArrayList();
			int number = firstObject;
			while (number < firstObject + count)
			{
				string entry = Encoding.ASCII.GetString(entries, position, entryLength).Trim();
				// A subsection that starts at a number other than 0 but whose first entry is the
				// free-list head "0000000000 65535 f" is treated as numbered one too high, and all
				// its entries shift down by one. For a header "1 3" with that first entry, the
				// entries map to objects 0, 1 and 2.
				if (entry == "0000000000 65535 f" && number != 0 && number == firstObject)
				{
					shift = 1;
				}
				objectNumber = number - shift;
				int cursor = position;
				object[] record = (object[])this.objects[objectNumber.ToString(CultureInfo.InvariantCulture)];
				if (record == null)
				{
					try
					{
						double fileOffset = Tokenizer.ReadNumberAt(entries, cursor, out cursor);
						int generation = Tokenizer.ReadIntAt(entries, cursor, out cursor);
						while (Tokenizer.IsWhitespace(entries[cursor]))
						{
							cursor++;
						}
						if (entries[cursor] == 110 && fileOffset != 0.0 && fileOffset < (double)this.reader.BaseStream.Length)
						{
							record = new object[4];
							this.objects[objectNumber.ToString(CultureInfo.InvariantCulture)] = record;
							record[0] = (int)fileOffset;
							record[1] = generation;
							record[2] = null;
							record[3] = null;
							found.Add((int)fileOffset);
						}
					}
					catch (Exception ex)
					{
						throw new AppException("Invalid xref offset line. Error: " + ex.Message);
					}
				}
				position += entryLength;
				number++;
			}
			// The new offsets are merged into fileOffsets and the list is re-sorted, as the binary
			// search in ReadObjectAt needs.
			int[] existing = new int[0];
			if (this.objects["fileOffsets"] != null)
			{
				existing = (int[])this.objects["fileOffsets"];
			}
			int[] added = (int[])found.ToArray(typeof(int));
			int[] merged = new int[existing.Length + added.Length];
			Array.Copy(existing, 0, merged, 0, existing.Length);
			Array.Copy(added, 0, merged, existing.Length, added.Length);
			Array.Sort<int>(merged);
			this.objects["fileOffsets"] = merged;
		}

		/// <summary>
		/// Collects the trailer dictionary bytes after any given start text, counting "&lt;&lt;"
		/// and "&gt;&gt;" pairs so nested dictionaries are included, and stops when the count
		/// returns to zero. A read error becomes an AppException carrying the bytes read so far.
		/// The result is parsed without resolving references.
		/// </summary>
		private PDFDictionary ReadTrailer(string start)
		{
			MemoryStream buffer = new MemoryStream();
			if (start != "")
			{
				byte[] bytes = Encoding.ASCII.GetBytes(start);
				buffer.Write(bytes, 0, bytes.Length);
			}
			int depth = 0;
			while (!start.EndsWith(">>"))
			{
				try
				{
					byte b = this.reader.ReadByte();
					buffer.WriteByte(b);
					if (b == 60)
					{
						b = this.reader.ReadByte();
						buffer.WriteByte(b);
						if (b == 60)
						{
							depth++;
						}
					}
					if (b == 62)
					{
						b = this.reader.ReadByte();
						buffer.WriteByte(b);
						if (b == 62)
						{
							depth--;
							if (depth == 0)
							{
								break;
							}
						}
					}
				}
				catch (Exception ex)
				{
					throw new AppException(string.Concat(new string[]
					{
						"Can not read file trailer. Exception: ",
						ex.Message,
						"\r\nTrailer data: ",
						Encoding.ASCII.GetString(buffer.ToArray())
					}));
				}
			}
			return this.ParseObjectBytes(buffer.ToArray(), 0L, 0L, false) as PDFDictionary;
		}

		/// <summary>
		/// Records what a trailer, or a cross-reference stream dictionary, contributes. /Encrypt
		/// and the first /ID string are taken from each trailer that has /Encrypt; /Root and /Info
		/// are taken only from the first trailer that has them. Returns true when /Prev exists,
		/// after moving xrefOffset to it. For example, /Prev 1234 makes the next section read start
		/// at byte 1234.
		/// </summary>
		private bool ProcessTrailer(PDFDictionary trailer)
		{
			bool result = false;
			if (trailer["/Encrypt"] != null)
			{
				this.encryptObject = (trailer["/Encrypt"] as PDFIndirectReference);
				if (this.encryptObject == null)
				{
					this.encryptObject = (trailer["/Encrypt"] as PDFDictionary);
				}
				if (this.encryptObject != null)
				{
					PDFArray ids = trailer["/ID"] as PDFArray;
					if (ids != null)
					{
						this.fileId = (ids[0] as PDFString).GetRawData();
					}
				}
			}
			if (this.rootReference == null)
			{
				this.rootReference = (trailer["/Root"] as PDFIndirectReference);
			}
			if (trailer["/Prev"] != null)
			{
				this.xrefOffset = trailer.GetInt("/Prev", 0);
				result = true;
			}
			if (this.infoReference == null)
			{
				this.infoReference = (trailer["/Info"] as PDFIndirectReference);
			}
			return result;
		}

		/// <summary>
		/// Loads one page tree node without resolving. For an intermediate node, every kid given as
		/// a reference is loaded recursively and replaced in /Kids by the loaded node, whose
		/// /Parent is set to this node object. A node without /Type is typed /Pages when it has
		/// /Kids and /Page otherwise. On intermediate nodes, inheritable /Resources, /MediaBox,
		/// /CropBox and /Rotate given as references are loaded so that leaves can copy them later.
		/// </summary>
		private PDFCosObject LoadPageTree(PDFIndirectReference reference, PDFCosObject parent)
		{
			PDFObject loaded = this.LoadObject(reference, false);
			if (loaded == null)
			{
				throw new AppException("/Pages object cannot be found");
			}
			PDFCosObject node = loaded as PDFCosObject;
			PDFDictionary dictionary = null;
			if (node == null)
			{
				dictionary = (loaded as PDFDictionary);
				node = new PDFCosObject(dictionary);
			}
			else
			{
				dictionary = node.GetDictionary();
			}
			if (parent != null)
			{
				dictionary["/Parent"] = parent;
			}
			string type = dictionary.GetName("/Type", "");
			if (type.Length == 0)
			{
				if (dictionary["/Kids"] != null)
				{
					type = "/Pages";
					dictionary.SetName("/Type", "/Pages");
				}
				else
				{
					type = "/Page";
					dictionary.SetName("/Type", "/Page");
				}
			}
			// /Pages must be tested first, because "/Pages" also starts with "/Page".
			if (type.StartsWith("/Pages"))
			{
				PDFObject kidsObject = dictionary["/Kids"];
				if (kidsObject == null)
				{
					throw new AppException("Invalid pdf object. The key \"Kids\" does not exist in \"Pages\" object.");
				}
				// An indirect /Kids is loaded here only for the walk; the node's dictionary keeps
				// the reference, and CollectPages loads the array again.
				if (kidsObject is PDFIndirectReference)
				{
					kidsObject = this.LoadObject(kidsObject as PDFIndirectReference, false);
				}
				if (dictionary["/Resources"] != null)
				{
					PDFIndirectReference resourcesReference = dictionary["/Resources"] as PDFIndirectReference;
					if (resourcesReference != null)
					{
						dictionary["/Resources"] = this.LoadObject(resourcesReference, true);
					}
					else
					{
						PDFDictionary resources = dictionary["/Resources"] as PDFDictionary;
						if (resources != null)
						{
							this.ResolveDictionary(resources);
						}
					}
				}
				if (dictionary["/MediaBox"] != null)
				{
					PDFIndirectReference mediaBoxReference = dictionary["/MediaBox"] as PDFIndirectReference;
					if (mediaBoxReference != null)
					{
						dictionary["/MediaBox"] = this.LoadObject(mediaBoxReference, true);
					}
					else
					{
						PDFArray mediaBox = dictionary["/MediaBox"] as PDFArray;
						if (mediaBox != null)
						{
							dictionary["/MediaBox"] = mediaBox;
						}
					}
				}
				if (dictionary["/CropBox"] != null)
				{
					PDFIndirectReference cropBoxReference = dictionary["/CropBox"] as PDFIndirectReference;
					if (cropBoxReference != null)
					{
						dictionary["/CropBox"] = this.LoadObject(cropBoxReference, true);
					}
					else
					{
						PDFArray cropBox = dictionary["/CropBox"] as PDFArray;
						if (cropBox != null)
						{
							dictionary["/CropBox"] = cropBox;
						}
					}
				}
				if (dictionary["/Rotate"] != null)
				{
					PDFIndirectReference rotateReference = dictionary["/Rotate"] as PDFIndirectReference;
					if (rotateReference != null)
					{
						dictionary["/Rotate"] = this.LoadObject(rotateReference, true);
					}
					else
					{
						PDFNumber rotate = dictionary["/Rotate"] as PDFNumber;
						if (rotate != null)
						{
							dictionary["/Rotate"] = rotate;
						}
					}
				}
				PDFArray kids = kidsObject as PDFArray;
				for (int i = 0; i < kids.GetCount(); i++)
				{
					PDFIndirectReference kidReference = kids[i] as PDFIndirectReference;
					if (kidReference != null)
					{
						kids[i] = this.LoadPageTree(kidReference, node);
					}
				}
			}
			else if (type.StartsWith("/Page"))
			{
				PDFIndirectReference pageRotateReference = dictionary["/Rotate"] as PDFIndirectReference;
				if (pageRotateReference != null)
				{
					dictionary["/Rotate"] = this.LoadObject(pageRotateReference, true);
				}
			}
			return node;
		}

		/// <summary>
		/// Depth-first walk that appends leaves of type /Page to pages in /Kids order. A leaf
		/// missing /MediaBox, /CropBox, /Rotate or /Resources copies it from the nearest ancestor
		/// that has it, following the /Parent links set by LoadPageTree. The box values are then
		/// loaded if they are still references. A leaf with no /Kids whose type is neither /Page
		/// nor /Pages is skipped.
		/// </summary>
		private void CollectPages(PDFCosObject node)
		{
			string type = node.GetDictionary().GetName("/Type", "");
			if (type != "/Pages" && node.GetDictionary()["/Kids"] == null)
			{
				if (type == "/Page")
				{
					if (node.GetDictionary()["/MediaBox"] == null)
					{
						for (PDFCosObject ancestor = node.GetDictionary()["/Parent"] as PDFCosObject; ancestor != null; ancestor = (ancestor.GetDictionary()["/Parent"] as PDFCosObject))
						{
							if (ancestor.GetDictionary()["/MediaBox"] != null)
							{
								node.GetDictionary()["/MediaBox"] = ancestor.GetDictionary()["/MediaBox"];
								break;
							}
						}
					}
					if (node.GetDictionary()["/CropBox"] == null)
					{
						for (PDFCosObject ancestor = node.GetDictionary()["/Parent"] as PDFCosObject; ancestor != null; ancestor = (ancestor.GetDictionary()["/Parent"] as PDFCosObject))
						{
							if (ancestor.GetDictionary()["/CropBox"] != null)
							{
								node.GetDictionary()["/CropBox"] = ancestor.GetDictionary()["/CropBox"];
								break;
							}
						}
					}
					if (node.GetDictionary()["/Rotate"] == null)
					{
						for (PDFCosObject ancestor = node.GetDictionary()["/Parent"] as PDFCosObject; ancestor != null; ancestor = (ancestor.GetDictionary()["/Parent"] as PDFCosObject))
						{
							if (ancestor.GetDictionary()["/Rotate"] != null)
							{
								node.GetDictionary()["/Rotate"] = ancestor.GetDictionary()["/Rotate"];
								break;
							}
						}
					}
					if (node.GetDictionary()["/Resources"] == null)
					{
						for (PDFCosObject ancestor = node.GetDictionary()["/Parent"] as PDFCosObject; ancestor != null; ancestor = (ancestor.GetDictionary()["/Parent"] as PDFCosObject))
						{
							if (ancestor.GetDictionary()["/Resources"] != null)
							{
								node.GetDictionary()["/Resources"] = ancestor.GetDictionary()["/Resources"];
								break;
							}
						}
					}
					PDFIndirectReference mediaBoxReference = node.GetDictionary()["/MediaBox"] as PDFIndirectReference;
					if (mediaBoxReference != null)
					{
						node.GetDictionary()["/MediaBox"] = this.LoadObject(mediaBoxReference, false);
					}
					PDFIndirectReference cropBoxReference = node.GetDictionary()["/CropBox"] as PDFIndirectReference;
					if (cropBoxReference != null)
					{
						node.GetDictionary()["/CropBox"] = this.LoadObject(cropBoxReference, false);
					}
					this.pages.Add(node);
				}
				return;
			}
			PDFArray kids = node.GetDictionary()["/Kids"] as PDFArray;
			if (kids == null)
			{
				PDFIndirectReference kidsReference = node.GetDictionary()["/Kids"] as PDFIndirectReference;
				if (kidsReference != null)
				{
					kids = (this.LoadObject(kidsReference, false) as PDFArray);
				}
			}
			// Kids still held as references are loaded here before recursing.
			for (int i = 0; i < kids.GetCount(); i++)
			{
				node = (kids[i] as PDFCosObject);
				if (node == null)
				{
					PDFIndirectReference kidReference = kids[i] as PDFIndirectReference;
					if (kidReference != null)
					{
						node = (this.LoadObject(kidReference, false) as PDFCosObject);
					}
				}
				this.CollectPages(node);
			}
		}

		/// <summary>
		/// Reads a cross-reference stream at xrefOffset by scanning to endobj rather than using
		/// fileOffsets. It decodes the data with /Filter and, when /DecodeParms gives a predictor
		/// above 1, undoes the predictor. With a PNG predictor (10 or more) each row carries one
		/// tag byte, so 60 bytes with /Columns 5 give 60 / 6 = 10 rows. Entries are read per /W and
		/// /Index, and the stream dictionary is then processed as the trailer.
		/// </summary>
		private bool ReadXrefStream()
		{
			byte[] bytes = this.ReadObjectAt(this.xrefOffset, false);
			PDFCosObject stream = this.ParseObjectBytes(bytes, 0L, 0L, false) as PDFCosObject;
			stream.GetDictionary().GetInt("/Length", 0);
			string filter = stream.GetDictionary().GetName("/Filter", "");
			byte[] data = StreamFilters.ApplyFilters(stream.GetStreamData(), filter);
			if (stream.GetDictionary()["/DecodeParms"] != null)
			{
				PDFDictionary parameters = null;
				PDFCosObject parametersObject = stream.GetDictionary()["/DecodeParms"] as PDFCosObject;
				if (parametersObject != null)
				{
					parameters = stream.GetDictionary();
				}
				else
				{
					parameters = (stream.GetDictionary()["/DecodeParms"] as PDFDictionary);
				}
				int predictor = parameters.GetInt("/Predictor", 0);
				int columns = parameters.GetInt("/Columns", 0);
				if (predictor > 1)
				{
					int rows = (predictor >= 10) ? (data.Length / (columns + 1)) : (data.Length / columns);
					data = StreamFilters.ApplyPredictor(data, predictor, 8, rows, columns, 1, columns);
				}
			}
			PDFArray widthsArray = stream.GetDictionary()["/W"] as PDFArray;
			if (widthsArray != null)
			{
				int[] widths = widthsArray.ToIntArray();
				int[] index = null;
				PDFArray indexArray = stream.GetDictionary()["/Index"] as PDFArray;
				if (indexArray != null)
				{
					index = indexArray.ToIntArray();
				}
				else
				{
					// Without /Index, the value read for /Size is placed into "[0 …]" and parsed
					// as the pair first = 0, count = that value.
					string size = stream.GetDictionary().GetName("/Size", "");
					string text = "[0 " + size + "]";
					index = Tokenizer.ReadIntArray(Encoding.ASCII.GetBytes(text));
				}
				this.ReadXrefStreamEntries(data, widths, index);
			}
			return this.ProcessTrailer(stream.GetDictionary());
		}

		/// <summary>
		/// Each entry is as long as the sum of the /W widths, with big-endian fields. Type 2 stores
		/// minus the object stream number in slot 0; other types store field 2 there and field 3 as
		/// the generation. Field 3 always goes into slot 3. With /W [1 2 1], the bytes 02 00 0C 04
		/// give type 2, stream 12, index 4, so slot 0 is -12. Existing records are kept, and only
		/// type 1 offsets join fileOffsets.
		/// </summary>
		private void ReadXrefStreamEntries(byte[] data, int[] widths, int[] index)
		{
			int entryLength = 0;
			for (int i = 0; i < widths.Length; i++)
			{
				entryLength += widths[i];
			}
			int position = 0;
			ArrayList found = new ArrayList();
			for (int j = 0; j < index.Length; j += 2)
			{
				int first = index[j];
				int count = index[j + 1];
				int number = first;
				while (number < first + count)
				{
					int entryType = StreamFilters.ReadBigEndian(data, position, widths[0]);
					int field2 = StreamFilters.ReadBigEndian(data, position + widths[0], widths[1]);
					int field3 = StreamFilters.ReadBigEndian(data, position + widths[0] + widths[1], widths[2]);
					object[] record = (object[])this.objects[number.ToString(CultureInfo.InvariantCulture)];
					if (record == null)
					{
						record = new object[4];
						this.objects[number.ToString(CultureInfo.InvariantCulture)] = record;
						record[0] = ((entryType == 2) ? (-field2) : field2);
						record[1] = ((entryType == 2) ? 0 : field3);
						record[2] = null;
						record[3] = field3;
						if (entryType == 1)
						{
							found.Add(field2);
						}
					}
					position += entryLength;
					number++;
				}
			}
			int[] existing = new int[0];
			if (this.objects["fileOffsets"] != null)
			{
				existing = (int[])this.objects["fileOffsets"];
			}
			int[] added = (int[])found.ToArray(typeof(int));
			int[] merged = new int[existing.Length + added.Length];
			Array.Copy(existing, 0, merged, 0, existing.Length);
			Array.Copy(added, 0, merged, existing.Length, added.Length);
			Array.Sort<int>(merged);
			this.objects["fileOffsets"] = merged;
		}

		/// <summary>
		/// Builds the decryption handler for the Standard security handler. The current password is
		/// tried as the user password and then as the owner password; failure throws
		/// InvalidPasswordException2, which Open catches to ask for another. Only the /V,/R pairs
		/// (1,2), (1,3), (2,2), (2,3), (4,4), (5,5) and (5,6) are accepted; any other filter or
		/// pair throws FilterException.
		/// </summary>
		private EncryptionHandler CreateEncryption(PDFObject encryptEntry, byte[] documentFileId)
		{
			if (encryptEntry == null)
			{
				return null;
			}
			EncryptionHandler handler = new EncryptionHandler();
			handler.SetUserPassword(this.password);
			handler.SetOwnerPassword(this.password);
			handler.SetDocumentId(documentFileId);
			PDFDictionary dictionary = null;
			PDFIndirectReference reference = encryptEntry as PDFIndirectReference;
			if (reference != null)
			{
				PDFCosObject encryptObjectLoaded = this.LoadObject(reference, true) as PDFCosObject;
				dictionary = encryptObjectLoaded.GetDictionary();
			}
			else
			{
				dictionary = (encryptEntry as PDFDictionary);
			}
			string filter = dictionary.GetName("/Filter", "");
			if (filter != "/Standard")
			{
				throw new FilterException("Can not decrypt pdf file. Unknown encryption filter used.");
			}
			int version = dictionary.GetInt("/V", -1);
			int revision = dictionary.GetInt("/R", -1);
			if ((version != 1 || revision != 2) && (version != 1 || revision != 3) && (version != 2 || revision != 2) && (version != 2 || revision != 3) && (version != 4 || revision != 4) && (version != 5 || revision != 5) && (version != 5 || revision != 6))
			{
				throw new FilterException("Can not decrypt pdf file. Unknown encryption algorithm used.");
			}
			handler.SetRevision(revision);
			handler.SetPermissions(dictionary.GetLong("/P", -1L));
			// /Length is in bits and defaults to 40, and the handler gets it in bytes, so 128
			// becomes 16. For /V above 1, lengths other than 40, 128 and 256 lead to no SetKeySize
			// call.
			int requiredKeyLength = dictionary.GetInt("/Length", 40);
			byte[] userKey = dictionary.GetBytes("/U", null);
			if (userKey == null)
			{
				throw new AppException("Can not decrypt pdf file. /U key does not exist.");
			}
			byte[] ownerKey = dictionary.GetBytes("/O", null);
			byte[] userEncryptionKey = dictionary.GetBytes("/UE", null);
			byte[] ownerEncryptionKey = dictionary.GetBytes("/OE", null);
			byte[] permissionsKey = dictionary.GetBytes("/Perms", null);
			// These revisions use crypt filters. The filter named by /StmF in /CF sets the cipher
			// from its /CFM: AESV2 or AESV3 give Verbosity.Normal for revision 6 and
			// Verbosity.Silent otherwise, and any other method gives Verbosity.Detailed.
			// /EncryptMetadata defaults to true.
			if ((version == 4 && revision == 4) || (version == 5 && revision == 5) || (version == 5 && revision == 6))
			{
				dictionary.GetName("/StrF", "");
				string streamFilter = dictionary.GetName("/StmF", "");
				PDFDictionary cryptFilters = dictionary.GetValue("/CF") as PDFDictionary;
				if (cryptFilters != null)
				{
					PDFDictionary cryptFilter = cryptFilters.GetValue(streamFilter) as PDFDictionary;
					if (cryptFilter != null)
					{
						string method = cryptFilter.GetName("/CFM", "");
						if (method == "/AESV2" || method == "/AESV3")
						{
							if (version == 5 && revision == 6)
							{
								handler.SetCipher(Verbosity.Normal);
							}
							else
							{
								handler.SetCipher(Verbosity.Silent);
							}
						}
						else
						{
							handler.SetCipher(Verbosity.Detailed);
						}
					}
				}
				handler.SetEncryptMetadata(dictionary.GetBoolean("/EncryptMetadata", true));
			}
			// The permission flags are bits of /P as the PDF standard numbers them: 4 print, 8
			// modify, 16 copy, 32 annotate, 256 fill forms, 512 extract for accessibility, 1024
			// assemble, 2048 high-quality print. The default -1 sets every bit.
			handler.SetCanPrint((handler.GetPermissions() & 4L) == 4L);
			handler.SetCanPrintHighQuality((handler.GetPermissions() & 2048L) == 2048L);
			handler.SetCanModify((handler.GetPermissions() & 8L) == 8L);
			handler.SetCanCopy((handler.GetPermissions() & 16L) == 16L);
			handler.SetCanAnnotate((handler.GetPermissions() & 32L) == 32L);
			handler.SetCanFillForms((handler.GetPermissions() & 256L) == 256L);
			handler.SetCanExtractForAccessibility((handler.GetPermissions() & 512L) == 512L);
			handler.SetCanAssemble((handler.GetPermissions() & 1024L) == 1024L);
			if (version == 1)
			{
				handler.SetKeySize(BufferLimits.Small);
			}
			else
			{
				switch (requiredKeyLength)
				{
				case 40:
					handler.SetKeySize(BufferLimits.Small);
					break;
				case 128:
					handler.SetKeySize(BufferLimits.Medium);
					break;
				case 256:
					handler.SetKeySize(BufferLimits.Large);
					break;
				}
			}
			handler.SetKeyLength(requiredKeyLength / 8);
			bool isUserPassword;
			// isUserPassword records which check passed and is passed to the AES-256 key
			// computation together with /U, /UE, /O, /OE and /Perms.
			if (!(isUserPassword = handler.CheckUserPassword(userKey, ownerKey)) && !handler.CheckOwnerPassword(userKey, ownerKey))
			{
				throw new InvalidPasswordException2("Can not decrypt pdf file. Invalid password.");
			}
			if (handler.GetKeySize() == BufferLimits.Large)
			{
				handler.ComputeAes256Key(isUserPassword, userKey, userEncryptionKey, ownerKey, ownerEncryptionKey, permissionsKey);
			}
			return handler;
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException for an index outside 0 to page count - 1. The page
		/// dictionary is resolved in place through the shared cache, so the returned object is the
		/// document's own page, not a copy.
		/// </summary>
		internal PDFCosObject GetPage(int pageIndex)
		{
			if (pageIndex < 0 || pageIndex >= this.pages.Count)
			{
				throw new ArgumentOutOfRangeException("pageNumber", pageIndex, "Page number is out of range");
			}
			PDFCosObject page = this.pages[pageIndex];
			this.ResolveDictionary(page.GetDictionary());
			return page;
		}

		/// <summary>
		/// Returns a standalone copy of a page. It is a deep clone keeping only /Rotate, /MediaBox,
		/// /CropBox, /Type, /Contents, /Annots and /Resources, resolved through a new cache so that
		/// its objects are fresh instances rather than the document's cached ones. /Parent is taken
		/// out before the key filter and the resolution, so the walk never enters the page tree,
		/// and it is put back afterwards.
		/// </summary>
		internal PDFCosObject ExtractPage(int pageIndex)
		{
			if (pageIndex < 0 || pageIndex >= this.pages.Count)
			{
				throw new ArgumentOutOfRangeException("pageNumber", pageIndex, "Page number is out of range");
			}
			PDFCosObject page = this.pages[pageIndex];
			PDFDictionary copy = page.GetDictionary().Clone(true) as PDFDictionary;
			PDFObject parent = copy["/Parent"];
			copy.Remove("/Parent");
			string[] keys = copy.GetKeys();
			foreach (string key in keys)
			{
				if (key != "/Rotate" && key != "/MediaBox" && key != "/CropBox" && key != "/Type" && key != "/Contents" && key != "/Annots" && key != "/Resources")
				{
					copy.Remove(key);
				}
			}
			page = new PDFCosObject(copy);
			Hashtable cache = new Hashtable();
			this.ResolvePageDictionary(page.GetDictionary(), cache, true);
			// Clearing the private cache drops its references to the loaded objects; the page
			// still holds the objects it uses.
			cache.Clear();
			copy["/Parent"] = parent;
			return page;
		}
	}
}
